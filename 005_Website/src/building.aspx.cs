/*
 * Fills the building section's lists on the first request. Four content lists are chosen by
 * content-category key, one news list by news-category key, an image strip comes from image
 * category 'cyly', and a banner link is keyed 'cyly'. Each Bind method looks a category up by key,
 * takes the first match, and binds a capped slice of its items. A missing category or any error
 * leaves only that control unbound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

// Entities
using galvaren.Entities;
// Services
using galvaren.Services;

public partial class building : System.Web.UI.Page
{
    NewsCategoryService ncs = new NewsCategoryService();
    ContentCategoryService ccs = new ContentCategoryService();
    NewsService ns = new NewsService();
    ContentsService cs = new ContentsService();
    AdCategoryService acs = new AdCategoryService();
    LinksService ls = new LinksService();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindBuilding("dbxm",dldbxm,5);
            BindBuilding("zsxm", dlzsxm, 5);
            BindBuilding("wygl", dlwygl, 5);
            BindBuilding("zcgl", dlzcgl, 5);
            BindProjectNews("zxdt", dlzxdt, 5);
            BindImgs();
            BindFlash();
        }
    }
    
    /// <summary>
    /// Binds the first len contents, from offset 0, of the first content category whose key is s;
    /// the total returned through count is not used here. With s 'dbxm' and len 5, dldbxm shows at
    /// most five entries.
    /// </summary>
    private void BindBuilding(string s, DataList dl,int len)
    {
        try
        {
            galvaren.Entities.TList<ContentCategory> tlist = new galvaren.Entities.TList<ContentCategory>();
            tlist = ccs.GetByCcategoryKey(s);
            if (tlist.Count > 0)
            {
                int count = 0;
                dl.DataSource = cs.GetByCcategoryId(tlist[0].CcategoryId,0,len,out count);
                dl.DataBind();
            }
        }
        catch { }
    }

    /// <summary>
    /// Uses a local LinksService and binds the banner link keyed 'cyly' to FormView2.
    /// </summary>
    private void BindFlash()
    { 
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("cyly");
            FormView2.DataBind();
        }
        catch
        { 
        }
    }
    /// <summary>
    /// Filters news by the id of the first matching category and orders by NewsInsertTime
    /// descending, so the len newest items are bound; len 5 gives the five latest 'zxdt' entries.
    /// </summary>
    private void BindProjectNews(string s, DataList dl,int len)
    {
        try
        {
            galvaren.Entities.TList<NewsCategory> tlist = new galvaren.Entities.TList<NewsCategory>();
            tlist = ncs.GetByNcategoryKey(s);
            if (tlist.Count > 0)
            {
                int count=0;
                galvaren.Data.Bases.NewsParameterBuilder param = new galvaren.Data.Bases.NewsParameterBuilder();
                param.Append(NewsColumn.NcategoryId, tlist[0].NcategoryId.ToString());
                dl.DataSource = ns.Find(param.GetParameters(), "NewsInsertTime desc", 0, len, out count);
                dl.DataBind();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Binds every image of the first image category keyed 'cyly' to DataList1, without paging.
    /// </summary>
    private void BindImgs()
    {
        try
        {
            galvaren.Entities.TList<galvaren.Entities.Images> tlist = new galvaren.Entities.TList<galvaren.Entities.Images>();
            galvaren.Services.ImagesService imgs = new galvaren.Services.ImagesService();
            galvaren.Services.ImageCategoryService ics = new galvaren.Services.ImageCategoryService();
            galvaren.Entities.TList<galvaren.Entities.ImageCategory> ictlist = new galvaren.Entities.TList<galvaren.Entities.ImageCategory>();
            ictlist = ics.GetByIcategoryKey("cyly");
            if (ictlist.Count > 0)
            {
                tlist = imgs.GetByIcategoryId(ictlist[0].IcategoryId);
                DataList1.DataSource = tlist;
                DataList1.DataBind();
            }
        }
        catch
        {
        }
    }
}
