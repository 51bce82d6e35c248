/*
 * Admin page that edits the site logo image. BindData finds the image category whose key is
 * "logo", keeps its id in view state, and shows the first image in that category, putting that
 * image's id in a hidden field. Upload saves a new file and points the preview at it. Update
 * inserts a new image record when the hidden id is empty, or updates the existing one, using the
 * file name that GetImageUrl reads back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using galvaren.Services;
using galvaren.Entities;
using Jeffz.Web;
using System.Collections.Generic;
using System.Drawing;

public class Admin_logoedit : System.Web.UI.Page
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected AjaxFileUploadHelper AjaxFileUploadHelper1;
    protected System.Web.UI.WebControls.Image imgImageUrl;
    protected FileUpload FileUpload1;
    protected Button btnUpload;
    protected System.Web.UI.WebControls.Label Label1;
    protected Button btnUpdate;
    protected HiddenField hideImageID;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    ImagesService imgsService = new ImagesService();
    Images imgsEntity = new Images();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A postback with no session is redirected. A first request with no session still binds
        // data, but it also registers a script that moves the parent frame to login.aspx.
        if (Session["admin"] == null && Page.IsPostBack)
        {
            Response.Redirect("login.aspx");
        }
        if (!Page.IsPostBack)
        {
            if (Session["admin"] == null)
            {
                System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", " parent.location.href='login.aspx';", true);
            }
            BindData();
        }
    }
    /// <summary>
    /// 绑定页面信息
    /// </summary>
    private void BindData()
    {
        try
        {
            ImageCategoryService icategoryService = new ImageCategoryService();
            TList<ImageCategory> icategoryEntities = new TList<ImageCategory>();
            // Only the first category with the "logo" key is used. If there is none, no id is
            // stored and the preview stays empty.
            icategoryEntities = icategoryService.GetByIcategoryKey("logo");
            if (icategoryEntities.Count > 0)
            {
                ViewState["icategoryid"] = icategoryEntities[0].IcategoryId.ToString();
                TList<Images> imageEntities = new TList<Images>();
                imageEntities = imgsService.GetByIcategoryId(icategoryEntities[0].IcategoryId);
                // If the category has no images, the hidden id stays empty, so the next Update
                // inserts a new record.
                if (imageEntities.Count > 0)
                {
                    hideImageID.Value = imageEntities[0].ImageId.ToString();
                    imgImageUrl.ImageUrl = "~/zhixinimages/" + imageEntities[0].ImageUrl;
                }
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
            imgsEntity.ImageTitle = "logo";
            imgsEntity.ImageDescription = "";
            // If no file is posted and the preview is empty, LastIndexOf gives -1, the substring
            // throws, and GetImageUrl returns an empty string.
            imgsEntity.ImageUrl = GetImageUrl();
            // When no logo category was found, IcategoryId keeps whatever value the new entity
            // started with.
            if (ViewState["icategoryid"] != null)
            {
                imgsEntity.IcategoryId = new Guid(ViewState["icategoryid"].ToString());
            }
            bool success = false;
            if (hideImageID.Value == "")
            {
                imgsEntity.ImageId = Guid.NewGuid();
                success = imgsService.Insert(imgsEntity);
                // The new id is written back so that the next Update on this page takes the update
                // branch instead of inserting a second record.
                if (success) hideImageID.Value = imgsEntity.ImageId.ToString();
            }
            else
            {
                imgsEntity.ImageId = new Guid(hideImageID.Value);
                // OriginalImageId is set to the same id that was parsed from the hidden field.
                imgsEntity.OriginalImageId = imgsEntity.ImageId;
                success = imgsService.Update(imgsEntity);
            }
            if (success)
            {
                SetJavaScript("提交成功!");
            }
            else
            {
                SetJavaScript("提交失败!");
            }
        }
        catch (Exception)
        {
        }
    }
    private void SetJavaScript(string s)
    {
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    private string GetImageUrl()
    {
        try
        {
            if (FileUpload1.FileName.ToString() == "")
            {
                // With the preview at "~/zhixinimages/abc.png", this yields "abc.png", so an
                // Update with no new upload keeps the current image.
                return imgImageUrl.ImageUrl.Substring(imgImageUrl.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            Guid g;
            g = Guid.NewGuid();
            string path = Server.MapPath("../zhixinimages\\");
            string extension = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
            // The extension is lowercased only for this check; the file is saved with its original
            // case.
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, extension.ToLowerInvariant()) < 0)
            {
                return string.Empty;
            }
            string fullname = path + g + extension;
            FileUpload1.SaveAs(fullname);
            return (g + extension).ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // The file is saved immediately. The Update that follows posts no file, so it reads this
        // new name back from the preview URL.
        imgImageUrl.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
}
