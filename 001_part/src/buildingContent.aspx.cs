/*
 * On first load only, the page binds FormView1 to content looked up by the request's "id" value,
 * falling back to the key "gydc", and binds FormView2 to links for the fixed key "cyly". Any
 * exception from either bind is caught and ignored, so the page still renders with that view
 * unbound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Entities;
using galvaren.Services;


public class buildingcontent : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected global::System.Web.UI.WebControls.FormView FormView2;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Image Image3;
    protected global::System.Web.UI.WebControls.Image Image4;
    protected global::System.Web.UI.WebControls.Image Image5;
    protected global::System.Web.UI.WebControls.Image Image6;
    protected global::System.Web.UI.WebControls.FormView FormView1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    #region Current Request
    
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get { return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    
    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    #endregion

    /// <summary>
    /// Created with each page instance and used only by BindData.
    /// </summary>
    ContentsService cs = new ContentsService();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Partial posts from UpdatePanel also count as postbacks, so neither view is reloaded
        // then.
        if (!this.Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }

    private void BindData()
    {
        try
        {
            // Request.Params searches the query string, form, cookies and server variables, so id
            // can arrive from any of them.
            string id = Request.Params["id"];   //获取参数值
            // An empty id is not null, so it is passed on as a key instead of using "gydc".
            if (id!=null)
            {              
                FormView1.DataSource = cs.GetByContentKey(id);
                FormView1.DataBind();
            }
            else
            {
                FormView1.DataSource = cs.GetByContentKey("gydc");
                FormView1.DataBind();
            }

        }
        catch (Exception)
        {
            
        }
        
    }

    private void BindFlash(){
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("cyly");
            FormView2.DataBind();
        }
        catch (Exception)
        {

        }
    }
}
