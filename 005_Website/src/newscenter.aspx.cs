/*
 * Builds the news centre on the first request: five news lists, a banner link keyed 'xwzx', and
 * section images taken from image category 'xwzx'. Each news list shows the five newest items of
 * one news category. BindNewsList turns a category key into its first matching category and binds
 * that category's newest items. BindImgList gives images to the five section Image controls by
 * matching each image's title. Failures are swallowed per section, so the affected control stays
 * as the markup defines it.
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

public partial class newscenter : System.Web.UI.Page
{
    NewsService ns = new NewsService();
    NewsCategoryService ncs = new NewsCategoryService();
    ImagesService imgs = new ImagesService();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindData();
            BindFlash();
            BindImgList("xwzx");
        }
    }

    private void BindData()
    {
        try
        {
            // Each call catches its own errors, so one missing category does not stop the lists
            // that follow it.
            BindNewsList("gsxw", dlgsxw,imggsxw);
            BindNewsList("xmxw",dlxmxw,imgxmxw);
            BindNewsList("mtkzx",dlmtkzx,imgmtkzx);
            BindNewsList("zxwh", dlzxwh,imgzxwh);
            BindNewsList("spzx",dlspzx,imgspzx);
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
            FormView2.DataSource = ls.GetByLinkKey("xwzx");
            FormView2.DataBind();
        }
        catch
        { 
        }
    }

    /// <summary>
    /// Looks up the first news category with key s and binds its five newest items, ordered by
    /// NewsInsertTime descending, to dl.
    /// </summary>
    private void BindNewsList(string s,DataList dl,Image img)
    { 
        try
        {
            int count=0;
            TList<NewsCategory> tlist = new galvaren.Entities.TList<NewsCategory>();
            tlist = ncs.GetByNcategoryKey(s);
            if (tlist.Count > 0)
            {
                TList<News> list = new galvaren.Entities.TList<News>();
                galvaren.Data.Bases.NewsParameterBuilder param = new galvaren.Data.Bases.NewsParameterBuilder();
                param.Append(NewsColumn.NcategoryId, tlist[0].NcategoryId.ToString());
                list = ns.Find(param.GetParameters(), "NewsInsertTime desc", 0, 5, out count);
                dl.DataSource = list;
                dl.DataBind();
            }
        }
        catch
        { 
        }
    }

   
    
    /// <summary>
    /// Reads at most the first five images of the first image category keyed s. Each one goes to a
    /// section Image by exact match against five fixed titles, with 'zhixinimages/' put in front of
    /// its ImageUrl. Images with any other title are ignored, and when two share a title the later
    /// one wins. A section with no matching image keeps its markup URL.
    /// </summary>
    private void BindImgList(string s)
    {
        try
        {
            TList<galvaren.Entities.Images> tlist = new galvaren.Entities.TList<galvaren.Entities.Images>();
            int count = 0;
            galvaren.Services.ImageCategoryService ics = new galvaren.Services.ImageCategoryService();
            galvaren.Entities.TList<galvaren.Entities.ImageCategory> ictlist = new galvaren.Entities.TList<galvaren.Entities.ImageCategory>();
            ictlist = ics.GetByIcategoryKey(s);
            if (ictlist.Count > 0)
            {
                tlist = imgs.GetByIcategoryId(ictlist[0].IcategoryId, 0, 5,out count);
                if (tlist.Count > 0)
                {
                    foreach (galvaren.Entities.Images img in tlist)
                    {
                        switch (img.ImageTitle)
                        { 
                            case "公司新闻":
                                imggsxw.ImageUrl = "zhixinimages/" + img.ImageUrl;
                                break;
                            case "项目新闻":
                                imgxmxw.ImageUrl = "zhixinimages/" + img.ImageUrl;
                                break;
                            case "媒体看置信":
                                imgmtkzx.ImageUrl = "zhixinimages/" + img.ImageUrl;
                                break;
                            case "置信文化":
                                imgzxwh.ImageUrl = "zhixinimages/" + img.ImageUrl;
                                break;
                            case "视频中心":
                                imgspzx.ImageUrl = "zhixinimages/" + img.ImageUrl;
                                break;
                        }
                    }
                }
            }
        }
        catch
        {
        }
    }
}
