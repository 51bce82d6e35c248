/*
 * Lists job openings with a checkbox on each row and lets visitors log in, log out, search and
 * apply for the checked jobs. The full job list, including each item's check flag, is kept in
 * Session["job"] through Savelist and Getlist. The row checkboxes and the check-all box update
 * that list, and paging binds the grid from it, so selections survive page changes.
 * Session["user"] holds the logged-in UserInfo and decides which user controls are visible.
 * Applying needs a logged-in user who has a resume. It inserts one UserJob for each checked job,
 * clears the list and redirects to confirm.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
public partial class jobcrop : System.Web.UI.Page
{
    #region
    private JobInfoService jis = new JobInfoService();
    /// <summary>
    /// Scratch list that each handler fills again from the session or the service; it does not keep
    /// its value between requests.
    /// </summary>
    private TList<JobInfo> lijobinfo = new TList<JobInfo>();
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            // BindData must run first, because it stores the jobs in the session list that
            // BindList then binds.
            BindAll();
                 this.BindFlash();
            if (Session["user"] != null)
            {
                UserInfo ui = new UserInfo();
                ui = (UserInfo)Session["user"];
                lbuser.Text = ui.UserName+",欢迎您!";
                btnExit.Visible = true;
                lkresume.Visible = true;
                HyperLink1.Visible = true;
            }
            else
            {
                lbuser.Text = "用户登录";
                btnExit.Visible = false;
                lkresume.Visible = false;
                HyperLink1.Visible = false;
            }
        }
    }
    #region
    private void BindAll()
    {
        BindData();
        BindList();
    }
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("rlzy");
            FormView2.DataBind();
            TList<Links> lis = new TList<Links>();
            // Only the first link under this key is used. Its LinkValue is an image file name
            // under zhixinimages and its LinkUrl is the target of HyperLink2. With no matching
            // link, the image is hidden.
            lis = ls.GetByLinkKey("gsqd");
            if (lis.Count > 0)
            {
                imggsqd.ImageUrl = "zhixinimages/" + lis[0].LinkValue;
                HyperLink2.NavigateUrl = lis[0].LinkUrl;
                imggsqd.Visible = true;
            }
            else
            {
                imggsqd.Visible = false;
            }
        }
        catch (Exception ex)
        {

        }

    }
    private void BindData()
    {
        try
        {
            lijobinfo = jis.GetAllByTime();
            // An empty result is not saved, so Session["job"] keeps whatever it held before, which
            // may be null, and BindList binds that.
            if (lijobinfo.Count > 0)
            {
                Savelist(lijobinfo);
            }
        }
        catch (Exception ex)
        {

        }

    }
    private void BindList()
    {
        try
        {
            GridView1.DataSource = Getlist();
            GridView1.DataBind();
        }
        catch (Exception ex)
        {

        }

    }
    #endregion
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The session list is null on a new session or after an application clears it. In that
        // case the jobs are loaded again before the grid is bound at the new page index.
        if (Getlist() == null)
        {
            this.BindData();
        }
        this.BindList();
    }
    protected void chkjob_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
           checkList();
        }
        catch (Exception ex)
        {

        }
    }
    protected void CheckBox2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Sets the check flag on every job in the session list, not only on the rows of the
            // visible grid page. It then binds the grid again so the row checkboxes show the new
            // state.
            lijobinfo=Getlist();
       
             foreach (JobInfo l in lijobinfo)
             {
                 l.check = chkall.Checked;
             }
             Savelist(lijobinfo);
            BindList();
        }
        catch (Exception ex)
        {

        }
    }
    #region
    private TList<JobInfo> Getlist()
    {
        try
        {
            // A missing key gives null. A value of another type makes the cast throw, which is
            // caught and also returns null.
            return (TList<JobInfo>)Session["job"];
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    private void Savelist(TList<JobInfo> list)
    {
        try
        {
            Session["job"] = list;
        }
        catch (Exception ex)
        {
        }
    }
    private void checkList()
    {
        lijobinfo = Getlist();
        // Reads only the rows on the visible grid page. Each row's DataKeys value is a job id,
        // used to find the session item whose JobID matches and copy the row checkbox state onto
        // it.
        foreach (GridViewRow gvr in GridView1.Rows)
        {
            CheckBox chk = (CheckBox)gvr.FindControl("chkjob");
            Guid infoid = new Guid(GridView1.DataKeys[gvr.RowIndex].Value.ToString());
            lijobinfo.Find("JobID", infoid).check = chk.Checked;
        }
        Savelist(lijobinfo);
    }
    #endregion

    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            JobInfoParameterBuilder jps = new JobInfoParameterBuilder();
            // A name box still holding its default prompt text, or left blank, adds no name
            // filter. The same applies to each drop-down left on its first prompt value.
            if (tbxJobName.Text != "--职位名称--" && tbxJobName.Text.Trim() != "")
            {
                jps.Append(JobInfoColumn.JobName, "*"+tbxJobName.Text+"*");
            }
            if (ddlJobNature.SelectedValue != "--工作性质--")
            {
                jps.Append(JobInfoColumn.JobNature, ddlJobNature.SelectedValue);
            }
            if (ddlJobCity.SelectedValue != "--工作地区--")
            {
                jps.Append(JobInfoColumn.JobCity, ddlJobCity.SelectedValue);
            }
            // Every search is limited to jobs whose JobProjectKey is "start" and sorted by
            // JobStartTime, newest first. The results are bound directly and not saved to
            // Session["job"], so a later page change binds from the session list instead.
            jps.Append(JobInfoColumn.JobProjectKey, "start");
            GridView1.DataSource=jis.Find(jps.GetParameters(), "JobStartTime desc");
            GridView1.DataBind();
        }
        catch (Exception ex)
        {

        }

    }
    protected void btnGetJob_Click(object sender, EventArgs e)
    {
        try
        {
            if (Session["user"] != null)
            {
                UserResumeService urs = new UserResumeService();
                UserInfo ui = new UserInfo();
                ui = (UserInfo)Session["user"];
                // A user with no resume records is asked to fill in a resume first, and the stored
                // selection is discarded.
                if (urs.GetByUserId(ui.UserId).Count > 0)
                {
                    if (Session["job"] != null)
                    {
                       lijobinfo=Getlist();
                       UserJobService ujs = new UserJobService();
                       TList<UserJob> tujs = new TList<UserJob>();
                       foreach (JobInfo jo in lijobinfo)
                       {
                           if (jo.check)
                           {
                               UserJob uj = new UserJob();
                               uj.UserJobId = Guid.NewGuid();
                               uj.UserId = ui.UserId;
                               uj.JobId = jo.JobId;
                               uj.CreateTime = DateTime.Now;
                               tujs.Add(uj);
                           }
                       }
                       // The returned list's count decides the outcome. With no job checked, the
                       // list passed in is empty, so the "no job chosen" alert appears; either way
                       // the selection is cleared.
                       tujs = ujs.Insert(tujs);
                       if (tujs.Count > 0)
                       {
                           Session["job"] = null;
                           Response.Redirect("confirm.aspx?id=y");
                       }
                       else
                       {
                           Session["job"] = null;
                        this.SetJavaScript("您没有选择任何职位!");
                       }
                    }
                    else
                    {
                        this.SetJavaScript("您没有选择任何职位!");
                    }
                }
                else
                {
                    Session["job"] = null;
                    this.SetJavaScript("请填写您的简历以后再申请该职位!");
                }
            }
            else
            {
                Session["job"] = null;
                // Visitors who are not logged in go to the confirm page with id=n, which shows the
                // register and log in prompt.
                Response.Redirect("confirm.aspx?id=n");
            }
        }
        catch (Exception ex)
        {

        }

    }
    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        try
        {
            UserInfoService uis = new UserInfoService();
            UserInfoParameterBuilder uips = new UserInfoParameterBuilder();
            // Looks for a user whose name and password both equal the entered text. The first
            // match becomes Session["user"] and switches on the logged-in controls.
            uips.Append(UserInfoColumn.UserName, tbxUserName.Text);
            uips.Append(UserInfoColumn.UserPassword, tbxUserPwd.Text);
            TList<UserInfo> lius = new TList<UserInfo>();
            lius = uis.Find(uips.GetParameters());
            if (lius.Count > 0)
            {
                Session["user"] = lius[0];
                lbuser.Text = lius[0].UserName + ",欢迎您!";
                btnExit.Visible = true;
                lkresume.Visible = true;
                HyperLink1.Visible = true;
            }
            else
            {
                lbuser.Text = "用户登录";
                btnExit.Visible = false;
                lkresume.Visible = false;
                HyperLink1.Visible = false;
            }
        }
        catch (Exception ex)
        {

        }
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Logging out clears only the user. The job list and its check flags stay in the session.
        Session["user"] = null;
        lbuser.Text = "用户登录";
        btnExit.Visible = false;
        lkresume.Visible = false;
        HyperLink1.Visible = false;
    }
}
