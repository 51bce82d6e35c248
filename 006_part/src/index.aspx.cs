/*
 * Fills a landing page. On the first request, Page_Load fills the company and project news lists,
 * the image list, the banner area and the member drop-down from the galvaren services, then builds
 * two script strings in the public fields str and strgun. Each Bind method runs inside its own try
 * block, so a failing lookup leaves only its own control unbound. Content records are looked up by
 * key: one key turns on a popup window script, another supplies the floating ads in strgun. The
 * static getImgs builds a separate script of image, link and caption lists from links keyed
 * "syimg", and the search button redirects to the results page.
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

public partial class index : System.Web.UI.Page
{
    /// <summary>
    /// Service instances are created with each page object, so once per request; BindFlash and
    /// getImgs make their own LinksService instead of using ls.
    /// </summary>
    NewsCategoryService ncs = new NewsCategoryService();
    ContentCategoryService ccs = new ContentCategoryService();
    NewsService ns = new NewsService();
    ContentsService cs = new ContentsService();
    AdCategoryService acs = new AdCategoryService();
    LinksService ls = new LinksService();
    /// <summary>
    /// Script text for the popup window; stays empty unless Page_Load finds content with the popup
    /// key, and is not set at all on postbacks.
    /// </summary>
    public string str = "";
    /// <summary>
    /// Script text for the floating ads built by BindGun; stays empty when no matching content
    /// exists or building it throws.
    /// </summary>
    public string strgun = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindCompanyNews();
            BindProjectNews();
            BindBuilding();
            BindFlash();
            BindLinks();
            BindGun();

            ///自动弹出
            TList<Contents> con2 = new TList<Contents>();
            // Any content record with this key turns the popup on; its fields are not read here.
            // The window size follows the visitor's screen: with an available area of 1366 by 728
            // it opens at 1266 by 578 in the top left corner.
            con2 = cs.GetByContentKey("tanchu");
            if (con2.Count > 0)
            {
                str = "<script>window.open ('PopupContent.aspx', 'newwindow', 'width='+(screen.availWidth-100)+',height='+(screen.availHeight-150)+',top=0, left=0, toolbar=no, menubar=no, scrollbars=yes, resizable=yes,location=no, status=no,fullscreen=0');</script>";
            }


        }
    }
    private void BindGun()
    {
        try
        {
            ///滚动广告
            TList<Contents> con = new TList<Contents>();
            con = cs.GetByContentKey("fudong");
            // Only the first two records are read: two or more give a left and a right floating
            // box, exactly one gives a right box only, and none leaves strgun empty.
            if (con != null && con.Count > 0)
            {
                #region //滚动
                System.Text.StringBuilder strb = new System.Text.StringBuilder("");
                strb.Append("<script>");
                strb.Append("var showad = true;");
                // Toppx is the distance in pixels of the boxes below the top of the visible area,
                // kept as the page scrolls.
                strb.Append("var Toppx = 85; ");
                strb.Append("var AdDivW = 100;");       //广告宽度
                strb.Append("var AdDivH = 200;");       //广告高度
                strb.Append("var PageWidth = 800; ");    //设置内容页的宽度,如果内容页是100%,就设置成最小分辨率
                strb.Append("var MinScreenW = 1024;");    //设置最小分辨率
                strb.Append("var ClosebuttonHtml = '<div align=\"right\" style=\"top:0px;right:0px;z-index:2000;\"><a href=\"javascript:;\" onclick=\"hidead()\" style=\"color:#000000;text-decoration:none;\">关闭</a></div>';");
                if (con.Count > 1)
                {

                    // A record whose ContentKeyWord is "text" shows its title linked to
                    // content.aspx by id; any other keyword shows its image from zhixinimages,
                    // linked to the address held in ContentDescription.
                    if (con[0].ContentKeyWord == "text")
                        strb.Append("var AdContentHtml_l = '<a target=\"_black\" href=\"content.aspx?id=" + con[0].ContentId + "\">" + con[0].ContentTitle + "</a>';");
                    else
                        strb.Append("var AdContentHtml_l = '<a target=\"_black\" href=\"" + con[0].ContentDescription + "\"> <img style=\"border:0px;\" src=\"zhixinimages/" + con[0].ContentImage + "\" /></a>';");

                    if (con[1].ContentKeyWord == "text")
                        strb.Append("var AdContentHtml_r = '<a target=\"_black\" href=\"content.aspx?id=" + con[1].ContentId + "\">" + con[1].ContentTitle + "</a>';");
                    else
                        strb.Append("var AdContentHtml_r = '<a target=\"_black\" href=\"" + con[1].ContentDescription + "\"> <img style=\"border:0px;\" src=\"zhixinimages/" + con[1].ContentImage + "\" /></a>';");
                    // Boxes are written at top -1000px with display none, so nothing shows until
                    // scall places them on load.
                    strb.Append("document.write ('<div id=\"Javascript.LeftDiv\" style=\"padding-top:4px;background-color:#ffeeb5;position: absolute;z-index:1000;width:'+AdDivW+'px;height:'+AdDivH+'px;top:-1000px;word-break:break-all;display:none;border:solid 0px #cccccc;\"><div style=\"height:180px;font-size:14px;font-weight:bold;\">'+AdContentHtml_l+'</div>'+ClosebuttonHtml+'</div>');");
                    strb.Append("document.write ('<div id=\"Javascript.RightDiv\" style=\"padding-top:4px;background-color:#ffeeb5;position: absolute;z-index:1000;width:'+AdDivW+'px;height:'+AdDivH+'px;top:-1000px;word-break:break-all;display:none;border:solid 0px #cccccc;\"><div style=\"height:180px;font-size:14px;font-weight:bold;\">'+AdContentHtml_r+'</div>'+ClosebuttonHtml+'</div>');");
                    // scall stops for good once showad is false. Below MinScreenW it alerts, hides
                    // the boxes and clears showad. Otherwise Borderpx centres each box in the
                    // margin beside the PageWidth column: on a 1280-pixel screen
                    // ((1280-800)/2-100)/2 gives 70, so the left box sits 70 pixels from the left
                    // edge and the right box 70 pixels from the right edge of the client area,
                    // both shifted by the current scroll.
                    strb.Append("function scall(){if(!showad){return;}if (window.screen.width<MinScreenW){alert(\"临时提示：显示器分辨率宽度小于\"+MinScreenW+\",不显示广告\");showad = false;document.getElementById(\"Javascript.LeftDiv\").style.display=\"none\";document.getElementById(\"Javascript.RightDiv\").style.display=\"none\"; return; }var Borderpx = ((window.screen.width-PageWidth)/2-AdDivW)/2;document.getElementById(\"Javascript.LeftDiv\").style.display=\"\";document.getElementById(\"Javascript.LeftDiv\").style.top=document.body.scrollTop+Toppx;    document.getElementById(\"Javascript.LeftDiv\").style.left=document.body.scrollLeft+Borderpx; document.getElementById(\"Javascript.RightDiv\").style.display=\"\";document.getElementById(\"Javascript.RightDiv\").style.top=document.body.scrollTop+Toppx;    document.getElementById(\"Javascript.RightDiv\").style.right=\"0px\";document.getElementById(\"Javascript.RightDiv\").style.left=document.body.scrollLeft+document.body.clientWidth-document.getElementById(\"Javascript.RightDiv\").offsetWidth-Borderpx;}");
                    // hidead handles the close link; clearing showad keeps later scroll and resize
                    // events from showing the boxes again.
                    strb.Append("function hidead(){showad = false;document.getElementById(\"Javascript.LeftDiv\").style.display=\"none\";document.getElementById(\"Javascript.RightDiv\").style.display=\"none\";}");
                }
                else
                {

                    if (con[0].ContentKeyWord == "text")
                        strb.Append("var AdContentHtml = '<a target=\"_black\" href=\"content.aspx?id=" + con[0].ContentId + "\">" + con[0].ContentTitle + "</a>';");
                    else
                        strb.Append("var AdContentHtml = '<a target=\"_black\" href=\"" + con[0].ContentDescription + "\"> <img style=\"border:0px;\" src=\"zhixinimages/" + con[0].ContentImage + "\" /></a>';");
                    strb.Append("document.write ('<div id=\"Javascript.RightDiv\" style=\"padding-top:4px;background-color:#ffeeb5;position: absolute;z-index:1000;width:'+AdDivW+'px;height:'+AdDivH+'px;top:-1000px;word-break:break-all;display:none;border:solid 0px #cccccc;\"><div style=\"height:180px;font-size:20px;font-weight:bold;\">'+AdContentHtml+'</div>'+ClosebuttonHtml+'</div>');");
                    strb.Append("function scall(){if(!showad){return;}if (window.screen.width<MinScreenW){alert(\"临时提示：显示器分辨率宽度小于\"+MinScreenW+\",不显示广告\");showad = false;document.document.getElementById(\"Javascript.RightDiv\").style.display=\"none\"; return; }var Borderpx = ((window.screen.width-PageWidth)/2-AdDivW)/2;  document.getElementById(\"Javascript.RightDiv\").style.display=\"\";document.getElementById(\"Javascript.RightDiv\").style.top=document.body.scrollTop+Toppx;    document.getElementById(\"Javascript.RightDiv\").style.right=\"0px\";document.getElementById(\"Javascript.RightDiv\").style.left=document.body.scrollLeft+document.body.clientWidth-document.getElementById(\"Javascript.RightDiv\").offsetWidth-Borderpx;}");
                    strb.Append("function hidead(){showad = false;document.getElementById(\"Javascript.RightDiv\").style.display=\"none\";}");
                }

                // Binding scall to scroll, resize and load keeps the boxes at the same place in
                // the window as the page moves; these assignments replace any handlers set earlier
                // on window.
                strb.Append("window.onscroll=scall;");
                strb.Append("window.onresize=scall;");
                strb.Append("window.onload=scall;");
                strb.Append("</script>");
                strgun = strb.ToString();
                #endregion

            }

        }
        catch (Exception ex) { }
    }
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            LinksParameterBuilder lpb = new LinksParameterBuilder();
            // Only active links are fetched, and only the first result decides which control is
            // shown.
            lpb.Append(LinksColumn.LinkIsActive, "true");
            TList<Links> ls_list = new TList<Links>();
            ls_list = ls.Find(lpb.GetParameters());
            if (ls_list.Count > 0)
            {
                // When that first link has the key "syimg", Panel1 is shown and FormView2 hidden
                // without binding; otherwise FormView2 gets the whole active list. With no active
                // links, neither control's visibility is changed here.
                if (ls_list[0].LinkKey == "syimg")
                {
                    FormView2.Visible = false;
                    Panel1.Visible = true;
                }
                else
                {
                    FormView2.Visible = true;
                    Panel1.Visible = false;
                    FormView2.DataSource = ls_list;
                    FormView2.DataBind();
                }
            }
        }
        catch (Exception ex) { }
    }

    /// <summary>
    /// Static and tied to HttpContext.Current, so it works only during a request. Returns an empty
    /// string when no links match or when anything throws.
    /// </summary>
    public static string getImgs()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder("");

        try
        {
            LinksService ls = new LinksService();
            TList<Links> ls_list = new TList<Links>();
            ls_list = ls.GetByLinkKey("syimg");
            string strlink = "", strtext = "";
            if (ls_list.Count > 0)
            {
                // Image paths are made absolute from http, the request's host and port, and the
                // application path.
                string ServerName = "http://" + HttpContext.Current.Request.Url.Authority.ToString() + HttpContext.Current.Request.ApplicationPath;
                sb.Append("<script type='text/javascript' language='javascript' charset='gb2312'>");
                sb.Append("var pics='");        //变量写入开始 
                // The three lists are joined with "|" and no trailing separator: for three links
                // each variable gets two separators, so pics, links and texts split into the same
                // count of parts.
                for (int i = 0; i < ls_list.Count; i++)
                {
                    //画图片路径
                    sb.Append(ServerName);
                    sb.Append("/zhixinimages/");
                    sb.Append(ls_list[i].LinkValue);
                    strlink += ls_list[i].LinkUrl;
                    // Every image gets the same fixed caption.
                    strtext += "示例企业";
                    if (i != (ls_list.Count - 1))
                    {
                        sb.Append("|");
                        strlink += "|";
                        strtext += "|";
                    }
                }
                sb.Append("';");                               //变量写入结束 
                sb.Append("var links = '" + strlink + "';");
                sb.Append("var texts = '" + strtext + "';");
                sb.Append("</script>");
            }
         }
        catch (Exception ex) { return ""; }
        return sb.ToString();
    }
    private void BindCompanyNews()
    {
        try
        {
            TList<NewsCategory> news_list = new TList<NewsCategory>();
            // Only the first category with this key is used; with none, DataList1 is left unbound.
            news_list = ncs.GetByNcategoryKey("gsxw");
            if (news_list.Count > 0)
            {
                int count = 0;
                NewsParameterBuilder npb = new NewsParameterBuilder();
                npb.Append(NewsColumn.NcategoryId, news_list[0].NcategoryId.ToString());
                npb.Append(NewsColumn.NewsIsIndex, "true");
                // Picks that category's news marked for the index page, newest first, from row 0
                // with a length of 7; the total returned in count is not used.
                DataList1.DataSource = ns.Find(npb.GetParameters(), "NewsInsertTime desc", 0, 7, out count);

                DataList1.DataBind();
            }
         }
        catch (Exception ex) { }
    }
    private void BindProjectNews()
    {
        try
        {
            TList<NewsCategory> news_list = new TList<NewsCategory>();
            // Same query as BindCompanyNews for a different category key, feeding DataList2.
            news_list = ncs.GetByNcategoryKey("xmxw");
            if (news_list.Count > 0)
            {
                int count = 0;
                NewsParameterBuilder npb = new NewsParameterBuilder();
                npb.Append(NewsColumn.NcategoryId, news_list[0].NcategoryId.ToString());
                npb.Append(NewsColumn.NewsIsIndex, "true");
                DataList2.DataSource = ns.Find(npb.GetParameters(), "NewsInsertTime desc", 0, 7, out count);

                DataList2.DataBind();
            }
        }
        catch (Exception ex) { }
    }
    private void BindBuilding()
    {

        try
        {
            TList<Images> con = new TList<Images>();
            ImagesService imgs = new ImagesService();
            ImageCategoryService ics = new ImageCategoryService();
            TList<ImageCategory> ics_list = new TList<ImageCategory>();
            ics_list = ics.GetByIcategoryKey("sy");
            if (ics_list.Count > 0)
            {
                // All images of the first category keyed "sy" are bound, with no limit or ordering
                // applied here.
                con = imgs.GetByIcategoryId(ics_list[0].IcategoryId);
                DataList3.DataSource = con;
                DataList3.DataBind();
            }
        }
        catch (Exception ex) { }

    }
    private void BindLinks()
    {
        try
        {
            AdCategory ac = new AdCategory();
            // A null category leaves the drop-down without items.
            ac = acs.GetEntityByKey("zxcy");
            if (ac != null)
            {
                links.DataSource = ls.GetByAdCategoryId(ac.AdCategoryId);
                links.DataTextField = "LinkTitle";
                links.DataValueField = "LinkUrl";
                links.DataBind();
                // The placeholder goes in after DataBind, which would otherwise replace it; its
                // empty value marks it as no link.
                links.Items.Insert(0, new ListItem("—— 示例成员 ——", ""));
            }
        }
        catch (Exception ex) { }
    }
    protected void imgbtnSearch_Click(object sender, ImageClickEventArgs e)
    {
        try
        {

            // Blank or whitespace-only input does nothing; the untrimmed text is URL-encoded into
            // the id parameter of searchresult.aspx.
            if (tbxSearch.Text.Trim() != "")
            {
                Response.Redirect("searchresult.aspx?id=" + Server.UrlEncode(tbxSearch.Text));
            }
         }
        catch (Exception ex) { }
    }
}
