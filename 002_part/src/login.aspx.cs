/*
 * Signs an administrator in by matching the typed user name and password against admin user
 * records, and keeps the first matching record in session under "admin". Other admin pages check
 * that same session key, and Page_Load sends a visitor who already has it straight to
 * default.html. A failed match shows a message in Label1; any exception during the lookup is
 * swallowed and the page simply redisplays.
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
public class Admin_login : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected TextBox tbxAdminUserName;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox tbxAdminUserPassword;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator2;
    protected Label Label1;
    protected Button Button1;
    protected HyperLink HyperLink1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender2;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Checked on every request, postbacks included, so a signed-in admin never sees the form
        // again until the session entry is cleared.
        if (Session["admin"] != null)
        {
            Response.Redirect("default.html");
        }
        if (!Page.IsPostBack)
        {
            Label1.Text = "";
        }
    }
    /// <summary>
    /// 登陆
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {

            galvaren.Services.AdminUserService aus = new AdminUserService();
            galvaren.Data.Bases.AdminUserParameterBuilder ew = new galvaren.Data.Bases.AdminUserParameterBuilder();
            galvaren.Entities.TList<galvaren.Entities.AdminUser> linfo = new TList<AdminUser>();
            // Both conditions are equality tests in one filter, so a record matches only when name
            // and password both match exactly; e.g. name "a" with password "b" finds only rows
            // holding that exact pair.
            ew.AppendEquals(AdminUserColumn.AdminUserName, tbxAdminUserName.Text);
            ew.AppendEquals(AdminUserColumn.AdminUserPassword, tbxAdminUserPassword.Text);
            linfo = aus.Find(ew.GetParameters());
            if (linfo.Count > 0)
            {
                // Only the first match is kept when several rows qualify.
                Session["admin"] = linfo[0];
                Response.Redirect("default.html");
                Label1.Text = "";
            }
            else
            {
                Label1.Text = "用户名和密码不正确，请重新登录！";
            }
        }
        catch (Exception)
        { }
    }


}
