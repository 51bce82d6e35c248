/*
 * Administers content categories on one page. A grid lists every category from
 * ContentCategoryService, and selecting a row loads it into the title and key boxes. The add,
 * update and delete buttons write the form back through the service. No entity survives between
 * requests: the hidden field hideCCategoryID carries the selected id across postbacks, and
 * GetPageInfo rebuilds the entity from the form before each write. After a successful write the
 * grid is rebound, the form is reset to add mode and the outcome is shown in a browser alert.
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

public partial class contentcategoryedit : System.Web.UI.Page
{
    ContentCategoryService contentcategoryService = new ContentCategoryService();
    /// <summary>
    /// Created anew on each request, so it holds only what GetPageInfo or a grid selection put into
    /// it during the current postback.
    /// </summary>
    galvaren.Entities.ContentCategory contentcategoryEntity = new ContentCategory();
    protected void Page_Load(object sender, EventArgs e)
    {

        // Without an admin session the parent frame is sent to login.aspx, and Response.End stops
        // the rest of the page from running.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            BindData();
            // The browser confirm dialog lets the delete postback go ahead only when the user
            // accepts.
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            AddModel();
        }
    }
    private void BindData()
    {
        try
        {

            GridView1.DataSource = contentcategoryService.GetAll();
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
            // The grid's DataKeys hold each row's id, and the record is reloaded from the service
            // rather than read from the grid cells.
            contentcategoryEntity = contentcategoryService.GetByCcategoryId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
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
            contentcategoryEntity.CcategoryId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            // The row's id must be written into the hidden field because DeleteData calls
            // GetPageInfo, which reads the id from that field; otherwise it would use the
            // previously selected record or none.
            hideCCategoryID.Value = contentcategoryEntity.CcategoryId.ToString();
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
            // In add mode the hidden field is empty, so the Guid parse in GetPageInfo throws after
            // the title and key are copied; the fresh id assigned here replaces whatever that
            // parse left.
            contentcategoryEntity.CcategoryId = Guid.NewGuid();
            if (contentcategoryService.Insert(contentcategoryEntity))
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
            // The id from the hidden field serves as both the new key and the original key, so an
            // update never changes a category's id.
            contentcategoryEntity.OriginalCcategoryId = contentcategoryEntity.CcategoryId;
            if (contentcategoryService.Update(contentcategoryEntity))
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
            if (contentcategoryService.Delete(contentcategoryEntity.CcategoryId))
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
            contentcategoryEntity.CcategoryTitle = this.tbxCCategoryTitle.Text;
            contentcategoryEntity.CcategoryKey = this.tbxCCategoryKey.Text;
            // Kept last so that a blank or malformed hidden value, which throws here, still leaves
            // the title and key filled in.
            contentcategoryEntity.CcategoryId = new Guid(hideCCategoryID.Value);
        }
        catch (Exception ex)
        {
        }
    }
    private void SetPageInfo()
    {
        try
        {
            tbxCCategoryTitle.Text = contentcategoryEntity.CcategoryTitle;
            tbxCCategoryKey.Text = contentcategoryEntity.CcategoryKey;
            hideCCategoryID.Value = contentcategoryEntity.CcategoryId.ToString();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Clears the form and shows only the add button; the empty hidden field marks that no record
    /// is selected.
    /// </summary>
    private void AddModel()
    {
        tbxCCategoryTitle.Text = "";
        tbxCCategoryKey.Text = "";
        hideCCategoryID.Value = "";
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
        // Every call uses the key "js" with the same type, so one alert script is registered per
        // response.
        ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "js", "alert('" + s + "');", true);
    }
}
