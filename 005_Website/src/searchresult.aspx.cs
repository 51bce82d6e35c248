/*
 * Lists news items whose title or content matches the keyword passed in the id request parameter,
 * beside a banner FormView bound from a fixed link key. Both bindings run only on the first
 * request, each in its own try block, so a failure in one still lets the other bind; errors are
 * swallowed and leave that control empty.
 */
#pragma warning disable 1591

using System;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
using galvaren.Services;

/// <summary>
/// searchresult 的ASP.searchresult_aspx 的元素。
/// </summary>
public class searchresult : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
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
    /// DataList1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DataList DataList1;
    
    /// <summary>
    /// UpdatePanel1 控件。
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    private NewsService ns = new NewsService();
    private NewsCategoryService ncs = new NewsCategoryService();
    private ImagesService imgs = new ImagesService();

    protected void Page_Load(object sender, EventArgs e) {
        if (!Page.IsPostBack) {
            BindData();
            BindFlash();
        }
    }

    private void BindData() {
        try {
            string keyword = Request.Params["id"];
            if (keyword != null) {
                TList<News> newsList = new TList<News>();
                NewsParameterBuilder builder = new NewsParameterBuilder();
                builder.Junction = SqlUtil.OR;
                // With the OR junction set above, a news item matches when either its title or its
                // content matches the keyword wrapped in asterisks.
                builder.Append(NewsColumn.NewsTitle, "*" + keyword + "*");
                builder.Append(NewsColumn.NewsContent, "*" + keyword + "*");
                newsList = ns.Find(builder.GetParameters());
                // With no matches DataList1 is never bound, so the page shows no results and no
                // message; a missing id has the same effect.
                if (newsList.Count > 0) {
                    DataList1.DataSource = newsList;
                    DataList1.DataBind();
                }
            }
        } catch (Exception) {
        }
    }

    private void BindFlash() {
        try {
            LinksService linksService = new LinksService();
            FormView2.DataSource = linksService.GetByLinkKey("xwzx");
            FormView2.DataBind();
        } catch (Exception) {
        }
    }
}

#pragma warning restore 1591
