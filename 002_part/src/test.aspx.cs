/*
 * Shows VUserJob rows in a grid, shows the resume and attachment links for a selected row, and
 * exports Panel1 as a Word-format download. On first load, BindData reads every row into
 * Session["userjob"], and BindList binds the grid from that session copy. Later changes, such as
 * the select-all checkbox, edit the cached list and rebind without querying again. Selecting a row
 * looks that row up by its data key, then finds the resume by the row's UserId to fill FormView1
 * and pldownload. setword renders Panel1 to a string and sends it as the whole response.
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
using galvaren.Data.Bases;
using System.Text;
public partial class Admin_test : System.Web.UI.Page
{

    VUserJobService vujs = new VUserJobService();
    VUserResumeService vurs = new VUserResumeService();
    UserJobService ujs = new UserJobService();
    MajorCategoryService mcs = new MajorCategoryService();
    /// <summary>
    /// For each request, this holds whatever BindData fetched or Getlist returned from the session.
    /// </summary>
    VList<VUserJob> livuj = new VList<VUserJob>();

    protected void Page_Load(object sender, EventArgs e)
    {
        // With no admin entry in the session, the parent frame is sent to login.aspx and the
        // request ends.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!Page.IsPostBack )
        {
            BindAll();
        }
    }

    #region 方法

    private void BindAll()
    {
        //绑定求职信息
        BindData();
        //绑定GRIDVIEW
        BindList();
    }
    
    /// <summary>
    /// Binds the grid directly from the service rather than through the session copy. When the
    /// jobid request value is present it filters by that value, and otherwise it binds all rows.
    /// </summary>
    private void BindUserJob()
    {
        try
        {

            VList<VUserJob> vujTemp = new VList<VUserJob>();

            VUserJobParameterBuilder pb = new VUserJobParameterBuilder();

            string jobid = Request.Params["jobid"];

            if (jobid != null )
            {
                pb.Append(VUserJobColumn.JobId, jobid);
                vujTemp = vujs.Find(pb.GetParameters());
            }
            else
            {
                vujTemp = vujs.GetAll();
            }

            GridView1.DataSource = vujTemp;
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }

    private  void BindData()
    {
        try
        {
            livuj = vujs.GetAll();

            // An empty result leaves the session entry as it was. If that entry is null, Getlist
            // returns null and the grid binds with no rows.
            if (livuj.Count > 0)
            {
                Savelist(livuj);
            }
        }
        catch (Exception)
        {
            
        }
    }

    private void BindList()
    {
        try
        {           
            GridView1.DataSource = Getlist();//绑定数据到GRIDVIEW
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }

    private VList<VUserJob> Getlist()
    {
        try
        {
            // A missing entry gives null. An entry of another type throws on the cast and is
            // caught, which also gives null.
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
            
            Session["userjob"] = list;
        }
        catch (Exception)
        {
        }

    }

    #endregion

    #region 事件

    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            GridView1.SelectedIndex = e.NewSelectedIndex;

            //显示个人简历
            VUserJobParameterBuilder pb = new VUserJobParameterBuilder();
            VList<VUserJob> vujlist = new VList<VUserJob>();
            // The selected row's data key is matched against the UserJobId column.
            pb.Append(VUserJobColumn.UserJobId , GridView1.DataKeys[e.NewSelectedIndex].Value.ToString());
            vujlist = vujs.Find(pb.GetParameters());
            if (vujlist.Count > 0)
            {
                VUserResumeParameterBuilder vurpb = new VUserResumeParameterBuilder();
                VList<VUserResume> vurlist = new VList<VUserResume>();
                // The resume is looked up by the UserId of the matched row, and only the first
                // row's user is used.
                vurpb.Append(VUserResumeColumn.UserId, vujlist[0].UserId.ToString());
                vurlist = vurs.Find(vurpb.GetParameters());

                if (vurlist.Count > 0)
                {
                    try
                    {
                        // Each part has its own try, so the attachment links are still built if
                        // FormView binding fails.
                        FormView1.DataSource = vurlist;
                        FormView1.DataBind();
                    }
                    catch (Exception)
                    {
                    }

                    //绑定附件
                    try
                    {
                        // Each of the three attachment fields adds a link under ~/userresume/ only
                        // when it is non-empty. These controls are added at run time, so they
                        // appear only in the response to a selection.
                        if (vurlist[0].Enclosure1 != null && vurlist[0].Enclosure1 != "")
                        {
                            HyperLink hl1 = new HyperLink();
                            hl1.NavigateUrl = "~/userresume/" + vurlist[0].Enclosure1;
                            hl1.Text = "[下载附件1]";
                            hl1.ForeColor = System.Drawing.Color.Blue;
                            pldownload.Controls.Add(hl1);
                        }

                        if (vurlist[0].Enclosure2 != null && vurlist[0].Enclosure2 != "")
                        {
                            HyperLink hl2 = new HyperLink();
                            hl2.NavigateUrl = "~/userresume/" + vurlist[0].Enclosure2;
                            hl2.Text = "[下载附件2]";
                            hl2.ForeColor = System.Drawing.Color.Blue;
                            pldownload.Controls.Add(hl2);
                        }

                        if (vurlist[0].Enclosure3 != null && vurlist[0].Enclosure3 != "")
                        {
                            HyperLink hl3 = new HyperLink();
                            hl3.NavigateUrl = "~/userresume/" + vurlist[0].Enclosure3;
                            hl3.Text = "[下载附件3]";
                            hl3.ForeColor = System.Drawing.Color.Blue;
                            pldownload.Controls.Add(hl3);
                        }
                        // The save-as hint is added when the panel holds any control after the
                        // links are added.
                        if (pldownload.Controls.Count > 0)
                        {
                            Label lb1 = new Label();
                            lb1.ForeColor = System.Drawing.Color.Red;
                            lb1.Text = "请用右键点击，选择目标另存为下载";
                            pldownload.Controls.Add(lb1);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    protected void chkjob_CheckedChanged(object sender, EventArgs e)
    {
        
    }

    protected void CheckBox2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            livuj = Getlist();
            // Every cached row's check flag follows chkall. If the session list is null, the loop
            // throws and is caught, and the grid stays as it was.
            foreach (VUserJob var in livuj)
            {
                var.check = chkall.Checked;
            }

            // The updated list is saved back, and the grid rebinds from it so the checkboxes show
            // the new state.
            Savelist(livuj);

            BindList();
        }
        catch (Exception)
        {
        }
    }

    #endregion


    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            setword();
            
        }
        catch (Exception ex)
        {
            ex.ToString();
        }
    }

    private void setword()
    {
        try
        {
            // Clearing the buffer discards page output so far, so the response holds only the
            // rendered panel.
            Response.Clear();
            Response.Buffer = true;
            Response.Charset = "GB2312";
            // The body is HTML sent with a Word content type and the file name test.doc, so it
            // downloads as a document.
            Response.AppendHeader("Content-Disposition", "attachment;filename=test.doc");
            // GB2312 is set both as the header charset and as the body encoding, so Chinese text
            // decodes consistently.
            Response.ContentEncoding = System.Text.Encoding.GetEncoding("GB2312");
            //设置输出流为简体中文
            Response.ContentType = "application/ms-word";
            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
            GridView1.AllowPaging = false;
            // Panel1 is rendered outside the normal page render; paging is switched off only for
            // this call.
            Panel1.RenderControl(htmlWrite);
            GridView1.AllowPaging = true;

            Response.Write(stringWrite.ToString());
            // Ending the response stops the normal page markup from being appended to the
            // download.
            Response.End();
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Left empty so that rendering Panel1 by hand in setword does not fail ASP.NET's check that
    /// controls sit inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
}
