/*
 * Chooses the label text from the id parameter. "n" gives the prompt to register and log in, and
 * any other value gives the success text. A missing id leaves the label unchanged. jobcrop.aspx
 * redirects here with id=n or id=y.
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
public partial class confirm : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            string key = Request.Params["id"];
            if (key != null)
            {
                if (key == "n")
                {
                    Label1.Text = "申请职位请先注册登录";
                }
                else
                {
                    Label1.Text = "您已经成功申请该职位";
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
}
