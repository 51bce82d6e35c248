/*
 * Admin page for the Contents records whose ContentKey is "fudong"; each record is a text entry
 * (ContentKeyWord "text", body in FCKeditor1) or an image entry (ContentKeyWord "img", with title,
 * link text and an uploaded image). RadioButtonList1 picks the visible panel, SetRadio puts it in
 * add mode, and SetPageInfo puts it in edit mode for a row chosen in GridView1. The add, save and
 * delete buttons of both panels go through AddData, UpdateData and DeleteData. These fill the
 * field c from the form with GetPageInfo, call ContentsService and rebind the grid. The id being
 * edited is carried in hideText or hideImg across postbacks.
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

public partial class Admin_scroll : System.Web.UI.Page
{
    ContentsService cs = new ContentsService();
    /// <summary>
    /// c is a new instance on every request, so each handler fills it from the form or from the
    /// service before use.
    /// </summary>
    Contents c = new Contents();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            SetRadio();
            BindData();
        }
    }

    private void BindData()
    {
        try
        {
            // Clearing the form first means every successful add, update or delete leaves the
            // inputs empty, while the button visibility stays as it was.
            AddModel();
            TList<Contents> cl = new TList<Contents>();
            cl = cs.GetByContentKey("fudong");
            GridView1.DataSource = cl;
            GridView1.DataBind();
        }
        catch (Exception)
        { }
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            c.ContentId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            DeleteData();
        }
        catch (Exception)
        { }
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            // The selected index is set explicitly before the record is loaded into the form.
            GridView1.SelectedIndex = e.NewSelectedIndex;
            c = cs.GetByContentId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            SetPageInfo();
        }
        catch (Exception)
        { }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        try
        {
            SetRadio();
            AddModel();
        }
        catch (Exception)
        { }
    }
    protected void btnAddText_Click(object sender, EventArgs e)
    {
        try
        {
            AddData();
        }
        catch (Exception)
        { }
    }
    protected void btnSaveText_Click(object sender, EventArgs e)
    {
        try
        {
            UpdateData();
        }
        catch (Exception)
        { }
    }
    protected void btnDelText_Click(object sender, EventArgs e)
    {
        try
        {
            c.ContentId = new Guid(hideText.Value);
            DeleteData();
        }
        catch (Exception)
        { }
    }

    private void DeleteData()
    {
        try
        {
            if (cs.Delete(c.ContentId))
            {
                SetJavaScript("删除成功!");
                BindData();
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception)
        { }
    }
    private void AddData()
    {
        try
        {
            GetPageInfo();
            // The id that GetPageInfo parsed from the hidden field is replaced with a fresh Guid,
            // so adding works whether or not a record was loaded.
            c.ContentId = Guid.NewGuid();
            if (cs.Insert(c))
            {
                SetJavaScript("添加成功!");
                BindData();
            }
            else
            {
                SetJavaScript("添加失败!");
            }
        }
        catch (Exception)
        { }
    }
    private void UpdateData()
    {
        try
        {
            GetPageInfo();
            // The id from the hidden field is also given to OriginalContentId before Update.
            c.OriginalContentId = c.ContentId;
            if (cs.Update(c))
            {
                SetJavaScript("修改成功!");
                BindData();
            }
            else
            {
                SetJavaScript("修改失败!");
            }
        }
        catch (Exception)
        { }
    }
    protected void btnAddImg_Click(object sender, EventArgs e)
    {
        try
        {
            AddData();
        }
        catch (Exception)
        { }
    }
    protected void btnSaveImg_Click(object sender, EventArgs e)
    {
        try
        {
            UpdateData();
        }
        catch (Exception)
        { }
    }
    protected void btnDelImg_Click(object sender, EventArgs e)
    {
        try
        {
            c.ContentId = new Guid(hideImg.Value);
            DeleteData();
        }
        catch (Exception)
        { }
    }

    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SetRadio();
        }
        catch (Exception)
        { }
    }
    private void SetRadio()
    {
        try
        {
            // Any value other than "text" shows the image panel.
            if (RadioButtonList1.SelectedValue == "text")
            {
                // The panels are toggled through a style attribute rather than Visible, so both
                // are still rendered and keep their posted values.
                plText.Attributes.Add("style", "display:block;");
                plImg.Attributes.Add("style", "display:none;");
                btnAddText.Visible = true;
                btnSaveText.Visible = false;
                btnDelText.Visible = false;
            }
            else
            {
                plImg.Attributes.Add("style", "display:block;");
                plText.Attributes.Add("style", "display:none;");
                btnAddImg.Visible = true;
                btnSaveImg.Visible = false;
                btnDelImg.Visible = false;
            }
        }
        catch (Exception)
        { }
    }

    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(Page, GetType(), "js", "alert('" + s + "');", true);
    }
    private string GetImageUrl()
    {
        try
        {
            // With no new upload, the file name after the last "/" of Image1.ImageUrl is reused;
            // for example "~/zhixinimages/a.png" gives "a.png". An ImageUrl with no "/" makes
            // Substring(-1) throw, and the catch returns an empty string.
            if (FileUpload1.FileName == "")
            {
                return Image1.ImageUrl.Substring(Image1.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            Guid g;
            g = Guid.NewGuid();
            string regpath = Server.MapPath("../zhixinimages" + "\\");
            // The extension is taken from the last dot; for example "photo.JPG" gives ".JPG",
            // which passes the lowercased check and is saved as the new Guid plus ".JPG". A name
            // with no dot throws, and the catch returns an empty string.
            string extension = FileUpload1.FileName.Substring(FileUpload1.FileName.LastIndexOf("."));
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, extension.ToLowerInvariant()) < 0)
            {
                // A disallowed extension saves nothing and yields an empty image name.
                return string.Empty;
            }
            string fileFullAddress = regpath + g.ToString() + extension;
            FileUpload1.SaveAs(fileFullAddress);
            return g.ToString() + extension;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    private void GetPageInfo()
    {
        try
        {
            // The fixed key keeps the record in the list that BindData loads.
            c.ContentKey = "fudong";
            if (RadioButtonList1.SelectedValue == "text")
            {
                c.ContentTitle = tbxTitleText.Text;
                c.ContentDetails = FCKeditor1.Value;
                c.ContentKeyWord = "text";
                // The id parse comes last in each branch, so an empty hidden field in add mode
                // throws only after the other fields are set, and AddData then assigns a new id.
                c.ContentId = new Guid(hideText.Value);
            }
            else
            {
                c.ContentTitle = tbxTitleImg.Text;
                c.ContentDescription = tbxLinkUrl.Text;
                c.ContentImage = GetImageUrl();
                c.ContentKeyWord = "img";
                c.ContentId = new Guid(hideImg.Value);
            }
        }
        catch (Exception)
        { }
    }
    private void SetPageInfo()
    {
        try
        {
            // The keyword must match an item of RadioButtonList1 for this assignment to succeed;
            // if it throws, the catch skips the rest of the form fill.
            RadioButtonList1.SelectedValue = c.ContentKeyWord;
            if (c.ContentKeyWord == "text")
            {
                plText.Attributes.Add("style", "display:block;");
                plImg.Attributes.Add("style", "display:none;");
                btnAddText.Visible = false;
                btnSaveText.Visible = true;
                btnDelText.Visible = true;
                tbxTitleText.Text = c.ContentTitle;
                FCKeditor1.Value = c.ContentDetails;
                hideText.Value = c.ContentId.ToString();
            }
            else
            {
                plImg.Attributes.Add("style", "display:block;");
                plText.Attributes.Add("style", "display:none;");
                btnAddImg.Visible = false;
                btnSaveImg.Visible = true;
                btnDelImg.Visible = true;
                tbxTitleImg.Text = c.ContentTitle;
                tbxLinkUrl.Text = c.ContentDescription;
                // The stored file name is prefixed with the folder path, which GetImageUrl strips
                // off again when no new file is uploaded.
                Image1.ImageUrl = "~/zhixinimages/" + c.ContentImage;
                hideImg.Value = c.ContentId.ToString();
            }
        }
        catch (Exception)
        { }
    }
    private void AddModel()
    {
        try
        {
            tbxLinkUrl.Text = "";
            tbxTitleImg.Text = "";
            tbxTitleText.Text = "";
            Image1.ImageUrl = "";
            hideImg.Value = "";
            hideText.Value = "";
            FCKeditor1.Value = "";
        }
        catch (Exception)
        { }
    }
    private void EditModel()
    { }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The upload is saved at once to preview it, and a later save without a new file picks up
        // this name from Image1.ImageUrl.
        Image1.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
}
