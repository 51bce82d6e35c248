/*
 * Redirects the visitor to the URL stored for the link whose GUID arrives in the id parameter, or
 * to jobcrop.aspx when no id is given; an id that is not in GUID form makes new Guid throw before
 * any redirect.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

// Services
using galvaren.Services;


public partial class LinkRedirectPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string id = Request.Params["id"];
        if (id != null)
        {
            LinksService ls = new LinksService();
            Response.Redirect(ls.GetByLinkId(new Guid(id)).LinkUrl);
        }
        else
        {
            Response.Redirect("jobcrop.aspx");
        }
    }
}
