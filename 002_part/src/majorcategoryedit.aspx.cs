/*
 * Lets a logged-in admin manage major categories, which have a name only, through a grid plus one
 * text box. The record's Guid is kept in the hidden field hideNCategoryID, because the page and
 * its entity field are rebuilt on every postback. Selecting a row fills the form and shows Update
 * and Delete. Every write goes through GetPageInfo to rebuild the entity, then the service call, a
 * grid rebind and a return to add mode. A failure inside any handler is swallowed without
 * feedback.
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

public partial class Admin_majorcategoryedit : System.Web.UI.Page
{

    /// <summary>
    /// Fresh instances per request; nothing set on majorcategoryEntity survives into the next
    /// postback.
    /// </summary>
    MajorCategoryService majorcategoryService = new MajorCategoryService();
    MajorCategory majorcategoryEntity = new MajorCategory();

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing admin session sends the parent frame to login.aspx. Response.End prevents
        // binding or handling anything further.
        if (Session["admin"]==null)
        {
            Response.Write("<script type=\"text/javascript\"> parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            this.BindData();
            // The confirm dialog cancels the postback when the user declines.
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
            this.GridView1.DataSource = majorcategoryService.GetAll();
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
            // The selected row's data key must parse as a Guid. Otherwise the exception is caught
            // and the page stays in its previous mode.
            majorcategoryEntity = majorcategoryService.GetByMajorCategoryId(new Guid(this.GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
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
            majorcategoryEntity.MajorCategoryId = new Guid(this.GridView1.DataKeys[e.RowIndex].Value.ToString());
            // DeleteData rereads the id from hideNCategoryID through GetPageInfo. Storing the
            // row's id there first makes the grid's delete act on that row rather than on whatever
            // record the form held.
            this.hideNCategoryID.Value = majorcategoryEntity.MajorCategoryId.ToString();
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
            // Set after GetPageInfo, whose parse of the empty hidden field fails in add mode. That
            // order keeps the fresh Guid as the inserted key.
            majorcategoryEntity.MajorCategoryId = Guid.NewGuid();
            if (majorcategoryService.Insert(majorcategoryEntity))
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
            // Update is given the same id as both original and current value, since the key is
            // never edited here.
            majorcategoryEntity.OriginalMajorCategoryId = majorcategoryEntity.MajorCategoryId;
            if (majorcategoryService.Update(majorcategoryEntity))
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
            // The id to delete comes from the hidden field, filled either by row selection or by
            // the grid's delete handler.
            if (majorcategoryService.Delete(majorcategoryEntity.MajorCategoryId))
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
            majorcategoryEntity.MajorCategoryName = this.tbxNCategoryTitle.Text;
            // Parsed after the name. When the field is empty, the FormatException is caught, the
            // name is still set and MajorCategoryId is left as it was.
            majorcategoryEntity.MajorCategoryId = new Guid(this.hideNCategoryID.Value);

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
            this.tbxNCategoryTitle.Text = majorcategoryEntity.MajorCategoryName;
            // The hidden field is the only carrier of the loaded record's id to the next request.
            this.hideNCategoryID.Value = majorcategoryEntity.MajorCategoryId.ToString();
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
        // Clearing the hidden field means a later Update or Delete has no id unless a row is
        // selected again.
        this.tbxNCategoryTitle.Text = "";
        this.hideNCategoryID.Value = "";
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
       // Only the first alert registered per response under the key "js" is emitted; the message
       // is inserted between single quotes as is.
       ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
