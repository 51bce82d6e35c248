/*
 * Admin editor for one news record, which the cid request value finds by its news key. newsEntity
 * is a new instance on every request, so state between requests lives in ViewState ("c" for the
 * key, "ncategoryid" for the category) and in hideNewsID. btnUpdate_Click copies the form into
 * newsEntity through GetPageInfo, then updates when a key or an id is present and inserts with a
 * fresh Guid otherwise.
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

public partial class Admin_newsedit : System.Web.UI.Page
{
    NewsService newsService = new NewsService();
    News newsEntity = new News();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            BindData();
        }
    }

    private void BindData()
    {
        try
        {
            string srtKey = Request.Params["cid"];
            NewsCategoryService ncs = new NewsCategoryService();
            if (srtKey != null)
            {
                // The key first goes into the title box; when a record is found, SetPageInfo
                // overwrites it with the stored title, and otherwise a new record starts with the
                // key as its title.
                tbxNewsTitle.Text = srtKey;
                TList<News> nList = new TList<News>();
                nList = newsService.GetByNewsKey(srtKey);
                if (nList.Count > 0)
                {
                    // ViewState["c"] marks an existing record and supplies the key that
                    // GetPageInfo writes back on save.
                    ViewState["c"] = srtKey;
                    newsEntity = nList[0];
                    SetPageInfo();
                    // The category id is kept so that a save writes back the same category.
                    ViewState["ncategoryid"] = newsEntity.NcategoryId.ToString();
                }
            }
        }
        catch (Exception)
        { }

    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {

        try
        {
            GetPageInfo();
            bool r = false;
            if (ViewState["c"] != null || !string.IsNullOrEmpty(hideNewsID.Value))
            {
                newsEntity.OriginalNewsId = newsEntity.NewsId;
                r = newsService.Update(newsEntity);
            }
            else
            {
                // On the insert path the id is created here, and on success it is stored in
                // hideNewsID and ViewState["c"], so a second click updates the same record instead
                // of inserting a copy.
                newsEntity.NewsId = System.Guid.NewGuid();
                r = newsService.Insert(newsEntity);
                if (r)
                {
                    hideNewsID.Value = newsEntity.NewsId.ToString();
                    ViewState["c"] = newsEntity.NewsKey;
                }
            }
            if (r)
                SetJavaScript("保存成功!");
            else
                SetJavaScript("保存失败!");
        }
        catch (Exception)
        { }
    }
    private void GetPageInfo()
    {
        try
        {
            newsEntity.NewsTitle = tbxNewsTitle.Text;
            if (ViewState["c"] != null)
            {
                newsEntity.NewsKey = ViewState["c"].ToString();
            }
            newsEntity.NewsContent = FCKeditor1.Value;
            newsEntity.NewsAuthor = tbxNewsAuthor.Text;
            newsEntity.NewsFrom = tbxNewsFrom.Text;
            newsEntity.NewsUrl = tbxNewsUrl.Text;
            // Both times are set to now on every save, so an update also replaces the publish and
            // insert times.
            newsEntity.NewsPublishtime = DateTime.Now;
            newsEntity.NewsInsertTime = DateTime.Now;
            newsEntity.NewsIsIndex = chkNewsIsIndex.Checked ? true : false;
            newsEntity.NewsIsNew = chkNewsIsNew.Checked ? true : false;
            newsEntity.NewsIsHot = chkNewsIsHot.Checked ? true : false;
            if (ViewState["ncategoryid"] != null)
            {
                newsEntity.NcategoryId = new Guid(ViewState["ncategoryid"].ToString());
            }
            // This runs last, so when hideNewsID is empty and the Guid constructor throws, the
            // catch skips only this assignment and every other field is already filled.
            newsEntity.NewsId = new Guid(hideNewsID.Value);
        }
        catch (Exception)
        { }
    }
    private void SetPageInfo()
    {
        try
        {
            tbxNewsTitle.Text = newsEntity.NewsTitle;
            FCKeditor1.Value = newsEntity.NewsContent;
            tbxNewsAuthor.Text = newsEntity.NewsAuthor;
            tbxNewsFrom.Text = newsEntity.NewsFrom;
            tbxNewsUrl.Text = newsEntity.NewsUrl;
            // A null flag makes .Value throw, and the catch then skips the remaining lines,
            // including hideNewsID.
            chkNewsIsIndex.Checked = newsEntity.NewsIsIndex.Value;
            chkNewsIsNew.Checked = newsEntity.NewsIsNew.Value;
            chkNewsIsHot.Checked = newsEntity.NewsIsHot.Value;
            hideNewsID.Value = newsEntity.NewsId.ToString();
        }
        catch (Exception)
        { }
    }
    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(Page, GetType(), "js", "alert('" + s + "');", true);
    }
}
