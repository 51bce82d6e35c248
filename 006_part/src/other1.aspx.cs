/*
 * Shows the content records whose key comes from the id query parameter, falling back to the key
 * "flsm" when id is absent, and binds FormView2 to the links keyed "qt". Both run only on the
 * first request, not on postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Services;
using galvaren.Entities;

public partial class other : System.Web.UI.Page
{
    ContentsService cs = new ContentsService();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }
    private void BindData()
    {

        try
        {
            string Key = Request.Params["id"];
            // Only a missing id falls back; an empty id is looked up as given.
            if (Key != null)
            {
                FormView1.DataSource = cs.GetByContentKey(Key); 
                FormView1.DataBind();
            }
            else
            {
                FormView1.DataSource = cs.GetByContentKey("flsm");
                FormView1.DataBind();
            }
         }
        catch (Exception ex) { }

    }
    private void BindFlash()
    {
        try
        {

            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("qt");
            FormView2.DataBind();
        }
        catch (Exception ex) { }
    }
}
