/*
 * Shows one job posting chosen by the id query parameter and lets a signed-in user save it. On
 * first load, BindFlash binds FormView2 to the links keyed "rlzy" and BindData binds FormView1 to
 * the job. The save button reads the same id and the UserInfo held in Session["user"], then stores
 * a UserJob record linking the two.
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

public partial class jobmain : System.Web.UI.Page
{
    JobInfoService jis = new JobInfoService();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindFlash();
            BindData();
        }
    }
    private void BindFlash()
    {
        try
        {

            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("rlzy");
            FormView2.DataBind();
        }
        catch (Exception ex) { }
    }
    private void BindData()
    {
        try
        {
            string _id = Request.Params["id"];
            if(_id != null)
            {
                TList<JobInfo> ji_list = new TList<JobInfo>();
                JobInfo ji = new JobInfo();
                // FormView needs a list, so the single job is wrapped in one; an id that is not a
                // Guid throws and leaves FormView1 empty.
                ji = jis.GetByJobId(new Guid(_id));
                ji_list.Add(ji);
                FormView1.DataSource = ji_list;
                FormView1.DataBind();
            }
         }
        catch (Exception ex) { }
    }
    protected void lkbtnsave_Click(object sender, EventArgs e)
    {
        try
        {
            string _id = Request.Params["id"];
            // Without an id or a signed-in user, the click does nothing and shows no message.
            if (_id != null && Session["user"] != null)
            {
                UserInfo u = new UserInfo();
                u = (UserInfo)Session["user"];
                UserJobService ujs = new UserJobService();
                UserJob uj = new UserJob();
                uj.UserJobId = Guid.NewGuid();
                uj.UserId = u.UserId;
                uj.JobId = new Guid(_id);
                uj.CreateTime = System.DateTime.Now;
                if (ujs.Insert(uj)) 
                {
                    // Redirect ends the request by throwing ThreadAbortException; the catch for it
                    // rethrows, so a successful save is not reported as failed.
                    Response.Redirect("jobcrop.aspx");
                }
                else
                {
                    ShowSaveFailed();
                }
            }
        }
        catch (System.Threading.ThreadAbortException) { throw; }
        catch (Exception ex) { ShowSaveFailed(); }
    }
    private void ShowSaveFailed()
    {
        // The alert is registered under a fixed key, so repeated calls in one request add it once.
        ClientScript.RegisterStartupScript(this.GetType(), "savefailed", "alert('保存失败，请稍后重试。');", true);
    }
}
