/*
 * Shows one content record chosen by the "id" request parameter, or a record under a fixed key
 * when that parameter is absent. It also binds a banner from the links service under another fixed
 * key. Both are bound only on the first load, not on postback.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;
public partial class buildingcontent : System.Web.UI.Page
{
    #region

    private ContentsService cs = new ContentsService();

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            this.BindData();
            this.BindFlash();
        }
    }
    #region

    private void BindData()
    {
        try
        {
            // Request.Params looks in the query string, form, cookies and server variables, so a
            // form field or cookie named id also selects the content. An empty id is not null and
            // is passed on as a key.
            string key = Request.Params["id"];
            if (key != null)
            {
                FormView1.DataSource=cs.GetByContentKey(key);
                FormView1.DataBind();
            }
            else
            {
                FormView1.DataSource = cs.GetByContentKey("gydc");
                FormView1.DataBind();
            }
        }
        catch (Exception ex)
        {

        }

    }
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("cyly");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {
 
        }

    }
    #endregion
}
