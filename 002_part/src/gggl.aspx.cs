/*
 * Lets a logged-in admin edit one link record keyed by "cid", together with an image file kept
 * under zhixinimages. On first load, BindData fills the form, and the ID of the ad category keyed
 * "gggl" is kept in ViewState. Saving and deleting go through GetPageInfo, which copies the form,
 * the stored key, the category and the image file name into linksEntity. GetImageUrl either saves
 * a newly selected file under a Guid name or reuses the name at the end of imgLinkValue's URL. For
 * that reason, the URL set by btnUpload_Click or SetPageInfo decides which image a later save
 * stores.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Services;
using galvaren.Entities;

public partial class Admin_gggl : System.Web.UI.Page
{
    LinksService linksService = new LinksService();
    /// <summary>
    /// This is a new entity on every request. BindData fills it on first load, and GetPageInfo
    /// fills it on postback.
    /// </summary>
    Links linksEntity = new Links();
    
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
            AdCategoryService adcs = new AdCategoryService();

            TList<AdCategory> tladc = new TList<AdCategory>();

            tladc = adcs.GetByAdCategoryKey("gggl");

            if (tladc.Count > 0)
            {
                // The ID is stored as a string and parsed back into a Guid in GetPageInfo. If no
                // category has key "gggl", a save leaves AdCategoryId unset.
                ViewState["adcategoryid"] =tladc[0].AdCategoryId.ToString()  ;
            }
        }
    }

    private void BindData()
    {
        try
        {

            string key = Request.Params["cid"];

            if (key != null)
            {
                // Saves read LinkKey from this ViewState entry.
                ViewState["c"] = key;

                TList<Links> tll = new TList<Links>();
                tll = linksService.GetByLinkKey(key);
                if (tll.Count > 0)
                {
                    linksEntity = tll[0];
                    SetPageInfo();

                    // Only key "gsqd" shows Image1 and the delete button. Other keys that have a
                    // record hide both, and a key with no record hides just the delete button.
                    if (key == "gsqd")
                    {
                        Image1.Visible = true;
                        btnDel.Visible = true;
                    }
                    else
                    {
                        Image1.Visible = false;
                        btnDel.Visible = false;
                    }
                }
                else
                {
                    btnDel.Visible = false;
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
            GetPageInfo();

            bool issuccess = false;

            // An empty hidden ID means no record was loaded, so a new Guid is created and the
            // record is inserted.
            if (hideLinkID.Value == "")
            {
                linksEntity.LinkId = Guid.NewGuid();
                issuccess =linksService.Insert(linksEntity);
            }
            else
            {
                // GetPageInfo has already taken LinkId from the hidden field, and the original ID
                // is set to that same value.
                linksEntity.OriginalLinkId = linksEntity.LinkId;
                issuccess =linksService.Update(linksEntity);
            }
            if (issuccess)
            {
                SetJavaScript("提交成功!");
                // Rebinding reloads the record by the cid request value and refreshes the hidden
                // ID. After an insert, this is what turns the next click into an update.
                BindData();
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

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // imgLinkValue's URL carries the uploaded name to a later save. When no file is posted,
        // GetImageUrl falls back to the last segment of this URL.
        this.imgLinkValue.ImageUrl  = "~/zhixinimages/" + GetImageUrl();
        this.Image1.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }

    private void GetPageInfo()
    {
        try
        {
            linksEntity.LinkUrl = tbxLinkUrl.Text;
            linksEntity.LinkTitle = tbxLinkTitle.Text;
            if (ViewState["c"] != null)
            {
                linksEntity.LinkKey = ViewState["c"].ToString();
            }
           
            // If a file is selected at save time, it is saved now. Otherwise the name currently
            // shown in imgLinkValue is reused.
            linksEntity.LinkValue = GetImageUrl();

            if (ViewState["adcategoryid"] != null)
            {
                linksEntity.AdCategoryId = new Guid(ViewState["adcategoryid"].ToString());
            }
            // When hideLinkID is empty, this parse throws and is caught. By then every other field
            // has already been copied.
            linksEntity.LinkId =new Guid (hideLinkID.Value);
        }
        catch (Exception)
        {
        }
    }

    private void SetPageInfo()
    {

        try
        {

            tbxLinkUrl.Text =  linksEntity.LinkUrl;
            tbxLinkTitle.Text =linksEntity.LinkTitle;

            // LinkValue holds only the file name, so the folder is prefixed here for both images.
            imgLinkValue.ImageUrl = "~/zhixinimages/" + linksEntity.LinkValue;
            Image1.ImageUrl = "~/zhixinimages/" + linksEntity.LinkValue;

            hideLinkID.Value = linksEntity.LinkId.ToString() ;
        }
        catch (Exception)
        {
        }
    }

    private void AddModel()
    {

    }

    private void EditModel()
    {

    }

    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }

    private string GetImageUrl()
    {
        try
        {
            if (FileUpload1.FileName == "")
            {
                // For "~/zhixinimages/abc.png", the Substring gives "/abc.png" and Remove(0,1)
                // gives "abc.png". If the URL has no slash, LastIndexOf returns -1, Substring
                // throws, and the catch returns an empty string.
                return imgLinkValue.ImageUrl.Substring(imgLinkValue.ImageUrl.LastIndexOf("/")).ToString().Remove(0,1);
            }

            Guid guid= new Guid ();
            guid = Guid.NewGuid();

            // The folder is resolved relative to the page, one level up.
            string path = Server.MapPath("../zhixinimages\\");

            // The extension keeps its dot. A file name without a dot makes Substring throw, so an
            // empty string is returned.
            string filext = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));

            // The check ignores case after lowercasing, so "Logo.PNG" passes as ".png". An
            // extension outside the list, such as ".exe", returns an empty name and saves nothing.
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp", ".swf" }, filext.ToLowerInvariant()) < 0)
            {
                return string.Empty;
            }

            // The file is stored as Guid plus extension, and only that name is returned for
            // LinkValue.
            string FilePath = path + guid.ToString() + filext;

            FileUpload1.SaveAs(FilePath);

            return guid.ToString() + filext;
        }
        catch (Exception)
        {
            return string.Empty;

        }
    }

    protected void btnDel_Click(object sender, EventArgs e)
    {
        try
        {
            try
            {
                // GetPageInfo supplies LinkId from the hidden field, and the delete uses that ID.
                GetPageInfo();

                if (linksService.Delete(linksEntity.LinkId))
                {
                    SetJavaScript("删除成功!");
                    // The record is gone, so BindData finds nothing and hides the delete button.
                    BindData();
                    btnDel.Visible = false;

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
        catch (Exception)
        {
        }

    }
}
