/*
 * Lists every user with any resume data and lets an administrator view or delete one. BindData
 * fills GridView1 from a raw SQL left outer join, so users without a resume still appear with
 * empty resume columns. Selecting a row uses its data key as the user id to load the resume view
 * into FormView1, and that resume's work experience and education into two DataLists inside
 * Panel1. Deleting a row removes the user's job records and resumes before the user itself, then
 * rebinds the grid and hides the detail panel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using galvaren.Entities;
using galvaren.Services;
using galvaren.Data.Bases;

public partial class Admin_useredit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            BindData();
        }
    }

    private void BindData()
    {
        try
        {
            UserInfoService userService = new UserInfoService();
            UserResume resumeEntity = new UserResume();
            // uid takes the user id from userinfo, because the UserId column brought in by
            // userresume.* is empty for users without a resume.
            String sqlText = "select userinfo.username,userinfo.UserId as uid,userresume.* from userinfo left outer join userresume on userinfo.userid = userresume.userid";
            DataSet ds = galvaren.Data.DataRepository.Provider.ExecuteDataSet(System.Data.CommandType.Text, sqlText);
            GridView1.DataSource = ds;
            GridView1.DataBind();
        }
        catch (Exception ex)
        { }
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            VUserJobService vujservice = new VUserJobService();
            VUserResumeService vurservice = new VUserResumeService();
            UserJobService ujservice = new UserJobService();
            MajorCategoryService mcService = new MajorCategoryService();
            VList<VUserJob> vujliset = new VList<VUserJob>();
            // The selection is set by hand from the new index before the details are loaded.
            GridView1.SelectedIndex = e.NewSelectedIndex;
            VUserJobParameterBuilder vujfparam = new VUserJobParameterBuilder();
            VList<VUserJob> vujlist = new VList<VUserJob>();

            UserInfoService uifService = new UserInfoService();
            VUserResumeParameterBuilder vurparam = new VUserResumeParameterBuilder();
            VList<VUserResume> vurList = new VList<VUserResume>();
            // The row's data key is read as the user id and matched against the resume view's
            // UserId column.
            vurparam.Append(VUserResumeColumn.UserId, GridView1.DataKeys[e.NewSelectedIndex].Value.ToString());
            vurList = vurservice.Find(vurparam.GetParameters());
            if (vurList.Count > 0)
            {
                try
                {
                    // Each section has its own try, so a failure in one still lets the others
                    // bind; only the first resume found feeds the two lists.
                    FormView1.DataSource = vurList;
                    FormView1.DataBind();
                }
                catch (Exception ex)
                {
                }

                //工作经验
                try
                {
                    WorkExperienceService workService = new WorkExperienceService();
                    DataList1.DataSource = workService.GetByUserResumeId(vurList[0].UserResumeId);
                    DataList1.DataBind();
                }
                catch (Exception ex)
                {

                }

                //教育背景
                try
                {
                    VEducationService educationService = new VEducationService();
                    VEducationParameterBuilder educationParam = new VEducationParameterBuilder();
                    educationParam.Append(VEducationColumn.UserResumeId, vurList[0].UserResumeId.ToString());
                    DataList2.DataSource = educationService.Find(educationParam.GetParameters());
                    DataList2.DataBind();
                }
                catch (Exception ex)
                {
                }
            }
                // The panel is shown even when no resume matched, with its controls left as they
                // were.
                Panel1.Visible = true;
        }
        catch (Exception ex)
        { }
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            UserInfoService userService = new UserInfoService();
            UserResumeService resumeService = new UserResumeService();
            UserJobService ujService = new UserJobService();

            Guid userid = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());
            TList<UserResume> resumeList = new TList<UserResume>();
            TList<UserJob> ujList = new TList<UserJob>();

            // Jobs and resumes are removed before the user row; a failure in either delete is
            // swallowed and the user delete is still tried.
            ujList = ujService.GetByUserId(userid);
            if (ujList.Count > 0)
            {
                try
                {
                    ujList = ujService.Delete(ujList);
                }
                catch (Exception ex)
                {
                }
            }

            resumeList = resumeService.GetByUserId(userid);
            if (resumeList.Count > 0)
            {
                try
                {
                    resumeList = resumeService.Delete(resumeList);
                }
                catch (Exception ex)
                {
                }
            }

            if (userService.Delete(userid))
            {
                SetJavaScript("删除成功!");
                BindData();
                Panel1.Visible = false;
                // The selection is cleared because the rebound grid no longer has the deleted row,
                // so the old index could point at another user.
                GridView1.SelectedIndex = -1;
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception ex)
        { }
    }
    private void SetJavaScript(string s)
    {
        // The message is placed inside single quotes in the script, so it must not contain an
        // apostrophe.
        ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
