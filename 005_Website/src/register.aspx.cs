/*
 * Handles sign-up. The first request binds the banner under "rlzy", and btnRegister_Click checks
 * the form and creates the user. A password of at least six characters that matches its
 * confirmation produces a UserInfo with a fresh Guid, which UserInfoService inserts. On success
 * the user goes into Session["user"] and Panel2 replaces Panel1. Every failure, including
 * exceptions, shows a message in lb1 and keeps Panel1 visible.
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
using galvaren.Data;

public class register : System.Web.UI.Page
{
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected ScriptManager ScriptManager1;
    protected Label lb1;
    protected TextBox tbxUserName;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox tbxPassword;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator2;
    protected TextBox tbxConfirmPwd;
    protected TextBox tbxQuestion;
    protected TextBox tbxAnswer;
    protected Button btnRegister;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender2;
    protected Panel Panel1;
    protected Panel Panel2;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e) 
    {
        if (!this.Page.IsPostBack)
        {
            BindFlash();
        }
    }

    /// <summary>
    /// 绑定广告数据
    /// </summary>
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
    protected void btnRegister_Click(object sender, EventArgs e)
    {
        try
        {
            // Length is counted on the untrimmed text, while the match and the stored value use
            // trimmed text. For example, "  abcd" passes this check although "abcd" is what gets
            // compared and stored.
            if (tbxPassword.Text.Length >= 6)
            {
                if (tbxPassword.Text.Trim() == tbxConfirmPwd.Text.Trim())
                {
                    lb1.Visible = false;
                    UserInfo ui = new UserInfo();
                    ui.UserId = Guid.NewGuid();
                    // Only the password is trimmed; the name, question and answer are stored as
                    // typed.
                    ui.UserName = tbxUserName.Text;
                    ui.UserPassword = tbxPassword.Text.Trim();
                    ui.UserPwdQuestion = tbxQuestion.Text;
                    ui.UserPwdAnswer = tbxAnswer.Text;
                    // The session is set only when Insert returns true; a false result gets the
                    // generic retry message.
                    if (uis.Insert(ui))
                    {
                        Session["user"] = ui;
                        Panel1.Visible = false;
                        Panel2.Visible = true;
                    }
                    else
                    {
                        lb1.Visible = true;
                        lb1.Text = "请重新填写注册信息";
                        Panel1.Visible = true;
                        Panel2.Visible = false;
                    }
                }
                else
                {
                    lb1.Visible = true;
                    lb1.Text = "密码不匹配，请重新填写注册信息";
                    Panel1.Visible = true;
                    Panel2.Visible = false;
                }
            }
            else
            {
                lb1.Visible = true;
                lb1.Text = "密码太短，请重新填写注册信息";
                Panel1.Visible = true;
                Panel2.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // An exception from any step, including the insert, shows the same message as a failed
            // insert.
            lb1.Visible = true;
            lb1.Text = "请重新填写注册信息";
            Panel1.Visible = true;
            Panel2.Visible = false;
        }
    }
    /// <summary>
    /// A new service instance is created with each page object, which means once per request.
    /// </summary>
    private UserInfoService uis = new UserInfoService();
}
