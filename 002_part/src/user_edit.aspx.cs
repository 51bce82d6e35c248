/*
 * Manages admin user accounts and their rights on one page. A GridView lists all users; selecting
 * a row loads that user into the form, and the add, update and delete buttons write through
 * AdminUserService. Two pieces of state persist across postbacks: hideAdminUserID holds the id the
 * form acts on, and ViewState["id"] holds the user whose rights are shown. After a user is
 * selected or saved, ListBox1 shows that user's assigned rights and ListBox2 shows the unassigned
 * ones; items move between the two on the server, and Button1 replaces the user's stored rights
 * with what ListBox1 holds. AddModel and EditModel switch the visible buttons between add mode and
 * edit mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Services;
using galvaren.Data;
using galvaren.Data.Bases;


public partial class Admin_adminuseredit : System.Web.UI.Page
{
    #region ***页面事件******************************

    /// <summary>
    /// These fields are recreated on every request; only ViewState, the hidden field and control
    /// values carry data between postbacks.
    /// </summary>
    AdminUserService adminuserService = new AdminUserService();
    AdminUser adminuserEntity = new AdminUser();
    RightsService rightsService = new RightsService();
    VAdminUserRightsService vaurs = new VAdminUserRightsService();
    #region 页面加载事件
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops the request, so nothing below runs without a session.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            BindData();
            // The confirm result is returned from onclick, so choosing Cancel stops the postback.
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            AddModel();
        }
    }
    #endregion

    #region  绑定数据列表
    private void BindData()
    {
        try
        {
            GridView1.DataSource = adminuserService.GetAll();
            GridView1.DataBind();
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region 列表编辑事件
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;
            // DataKeys holds the row's key as text, which is parsed into a Guid to fetch the full
            // user.
            adminuserEntity = adminuserService.GetByAdminUserId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            // ViewState["id"] is what BindLeftRigts, BindRightRigts and Button1_Click read to know
            // which user's rights to use.
            ViewState["id"] = adminuserEntity.AdminUserId.ToString();
            SetPageInfo();
            EditModel();
            ShowRights();
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region 列表删除事件

    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            // The row key is copied into hideAdminUserID because DeleteData gets the id through
            // GetPageInfo, which reads it from that hidden field.
            adminuserEntity.AdminUserId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            hideAdminUserID.Value = adminuserEntity.AdminUserId.ToString();
            DeleteData();
        }
        catch (Exception ex)
        {


        }
    }
    #endregion

    #region 增加模块

    protected void lkbtnAddNew_Click(object sender, EventArgs e)
    {
        AddModel();
    }
    #endregion

    #region 增加按钮事件
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // This runs after GetPageInfo so the new id is not replaced; in add mode the hidden
            // field is empty and GetPageInfo leaves the id unparsed.
            adminuserEntity.AdminUserId = System.Guid.NewGuid();
            // The password and its confirmation must match exactly; otherwise no insert is tried
            // and both boxes are cleared.
            if (tbxAdminUserPwd.Text == tbxConfirmPwd.Text)
            {
                if (adminuserService.Insert(adminuserEntity))
                {
                    // Storing the new id lets ShowRights open the rights lists for the user just
                    // created.
                    ViewState["id"] = adminuserEntity.AdminUserId.ToString();
                    BindData();
                    SetJavaScript("添加成功!");
                    ShowRights();
                }
                else
                {
                    SetJavaScript("密码错误!");
                    tbxAdminUserPwd.Text = tbxConfirmPwd.Text = "";
                }

            }
            else
            {
                SetJavaScript("密码错误!");
                tbxAdminUserPwd.Text = tbxConfirmPwd.Text = "";
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region 修改按钮事件
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The id comes from hideAdminUserID through GetPageInfo and is also passed as the
            // original key, since the key does not change.
            adminuserEntity.OriginalAdminUserId = adminuserEntity.AdminUserId;
            if (tbxAdminUserPwd.Text == tbxConfirmPwd.Text)
            {
                if (adminuserService.Update(adminuserEntity))
                {
                    ViewState["id"] = adminuserEntity.AdminUserId.ToString();
                    BindData();
                    SetJavaScript("修改成功!");
                    ShowRights();
                }
                else
                {
                    SetJavaScript("密码错误!");
                    tbxAdminUserPwd.Text = tbxConfirmPwd.Text = "";
                }

            }
            else
            {
                SetJavaScript("密码错误!");
                tbxAdminUserPwd.Text = tbxConfirmPwd.Text = "";
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region 删除按钮事件
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteData();
    }
    #endregion

    #region 删除方法

    /// <summary>
    /// 删除方法
    /// </summary>
    private void DeleteData()
    {
        try
        {
            // GetPageInfo supplies the id from hideAdminUserID, so both the grid row delete and
            // btnDelete depend on that field being set first.
            GetPageInfo();
            if (adminuserService.Delete(adminuserEntity.AdminUserId))
            {
                BindData();
                // After a delete, AddModel clears the form and hides the rights panel.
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
    #endregion

    #endregion
    #region ***转换实体和显示数据************************

    #region 从TextBox获到实体

    /// <summary>
    /// 从TextBox获到实体
    /// </summary>
    private void GetPageInfo()
    {
        try
        {
            // Name and password are assigned before the Guid parse. When hideAdminUserID is empty,
            // the parse throws and is caught here, so the entity keeps its earlier id while the
            // text fields are still filled.
            adminuserEntity.AdminUserName = tbxAdminUserName.Text;
            adminuserEntity.AdminUserPassword = tbxAdminUserPwd.Text;
            adminuserEntity.AdminUserId = new Guid(hideAdminUserID.Value);
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region 从实体显示

    /// <summary>
    /// 从实体显示
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            tbxAdminUserName.Text = adminuserEntity.AdminUserName;
            tbxAdminUserPwd.Text = adminuserEntity.AdminUserPassword;
            hideAdminUserID.Value = adminuserEntity.AdminUserId.ToString();
        }
        catch (Exception ex)
        {


        }
    }
    #endregion

    #region 实体数据显示
    /// <summary>
    /// 增加时，加载信息
    /// </summary>
    private void AddModel()
    {
        tbxAdminUserName.Text = "";
        tbxAdminUserPwd.Text = "";
        // An empty hidden id marks add mode for GetPageInfo and btnAdd_Click.
        hideAdminUserID.Value = "";
        btnAdd.Visible = true;
        btnUpdate.Visible = false;
        btnDelete.Visible = false;
        // Only the panel is hidden; ViewState["id"] keeps whatever value it had.
        Panel1.Visible = false;
    }
    /// <summary>
    /// 编辑时，加载信息
    /// </summary>
    private void EditModel()
    {
        btnAdd.Visible = false;
        btnUpdate.Visible = true;
        btnDelete.Visible = true;
    }
    #endregion
    #region 错误处理
    /// <summary>
    /// 弹出errmsg
    /// </summary>
    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "js", "alert('" + s + "');", true);
    }
    #endregion
    #endregion

    #region 权限操作
    /// <summary>
    /// Shows the rights panel and fills both lists for the user in ViewState["id"]; each list binds
    /// nothing when that value is null.
    /// </summary>
    private void ShowRights()
    {
        try
        {
            Panel1.Visible = true;
            BindLeftRigts();
            BindRightRigts();
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Fills ListBox1 with the rows of the VAdminUserRights view that match the user, ordered by
    /// RightsCode, showing RightsName with RightsID as the item value.
    /// </summary>
    private void BindLeftRigts()
    {
        try
        {

            VList<VAdminUserRights> vauInfo = new VList<VAdminUserRights>();
            VAdminUserRightsParameterBuilder parb = new VAdminUserRightsParameterBuilder();
            if (ViewState["id"] != null)
            {
                parb.Append(VAdminUserRightsColumn.AdminUserId, ViewState["id"].ToString());
                vauInfo = vaurs.Find(parb.GetParameters(), "RightsCode asc");
                ListBox1.DataSource = vauInfo;
                ListBox1.DataTextField = "RightsName";
                ListBox1.DataValueField = "RightsID";
                ListBox1.DataBind();
            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// 绑定右边列表
    /// </summary>
    private void BindRightRigts()
    {
        try
        {
            VList<VAdminUserRights> vauInfo = new VList<VAdminUserRights>();
            VAdminUserRightsParameterBuilder parb = new VAdminUserRightsParameterBuilder();
            if (ViewState["id"] != null)
            {
                parb.Append(VAdminUserRightsColumn.AdminUserId, ViewState["id"].ToString());
                // Selects every row of rights that has no matching RightsID in v_adminuserrights
                // for this user, which is the complement of ListBox1. The id is parsed into a Guid
                // and back before it is placed in the text, so anything other than a Guid string
                // throws and the catch skips the binding.
                string s = "select * from rights where not exists(select rightsid from v_adminuserrights where adminuserid='" + new Guid(ViewState["id"].ToString()).ToString() + "'and v_adminuserrights.RightsID = Rights.RightsID)";
                System.Data.DataSet ds = DataRepository.Provider.ExecuteDataSet(System.Data.CommandType.Text, s);
                ListBox2.DataSource = ds;
                ListBox2.DataTextField = "RightsName";
                ListBox2.DataValueField = "RightsID";
                ListBox2.DataBind();
            }
        }
        catch (Exception ex)
        {

        }
    }
    protected void btnAddRights_Click(object sender, EventArgs e)
    {
        try
        {
            // Add runs before Remove and reads ListBox2's index again, which is still valid
            // because Add only changed ListBox1. With nothing selected, SelectedIndex is -1, the
            // indexer throws, and both lists stay unchanged.
            ListBox1.Items.Add(ListBox2.Items[ListBox2.SelectedIndex]);
            ListBox2.Items.Remove(ListBox2.Items[ListBox2.SelectedIndex]);
        }
        catch (Exception ex)
        {

        }
    }
    protected void btnDelRights_Click(object sender, EventArgs e)
    {
        try
        {
            // Mirror of btnAddRights_Click: moves the selected assigned right back to the
            // unassigned list, and does nothing when no item is selected.
            ListBox2.Items.Add(ListBox1.Items[ListBox1.SelectedIndex]);
            ListBox1.Items.Remove(ListBox1.Items[ListBox1.SelectedIndex]);
        }
        catch (Exception ex)
        {

        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            if (ViewState["id"] != null)
            {
                galvaren.Services.AdminUserRightsService userrights = new galvaren.Services.AdminUserRightsService();
                TList<AdminUserRights> vauInfo = new TList<AdminUserRights>();
                // Builds one new AdminUserRights row, with a fresh id, for each item left in
                // ListBox1, pairing the user id with the RightsID item value.
                for (int i = 0; i < ListBox1.Items.Count; i++)
                {
                    AdminUserRights s = new AdminUserRights();
                    s.AdminUserId = new Guid(ViewState["id"].ToString());
                    s.RightsId = new Guid(ListBox1.Items[i].Value);
                    s.AdminUserRightsId = System.Guid.NewGuid();
                    vauInfo.Add(s);
                }
                TList<AdminUserRights> sdsdf = new TList<AdminUserRights>();
                sdsdf = userrights.GetByAdminUserId(new Guid(ViewState["id"].ToString()));
                // Existing rows are deleted first. The new rows are inserted only when Delete
                // returns a non-empty list; a user with no rows gets the insert directly.
                if (sdsdf.Count > 0)
                {

                    sdsdf = userrights.Delete(sdsdf);
                    if (sdsdf.Count > 0)
                    {
                        vauInfo = userrights.Insert(vauInfo);
                    }
                }
                else
                {
                    vauInfo = userrights.Insert(vauInfo);

                }
                // Success is judged by the list that Insert returns. When ListBox1 is empty, or no
                // insert ran, this count is zero and the failure alert is shown.
                if (vauInfo.Count > 0)
                {

                    SetJavaScript("保存成功!");
                }
                else
                {
                    SetJavaScript("保存失败!");
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion



}
