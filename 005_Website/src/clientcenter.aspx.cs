#pragma warning disable 1591

using System;
using galvaren.Services;

/// <summary>
/// clientcenter 的ASP.clientcenter_aspx 的元素。
/// </summary>
public class clientcenter : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// ScriptManager1 控件。
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// Top1 控件。
    /// </summary>
    protected global::usercontrol_top Top1;
    
    /// <summary>
    /// FormView2 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FormView FormView2;
    
    /// <summary>
    /// Image1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image1;
    
    /// <summary>
    /// Image3 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image3;
    
    /// <summary>
    /// Image4 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image4;
    
    /// <summary>
    /// Image5 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image5;
    
    /// <summary>
    /// Image6 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image6;
    
    /// <summary>
    /// Image7 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image7;
    
    /// <summary>
    /// Image8 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image8;
    
    /// <summary>
    /// Image10 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image Image10;
    
    /// <summary>
    /// FormView1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FormView FormView1;
    
    /// <summary>
    /// UpdatePanel1 控件。
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    private ContentsService cs = new ContentsService();

    protected void Page_Load(object sender, EventArgs e) {
        // Both views are bound only on the first request; on postbacks they keep the content
        // restored from view state instead of querying again.
        if (!Page.IsPostBack) {
            BindData();
            BindFlash();
        }
    }

    private void BindData() {
        try {
            // Request.Params searches query string, form fields, cookies and server variables
            // together, so "id" may arrive from any of these.
            string contentKey = Request.Params["id"];
            // Only a missing "id" falls back to the fixed key; an empty string is passed on
            // unchanged.
            if (contentKey != null) {
                FormView1.DataSource = cs.GetByContentKey(contentKey);
                FormView1.DataBind();
            } else {
                FormView1.DataSource = cs.GetByContentKey("zxshfs");
                FormView1.DataBind();
            }
        } catch (Exception) {
        }
    }

    private void BindFlash() {
        try {
            LinksService linksService = new LinksService();
            // This key is fixed and ignores the request, so every visit binds the same links.
            FormView2.DataSource = linksService.GetByLinkKey("khzx");
            FormView2.DataBind();
        } catch (Exception) {
        }
    }
}

#pragma warning restore 1591
