/*
 * Admin menu page that shows or hides list items according to the user's rights. On the first
 * request li1, li2, li3 and li5 through li8 each get their visibility from
 * RightsAuthenticate.SetRight with a string code, while li9 and li10 keep the visibility set in
 * the markup. Any exception is caught, so the remaining items keep their markup state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using galvaren.Services;

public class Admin_houtai_1 : System.Web.UI.Page
{
    protected HtmlGenericControl li1;
    protected HtmlGenericControl li2;
    protected HtmlGenericControl li3;
    protected HtmlGenericControl li5;
    protected HtmlGenericControl li6;
    protected HtmlGenericControl li7;
    protected HtmlGenericControl li8;
    protected HtmlGenericControl li9;
    protected HtmlGenericControl li10;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            try
            {
                li1.Visible = RightsAuthenticate.SetRight("1");
                li2.Visible = RightsAuthenticate.SetRight("2");
                li3.Visible = RightsAuthenticate.SetRight("3");
                // The codes do not follow the item numbers from here on: li5 uses "4", li6 "7",
                // li7 "8" and li8 "9".
                li5.Visible = RightsAuthenticate.SetRight("4");
                li6.Visible = RightsAuthenticate.SetRight("7");
                li7.Visible = RightsAuthenticate.SetRight("8");
                li8.Visible = RightsAuthenticate.SetRight("9");
            }
            catch (Exception)
            {
            }
        }
    }
}
