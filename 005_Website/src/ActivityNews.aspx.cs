/*
 * Renders one news category page. On the first request it looks up the category stored under the
 * key "hdxw", shows that category's title, and binds one page of its news, newest first, to
 * DataList1. It also binds the links under "khzx" to FormView2. The AspNetPager1 page-change
 * handler calls BindData again, so each page change queries the list afresh. Exceptions in either
 * binding are caught and dropped, which leaves the affected control unbound.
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
using galvaren.Data.Bases;
using Wuqi.Webdiyer;


public class ActivityNews : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected Image Image1;
    protected Image Image3;
    protected Image Image4;
    protected Image Image5;
    protected Image Image6;
    protected Image Image7;
    protected Image Image8;
    protected Image Image10;
    protected Label lbnewsCategory;
    protected DataList DataList1;
    protected AspNetPager AspNetPager1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    private NewsService ns = new NewsService();
    private NewsCategoryService ncs = new NewsCategoryService();
    private ImagesService imgs = new ImagesService();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request and view state carries the controls across
        // postbacks; a page change rebinds explicitly through AspNetPager1_PageChanged.
        if (!this.Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }

    /// <summary>
    /// 绑定数据
    /// </summary>
    private void BindData()
    {
        try
        {
            TList<NewsCategory> li = new TList<NewsCategory>();
            li=ncs.GetByNcategoryKey("hdxw");
            // Only the first matching category is used. With no match, nothing is bound and the
            // label keeps whatever text it had.
            if (li.Count > 0)
            {
                lbnewsCategory.Text = li[0].NcategoryTitle;
                TList<News> nsList = new TList<News>();
                int totalCount;
                NewsParameterBuilder paramNews = new NewsParameterBuilder();
                paramNews.Append(NewsColumn.NcategoryId, li[0].NcategoryId.ToString());
                // StartRecordIndex is one-based, hence the minus one. For example, with PageSize
                // 10 on page 3 it is 21, so 20 is passed as the start row. totalCount is assigned
                // through the out parameter for the pager.
                nsList=ns.Find(
                    paramNews.GetParameters(),
                   "NewsInsertTime desc",
                   AspNetPager1.StartRecordIndex - 1,
                   AspNetPager1.PageSize,
                   out totalCount
                   );
                // The pager needs the full count to size itself; for example, 45 records at 10 per
                // page give 5 pages.
                AspNetPager1.RecordCount = totalCount;
                DataList1.DataSource = nsList;
                DataList1.DataBind(); 
            }
        }
        catch(Exception ex)
        {
        }
    }

    /// <summary>
    /// 绑定广告数据
    /// </summary>
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("khzx");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// 分页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        //点击翻页

        this.BindData();
    }
}
