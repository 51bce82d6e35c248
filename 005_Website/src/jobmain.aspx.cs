/*
 * Shows one job posting picked by the id request parameter and lets a logged-in user record it
 * against their account. On the first request Page_Load binds a banner FormView from a fixed link
 * key and then the job FormView; postbacks skip both and rely on view state. The save button reads
 * the id again, pairs it with the UserInfo kept in session under "user", inserts a UserJob and
 * redirects on success. Errors while loading are swallowed and leave the affected control empty.
 */
#pragma warning disable 1591

using System;
using galvaren.Entities;
using galvaren.Services;

/// <summary>
/// jobmain 的ASP.jobmain_aspx 的元素。
/// </summary>
public class jobmain : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Top1 控件。
    /// </summary>
    protected global::usercontrol_top Top1;
    
    /// <summary>
    /// FormView2 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FormView FormView2;
    
    /// <summary>
    /// ScriptManager1 控件。
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// FormView1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FormView FormView1;
    
    /// <summary>
    /// SaveLinkButton 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton SaveLinkButton;
    
    /// <summary>
    /// HyperLink1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    
    /// <summary>
    /// UpdatePanel1 控件。
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    private JobInfoService jis = new JobInfoService();

    protected void Page_Load(object sender, EventArgs e) {
        if (!Page.IsPostBack) {
            BindFlash();
            BindData();
        }
    }

    private void BindFlash() {
        try {
            LinksService linksService = new LinksService();
            FormView2.DataSource = linksService.GetByLinkKey("rlzy");
            FormView2.DataBind();
        } catch (Exception) {
        }
    }

    /// <summary>
    /// A missing id leaves FormView1 unbound; an id that is not a valid GUID makes the Guid
    /// constructor throw FormatException, which the empty catch absorbs with the same result.
    /// </summary>
    private void BindData() {
        try {
            string jobId = Request.Params["id"];
            if (jobId != null) {
                // FormView binds to an enumerable data source, so the single job is wrapped in a
                // one-item list.
                TList<JobInfo> jobList = new TList<JobInfo>();
                JobInfo job = new JobInfo();
                job = jis.GetByJobId(new Guid(jobId));
                jobList.Add(job);
                FormView1.DataSource = jobList;
                FormView1.DataBind();
            }
        } catch (Exception) {
        }
    }

    protected void lkbtnsave_Click(object sender, EventArgs e) {
        try {
            string jobId = Request.Params["id"];
            // Both the id and a session user are needed; if either is absent the click does
            // nothing and shows no message.
            if (jobId != null && Session["user"] != null) {
                UserInfo user = new UserInfo();
                user = (UserInfo)Session["user"];
                UserJobService userJobService = new UserJobService();
                UserJob userJob = new UserJob();
                userJob.UserJobId = Guid.NewGuid();
                userJob.UserId = user.UserId;
                userJob.JobId = new Guid(jobId);
                userJob.CreateTime = DateTime.Now;
                // Redirects only when Insert reports success; a false return leaves the page as it
                // is with no alert.
                if (userJobService.Insert(userJob)) {
                    Response.Redirect("jobcrop.aspx");
                }
            }
        } catch (System.Threading.ThreadAbortException) {
            throw;
        } catch (Exception ex) {
            System.Diagnostics.Trace.TraceError(ex.ToString());
            global::System.Web.UI.ScriptManager.RegisterStartupScript(UpdatePanel1, UpdatePanel1.GetType(), "saveError", "alert('保存失败，请稍后重试。');", true);
        }
    }
}

#pragma warning restore 1591
