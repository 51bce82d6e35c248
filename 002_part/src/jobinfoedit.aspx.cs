/*
 * Admin page for listing, adding, editing, deleting and switching on or off job postings, with a
 * grid of jobs and one edit form. Each request builds a fresh jobEntity, so postback handlers
 * refill it from the form through GetPageInfo, and the hidden field hideJobID carries the selected
 * job's key between requests. Selecting a row loads the job into the form with SetPageInfo and
 * then picks the visible buttons with EditModel. Every successful save rebinds the grid, resets
 * the form to add mode and shows an alert.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using galvaren.Services;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

public partial class Admin_jobinfoedit : System.Web.UI.Page
{
    /// <summary>
    /// Both fields live only for one request; nothing here keeps jobEntity between postbacks.
    /// </summary>
    private JobInfoService jobService = new JobInfoService();
    private JobInfo jobEntity = new JobInfo();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an admin session the parent frame is sent to the login page, and Response.End
        // stops the rest of the page from running.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        // Grid, dropdown, client handlers and the empty add form are set up only on the first GET;
        // on postbacks the controls keep their state from view state.
        if (!Page.IsPostBack)
        {
            BindData();
            BindProject();
            //触发Delete事件前弹出提示窗口
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  ");
            // The start and end date boxes and their image buttons open a client calendar on the
            // matching textbox and return false so no postback happens.
            tbxJobStartTime.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxJobStartTime.ClientID + ");return false;");
            imgbtnstarttime.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxJobStartTime.ClientID + ");return false;");
            tbxJobEndTime.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxJobEndTime.ClientID + ");return false;");
            imgbtnendtime.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxJobEndTime.ClientID + ");return false;");
            AddModel();
        }
    }
    #region 绑定数据
    private void BindData()
    {
        try
        {
            TList<JobInfo> jList = new TList<JobInfo>();
            // Only jobs whose JobCode is not null are listed, newest JobStartTime first.
            JobInfoParameterBuilder builder = new JobInfoParameterBuilder();
            builder.AppendIsNotNull(JobInfoColumn.JobCode);
            jList = jobService.Find(builder.GetParameters(), "JobStartTime desc");
            GridView1.DataSource = jList;
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }

    private void BindProject()
    {
        try
        {
            AdCategoryService adService = new AdCategoryService();
            TList<AdCategory> adList = new TList<AdCategory>();
            // Projects are the links under the first ad category whose key is "gsxm"; if none
            // matches, the dropdown stays unbound.
            adList = adService.GetByAdCategoryKey("gsxm");
            if (adList.Count > 0)
            {
                LinksService linkService = new LinksService();
                ddlJobProject.DataSource = linkService.GetByAdCategoryId(adList[0].AdCategoryId);
                ddlJobProject.DataTextField = "LinkTitle";
                ddlJobProject.DataValueField = "LinkID";
                ddlJobProject.DataBind();
            }
        }
        catch (Exception)
        {
        }
    }

    #endregion
    #region GridView
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;
            // The grid's DataKeys hold each row's job id as a Guid string.
            jobEntity = jobService.GetByJobId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            // SetPageInfo must run before EditModel, because EditModel chooses the buttons from
            // btnStart.Visible, which SetPageInfo sets.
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
            jobEntity.JobId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            // GetPageInfo, called inside DeleteData, takes JobId from hideJobID whenever it is
            // non-empty, so the row's id is written there first to keep a previously selected job
            // from being deleted instead.
            hideJobID.Value = jobEntity.JobId.ToString();
            DeleteData();
        }
        catch (Exception)
        {
        }
    }
    #endregion
    #region 数据操纵
    protected void lkbtnAddNew_Click(object sender, EventArgs e)
    {
        AddModel();
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // The new Guid is set after GetPageInfo so it replaces any id that GetPageInfo copied
            // from hideJobID.
            jobEntity.JobId = Guid.NewGuid();
            if (jobService.Insert(jobEntity))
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
            //修改
            jobEntity.OriginalJobId = jobEntity.JobId;
            if (jobService.Update(jobEntity))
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
        DeleteData();
    }
    private void DeleteData()
    {
        try
        {
            GetPageInfo();
            if (jobService.Delete(jobEntity.JobId))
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
    #endregion

    private void GetPageInfo()
    {
        try
        {
            jobEntity.JobName = tbxJobName.Text;
            jobEntity.JobCode = tbxJobCode.Text;
            try
            {
                // A missing project selection or an id that is not a Guid is caught here, leaving
                // the project fields unset while the other fields are still read.
                jobEntity.JobProjectName = ddlJobProject.Items[ddlJobProject.SelectedIndex].Text;
                jobEntity.JobProjectId = new Guid(ddlJobProject.SelectedValue);
            }
            catch (Exception)
            {
            }
            jobEntity.JobNature = ddlJobNature.SelectedValue;
            jobEntity.JobCity = ddlJobCity.SelectedValue;
            jobEntity.JobExperience = tbxJobExperience.Text;
            jobEntity.JobDepartmentName = tbxJobDepartmentName.Text;
            jobEntity.JobProfession = tbxJobProfession.Text;
            jobEntity.JobEmail = tbxJobEmail.Text;
            jobEntity.JobOtherContact = tbxJobOtherContact.Text;
            jobEntity.JobRemark = tbxJobRemark.Text;
            // Every save from the form marks the job as started.
            jobEntity.JobProjectKey = "start";
            if (hideJobID.Value != "")
            {
                jobEntity.JobId = new Guid(hideJobID.Value);
            }
            try
            {
                // An empty or unparsable date throws and is caught, leaving the property as it was
                // on the entity.
                jobEntity.JobStartTime = Convert.ToDateTime(tbxJobStartTime.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                jobEntity.JobEndTime = Convert.ToDateTime(tbxJobEndTime.Text);
            }
            catch (Exception)
            {
            }
            // Read last, so a non-numeric count goes to the outer catch only after all the other
            // fields are filled.
            jobEntity.JobPersonCount = Convert.ToInt32(tbxJobPersonCount.Text);
        }
        catch (Exception)
        {
        }
    }
    private void SetPageInfo()
    {
        try
        {
            tbxJobName.Text = jobEntity.JobName;
            tbxJobCode.Text = jobEntity.JobCode;
            try
            {
                ddlJobProject.SelectedValue = jobEntity.JobProjectId.ToString();
            }
            catch (Exception)
            {
            }
            ddlJobNature.SelectedValue = jobEntity.JobNature;
            // Dates are written as yyyy-MM-dd, a form Convert.ToDateTime reads back when the form
            // is saved.
            tbxJobStartTime.Text = jobEntity.JobStartTime.HasValue ? jobEntity.JobStartTime.Value.ToString("yyyy-MM-dd") : "";
            tbxJobEndTime.Text = jobEntity.JobEndTime.HasValue ? jobEntity.JobEndTime.Value.ToString("yyyy-MM-dd") : "";
            ddlJobCity.SelectedValue = jobEntity.JobCity;
            tbxJobExperience.Text = jobEntity.JobExperience;
            tbxJobDepartmentName.Text = jobEntity.JobDepartmentName;
            tbxJobProfession.Text = jobEntity.JobProfession;
            tbxJobEmail.Text = jobEntity.JobEmail;
            tbxJobOtherContact.Text = jobEntity.JobOtherContact;
            tbxJobRemark.Text = jobEntity.JobRemark;
            tbxJobPersonCount.Text = jobEntity.JobPersonCount.ToString();
            hideJobID.Value = jobEntity.JobId.ToString();
            // The start button is offered only for jobs whose key is exactly "stop".
            if (jobEntity.JobProjectKey != null && jobEntity.JobProjectKey == "stop")
            {
                btnStart.Visible = true;
            }
            else
            {
                btnStart.Visible = false;
            }
        }
        catch (Exception)
        {
        }
    }
    private void AddModel()
    {
        tbxJobName.Text = "";
        tbxJobCode.Text = "";
        ddlJobNature.SelectedIndex = 0;
        tbxJobStartTime.Text = "";
        tbxJobEndTime.Text = "";
        ddlJobCity.SelectedIndex = 0;
        tbxJobExperience.Text = "";
        tbxJobDepartmentName.Text ="";
        tbxJobProfession.Text = "";
        tbxJobEmail.Text = "";
        tbxJobOtherContact.Text = "";
        tbxJobRemark.Text = "";
        // A new job defaults to one person, and the cleared hideJobID means no job is selected.
        tbxJobPersonCount.Text = "1";
        hideJobID.Value = "";
        btnAdd.Visible = true;
        btnUpdate.Visible = false;
        btnDelete.Visible = false;
    }
    private void EditModel()
    {
        // For a stopped job, add, update and delete are all hidden, so the start button is the
        // only action left.
        if (!btnStart.Visible)
        {
            btnAdd.Visible = false;
            btnUpdate.Visible = true;
            btnDelete.Visible = true;
        }
        else
        {
            btnAdd.Visible = false;
            btnUpdate.Visible = false;
            btnDelete.Visible = false;
        }
    }

    private void SetJavaScript(string s)
    {
        // Each alert uses the same type and key "js", so if several alerts are registered in one
        // request, only the first is emitted.
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }

    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        try
        {
            // CommandArgument carries the job id; the job is reloaded from the data service, not
            // taken from the form.
            jobEntity = jobService.GetByJobId(new Guid(e.CommandArgument.ToString()));
            // The "use" command moves JobStartTime to now, which also brings the job to the top of
            // the grid; any other command name flips JobProjectKey between "start" and "stop",
            // treating anything not "stop" as started.
            if (e.CommandName == "use")
            {
                jobEntity.JobStartTime = DateTime.Now;
            }
            else
            {
                if (jobEntity.JobProjectKey == "stop")
                {
                    jobEntity.JobProjectKey = "start";
                }
                else
                {
                    jobEntity.JobProjectKey = "stop";
                }
            }
            jobEntity.OriginalJobId = jobEntity.JobId;
            if (jobService.Update(jobEntity))
            {
                BindData();
                AddModel();
                SetJavaScript("职位设置成功!");
            }
            else
            {
                SetJavaScript("职位设置失败!");
            }
        }
        catch (Exception)
        {
        }
    }

    protected void btnStart_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            // Set after GetPageInfo, which already writes "start", so the form's current edits are
            // saved together with the restart.
            jobEntity.JobProjectKey = "start";
            jobEntity.OriginalJobId = jobEntity.JobId;
            if (jobService.Update(jobEntity))
            {
                BindData();
                // The form is left filled and switched to edit buttons, because the job is now
                // started and can be edited.
                btnAdd.Visible = false;
                btnUpdate.Visible = true;
                btnDelete.Visible = true;
                btnStart.Visible = false;
                SetJavaScript("启用成功!");
            }
            else
            {
                SetJavaScript("启用失败!");
            }
        }
        catch (Exception)
        {
        }
    }
}
