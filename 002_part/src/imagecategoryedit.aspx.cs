/*
 * Lets a logged-in admin list, add, edit and delete image categories through a grid and a form on
 * one page. A fresh page object is built for every request, so the record id travels between
 * postbacks only in the hidden field hideICategoryID, alongside the title and key text boxes.
 * Choosing a grid row loads that record into the form and switches it to edit mode. Add, update
 * and delete each rebuild the entity from the form with GetPageInfo, call the service, rebind the
 * grid and clear the form. An exception in a handler ends it with no alert.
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

public partial class Admin_imagecategoryedit : System.Web.UI.Page
{

    /// <summary>
    /// Both fields are created again on every request, so the entity starts empty on each postback
    /// and must be refilled from the form.
    /// </summary>
    ImageCategoryService imgcategoryService = new ImageCategoryService();
    ImageCategory imgcategoryEntity = new ImageCategory();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an admin session, the script moves the parent frame to login.aspx and
        // Response.End stops the rest of the page from running.
        if (Session["admin"]==null)
        {
            Response.Write("<script type=\"text/javascript\"> parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            this.BindData();
            // The browser's confirm dialog returns false on cancel, which stops the delete
            // postback.
            this.btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            this.AddModel();
        }
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void BindData()
    {
        try
        {
            this.GridView1.DataSource = imgcategoryService.GetAll();
            this.GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            this.GridView1.SelectedIndex = e.NewSelectedIndex;
            // The row's data key is parsed as a Guid. A key that is not a Guid throws, and the
            // catch leaves the form and buttons unchanged.
            imgcategoryEntity = imgcategoryService.GetByIcategoryId(new Guid(this.GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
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
            imgcategoryEntity.IcategoryId = new Guid(this.GridView1.DataKeys[e.RowIndex].Value.ToString());
            // DeleteData calls GetPageInfo, which takes the id from the hidden field. Copying the
            // row's id here first makes that read return the clicked row, even when a different
            // row is loaded into the form.
            this.hideICategoryID.Value = imgcategoryEntity.IcategoryId.ToString();
            DeleteData();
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
            GetPageInfo();
            // In add mode the hidden field is empty, so GetPageInfo's parse fails and leaves no
            // usable id. The new Guid is assigned after that call so it is not overwritten.
            imgcategoryEntity.IcategoryId = Guid.NewGuid();
            if (imgcategoryService.Insert(imgcategoryEntity))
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
        catch (Exception)
        {
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The key cannot change on this form, so the original and current ids are set to the
            // same value.
            imgcategoryEntity.OriginalIcategoryId = imgcategoryEntity.IcategoryId;
            if (imgcategoryService.Update(imgcategoryEntity))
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
        catch (Exception)
        {
        }
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        this.DeleteData();
    }
    /// <summary>
    /// 删除数据
    /// </summary>
    private void DeleteData()
    {
        try
        {
            GetPageInfo();
            if (imgcategoryService.Delete(imgcategoryEntity.IcategoryId))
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
    /// <summary>
    /// 获取数据
    /// </summary>
    private void GetPageInfo()
    {
        try
        {
            imgcategoryEntity.IcategoryTitle = this.tbxICategoryTitle.Text;
            imgcategoryEntity.IcategoryKey = this.tbxICategoryKey.Text;
            // The id is parsed last on purpose. An empty hidden field makes new Guid throw, but
            // the title and key are already copied and IcategoryId keeps its previous value.
            imgcategoryEntity.IcategoryId = new Guid(this.hideICategoryID.Value);

        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            this.tbxICategoryTitle.Text = imgcategoryEntity.IcategoryTitle;
            this.tbxICategoryKey.Text = imgcategoryEntity.IcategoryKey;
            // Writing the id into the hidden field is what carries it to the Update or Delete
            // postback.
            this.hideICategoryID.Value = imgcategoryEntity.IcategoryId.ToString();
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// 添加
    /// </summary>
    private void AddModel()
    {
        this.tbxICategoryTitle.Text = "";
        this.tbxICategoryKey.Text = "";
        this.hideICategoryID.Value = "";
        // Add mode: only the Add button is shown, so Update and Delete cannot fire without a
        // loaded record.
        this.btnAdd.Visible = true;
        this.btnUpdate.Visible = false;
        this.btnDelete.Visible = false;
    }
    /// <summary>
    /// 编辑
    /// </summary>
    private void EditModel()
    {
        this.btnAdd.Visible = false;
        this.btnUpdate.Visible = true;
        this.btnDelete.Visible = true;
    }
    /// <summary>
    /// 消息响应
    /// </summary>
    /// <param name="s"></param>
    private void SetJavaScript(string s)
    {
       // Registrations with the same type and key "js" are ignored after the first, so one
       // response shows at most one alert. The text is placed inside single quotes unescaped.
       ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
