/*
 * Admin page that lists ad categories in a grid and edits one at a time through a title box, a key
 * box and a hidden id field. Page_Load sends visitors with no "admin" session to login.aspx, then
 * on the first request binds the grid and puts the form in add mode. Selecting a row loads that
 * category into the form through SetPageInfo and switches to edit mode. The add, update and delete
 * paths read the form back through GetPageInfo, call AdCategoryService, rebind, return to add mode
 * and show an alert. The hidden field is what carries the selected id from one postback to the
 * next.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using galvaren.Services;
using galvaren.Entities;

public class Admin_adcategoryedit : System.Web.UI.Page
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected LinkButton lkbtnAddNew;
    protected GridView GridView1;
    protected TextBox tbxAdCategoryTitle;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox tbxAdCategoryKey;
    protected Button btnAdd;
    protected Button btnUpdate;
    protected Button btnDelete;
    protected HiddenField hideAdCategoryID;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// Page fields are rebuilt on every request, so adcategoryEntity holds only what the current
    /// handler puts into it; the selected id survives postbacks only in hideAdCategoryID.
    /// </summary>
    AdCategoryService adcategoryService = new AdCategoryService();
    AdCategory adcategoryEntity = new AdCategory();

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
            // The script moves the parent frame to the login page, and Response.End stops the
            // request, so nothing below runs for a visitor with no session.
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            BindData();
            // The confirm prompt is added only on the first request; WebControl attributes are
            // kept in view state, so it stays on the button after postbacks.
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            AddModel();
        }
    }
    /// <summary>
    /// 绑定页面信息
    /// </summary>
    private void BindData()
    {
        try
        {
            GridView1.DataSource = adcategoryService.GetAll();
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
            // DataKeys holds each row's key value, which is parsed as a Guid to fetch the full
            // entity before it is copied into the form.
            adcategoryEntity = adcategoryService.GetByAdCategoryId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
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
            adcategoryEntity.AdCategoryId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            // DeleteData goes through GetPageInfo, which overwrites AdCategoryId with the value
            // parsed from the hidden field, so the row's key must be written there first.
            hideAdCategoryID.Value = adcategoryEntity.AdCategoryId.ToString();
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
            // In add mode the hidden field is empty because AddModel cleared it, so GetPageInfo's
            // Guid parse throws after the title and key are copied. That exception is caught
            // there, and the new id is set here.
            adcategoryEntity.AdCategoryId = Guid.NewGuid();
            if (adcategoryService.Insert(adcategoryEntity))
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
            // Update receives OriginalAdCategoryId as well as AdCategoryId; both are set to the id
            // read from the hidden field.
            adcategoryEntity.OriginalAdCategoryId = adcategoryEntity.AdCategoryId;
            if (adcategoryService.Update(adcategoryEntity))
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
        // The button deletes whatever id is in hideAdCategoryID, which is the row last selected,
        // because the button is only visible in edit mode.
        DeleteData();
    }
    /// <summary>
    /// 删除数据
    /// </summary>
    private void DeleteData()
    {
        try
        {
            GetPageInfo();
            if (adcategoryService.Delete(adcategoryEntity.AdCategoryId))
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
    /// 获取页面值
    /// </summary>
    private void GetPageInfo()
    {
        try
        {
            adcategoryEntity.AdCategoryTile = tbxAdCategoryTitle.Text;
            adcategoryEntity.AdCategoryKey = tbxAdCategoryKey.Text;
            // The id is parsed last, so an empty or malformed hidden value still leaves the title
            // and key copied, and the exception is caught below.
            adcategoryEntity.AdCategoryId = new Guid(hideAdCategoryID.Value);
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// 设置页面值
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            tbxAdCategoryTitle.Text = adcategoryEntity.AdCategoryTile;
            tbxAdCategoryKey.Text = adcategoryEntity.AdCategoryKey;
            hideAdCategoryID.Value = adcategoryEntity.AdCategoryId.ToString();
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// 添加样式
    /// </summary>
    private void AddModel()
    {
        // Clearing the hidden id means later GetPageInfo calls find no id until a row is selected
        // again.
        tbxAdCategoryTitle.Text = "";
        tbxAdCategoryKey.Text = "";
        hideAdCategoryID.Value = "";
        btnAdd.Visible = true;
        btnUpdate.Visible = false;
        btnDelete.Visible = false;
    }
    /// <summary>
    /// 编辑样式
    /// </summary>
    private void EditModel()
    {
        btnAdd.Visible = false;
        btnUpdate.Visible = true;
        btnDelete.Visible = true;
    }
    /// <summary>
    /// 显示提示消息
    /// </summary>
    /// <param name="s">提示内容</param>
    private void SetJavaScript(string s)
    {
        // Every alert is registered under the same type and key "js", so at most one alert block
        // is emitted per response. The message is placed inside a single-quoted JavaScript string.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
