/*
 * Admin page that manages links belonging to one ad category, each with a title, a URL and an
 * uploaded image. On the first request the "cid" request value is looked up as a category key, and
 * the matching category id is stored in view state. BindData, Add and Update all parse that stored
 * id, so without a matching cid the grid stays empty and saves fail inside their try blocks.
 * Selecting a row fills the form and shows Update. Add and Update read the form, resolve the image
 * file name through GetImageUrl, call LinksService, rebind and return to add mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Jeffz.Web;
using galvaren.Services;
using galvaren.Entities;
using System.Drawing;

public class Admin_linksedit : System.Web.UI.Page
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected AjaxFileUploadHelper AjaxFileUploadHelper1;
    protected LinkButton lkbtnAddNew;
    protected GridView GridView1;
    protected DropDownList ddAdCategoryId;
    protected TextBox tbxLinkTitle;
    protected FileUpload FileUpload1;
    protected Button btnUpload;
    protected System.Web.UI.WebControls.Image imgLinkValue;
    protected TextBox tbxLinkUrl;
    protected Button btnAdd;
    protected Button btnUpdate;
    protected HiddenField hideLinkID;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    LinksService linksService = new LinksService();
    Links linksEntity = new Links();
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
        if (Session["admin"] == null)
        {
            // During a partial UpdatePanel postback, the redirect is issued with endResponse true,
            // which ends the request before the script write below. A full request gets the script
            // that moves the parent frame to login.aspx.
            if (ScriptManager1.IsInAsyncPostBack)
            {
                Response.Redirect("login.aspx", true);
            }
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            // Request.Params searches the query string, form fields, cookies and server variables
            // for "cid".
            string cid = Request.Params["cid"];
            AdCategoryService adCateService = new AdCategoryService();
            if (cid != null)
            {
                AdCategory adEntity = adCateService.GetEntityByKey(cid);
                if (adEntity != null)
                {
                    // The id is kept as a string in view state so that it survives postbacks. When
                    // cid is absent or matches no category, nothing is stored.
                    ViewState["adcategoryid"] = adEntity.AdCategoryId.ToString();
                }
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
            // If no category id was stored, ViewState returns null and ToString throws; the
            // exception is caught and the grid is left unbound.
            GridView1.DataSource = linksService.GetByAdCategoryId(new Guid(ViewState["adcategoryid"].ToString()));
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;
            linksEntity = linksService.GetByLinkId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            tbxLinkUrl.Text = linksEntity.LinkUrl;
            tbxLinkTitle.Text = linksEntity.LinkTitle;
            // The preview URL is the image folder plus the stored file name. GetImageUrl reads the
            // name back from this URL when no new file is posted.
            imgLinkValue.ImageUrl = "~/zhixinimages/" + linksEntity.LinkValue;
            hideLinkID.Value = linksEntity.LinkId.ToString();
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
            // The delete works from the row's own key, so no row needs to be selected first.
            linksEntity.LinkId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            if (linksService.Delete(linksEntity.LinkId))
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
        catch (Exception)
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
            // When the title is blank, nothing is saved and no alert is shown.
            if (tbxLinkTitle.Text != "")
            {
                linksEntity.LinkUrl = tbxLinkUrl.Text;
                linksEntity.LinkTitle = tbxLinkTitle.Text;
                // With no file posted, the name comes from the preview set by an earlier upload or
                // selection. A disallowed extension gives an empty string.
                linksEntity.LinkValue = GetImageUrl();
                linksEntity.AdCategoryId = new Guid(ViewState["adcategoryid"].ToString());
                linksEntity.LinkId = Guid.NewGuid();
                if (linksService.Insert(linksEntity))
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
        }
        catch (Exception)
        {
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            if (tbxLinkTitle.Text != "")
            {
                linksEntity.LinkUrl = tbxLinkUrl.Text;
                linksEntity.LinkTitle = tbxLinkTitle.Text;
                linksEntity.LinkValue = GetImageUrl();
                linksEntity.AdCategoryId = new Guid(ViewState["adcategoryid"].ToString());
                // In add mode the hidden field is empty, so this parse throws; the exception is
                // caught, and nothing is updated and no alert is shown.
                linksEntity.LinkId = new Guid(hideLinkID.Value);
                linksEntity.OriginalLinkId = linksEntity.LinkId;
                if (linksService.Update(linksEntity))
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
        }
        catch (Exception)
        {
        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // The file is saved at once and the preview is pointed at it. A later Add or Update then
        // posts no file, so GetImageUrl takes the name from this preview URL.
        imgLinkValue.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
    /// <summary>
    /// 设置页面值
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            tbxLinkUrl.Text = linksEntity.LinkUrl;
            tbxLinkTitle.Text = linksEntity.LinkTitle;
            imgLinkValue.ImageUrl = "~/zhixinimages/" + linksEntity.LinkValue;
            hideLinkID.Value = linksEntity.LinkId.ToString();
        }
        catch (Exception)
        {
        }
    }
    private void AddModel()
    {
        tbxLinkUrl.Text = "";
        tbxLinkTitle.Text = "";
        hideLinkID.Value = "";
        // With the preview cleared, LastIndexOf("/") returns -1 and Substring throws in
        // GetImageUrl, which then returns an empty string.
        imgLinkValue.ImageUrl = "";
        btnAdd.Visible = true;
        btnUpdate.Visible = false;
    }
    private void EditModel()
    {
        btnAdd.Visible = false;
        btnUpdate.Visible = true;
    }
    private void SetJavaScript(string s)
    {
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    /// <summary>
    /// This returns only a file name. With no upload and the preview at "~/zhixinimages/abc.png",
    /// Substring from the last "/" gives "/abc.png" and Remove(0,1) gives "abc.png". An upload
    /// named "photo.JPG" passes the check as ".jpg" and is saved as a new Guid plus ".JPG", keeping
    /// its case. A name with no dot makes Substring(-1) throw, so it returns empty.
    /// </summary>
    private string GetImageUrl()
    {
        try
        {
            if (FileUpload1.FileName.ToString() == "")
            {
                return imgLinkValue.ImageUrl.Substring(imgLinkValue.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            Guid g;
            g = Guid.NewGuid();
            // MapPath resolves the relative folder against the current page's location.
            string path = Server.MapPath("../zhixinimages\\");
            string extension = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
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
    protected void ddAdCategoryId_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the dropdown rebinds the grid from the category id stored in view state.
        BindData();
    }
}
