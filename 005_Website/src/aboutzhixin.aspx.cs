/*
 * Shows one content entry chosen by key, plus a banner link, and binds them only on the first
 * request, so postbacks keep what the controls already hold. The content key comes from the id
 * parameter and falls back to 'jtjj'. The banner uses link key 'gyzx'.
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
// Entities
using galvaren.Entities;

public partial class aboutzhixin : System.Web.UI.Page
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
        // Any lookup or binding error is swallowed, which leaves FormView1 empty instead of
        // failing the page.
        try
        {
            string id = Request.Params["id"];
            if (id != null)
            {
                FormView1.DataSource = cs.GetByContentKey(id);
                FormView1.DataBind();
            }
            else
            {
                // With no id in the request, the page shows the 'jtjj' entry.
                FormView1.DataSource = cs.GetByContentKey("jtjj");
                FormView1.DataBind();   
            }
        }
        catch
        { 
        }
    }

    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("gyzx");
            FormView2.DataBind();
        }
        catch
        { 
        }
    }
}
