/*
 * Lets a logged-in user change their password and user name. The first load hides the error label
 * and fills the name box from Session["user"]. The button checks the new password, compares the
 * old one with the UserPassword of the session user and saves through UserInfoService. On success
 * it puts the user back in the session and redirects to jobcrop.aspx. Label1 appears only when the
 * old password does not match.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;
public partial class updatepwd : System.Web.UI.Page
{
    #region

    private UserInfoService uis = new UserInfoService();

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            Label1.Visible = false;
            this.BindFlash();
            if (Session["user"] != null)
            {
                UserInfo ui = new UserInfo();
                ui = (UserInfo)Session["user"];
                tbxUserName.Text = ui.UserName;
            }
        }
    }
    #region
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("rlzy");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {

        }

    }
    #endregion
    protected void btnRegister_Click(object sender, EventArgs e)
    {
        try
        {
            // The new password must be longer than six characters, so seven is the minimum. Length
            // is checked on the untrimmed text, while the match and the stored value are trimmed.
            // For example, "abcdef " (six letters and a space) passes and stores "abcdef". Failing
            // this check changes nothing on the page.
            if (tbxNewPwd.Text.Length>6 && tbxNewPwd.Text.Trim() == tbxConfirmPwd.Text.Trim())
            {
                UserInfo ui = new UserInfo();
                if (Session["user"] != null)
                {
                    ui = (UserInfo)Session["user"];
                }
                if (ui.UserPassword == tbxOldPwd.Text)
                {
                    ui.UserName = tbxUserName.Text;
                    ui.UserPassword = tbxNewPwd.Text.Trim();
                    // The current UserId is copied into OriginalUserId before Update is called.
                    ui.OriginalUserId = ui.UserId;
                    // On success the edited user replaces the session entry and the redirect
                    // follows. On failure the label stays hidden and the page stays as it is.
                    if (uis.Update(ui))
                    {
                        Session["user"] = ui;
                        Response.Redirect("jobcrop.aspx");
                    }
                    Label1.Visible = false;
                }
                else
                {
                    Label1.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
}
