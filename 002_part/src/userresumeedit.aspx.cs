/*
 * Lets an administrator browse, filter, inspect, delete and export job applications read from a
 * user-job view. Session["userjob"] holds the working list, including each item's check flag:
 * BindData and btnSearch_Click store it through Savelist, BindList binds GridView1 from it through
 * Getlist, the checkbox handlers update flags in it, and btnAllWord_Click exports the flagged
 * items. Selecting a row fills the résumé detail area, which DownLoadSingleWord sends as a .doc,
 * and the bulk export renders GridView2 the same way. Every request first requires
 * Session["admin"], which the login page sets.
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
using galvaren.Data.Bases;
using System.Text;
using System.IO;
using System.Drawing;
public class Admin_userresumeedit : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Image Image2;
    protected TextBox tbxSearch;
    protected DropDownList ddlSearch;
    protected DropDownList ddlGender;
    protected DropDownList ddlAge;
    protected DropDownList ddlDegree;
    protected DropDownList ddlWorkYear;
    protected DropDownList ddlMajor;
    protected Button btnSearch;
    protected UpdateProgress UpdateProgress1;
    protected CheckBox chkall;
    protected GridView GridView1;
    protected System.Web.UI.WebControls.Label lbUserName;
    protected FormView FormView1;
    protected Panel pldownload;
    protected DataList DataList1;
    protected DataList DataList2;
    protected Panel Panel1;
    protected UpdatePanel UpdatePanel1;
    protected GridView GridView2;
    protected Panel Panel2;
    protected Button btnWord;
    protected Button btnAllWord;
    protected System.Web.UI.WebControls.Label lbms;
    protected HtmlForm form1;

    /// <summary>
    /// Service objects and the working list are fields of the page instance, which ASP.NET creates
    /// anew for each request; livuj only carries the list between Getlist and Savelist within one
    /// handler.
    /// </summary>
    galvaren.Services.VUserJobService vujs = new VUserJobService();
    galvaren.Services.VUserResumeService vurs = new VUserResumeService();
    galvaren.Services.UserJobService ujs = new UserJobService();
    galvaren.Services.MajorCategoryService mcs = new MajorCategoryService();
    galvaren.Entities.VList<galvaren.Entities.VUserJob> livuj = new VList<VUserJob>();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an admin session the script changes the parent window's location, so the login
        // page replaces the whole frameset instead of loading inside a frame, and Response.End
        // stops the rest of this page from running.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack)
        {
            // Clearing the stored list on the first visit drops filter results and check marks
            // left from an earlier visit before BindAll reloads everything.
            Session["userjob"] = null;
            BindMagorCategory();
            BindAll();
        }
    }
    /// <summary>
    /// 绑定全部
    /// </summary>
    private void BindAll()
    {
        // Order matters: BindList reads only the session list, so BindData has to store it first.
        BindData();
        BindList();
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void BindData()
    {
        try
        {
            livuj = vujs.GetAll();
            // An empty result stores null instead of an empty list, so Getlist returns null and
            // GridView1 shows no rows.
            if (livuj.Count > 0)
            {
                Savelist(livuj);
            }
            else
            {
                Session["userjob"] = null;
            }
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 绑定列表
    /// </summary>
    private void BindList()
    {
        try
        {
            GridView1.DataSource = Getlist();
            GridView1.DataBind();
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Returns the stored list, or null when nothing is stored; a stored value of another type
    /// makes the cast throw and also yields null.
    /// </summary>
    private VList<VUserJob> Getlist()
    {
        try
        {
            return (VList<VUserJob>)Session["userjob"];
        }
        catch (Exception)
        {
            return null;
        }
    }
    private void Savelist(VList<VUserJob> list)
    {
        try
        {
            // Replacing the session entry is how every handler hands list changes, check flags
            // included, on to the next request.
            Session["userjob"] = list;
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 绑定专业类型
    /// </summary>
    private void BindMagorCategory()
    {
        try
        {
            galvaren.Entities.TList<galvaren.Entities.MajorCategory> mclist = new TList<MajorCategory>();
            mclist = mcs.GetAll();
            if (mclist.Count > 0)
            {
                ddlMajor.DataSource = mclist;
                ddlMajor.DataTextField = "MajorCategoryName";
                ddlMajor.DataValueField = "MajorCategoryID";
                ddlMajor.DataBind();
                // The placeholder's value equals its text, and btnSearch_Click compares
                // SelectedValue against that same text to mean no major filter. When there are no
                // categories, no placeholder is inserted.
                ddlMajor.Items.Insert(0, (new ListItem("专业类别", "专业类别")));

            }
        }
        catch (Exception)
        { }

    }
    /// <summary>
    /// 绑定简历
    /// </summary>
    private void BindUserJob()
    {
        try
        {
            galvaren.Entities.VList<VUserJob> linfo = new VList<VUserJob>();
            galvaren.Data.Bases.VUserJobParameterBuilder vwhere = new VUserJobParameterBuilder();
            // With a jobid in the query string only applications for that job are bound, otherwise
            // all of them; unlike BindList, this binds directly and leaves the session list
            // untouched.
            string jobid = Request.Params["jobid"];
            if (jobid != null)
            {
                vwhere.Append(VUserJobColumn.JobId, jobid);
                linfo = vujs.Find(vwhere.GetParameters());
            }
            else
            {
                linfo = vujs.GetAll();
            }
            GridView1.DataSource = linfo;
            GridView1.DataBind();


        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 选中一行
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            // The grid's data key for the chosen row is the user's Guid; it drives both the user
            // name lookup and the résumé filter below. A key that is not a valid Guid throws, the
            // outer catch skips the whole detail fill, and only btnWord is shown.
            GridView1.SelectedIndex = e.NewSelectedIndex;
            VUserJobParameterBuilder vwhere = new VUserJobParameterBuilder();
            VList<VUserJob> liuj = new VList<VUserJob>();
            galvaren.Services.UserInfoService uis = new UserInfoService();
            // lbUserName doubles as the download file name in DownLoadSingleWord, where an empty
            // value means no résumé is open.
            lbUserName.Text = uis.GetByUserId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString())).UserName;
            VUserResumeParameterBuilder vrwhere = new VUserResumeParameterBuilder();

            VList<VUserResume> lresume = new VList<VUserResume>();

            vrwhere.Append(VUserResumeColumn.UserId, GridView1.DataKeys[e.NewSelectedIndex].Value.ToString());
            lresume = vurs.Find(vrwhere.GetParameters());
            if (lresume.Count > 0)
            {
                try
                {
                    // FormView1 gets every résumé found, while attachments, work history and
                    // education below come only from the first one.
                    FormView1.DataSource = lresume;
                    FormView1.DataBind();
                }
                catch (Exception)
                { }
                try
                {

                    // Each non-empty attachment file name becomes a link under ~/userresume/. The
                    // links are added in code, so they exist only in this response and are gone
                    // after the next postback.
                    if (lresume[0].Enclosure1 != null && lresume[0].Enclosure1 != "")
                    {
                        HyperLink hdownload = new HyperLink();
                        hdownload.NavigateUrl = "~/userresume/" + lresume[0].Enclosure1;
                        hdownload.Text = "[下载附件1]";
                        hdownload.ForeColor = Color.Blue;
                        pldownload.Controls.Add(hdownload);
                    }
                    if (lresume[0].Enclosure2 != null && lresume[0].Enclosure2 != "")
                    {
                        HyperLink hdownload = new HyperLink();
                        hdownload.NavigateUrl = "~/userresume/" + lresume[0].Enclosure2;
                        hdownload.Text = "[下载附件2]";
                        hdownload.ForeColor = Color.Blue;
                        pldownload.Controls.Add(hdownload);
                    }
                    if (lresume[0].Enclosure3 != null && lresume[0].Enclosure3 != "")
                    {
                        HyperLink hdownload = new HyperLink();
                        hdownload.NavigateUrl = "~/userresume/" + lresume[0].Enclosure3;

                        hdownload.Text = "[下载附件3]";
                        hdownload.ForeColor = Color.Blue;
                        pldownload.Controls.Add(hdownload);
                    }
                    // The hint is added only after at least one link; for example, with Enclosure1
                    // and Enclosure3 set the panel holds two links followed by the label.
                    if (pldownload.Controls.Count > 0)
                    {
                        System.Web.UI.WebControls.Label labeldownload = new System.Web.UI.WebControls.Label();
                        labeldownload.ForeColor = Color.Red;
                        labeldownload.Text = "请用右键点击，选择目标另存为下载";
                        pldownload.Controls.Add(labeldownload);
                    }

                }
                catch (Exception)
                { }
                // Each section has its own try, so a failure loading work history does not stop
                // education from being bound.
                try
                {//工作经历
                    galvaren.Services.WorkExperienceService wes = new WorkExperienceService();
                    DataList1.DataSource = wes.GetByUserResumeId(lresume[0].UserResumeId);
                    DataList1.DataBind();
                }
                catch (Exception)
                { }
                try
                {//教育经历

                    galvaren.Services.VEducationService es = new VEducationService();
                    galvaren.Data.Bases.VEducationParameterBuilder ew = new VEducationParameterBuilder();
                    ew.Append(VEducationColumn.UserResumeId, lresume[0].UserResumeId.ToString());
                    DataList2.DataSource = es.Find(ew.GetParameters());
                    DataList2.DataBind();
                }
                catch (Exception)
                { }
            }

        }
        catch (Exception)
        { }
        // Outside every try, so the Word button appears even when the lookups above failed.
        btnWord.Visible = true;


    }
    /// <summary>
    /// 下载word
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnWord_Click(object sender, EventArgs e)
    {
        try
        {
            DownLoadSingleWord();
        }
        catch (Exception)
        {
        }

    }
    /// <summary>
    /// 查询
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            // Builds a raw SQL condition string for vujs.Get, with the filters joined by " and ".
            string vwhere = "";
            // Doubling single quotes keeps the keyword inside the quoted LIKE pattern; e.g. O'Neil
            // becomes RealName like '%O''Neil%'.
            string keyword = tbxSearch.Text.Replace("'", "''");
            // The selected search field picks the column; a value not listed adds no text
            // condition, and an empty keyword still adds the pattern '%%', which matches any
            // non-null value.
            switch (ddlSearch.SelectedValue)
            {
                case "姓名":
                    vwhere = "RealName like '%" + keyword + "%'";
                    break;
                case "职位名称":
                    vwhere = "JobName like '%" + keyword + "%'";
                    break;
                case "毕业学校":
                    vwhere = "School like '%" + keyword + "%'";
                    break;
                case "户口所在地":
                    vwhere = "NativePlace like '%" + keyword + "%'";
                    break;
                case "籍贯":
                    vwhere = "RegisterPlace like '%" + keyword + "%'";
                    break;
                default: break;
            }

            // Each dropdown's first item has a value equal to its header text, meaning any; " and
            // " is added only when a condition already precedes.
            if (ddlGender.SelectedValue != "性别")
            {
                if (vwhere != "")
                {
                    vwhere += " and ";
                }
                switch (ddlGender.SelectedValue)
                {
                    case "性别":
                        break;
                    case "0":
                        vwhere += "Gender = 0";
                        break;
                    case "1":
                        vwhere += "Gender = 1";
                        break;
                    default: break;
                }
            }
            if (ddlAge.SelectedValue != "年龄")
            {
                if (vwhere != "")
                {
                    vwhere += " and ";
                }
                DateTime dnow = DateTime.Now;
                int yeatnow = dnow.Year;
                int monthnow = dnow.Month;
                int daynow = dnow.Day;
                DateTime d1 = DateTime.Now;
                DateTime d2 = DateTime.Now;
                // Age bands become birth-date windows relative to today. For "18-25岁" in year Y,
                // month M, day D, the window is after (Y-26)-M-D and up to (Y-18)-M-D inclusive,
                // so someone turning 18 today is included and someone turning 26 today is not.
                switch (ddlAge.SelectedValue)
                {
                    case "年龄":
                        break;
                    case "18-25岁":
                        d1 = new DateTime(d1.Year - 18, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 26, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate <= '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    case "26-30岁":
                        d1 = new DateTime(d1.Year - 26, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 31, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate <= '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    case "31-35岁":
                        d1 = new DateTime(d1.Year - 31, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 36, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate <= '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    case "36-40岁":
                        d1 = new DateTime(d1.Year - 36, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 41, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate <= '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    case "41-50岁":
                        d1 = new DateTime(d1.Year - 41, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 51, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate <= '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    // A person turning 50 today falls in the 41-50 band, not this one, because of
                    // the strict upper bound; births 100 or more years back are left out.
                    case "50岁以上":
                        d1 = new DateTime(d1.Year - 50, monthnow, daynow);
                        d2 = new DateTime(yeatnow - 100, monthnow, daynow);
                        vwhere += "(BirthDate > '" + d2.ToString("yyyy-MM-dd") + "' and BirthDate < '" + d1.ToString("yyyy-MM-dd") + "')";
                        break;
                    default: break;
                }

            }
            // Degree choices are compared as exact text against EducatioinDegred.
            if (ddlDegree.SelectedValue != "学历")
            {
                if (vwhere != "")
                {
                    vwhere += " and ";
                }
                switch (ddlDegree.SelectedValue)
                {
                    case "学历":
                        break;
                    case "博士":
                        vwhere += "EducatioinDegred = '博士'";
                        break;
                    case "硕士":
                        vwhere += "EducatioinDegred = '硕士'";
                        break;
                    case "本科":
                        vwhere += "EducatioinDegred = '本科'";
                        break;
                    case "大专":
                        vwhere += "EducatioinDegred = '大专'";
                        break;
                    case "高中":
                        vwhere += "EducatioinDegred = '高中'";
                        break;
                    case "中专":
                        vwhere += "EducatioinDegred = '中专'";
                        break;
                    default: break;
                }
            }
            if (ddlWorkYear.SelectedValue != "工作年限")
            {
                if (vwhere != "")
                {
                    vwhere += " and ";
                }
                // Work experience is stored as labels such as '3年' rather than numbers, so each
                // choice is an exact text match, not a range.
                switch (ddlWorkYear.SelectedValue)
                {
                    case "工作年限":
                        break;
                    case "在校学生":
                        vwhere += "WorkYear = '在校学生'";
                        break;
                    case "应届毕业生":
                        vwhere += "WorkYear = '应届毕业生'";
                        break;
                    case "1年":
                        vwhere += "WorkYear = '1年'";
                        break;
                    case "2年":
                        vwhere += "WorkYear = '2年'";
                        break;
                    case "3年":
                        vwhere += "WorkYear = '3年'";
                        break;
                    case "4年":
                        vwhere += "WorkYear = '4年'";
                        break;
                    case "5年以上":
                        vwhere += "WorkYear = '5年以上'";
                        break;
                    case "8年以上":
                        vwhere += "WorkYear = '8年以上'";
                        break;
                    case "10年以上":
                        vwhere += "WorkYear = '10年以上'";
                        break;
                    default: break;
                }

            }
            if (ddlMajor.SelectedValue != "专业类别")
            {
                if (vwhere != "")
                {
                    // The major filter does its own joining instead of using the shared " and "
                    // step, quoting the category id taken from the dropdown's MajorCategoryID
                    // values.
                    vwhere += " and MajorCategoryID = '" + ddlMajor.SelectedValue.Replace("'", "''") + "'";
                }
                else
                {
                    vwhere = "MajorCategoryID = '" + ddlMajor.SelectedValue.Replace("'", "''") + "'";
                }
            }
            galvaren.Entities.VList<galvaren.Entities.VUserJob> linfo = new VList<VUserJob>();


            // Results come back sorted by real name; an empty condition string is passed when no
            // filter is chosen.
            linfo = vujs.Get(vwhere, "RealName asc");
            // The filtered list replaces the stored one, so paging, check marks and the bulk
            // export all work on the search result.
            Savelist(linfo);
            BindList();
        }
        catch (Exception)
        { }

    }
    /// <summary>
    /// 脚本提示信息
    /// </summary>
    /// <param name="s"></param>
    private void SetJavaScript(string s)
    {
        // Registration uses the key "js" for this page type; a second registration with the same
        // key in one request is ignored, so only the first message shows.
        ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    /// <summary>
    /// 分页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // GridView1 is bound to a list from session, not a data source control, so it must be
            // rebound from that list to show the new page.
            GridView1.PageIndex = e.NewPageIndex;
            BindList();
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 选中简历
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void chkjob_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            checkList();
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 检查
    /// </summary>
    private void checkList()
    {
        // Reads each visible row's checkbox and hidden résumé label, then sets the check flag on
        // the stored item whose UserJobID equals that Guid. GridView1.Rows holds only the current
        // page, so flags for rows on other pages stay as they were, and the grid is not rebound,
        // so the user's checkbox states stay on screen.
        livuj = Getlist();
        foreach (GridViewRow r in GridView1.Rows)
        {
            CheckBox ck = (CheckBox)r.FindControl("chkuser");
            System.Web.UI.WebControls.Label lb = (System.Web.UI.WebControls.Label)r.FindControl("lbuserresume");
            Guid id = new Guid(lb.Text);
            livuj.Find("UserJobID", id).check = ck.Checked;
        }

        Savelist(livuj);
    }
    /// <summary>
    /// 全部检查
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void CheckBox2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Sets the flag on every item in the stored list, not just the visible page, then
            // rebinds so the grid shows the new state.
            livuj = Getlist();
            foreach (galvaren.Entities.VUserJob _vuj in livuj)
            {
                _vuj.check = chkall.Checked;
            }
            Savelist(livuj);
            BindList();
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Overridden empty so GridView2.RenderControl and Panel1.RenderControl can run outside normal
    /// page rendering; the base check throws an HttpException for a grid rendered outside a server
    /// form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {

    }
    private void DownLoadWord()
    {
        try
        {
            // Sends GridView2 as a Word-openable HTML attachment named 简历 plus today's yyyy-MM-dd
            // date, URL-encoded in UTF-8 so the Chinese name survives in the header, while the
            // body is encoded as GB2312.
            string filename = System.Web.HttpUtility.UrlEncode("简历" + System.DateTime.Now.ToString("yyyy-MM-dd"), System.Text.Encoding.UTF8);
            Response.Clear();
            Response.Buffer = true;
            Response.Charset = "GB2312";
            Response.AppendHeader("Content-Disposition", "attachment;filename=" + filename + ".doc");
            Response.ContentEncoding = System.Text.Encoding.GetEncoding("GB2312");
            Response.ContentType = "application/ms-word";
            StringWriter sw = new StringWriter();
            System.Web.UI.HtmlTextWriter htw = new System.Web.UI.HtmlTextWriter(sw);
            // Paging is off only while rendering so every bound row is written, then restored; the
            // HTML goes to a StringWriter rather than the page.
            GridView1.AllowPaging = false;
            GridView2.AllowPaging = false;
            GridView2.RenderControl(htw);
            GridView1.AllowPaging = true;
            GridView2.AllowPaging = true;

            Response.Write(sw.ToString());
            // Ending the response stops the page so its normal markup is not appended to the
            // download.
            Response.End();
        }
        catch (Exception)
        {

        }
    }
    private void DownLoadSingleWord()
    {
        try
        {
            // The user name shown by the last row selection is the file name; an empty name means
            // no row has been selected yet, so an alert replaces the download.
            string filename = System.Web.HttpUtility.UrlEncode(lbUserName.Text, System.Text.Encoding.UTF8);
            if (filename == "")
            {
                SetJavaScript("请打开一份简历!");
                return;
            }
            Response.Clear();
            Response.Buffer = true;
            Response.Charset = "GB2312";
            Response.AppendHeader("Content-Disposition", "attachment;filename=" + filename + ".doc");
            Response.ContentEncoding = System.Text.Encoding.GetEncoding("GB2312");
            Response.ContentType = "application/ms-word";
            StringWriter sw = new StringWriter();
            System.Web.UI.HtmlTextWriter htw = new System.Web.UI.HtmlTextWriter(sw);
            GridView1.AllowPaging = false;
            GridView2.AllowPaging = false;
            // Panel1 is rendered instead of GridView2, giving a document for the one résumé on
            // screen.
            Panel1.RenderControl(htw);
            GridView1.AllowPaging = true;
            GridView2.AllowPaging = true;

            Response.Write(sw.ToString());
            Response.End();
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// 下载所有选取用户
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnAllWord_Click(object sender, EventArgs e)
    {
        try
        {
            // With no stored list the click does nothing; an empty list and a list with nothing
            // checked each get their own alert.
            if (Session["userjob"] != null)
            {
                VList<VUserJob> list = new VList<VUserJob>();
                list = (VList<VUserJob>)Session["userjob"];
                if (list.Count > 0)
                {
                    VList<VUserJob> resultlist = new VList<VUserJob>();
                    // Collects flagged items from the whole stored list, so checks made on any
                    // grid page are included.
                    foreach (galvaren.Entities.VUserJob ujob in list)
                    {
                        if (ujob.check == true)
                        {
                            resultlist.Add(ujob);
                        }
                    }
                    if (resultlist.Count > 0)
                    {
                        GridView2.DataSource = resultlist;
                        GridView2.DataBind();
                        // Each exported row carries its résumé id in label lbid, which fills that
                        // row's nested work history list dl1 and education list dl2 before
                        // rendering.
                        foreach (GridViewRow ggr in GridView2.Rows)
                        {
                            //绑定工作经历列表
                            System.Web.UI.WebControls.Label lb = (System.Web.UI.WebControls.Label)ggr.FindControl("lbid");
                            DataList dl1 = (DataList)ggr.FindControl("dl1");
                            galvaren.Services.WorkExperienceService wes = new WorkExperienceService();
                            dl1.DataSource = wes.GetByUserResumeId(new Guid(((System.Web.UI.WebControls.Label)ggr.FindControl("lbid")).Text));
                            dl1.DataBind();

                            DataList dl2 = (DataList)ggr.FindControl("dl2");

                            galvaren.Services.VEducationService es = new VEducationService();
                            galvaren.Data.Bases.VEducationParameterBuilder ew = new VEducationParameterBuilder();
                            ew.Append(VEducationColumn.UserResumeId, ((System.Web.UI.WebControls.Label)ggr.FindControl("lbid")).Text);
                            dl2.DataSource = es.Find(ew.GetParameters());
                            dl2.DataBind();
                        }
                        // DownLoadWord renders GridView2 with these nested lists already bound, so
                        // the export holds every selected résumé.
                        DownLoadWord();
                    }
                    else
                    {
                        SetJavaScript("您还没有选择任何简历!");
                    }
                }
                else
                {
                    SetJavaScript("没有简历!");
                }

            }
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// 删除简历
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        try
        {
            // The command argument must be the UserJob Guid; on success BindAll re-reads every
            // application, so an active search filter and check marks are dropped.
            if (e.CommandName == "del")
            {
                UserJobService ujs = new UserJobService();
                if (ujs.Delete(new Guid(e.CommandArgument.ToString())))
                {
                    SetJavaScript("删除成功!");
                    BindAll();
                }
                else
                {
                    // A false result only alerts; the list is not rebound.
                    SetJavaScript("删除失败!");
                }
            }
        }
        catch (Exception)
        { }
    }
}
