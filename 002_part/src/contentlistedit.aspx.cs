/*
 * Administers content items in the same pattern as the category page, optionally limited to one
 * category named by the cid query value. On first load, cid is looked up by category key and the
 * matching category id is kept in ViewState, and GetPageInfo later stamps that id on added or
 * updated items. BindData resolves cid again on every bind to filter the grid. Each item has a
 * title, rich-text details from the FCKeditor control and an image file saved under zhixinimages
 * with a generated name. The hidden field hideContentID carries the selected id, and the image
 * control's URL carries the current image file name across postbacks.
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

public partial class Admin_contentlistedit : System.Web.UI.Page
{
    ContentsService contentsService = new ContentsService();
    galvaren.Entities.Contents contentsEntity = new Contents();
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            BindData();
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            AddModel();

            string cid = Request.Params["cid"];
            ContentCategoryService cateser = new ContentCategoryService();
            if (cid != null)
            {
                TList<galvaren.Entities.ContentCategory> catelist = new TList<ContentCategory>();
                catelist = cateser.GetByCcategoryKey(cid);
                // Only the first category with that key is used; with no match or no cid, the
                // ViewState entry is never set.
                if (catelist.Count > 0)
                {
                    ViewState["categoryid"] = catelist[0].CcategoryId.ToString();

                }
            }
        }
    }
    private void BindData()
    {
        try
        {
            // With no cid or no matching category, the grid lists every content item.
            galvaren.Entities.ContentCategory contentcate = new ContentCategoryService().GetEntityByKey(Request["cid"]);
            if (contentcate != null)
            {

                GridView1.DataSource = contentsService.GetByCcategoryId(contentcate.CcategoryId);
            }
            else
            {
                GridView1.DataSource = contentsService.GetAll();
            }
                GridView1.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;
            contentsEntity = contentsService.GetByContentId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            SetPageInfo();
            EditModel();
        }
        catch (Exception ex)
        {
        }

    }
    
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            // DeleteData rereads the id through GetPageInfo from the hidden field, so the row's id
            // has to be placed there first.
            contentsEntity.ContentId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            hideContentID.Value = contentsEntity.ContentId.ToString();
            DeleteData();
        }
        catch (Exception ex)
        {
        }
    }
    protected void lkbtnAddNew_Click(object sender, EventArgs e)
    {
        AddModel();
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The empty hidden field in add mode makes the final parse in GetPageInfo throw, so
            // the id is assigned after that call.
            contentsEntity.ContentId = Guid.NewGuid();
            if (contentsService.Insert(contentsEntity))
            {
                BindData();
                AddModel();
                SetJavaScript("添加成功!");
            }
            else
            {
                SetJavaScript("添加失败!");
            }
        }
        catch (Exception ex)
        {
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The hidden field's id is used as both the new key and the original key, so the item
            // keeps its id.
            contentsEntity.OriginalContentId = contentsEntity.ContentId;
            if (contentsService.Update(contentsEntity))
            {
                BindData();
                AddModel();
                SetJavaScript("修改成功!");
            }
            else
            {
                SetJavaScript("修改失败!");
            }
        }
        catch (Exception ex)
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
            if (contentsService.Delete(contentsEntity.ContentId))
            {
                BindData();
                AddModel();
                SetJavaScript("删除成功!");
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception ex)
        {
        }
    }
    private void GetPageInfo()
    {
        try
        {
            contentsEntity.ContentTitle = this.tbxContentTitle.Text;
            contentsEntity.ContentDetails = this.FCKeditor1.Value;
            // GetImageUrl also runs here, so a file still chosen in FileUpload1 is saved on add,
            // update or delete; otherwise the current preview file name is kept.
            contentsEntity.ContentImage = GetImageUrl();
            // Without a cid category in ViewState, the item's category id is left as the entity
            // already had it.
            if (this.ViewState["categoryid"] != null)
            {
                contentsEntity.CcategoryId = new Guid(this.ViewState["categoryid"].ToString());
            }
            contentsEntity.ContentId = new Guid(hideContentID.Value);
        }
        catch (Exception ex)
        {
        }
    }
    private void SetPageInfo()
    {
        try
        {
            tbxContentTitle.Text = contentsEntity.ContentTitle;
            FCKeditor1.Value = contentsEntity.ContentDetails;
            hideContentID.Value = contentsEntity.ContentId.ToString();
            // The entity stores only the file name; the folder prefix is added for display and
            // stripped again by GetImageUrl.
            imgContentImg.ImageUrl = "~/zhixinimages/" + contentsEntity.ContentImage;
        }
        catch (Exception ex)
        {
        }
    }
    private void AddModel()
    {
        tbxContentTitle.Text = "";
        FCKeditor1.Value = "";
        imgContentImg.ImageUrl = "";
        hideContentID.Value = "";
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
        ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "js", "alert('" + s + "');", true);
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // The file is saved at once and previewed; a later add or update finds FileUpload1 empty
        // and takes the name back from this URL.
        imgContentImg.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }

    private string GetImageUrl()
    {
        try
        {
            // With no new file, the name is the text after the last slash: "~/zhixinimages/a.png"
            // gives "/a.png", and Remove drops the slash to leave "a.png". An empty URL has no
            // slash, so Substring(-1) throws and the catch returns an empty string.
            if (FileUpload1.FileName == "")
            {
                return imgContentImg.ImageUrl.Substring(imgContentImg.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            Guid guid;
            guid = Guid.NewGuid();
            // MapPath resolves the folder one level above this page's directory, and the new guid
            // gives each upload its own file name.
            string fpath = Server.MapPath(@"../zhixinimages\");
            // A name without a dot makes LastIndexOf return -1 and Substring throw, which also
            // ends in an empty string.
            string fileEx = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
            // The check ignores case, but the saved name keeps the original case, so "photo.JPG"
            // is stored as the new guid followed by ".JPG".
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, fileEx.ToLowerInvariant()) < 0)
            {
                // A rejected type saves nothing and returns empty, so after an upload click the
                // preview URL becomes just the folder prefix.
                return string.Empty;
            }
            string path = fpath + guid.ToString() + fileEx;
            FileUpload1.SaveAs(path);
            
            return guid.ToString() + fileEx;
        }
        catch (Exception e)
        {
            return string.Empty;
        }
        
    }
}
