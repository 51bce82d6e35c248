/*
 * Shows a single news item. On the first request the id request value is parsed as a Guid, the
 * matching news entry is bound to FormView1 as a one-item list, and the links under "xwzx" are
 * bound to FormView2.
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
using galvaren.Data;

public class newscontent : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected FormView FormView1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    private NewsService ns = new NewsService();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }

    /// <summary>
    /// 绑定新闻数据
    /// </summary>
    private void BindData()
    {
        try
        {
            string str = Request.Params["id"];
            // A missing id leaves FormView1 unbound. A value that is not a Guid throws in the Guid
            // constructor and ends in the catch with the same result.
            if (str != null)
            {
                TList<News> li = new TList<News>();
                News n = new News();

                n = ns.GetByNewsId(new Guid(str));
                // FormView binds to an enumerable source, so the single entry is wrapped in a
                // list.
                li.Add(n);
                FormView1.DataSource = li;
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
            FormView2.DataSource = ls.GetByLinkKey("xwzx");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
}
