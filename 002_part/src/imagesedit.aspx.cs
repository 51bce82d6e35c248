/*
 * Lets an administrator manage the images of one image category: the category is resolved once
 * from the cid query value and kept in ViewState, DataList1 lists its images, and the form below
 * switches between add mode and edit mode. Each button handler copies the form into the imgsEntity
 * field through GetPageInfo, calls ImagesService, then rebinds the list and resets the form. Image
 * files go through GetImageUrl, which either saves a new upload under a GUID name or recovers the
 * file name from the preview image, so the preview's ImageUrl carries the stored file name between
 * postbacks.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using galvaren.Entities;
using galvaren.Services;

public partial class Admin_imagesedit : System.Web.UI.Page
{
    ImagesService imgsService = new ImagesService();
    /// <summary>
    /// Both fields are created anew for every request, so imgsEntity carries nothing between
    /// postbacks; handlers fill it from the form before each service call.
    /// </summary>
    Images imgsEntity = new Images();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            // Without a session the script sends the top frame to the login page, and Response.End
            // stops the rest of the page from running.
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            AddModel();
            // cid is a category key, not an id; it is mapped to the category's Guid once and kept
            // in ViewState so later postbacks do not need the query string.
            string cid = Request.Params["cid"];

            ImageCategoryService icService = new ImageCategoryService();

            if (cid != null)
            {
                TList<ImageCategory> icList = new TList<ImageCategory>();
                icList = icService.GetByIcategoryKey(cid);
                if (icList.Count > 0)
                {
                    ViewState["icategoryid"] = icList[0].IcategoryId.ToString();

                    // When no category matches, ViewState stays empty and the list is left
                    // unbound.
                    BindData();
                }
            }



        }
    }

    private void BindData()
    {
        try
        {
            // If ViewState has no category id, the ToString call throws and the catch leaves
            // DataList1 as it was.
            DataList1.DataSource = imgsService.GetByIcategoryId(new Guid(ViewState["icategoryid"].ToString()));
            DataList1.DataBind();
        }
        catch (Exception ex)
        { }
    }
    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {
        try
        {
            // The item's CommandArgument holds the image's Guid; loading it fills the form and
            // shows the update and delete buttons.
            imgsEntity = imgsService.GetByImageId(new Guid(e.CommandArgument.ToString()));
            SetPageInfo();
            EditModel();
        }
        catch (Exception ex)
        { }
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
            // In add mode the hidden field is empty, so GetPageInfo stops at its last step and a
            // fresh Guid is assigned here instead.
            imgsEntity.ImageId = Guid.NewGuid();
            if (imgsService.Insert(imgsEntity))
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
        { }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The id parsed from hideImageID is copied into OriginalImageId before Update is
            // called.
            imgsEntity.OriginalImageId = imgsEntity.ImageId;
            if (imgsService.Update(imgsEntity))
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
        { }
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteData();
    }

    private void DeleteData()
    {
        try
        {
            // GetPageInfo also runs GetImageUrl, so a file still selected in FileUpload1 is saved
            // to disk before the delete.
            GetPageInfo();
            if (imgsService.Delete(imgsEntity.ImageId))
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
        { }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // Saves the chosen file right away and shows it; a later save reads the file name back
        // from this preview URL.
        imgImageUrl.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
    private void GetPageInfo()
    {
        try
        {
            imgsEntity.ImageTitle = tbxImageTitle.Text;
            imgsEntity.ImageDescription = tbxImgDescription.Text;
            imgsEntity.ImageUrl = GetImageUrl();
            if (ViewState["icategoryid"] != null)
            {
                imgsEntity.IcategoryId = new Guid(ViewState["icategoryid"].ToString());
            }
            // Kept as the last step: an empty hidden field makes the Guid constructor throw, and
            // only this assignment is skipped.
            imgsEntity.ImageId = new Guid(hideImageID.Value);
        }
        catch (Exception ex)
        { }
    }
    private void SetPageInfo()
    {
        try
        {
            tbxImageTitle.Text = imgsEntity.ImageTitle;
            tbxImgDescription.Text = imgsEntity.ImageDescription;
            // The folder prefix added here is what GetImageUrl strips off again, leaving only the
            // file name.
            imgImageUrl.ImageUrl = "~/zhixinimages/" + imgsEntity.ImageUrl;
            hideImageID.Value = imgsEntity.ImageId.ToString();
        }
        catch (Exception ex)
        { }
    }
    private void AddModel()
    {
        // Clearing the preview as well means a following save without an upload gets an empty file
        // name.
        tbxImageTitle.Text = "";
        tbxImgDescription.Text = "";
        hideImageID.Value = "";
        imgImageUrl.ImageUrl = "";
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
        // The message is placed inside a single-quoted script string, so it must not contain an
        // apostrophe; the fixed key "js" lets only one such alert register per response.
        ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    private string GetImageUrl()
    {
        try
        {
            if (FileUpload1.FileName == "")
            {
                // With no upload, the name comes from the preview: "~/zhixinimages/abc.jpg" gives
                // "/abc.jpg" from the last slash and "abc.jpg" once its first character is
                // removed. An empty preview gives index -1, Substring throws and the catch returns
                // an empty string.
                return imgImageUrl.ImageUrl.Substring(imgImageUrl.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            else
            {
                Guid iid;
                iid = new Guid();
                iid = Guid.NewGuid();
                // MapPath resolves the folder one level above this page's folder.
                string imgPath = Server.MapPath("../zhixinimages\\");
                // The extension runs from the last dot; a file name with no dot throws here and
                // ends in an empty result.
                string suffix = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
                // The check ignores case, so ".JPG" passes, but the saved name keeps the extension
                // as it was uploaded.
                if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, suffix.ToLowerInvariant()) < 0)
                {
                    return string.Empty;
                }
                string imgpath = imgPath + iid.ToString() + suffix;
                FileUpload1.SaveAs(imgpath);
                return iid.ToString() + suffix;
            }
        }
        catch (Exception ex)
        {
            return string.Empty;
        }


    }
}
