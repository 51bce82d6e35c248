/*
 * Lets a logged-in administrator list poll categories in GridView1 and add, edit or delete them
 * through a single form in Panel1. Page_Load sends the parent frame to login.aspx when the "admin"
 * session value is missing. On the first request it wires the calendar popups and binds the grid.
 * The hidden hdPollCategoryID field carries the form's mode between postbacks: empty means the
 * next ButtonUpdate click inserts a category, and a GUID means it updates that category. Button1
 * and row editing fill or clear the form and show the panel, and successful saves and deletes
 * rebind the grid.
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

public partial class Admin_PollManage : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End ends the response after the redirect script is written, so the page code
        // below does not run for a request without an admin session.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        // Attribute wiring, hiding the panel and the first binding run only on the initial
        // request, not on postbacks.
        if (!Page.IsPostBack)
        {
            
            //加载日期控件
            txPollCategoryStartDate.Attributes.Add("onclick", "javascript:showCalendarControl(" + txPollCategoryStartDate.ClientID + ");return false;");
            // The text box and its ImageButton open the same client calendar for that box;
            // returning false stops the ImageButton from posting back.
            ImageButton1.Attributes.Add("onclick", "javascript:showCalendarControl(" + txPollCategoryStartDate.ClientID + ");return false;");
            txPollCategoryEndDate.Attributes.Add("onclick", "javascript:showCalendarControl(" + txPollCategoryEndDate.ClientID + ");return false;");
            ImageButton2.Attributes.Add("onclick", "javascript:showCalendarControl(" + txPollCategoryEndDate.ClientID + ");return false;");

            Panel1.Visible = false;
            BindData();
        }
    }
    /// <summary>
    /// Reloads every poll category into GridView1. If GetAll returns null, the grid keeps its
    /// previous binding, and any exception is swallowed so the page still renders.
    /// </summary>
    private void BindData()
    { 
       
        
        try
        {
            TList<PollCategory> pg = new PollCategoryService().GetAll();
            if (pg != null)
            {
                GridView1.DataSource = pg;
                GridView1.DataBind();
            }

        }
        catch (Exception)
        { }

    }
    /// <summary>
    /// Opens the form in add mode. Clearing hdPollCategoryID is what makes the next ButtonUpdate
    /// click insert rather than update.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            Panel1.Visible = true;
            hdPollCategoryID.Value = string.Empty;
            txPollCategoryTitle.Text = string.Empty;
            txPollCategoryStartDate.Text = string.Empty;
            txPollCategoryEndDate.Text = string.Empty;
            txPollCategoryDesctiption.Text = string.Empty;
            ButtonUpdate.Text = "添加新主题";
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Clears the same fields as Button1_Click but leaves Panel1 visibility unchanged.
    /// </summary>
    private void ResetPollCategoryForm()
    {
        try
        {
            hdPollCategoryID.Value = string.Empty;
            txPollCategoryDesctiption.Text = string.Empty;
            txPollCategoryEndDate.Text = string.Empty;
            txPollCategoryStartDate.Text = string.Empty;
            txPollCategoryTitle.Text = string.Empty;
            ButtonUpdate.Text = "添加新主题";
        }
        catch (Exception)
        { 
        
        }
    }
    /// <summary>
    /// Saves only when the trimmed title is non-empty; a blank title does nothing and shows no
    /// message.
    /// </summary>
    protected void ButtonUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            if (txPollCategoryTitle.Text.Trim().Length > 0)
            {
                PollCategory p = new PollCategory();
                PollCategoryService s = new PollCategoryService();
                //读取界面上的信息
                p.PollCategoryTitle=txPollCategoryTitle.Text.Trim();
                // An empty date box becomes today. Text that Convert.ToDateTime cannot parse
                // throws into the catch below, so nothing is saved and no alert appears.
                p.PollCategoryStartDate = txPollCategoryStartDate.Text.Length == 0 ? DateTime.Today : Convert.ToDateTime(txPollCategoryStartDate.Text);
                p.PollCategoryEndDate = txPollCategoryEndDate.Text.Length == 0 ? DateTime.Today : Convert.ToDateTime(txPollCategoryEndDate.Text);
                p.PollCategoryDescription = txPollCategoryDesctiption.Text;
                bool success = false;
                // With no stored ID, a new GUID is generated and Insert is called. Otherwise the
                // stored GUID is parsed and set as both PollCategoryId and OriginalPollCategoryId
                // before Update.
                if (hdPollCategoryID.Value.Length == 0)
                {
                    p.PollCategoryId = Guid.NewGuid();
                    success = s.Insert(p);
                }
                else
                {
                    p.PollCategoryId = new Guid(hdPollCategoryID.Value);
                    p.OriginalPollCategoryId = p.PollCategoryId;
                    success = s.Update(p);
                }
                // The grid is rebound only on success, and the form keeps its values in both
                // outcomes.
                if (success)
                {
                    SetJavaScript("提交成功!");
                    BindData();
                }
                else
                {
                    SetJavaScript("提交失败!");
                }


            }
        }
        catch (Exception)
        { }
    }



    /// <summary>
    /// The row's DataKey value is parsed back to a Guid for DeletePollCategory, and the grid is
    /// rebound with no message shown.
    /// </summary>
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            DataKey key = GridView1.DataKeys[e.RowIndex];
            new PollCategoryService().DeletePollCategory(new Guid(key.Value.ToString()));
            BindData();
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// EditIndex is never set, so the grid row stays read-only. The category is loaded into Panel1
    /// instead, with its GUID stored in hdPollCategoryID so the next save updates it. BindData runs
    /// even when the lookup returns null.
    /// </summary>
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        try
        {
            DataKey key = GridView1.DataKeys[e.NewEditIndex];
            PollCategory p = new PollCategoryService().GetByPollCategoryId(new Guid(key.Value.ToString()));
            if (p != null)
            {
                Panel1.Visible = true;
                hdPollCategoryID.Value = p.PollCategoryId.ToString();
                txPollCategoryTitle.Text = p.PollCategoryTitle;
                // A date is written with the default DateTime.ToString format, and
                // ButtonUpdate_Click parses that text back with Convert.ToDateTime.
                txPollCategoryStartDate.Text = p.PollCategoryStartDate == null ? string.Empty : p.PollCategoryStartDate.ToString();
                txPollCategoryEndDate.Text = p.PollCategoryEndDate == null ? string.Empty : p.PollCategoryEndDate.ToString();
                txPollCategoryDesctiption.Text = p.PollCategoryDescription;
                ButtonUpdate.Text = "更新主题";
            }
            BindData();
        }
        catch (Exception)
        {
        
        }
    }
    /// <summary>
    /// Every alert uses the fixed key "js" on this page type, so when several are registered in one
    /// request only the first is emitted.
    /// </summary>
    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
