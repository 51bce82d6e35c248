/*
 * Admin editor for the news of one category, chosen by the query key "cid". The first GET resolves
 * cid to a category id and stores it in ViewState so later postbacks can file new items under it.
 * Each postback rebinds the grid from Request["cid"]. The hidden field hideNewsID carries the
 * selected item's id. GetPageInfo builds the entity from the form, and GetImageUrl supplies its
 * image file name, saving an uploaded image when one is posted.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using galvaren.Services;
using galvaren.Entities;
using galvaren.Data;

public partial class Admin_newslistedit : System.Web.UI.Page
{
    NewsService newsService = new NewsService();
    News newsEntity = new News();
    protected void Page_Load(object sender, EventArgs e)
    {
        if(Session["admin"]==null)
       {
      Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
      Response.End();
       }
        if (!Page.IsPostBack)
        {
            //触发Delete事件前弹出提示窗口
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            // Runs before the grid is bound. hideNewsID receives the NewsId of the freshly
            // constructed newsEntity.
            AddModel();
            string cid = Request.Params["cid"];
            NewsCategoryService ncatrgoryService = new NewsCategoryService();
            // Without cid, no category id is stored and the grid is not bound.
            if (cid != null)
            {
                TList<NewsCategory> ncList = new TList<NewsCategory>();
                ncList = ncatrgoryService.GetByNcategoryKey(cid);
                if (ncList.Count > 0)
                {
                    ViewState["ncategoryid"] = ncList[0].NcategoryId.ToString();
                }
                //绑定类型
                BindData(cid);
            }
        }
    }
    #region 绑定数据
    private void BindData(string cid)
    {
        try
        {
            // The key is passed to the service as given; Request["cid"] also searches form, cookie
            // and server values, not only the query string.
            GridView1.DataSource = newsService.GetByGetByNcategoryKey(cid);
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }
    #endregion
    #region GridView
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;
            newsEntity = newsService.GetByNewsId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            SetPageInfo();
            EditModel();
        }
        catch (Exception)
        {
        }
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            // Deletes directly by the row's data key, without reading the form.
            if (newsService.Delete(new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString())))
                {
                    BindData(Request["cid"]);
                    AddModel();
                    SetJavaScript("删除成功!");
                }
                else
                {
                    SetJavaScript("删除失败!");
                }
        }
        catch (Exception)
        {
        }
    }
    #endregion
    #region 数据操纵
    protected void lkbtnAddNew_Click(object sender, EventArgs e)
    {
        AddModel();
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            newsEntity.NewsId = Guid.NewGuid();
            if (newsService.Insert(newsEntity))
            {
                BindData(Request["cid"]);
                AddModel();
                SetJavaScript("添加成功!");
            }
            else
            {
                SetJavaScript("添加失败!");
            }
        }
        catch (Exception)
        {
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // GetPageInfo always sets top to true, both times to now and the visit count to 0.
            // These three values are restored from the stored row so an edit does not reset them.
            News oldEntity = newsService.GetByNewsId(newsEntity.NewsId);
            newsEntity.NewsIsTop = oldEntity.NewsIsTop;
            newsEntity.NewsInsertTime = oldEntity.NewsInsertTime;
            newsEntity.NewsVisitCount = oldEntity.NewsVisitCount;
            newsEntity.OriginalNewsId = newsEntity.NewsId;
            if (newsService.Update(newsEntity))
            {
                BindData(Request["cid"]);
                AddModel();
                SetJavaScript("修改成功!");
            }
            else
            {
                SetJavaScript("修改失败!");
            }
        }
        catch (Exception)
        {
        }
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteData();
    }
    private void DeleteData()
    {
        try
        {
            GetPageInfo();
            if (newsService.Delete(newsEntity.NewsId))
            {
                BindData(Request["cid"]);
                AddModel();
                SetJavaScript("删除成功!");
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion

    private void GetPageInfo()
    {
        try
        {
            newsEntity.NewsTitle = tbxNewsTitle.Text;
            // The HTML content comes from the FCKeditor control, not from a plain textbox.
            newsEntity.NewsContent = FCKeditor1.Value;
            newsEntity.NewsAuthor = tbxNewsAuthor.Text;
            newsEntity.NewsFrom = tbxNewsFrom.Text;
            newsEntity.NewsUrl = tbxNewsUrl.Text;
            newsEntity.NewsIsIndex = chkNewsIsIndex.Checked;
            newsEntity.NewsIsNew = chkNewsIsNew.Checked;
            newsEntity.NewsIsHot = chkNewsIsHot.Checked;
            newsEntity.NewsIsTop = true;
            newsEntity.NewsPublishtime = DateTime.Now;
            newsEntity.NewsInsertTime = DateTime.Now;
            newsEntity.NewsVisitCount = 0;//访问数
            // When a file is posted in this same request, this call saves it again under a new
            // name.
            newsEntity.NewsImage = GetImageUrl();
            if (ViewState["ncategoryid"] != null)
            {
                newsEntity.NcategoryId = new Guid(ViewState["ncategoryid"].ToString());
            }
            // Read last: if the hidden value is not a Guid, the outer catch skips this line only,
            // because every other field is already set. For an add, btnAdd_Click overwrites the id
            // afterwards.
            newsEntity.NewsId = new Guid(hideNewsID.Value);
        }
        catch (Exception)
        {
        }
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
            // The entity stores only the file name. The folder prefix is added here and removed
            // again by GetImageUrl.
            imgNewsImg.ImageUrl="~/zhixinimages/"+ newsEntity.NewsImage;
            // A null flag shows as unchecked.
            chkNewsIsIndex.Checked = newsEntity.NewsIsIndex.GetValueOrDefault();
            chkNewsIsNew.Checked = newsEntity.NewsIsNew.GetValueOrDefault();
            chkNewsIsHot.Checked = newsEntity.NewsIsHot.GetValueOrDefault();
            hideNewsID.Value = newsEntity.NewsId.ToString();
        }
        catch (Exception)
        {
        }
    }
    private void AddModel()
    {
        tbxNewsTitle.Text = "";
        FCKeditor1.Value = "";
        tbxNewsAuthor.Text = "";
        tbxNewsFrom.Text = "";
        tbxNewsUrl.Text = "";
        imgNewsImg.ImageUrl = "";
        chkNewsIsIndex.Checked = false;
        chkNewsIsNew.Checked = false;
        chkNewsIsHot.Checked = false;
        hideNewsID.Value = newsEntity.NewsId.ToString();
        btnAdd.Visible = true;
        btnUpdate.Visible = false;
        btnDelete.Visible = false;
    }
    private void EditModel()
    {
        btnAdd.Visible = false;
        btnUpdate.Visible = true;
        btnDelete.Visible = true;
    }

    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        imgNewsImg.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
    #region 图片路径
    private string GetImageUrl()
    {
        try
        {
            // With no file posted, the current preview URL is reused. For "~/zhixinimages/a.png",
            // Substring gives "/a.png" and Remove(0,1) gives "a.png". An empty ImageUrl makes
            // LastIndexOf return -1, Substring throws, and the catch returns an empty string.
            if(FileUpload1.FileName=="")
            {
                return imgNewsImg.ImageUrl.Substring(imgNewsImg.ImageUrl.LastIndexOf("/")).ToString().Remove(0,1);
            }
            //保存文件名称
            Guid tmpId;//临时字母数字
            tmpId = Guid.NewGuid();//随机生成
            //保存文件路径
            string filePath = Server.MapPath("../zhixinimages\\");//文件服务器路径
            // The suffix starts at the last dot, so "x.tar.png" gives ".png". A name with no dot
            // makes Substring(-1) throw, which leads to the empty return.
            string suffix = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
            // Only these five extensions are kept, compared in lower case. Any other type returns
            // an empty name, and nothing is saved.
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, suffix.ToLowerInvariant()) < 0)
            {
                return string.Empty;
            }
            // A new Guid names the file, so the same upload name never overwrites an earlier file.
            // Only the name and suffix are returned, and callers add the folder.
            string serverFileName = filePath + tmpId.ToString() + suffix;
            FileUpload1.SaveAs(serverFileName);
            return tmpId.ToString() +suffix;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    #endregion
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // The grid is rebound after the page index changes; without the rebind the new page
            // would not show.
            GridView1.PageIndex = e.NewPageIndex;
            BindData(Request["cid"]);
        }
        catch (Exception)
        {
        }
    }
}
