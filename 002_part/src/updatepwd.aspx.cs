/*
 * Lets an admin change the password by entering the user name, the old password and the new
 * password twice. btnSave_Click checks that the two new entries match. It then finds an AdminUser
 * whose name and password equal the values entered, writes the new password and updates that row.
 * On success, it removes the admin session entry so the user must log in again. Each completed
 * click then clears the three password boxes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Services;
using galvaren.Data.Bases;
using galvaren.Entities;

public partial class Admin_updatepwd : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // This clears the label only on first load. Postbacks keep the message btnSave_Click
            // set.
            lbmsg.Text = "";
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The check is plain string equality, so two empty entries also pass.
            if ( tbxNewPwd.Text == tbxNewPwd2.Text)
            {
                AdminUserService aus = new AdminUserService();
                AdminUserParameterBuilder apb = new AdminUserParameterBuilder();

                TList<AdminUser> tlau = new TList<AdminUser>();

                // Both columns must match exactly, and only the first matching user is changed.
                apb.AppendEquals(AdminUserColumn.AdminUserName, tbxUserName.Text);
                apb.AppendEquals(AdminUserColumn.AdminUserPassword, tbxOldPwd.Text);

                tlau = aus.Find(apb.GetParameters());

                if (tlau.Count > 0)
                {
                    AdminUser aul = new AdminUser();
                    aul = tlau[0];
                    aul.AdminUserPassword = tbxNewPwd.Text;
                    // The original ID is set equal to the current ID, since the ID itself does not
                    // change.
                    aul.OriginalAdminUserId = aul.AdminUserId;
                    if (aus.Update(aul))
                    {
                        // Removing this entry makes the admin pages that check Session["admin"]
                        // send the browser to login.aspx.
                        Session.Remove("admin");
                        SetJavaScript("修改密码成功，请返回登录页面重新登录!");
                        lbmsg.Text = "";

                    }
                    else
                    {
                        SetJavaScript("修改密码失败!");
                    }
                }
                else
                {
                    lbmsg.Text = "用户名和密码不匹配，请重新输入!";
                }

            }
            else
            {
                lbmsg.Text = "新密码错误，请重新输入!";
            }

            // This runs after each branch above, so no password text is sent back to the browser.
            // It is skipped only when an exception is thrown.
            ClearPwd();


        }
        catch (Exception)
        {
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            // Response.Redirect ends the request by throwing, and that exception is caught here.
            // The browser is still redirected.
            Response.Redirect("login.aspx");
        }
        catch (Exception)
        {
        }
    }

    private void ClearPwd()
    {
        try
        {
            tbxOldPwd.Text = "";
            tbxNewPwd.Text = "";
            tbxNewPwd2.Text = "";

        }
        catch (Exception)
        {
        }
    }

    private void SetJavaScript(string s)
    {
        // The alert is registered under type and key "js", so only one alert is emitted per
        // response.
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
