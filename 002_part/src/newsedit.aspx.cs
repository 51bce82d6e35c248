/*
 * Edits or creates the single news item named by the cid query value, whose text is used as the
 * item's NewsKey. On first load an existing item with that key is copied into the form;
 * ViewState["c"] then holds the key and marks edit mode, and ViewState["ncategoryid"] keeps its
 * category. The save handler reads the form into newsEntity through GetPageInfo and either updates
 * the stored row or inserts a new one, after which the key and new id are recorded so that further
 * saves update.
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
            string cid = Request.Params["cid"];
            NewsCategoryService ncService = new NewsCategoryService();
            if (cid != null)
            {
                // The title box starts with the key itself and is overwritten by SetPageInfo only
                // when a matching item exists.
                tbxNewsTitle.Text = cid;

                TList<News> newsList = new TList<News>();

                newsList = newsService.GetByNewsKey(cid);
                if (newsList.Count > 0)
                {
                    ViewState["c"] = cid;
                    newsEntity = newsList[0];
                    SetPageInfo();
                    if (newsEntity.NcategoryId != null)
                        ViewState["ncategoryid"] = newsEntity.NcategoryId.ToString();
                }
            }
        }
        catch (Exception ex)
        { }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            bool result = false;
            if (ViewState["c"] != null)
            {
                newsEntity.OriginalNewsId = newsEntity.NewsId;
                // GetPageInfo stamps the insert time with the current time, so the stored insert
                // time is fetched again here to keep it unchanged on update; the publish time
                // still moves to now.
                newsEntity.NewsInsertTime = newsService.GetByNewsId(newsEntity.NewsId).NewsInsertTime;
                result = newsService.Update(newsEntity);
            }
            else
            {
                // Insert path: the hidden id is empty, so the id is created here and the key comes
                // straight from the query string.
                newsEntity.NewsId = Guid.NewGuid();
                newsEntity.NewsKey = Request.Params["cid"];
                result = newsService.Insert(newsEntity);
                if (result)
                {
                    // Recording the key and id makes the next click on the same page take the
                    // update path.
                    ViewState["c"] = newsEntity.NewsKey;
                    hideNewsID.Value = newsEntity.NewsId.ToString();
                }
            }

            if (result)
            {
                SetJavaScript("保存成功!");
            }
            else
            {
                SetJavaScript("保存失败!");
            }
        }
        catch (Exception ex)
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
            // Both times are set to now on every save; the update path restores the insert time
            // afterwards.
            newsEntity.NewsPublishtime = DateTime.Now;
            newsEntity.NewsInsertTime = DateTime.Now;
            newsEntity.NewsIsIndex = (chkNewsIsIndex.Checked?true:false);
            newsEntity.NewsIsNew = (chkNewsIsNew.Checked?true:false);
            newsEntity.NewsIsHot = (chkNewsIsHot.Checked?true:false);
            if (ViewState["ncategoryid"] != null)
            {
                newsEntity.NcategoryId = new Guid(ViewState["ncategoryid"].ToString());
            }
            // Assigned last because an empty hidden field throws here, which on insert skips only
            // this line.
            newsEntity.NewsId = new Guid(hideNewsID.Value);
        }
        catch (Exception ex)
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
            // A null flag shows as unchecked.
            chkNewsIsIndex.Checked = newsEntity.NewsIsIndex.GetValueOrDefault();
            chkNewsIsNew.Checked = newsEntity.NewsIsNew.GetValueOrDefault();
            chkNewsIsHot.Checked = newsEntity.NewsIsHot.GetValueOrDefault();
            hideNewsID.Value = newsEntity.NewsId.ToString();
        }
        catch (Exception ex)
        { }
    }

    private void SetJavaScript(string s)
    {
        // The message sits inside single quotes in the script, so it must not contain an
        // apostrophe.
        ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
