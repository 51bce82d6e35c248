/*
 * Admin page that only checks the session and then decides whether two links are shown, based on
 * right codes "5" and "6".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Services;

public partial class Admin_zhaopinedit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\"> parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            // Each link is visible only when RightsAuthenticate.SetRight returns true for its
            // code.
            if (RightsAuthenticate.SetRight("5"))
            {
                HyperLink1.Visible = true;
            }
            else
            {
                HyperLink1.Visible = false;
            }
            if (RightsAuthenticate.SetRight("6"))
            {
                HyperLink2.Visible = true;
            }
            else
            {
                HyperLink2.Visible = false;
            }
        }
    }
}
