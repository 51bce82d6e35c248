/*
 * Edits the questions and answer options of one poll category, chosen by the PollCategoryID
 * request value. On the first request the category GUID is stored in hdPollCategoryID and its
 * titles are bound to gvPollTitle. Selecting a title binds that title's items to gvPollItem and
 * records its GUID in hdSelectedPollTitleID. The title form and the item form each use their own
 * hidden ID (hdPollTitleID, hdPollTitleItemID) to choose between insert and update, and the Reset
 * methods clear that ID to return to add mode. Item saves and deletes rely on a title having been
 * selected first.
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

public partial class Admin_PollView : System.Web.UI.Page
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
            try
            {
                if (Session["admin"] == null)
                {
                    ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", " parent.location.href='login.aspx';", true);
                }
                // Request[...] searches the query string, form, cookies and server variables. A
                // value that is present but not a GUID makes the Guid constructor throw, and the
                // empty catch leaves the grids unbound.
                if (Request["PollCategoryID"] != null && Request["PollCategoryID"].Length > 0)
                {
                    // The ID is kept in a hidden field so that postback handlers can read it
                    // without the request parameter.
                    hdPollCategoryID.Value = Request["PollCategoryID"];

                    PollCategory p = new PollCategoryService().GetByPollCategoryId(new Guid(hdPollCategoryID.Value));
                    if (p != null)
                    {
                        labPollCategoryTitle.Text = p.PollCategoryTitle;
                    }
                    // Titles are bound even when no category is found, because the binding uses
                    // only the hidden ID.
                    PollTitlesDataBind();
                }
                else
                {
                    // With no parameter the browser shows an alert and goes back one page in its
                    // history.
                    ScriptManager.RegisterClientScriptBlock(this as Page, this.Page.GetType(), "script", "alert('没有必要的参数');window.history.back();", true);
                }

            }
            catch (Exception)
            { 
            
            }


        }
    }
    /// <summary>
    /// Rebinds gvPollTitle from hdPollCategoryID. An empty or malformed ID throws, and the grid
    /// keeps its old data.
    /// </summary>
    private void PollTitlesDataBind()
    {
        try
        {
            gvPollTitle.DataSource = new PollTitlesService().GetByPollCategoryId(new Guid(hdPollCategoryID.Value));
            gvPollTitle.DataBind();
        }
        catch (Exception)
        { 
        
        }
    }

    /// <summary>
    /// hdSelectedPollTitleID is written only after a successful bind. On failure the previous
    /// selection stays and gvPollItem is emptied by binding null.
    /// </summary>
    private void PollTitleItemsDataBind(string pollTitlteItemID)
    {
        try
        {
            gvPollItem.DataSource = new PollTitleItemsService().GetByPollTitleId(new Guid(pollTitlteItemID));
            gvPollItem.DataBind();
            hdSelectedPollTitleID.Value = pollTitlteItemID;
        }
        catch (Exception)
        {
            gvPollItem.DataSource = null;
            gvPollItem.DataBind();
        }
    }


    protected void gvPollTitle_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "PollTitleEdit")
        { 
        
        }
    
    }
    
    /// <summary>
    /// Clearing hdPollTitleID puts the title form back in add mode; chkPollTitleIsCheck keeps its
    /// current state.
    /// </summary>
    private void ResetPollTitleForm()
    {
        try
        {
            hdPollTitleID.Value = string.Empty;
            txPollTitleName.Text = string.Empty;
            btnPollTitleSave.Text = "添加新的调查内容";
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Clearing hdPollTitleItemID puts the item form back in add mode, so the next item save
    /// inserts.
    /// </summary>
    private void ResetPollTitleItemForm()
    {
        try
        {
            hdPollTitleItemID.Value = string.Empty;
            txtPollTitleItemName.Text = string.Empty;
            btnPollTitleItemSave.Text = "添加新的答案选项";
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The trimmed name is sent as it stands, including when empty, and the parent category comes
    /// from hdPollCategoryID.
    /// </summary>
    protected void btnPollTitleSave_Click1(object sender, EventArgs e)
    {
        try
        {
            PollTitles p = new PollTitles();
            PollTitlesService pService = new PollTitlesService();
            p.PollCategoryId = new Guid(hdPollCategoryID.Value);
            p.PollTitleTitle = txPollTitleName.Text.Trim();
            p.PollTitleIsCheck = chkPollTitleIsCheck.Checked;
            bool result = false;
            // A stored title ID means update, with OriginalPollTitleId equal to that ID; otherwise
            // a new GUID is generated for an insert.
            if (hdPollTitleID.Value.Length > 0)
            {
                p.PollTitleId = new Guid(hdPollTitleID.Value);
                p.OriginalPollTitleId = p.PollTitleId;
                result = pService.Update(p);
            }
            else
            {
                p.PollTitleId = Guid.NewGuid();
                result = pService.Insert(p);
            }
            // On success the form returns to add mode and the title list is reloaded; on failure
            // the form keeps its input.
            if (result)
            {
                SetJavaScript("提交成功");
                ResetPollTitleForm();
                PollTitlesDataBind();
            }
            else
            {
                SetJavaScript("提交失败");
            }

        }
        catch (Exception)
        { }
    }


    
    /// <summary>
    /// Loads the chosen title into the title form without putting the grid row into edit mode. A
    /// null PollTitleIsCheck shows as unchecked.
    /// </summary>
    protected void gvPollTitle_RowEditing(object sender, GridViewEditEventArgs e)
    {
        try
        {
            DataKey key = gvPollTitle.DataKeys[e.NewEditIndex];
            PollTitles p = new PollTitlesService().GetByPollTitleId(new Guid(key.Value.ToString()));
            if (p != null)
            {
                hdPollTitleID.Value = key.Value.ToString();
                txPollTitleName.Text = p.PollTitleTitle;
                chkPollTitleIsCheck.Checked = p.PollTitleIsCheck.HasValue ? Convert.ToBoolean(p.PollTitleIsCheck) : false;
                btnPollTitleSave.Text = "提交调查内容";
            }

        }
        catch (Exception)
        {
        
        }
    }


    /// <summary>
    /// After deleting, the item form is cleared and Panel2 and gvPollItem are hidden because their
    /// answers may belong to the deleted title. hdSelectedPollTitleID keeps its old value.
    /// </summary>
    protected void gvPollTitle_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            DataKey key = gvPollTitle.DataKeys[e.RowIndex];
            new PollTitlesService().DeletePollTitle(new Guid(key.Value.ToString()));
            PollTitlesDataBind();
            ResetPollTitleItemForm();
            //隐藏答案显示控件
            Panel2.Visible = false;
            gvPollItem.Visible = false;
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// PollTitleItemsDataBind runs first and stores the selected title in hdSelectedPollTitleID.
    /// The item form is then reset to add mode and the item controls are shown.
    /// </summary>
    protected void gvPollTitle_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            DataKey key = gvPollTitle.DataKeys[e.NewSelectedIndex];
            PollTitleItemsDataBind(key.Value.ToString());
            //显示答案显示控件
            ResetPollTitleItemForm();
            Panel2.Visible = true;
            gvPollItem.Visible = true;
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Both branches take the parent title from hdSelectedPollTitleID. If no title has been
    /// selected, that field is empty and the Guid constructor throws, so nothing is saved and no
    /// message appears.
    /// </summary>
    protected void btnPollTitleItemSave_Click1(object sender, EventArgs e)
    {
        try
        {
            PollTitleItems p = new PollTitleItems();
            PollTitleItemsService pService = new PollTitleItemsService();
            p.PollTitleItemName = txtPollTitleItemName.Text.Trim();
            bool result =false;
             if(hdPollTitleItemID.Value.Length>0)
             {
                 p.PollTitleItemId = new Guid(hdPollTitleItemID.Value);
                 p.OriginalPollTitleItemId = p.PollTitleItemId;
                 p.PollTitleId = new Guid(hdSelectedPollTitleID.Value);
                 result = pService.Update(p);
             }
             else
             {
                 p.PollTitleId = new Guid(hdSelectedPollTitleID.Value);
                 p.PollTitleItemId = Guid.NewGuid();
                 result = pService.Insert(p);
             
             }
            // The items of the same selected title are reloaded, then the item form goes back to
            // add mode.
            if (result)
            {
                SetJavaScript("提交成功");
                PollTitleItemsDataBind(hdSelectedPollTitleID.Value);
                ResetPollTitleItemForm();
            }
            else
            {
                SetJavaScript("提交失败");
            }

        }
        catch (Exception)
        { }
    }
    
    /// <summary>
    /// Stores the item's GUID in hdPollTitleItemID, so the next item save becomes an update.
    /// </summary>
    protected void gvPollItem_RowEditing(object sender, GridViewEditEventArgs e)
    {
        try
        {
            DataKey key = gvPollItem.DataKeys[e.NewEditIndex];
            PollTitleItems p = new PollTitleItemsService().GetByPollTitleItemId(new Guid(key.Value.ToString()));
            if (p != null)
            {
                hdPollTitleItemID.Value = key.Value.ToString();
                txtPollTitleItemName.Text = p.PollTitleItemName;
                btnPollTitleItemSave.Text = "保存修改结果";
            }

        }
        catch (Exception)
        {

        }
    }


    /// <summary>
    /// Deletion goes through the generic Delete, whose bool result chooses the message. The item
    /// list is reloaded only on success.
    /// </summary>
    protected void gvPollItem_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            DataKey key = gvPollItem.DataKeys[e.RowIndex];

            if (new PollTitleItemsService().Delete(new Guid(key.Value.ToString())))
            {
                SetJavaScript("删除成功!");
                PollTitleItemsDataBind(hdSelectedPollTitleID.Value);
            }
            else
            {
                SetJavaScript("删除失败!");
            }
           
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Uses the same fixed "js" key, so only the first alert registered in a request is emitted.
    /// </summary>
    private void SetJavaScript(string s)
    {
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
