/*
 * Lists the news items of one category, chosen by matching the id parameter against category keys,
 * newest first and one page at a time through an AspNetPager. It also binds a banner from the
 * links service. The category title comes from the first matching category. A missing id or an
 * unknown key binds nothing. Paging runs BindData again with the pager's current start index.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;
public partial class newsinfolist : System.Web.UI.Page
{
    #region

    private NewsService ns = new NewsService();
    private NewsCategoryService ncs = new NewsCategoryService();
    private ImagesService imgs = new ImagesService();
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
            string key = Request.Params["id"];
            if (key != null)
            {
                TList<NewsCategory> li = new TList<NewsCategory>();
              li=  ncs.GetByNcategoryKey(key);
              if (li.Count > 0)
              {
                  lbnewsCategory.Text = li[0].NcategoryTitle;
                  TList<News> lis = new TList<News>();
                  int count;
                  NewsParameterBuilder nps = new NewsParameterBuilder();
                  // Filters news by the category's id, passed as a string.
                  nps.Append(NewsColumn.NcategoryId, li[0].NcategoryId.ToString());
                  // The start row is changed from counting from one to counting from zero: page 2
                  // with PageSize 15 starts at record 16 and passes 15. count receives the total
                  // number of matching rows, which the pager uses to build its links.
                  lis = ns.Find(nps.GetParameters(), "NewsInsertTime desc",AspNetPager1.StartRecordIndex-1, AspNetPager1.PageSize, out count);
                  AspNetPager1.RecordCount = count;
                   DataList1.DataSource=lis;
                  DataList1.DataBind();
              }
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
    #endregion
    protected void AspNetPager1_PageChanging(object src, Wuqi.Webdiyer.PageChangingEventArgs e)
{

}
    /// <summary>
    /// The pager has already moved to the new page, so BindData reads the updated StartRecordIndex.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.BindData();
    }
}
