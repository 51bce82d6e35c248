/*
 * Builds the home page on the first request: two news lists of items flagged for the home page, an
 * image strip, a top banner and a drop-down of member links. Each is bound on its own, so one
 * failure blanks only its own control. A popup script is prepared when a 'tanchu' content entry
 * exists. The banner either binds the top link to FormView2 or, for the 'syimg' link, shows
 * Panel1, and the static getImgs builds a script from the 'syimg' images. The search button sends
 * non-empty text to searchresult.aspx.
 */
using System;
using System.Text;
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

public partial class index : System.Web.UI.Page
{
    NewsCategoryService ncs = new NewsCategoryService();
    ContentCategoryService ccs = new ContentCategoryService();
    NewsService ns = new NewsService();
    ContentsService cs = new ContentsService();
    AdCategoryService acs = new AdCategoryService();
    LinksService ls = new LinksService();
    /// <summary>
    /// Stays empty unless content keyed 'tanchu' exists. In that case it holds a script that opens
    /// PopupContent.aspx in a window 100 pixels narrower and 150 pixels shorter than the available
    /// screen.
    /// </summary>
    public string str = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindCompanyNews();
            BindProjectNews();
            BindBuilding();
            BindFlash();
            BindLinks();
            // Only whether this lookup finds any entry matters; the entries themselves are not
            // bound anywhere.
            TList<Contents> tlist = new TList<Contents>();
            tlist = cs.GetByContentKey("tanchu");
            if (tlist.Count > 0)
            {
                str = "<script>window.open ('PopupContent.aspx', 'newwindow', 'width='+(screen.availWidth-100)+',height='+(screen.availHeight-150)+',top=0, left=0, toolbar=no, menubar=no, scrollbars=yes, resizable=yes,location=no, status=no,fullscreen=0');</script>";
            }
        }
    }
    /// <summary>
    /// Only the first link flagged LinkIsTop decides the mode: key 'syimg' hides FormView2 and
    /// shows Panel1, and any other key binds the whole flagged list to FormView2. With no flagged
    /// link, neither control's visibility is changed.
    /// </summary>
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            galvaren.Data.Bases.LinksParameterBuilder param = new galvaren.Data.Bases.LinksParameterBuilder();
            param.Append(LinksColumn.LinkIsTop, "true");
            galvaren.Entities.TList<Links> tlist = new galvaren.Entities.TList<Links>();
            tlist = ls.Find(param.GetParameters());
            if (tlist.Count > 0)
            {
                if (tlist[0].LinkKey == "syimg")
                {
                    FormView2.Visible = false;
                    Panel1.Visible = true;
                }
                else
                {
                    FormView2.Visible = true;
                    Panel1.Visible = false;
                    FormView2.DataSource = tlist;
                    FormView2.DataBind();
                }
            }
        }
        catch
        { 
        }
    }

    public static string getImgs()
    {
        StringBuilder sb = new StringBuilder("");
        try
        {
            LinksService ls = new LinksService();
            galvaren.Entities.TList<Links> tlist = new galvaren.Entities.TList<Links>();
            tlist = ls.GetByLinkKey("syimg");
            string linkStr = "";
            string textStr = "";
            if (tlist.Count > 0)
            {
                string url = "http://" + HttpContext.Current.Request.Url.Host.ToString() + HttpContext.Current.Request.ApplicationPath;
                sb.Append("<script type='text/javascript' language='javascript' charset='gb2312'>");//首行
                sb.Append("var pics='");
                for (int i = 0; i < tlist.Count; i++)
                {
                   
                    sb.Append(url);
                    sb.Append("/zhixinimages/");
                    sb.Append(tlist[i].LinkValue);
                   
                    linkStr += url;
                    textStr += "示例企业";

                    // No separator follows the last item, so every list has exactly one entry per
                    // link.
                    if (i != tlist.Count - 1)
                    {
                        sb.Append("|");
                        linkStr += "|";
                        textStr += "|";
                    }
                }
                sb.Append("';"); //尾行
                sb.Append("var links = '" + linkStr + "';"); //尾行
                sb.Append("var texts = '" + textStr + "';"); //尾行
                sb.Append("</script>");
            }
        }
        catch
        {
            return "";
        }
        return sb.ToString();
    }

    /// <summary>
    /// Binds the seven newest news items that belong to the first category keyed 'gsxw' and are
    /// flagged NewsIsHome; both filters go into one parameter set.
    /// </summary>
    private void BindCompanyNews()
    {
        try
        {
            galvaren.Entities.TList<NewsCategory> tlist = new galvaren.Entities.TList<NewsCategory>();
            tlist = ncs.GetByNcategoryKey("gsxw");
            if (tlist.Count > 0)
            {
                int count=0;
                galvaren.Data.Bases.NewsParameterBuilder param = new galvaren.Data.Bases.NewsParameterBuilder();
                param.Append(NewsColumn.NewsCategoryId, tlist[0].NcategoryId.ToString());
                param.Append(NewsColumn.NewsIsHome, "true");
                DataList1.DataSource = ns.Find(param.GetParameters(),"NewsInsertTime desc",0,7,out count);
                DataList1.DataBind();
            }
        }
        catch
        { 
        }
    }
    /// <summary>
    /// Works like BindCompanyNews, but for category key 'xmxw' and into DataList2.
    /// </summary>
    private void BindProjectNews()
    {
        try
        {
            galvaren.Entities.TList<NewsCategory> tlist = new galvaren.Entities.TList<NewsCategory>();
            tlist = ncs.GetByNcategoryKey("xmxw");
            if (tlist.Count > 0)
            {
                int count=0;
                galvaren.Data.Bases.NewsParameterBuilder param = new galvaren.Data.Bases.NewsParameterBuilder();
                param.Append(NewsColumn.NewsCategoryId, tlist[0].NcategoryId.ToString());
                param.Append(NewsColumn.NewsIsHome, "true");
                DataList2.DataSource = ns.Find(param.GetParameters(), "NewsInsertTime desc", 0, 7, out count);
                DataList2.DataBind();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Binds all images of the first image category keyed 'sy' to DataList3, without paging.
    /// </summary>
    private void BindBuilding()
    {
        try
        {
            galvaren.Entities.TList<galvaren.Entities.Images> tlist = new galvaren.Entities.TList<galvaren.Entities.Images>();
            
            galvaren.Services.ImagesService imgs = new galvaren.Services.ImagesService();
            galvaren.Services.ImageCategoryService ics = new galvaren.Services.ImageCategoryService();
            galvaren.Entities.TList<galvaren.Entities.ImageCategory> ictlist = new galvaren.Entities.TList<galvaren.Entities.ImageCategory>();
            ictlist = ics.GetByIcategoryKey("sy");
            if (ictlist.Count > 0)
            {
                tlist = imgs.GetByIcategoryId(ictlist[0].IcategoryId);
                DataList3.DataSource = tlist;
                DataList3.DataBind();

            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Fills the links drop-down with the links of ad category 'zxcy', showing LinkTitle and using
    /// LinkUrl as each value. If no such category is found, the list is left unbound.
    /// </summary>
    private void BindLinks()
    { 
        try
        {
            AdCategory ad = new galvaren.Entities.AdCategory();
            ad = acs.GetEntityByKey("zxcy");
            if (ad != null)
            {
                links.DataSource = ls.GetByAdCategoryId(ad.AdCategoryId);
                links.DataTextField = "LinkTitle";
                links.DataValueField = "LinkUrl";
                links.DataBind();
                // The heading item goes in after DataBind because binding replaces the existing
                // items. Its value is empty, unlike the bound LinkUrl values.
                links.Items.Insert(0, new ListItem("—— 集团成员 ——",""));
            }
        }
        catch
        {
        }
    }
    protected void imgbtnSearch_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Whitespace-only input is ignored, but it is the untrimmed text that gets URL-encoded
            // into the id parameter.
            if (tbxSearch.Text.Trim() != "")
            {
                Response.Redirect("searchresult.aspx?id=" + Server.UrlEncode(tbxSearch.Text));
            }
        }
        catch
        {
        }
    }
}
