/*
 * Admin page that lists the poll titles of one poll category, named by the PollCategoryID request
 * value, and the answer items of a selected title, with add, edit and delete for both. Hidden
 * fields carry state across postbacks: hdPollCategoryID holds the category, hdSelectedPollTitleID
 * the selected title, and hdPollTitleID or hdPollTitleItemID the row being edited. An empty edit
 * field makes the save button insert with a fresh Guid, and a filled one makes it update. Grid row
 * events fill these fields and the forms, and the save handlers read them back, rebind the grids
 * and report through SetJavaScript alerts.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using galvaren.Entities;
using galvaren.Services;

public partial class Admin_PollView : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an admin session, a script sends the parent frame to login.aspx and Response.End
        // stops the request, so nothing below runs.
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
                    ScriptManager.RegisterClientScriptBlock(Page, GetType(), "js", " parent.location.href='login.aspx';", true);
                }

                // The category id is read from the request only on the first load and is kept in
                // hdPollCategoryID, which every later bind and save reads on postbacks.
                if (Request["PollCategoryID"] != null
                    && Request["PollCategoryID"].Length > 0)
                {
                    hdPollCategoryID.Value = Request["PollCategoryID"];
                    // A malformed id makes new Guid throw, and the outer catch swallows it, so the
                    // page renders with empty grids and no alert.
                    PollCategory pc = new PollCategoryService().GetByPollCategoryId(new Guid(hdPollCategoryID.Value));
                    if (pc != null)
                    {
                        labPollCategoryTitle.Text = pc.PollCategoryTitle;
                    }
                    PollTitlesDataBind();
                }
                else
                {
                    // A missing or empty parameter shows an alert and steps back in the browser
                    // history.
                    ScriptManager.RegisterClientScriptBlock((Page)this, this.Page.GetType(), "script", "alert('没有必要的参数');window.history.back();", true);
                }
            }
            catch (Exception)
            { }
        }
    }
    private void PollTitlesDataBind()
    {
        try
        {
            gvPollTitle.DataSource = new PollTitlesService().GetByPollCategoryId(new Guid(hdPollCategoryID.Value));
            gvPollTitle.DataBind();
        }
        catch (Exception)
        { }
    }
    private void PollTitleItemsDataBind(string pollTitlteItemID)
    {
        try
        {
            // hdSelectedPollTitleID is written only after a successful bind, so a failed lookup
            // keeps the previous selection while the catch empties the item grid by binding null.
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
        switch (e.CommandName)
        {
            case "PollTitleEdit":
                break;
            default:
                break;
        }
    }
    private void ResetPollTitleForm()
    {
        try
        {
            // Clearing the hidden id puts the form back into insert mode for the next save, and
            // the button caption returns to the add text.
            hdPollTitleID.Value = string.Empty;
            txPollTitleName.Text = string.Empty;
            btnPollTitleSave.Text = "添加新的调查内容";
        }
        catch (Exception)
        { }
    }
    private void ResetPollTitleItemForm()
    {
        try
        {
            // Clearing hdPollTitleItemID makes the next item save insert instead of update.
            hdPollTitleItemID.Value = string.Empty;
            txtPollTitleItemName.Text = string.Empty;
            btnPollTitleItemSave.Text = "添加新的答案选项";
        }
        catch (Exception)
        { }
    }
    protected void btnPollTitleSave_Click1(object sender, EventArgs e)
    {
        try
        {
            PollTitles pt = new PollTitles();
            PollTitlesService pts = new PollTitlesService();
            pt.PollCategoryId = new Guid(hdPollCategoryID.Value);
            pt.PollTitleTitle = txPollTitleName.Text.Trim();
            pt.PollTitleIsCheck = chkPollTitleIsCheck.Checked;
            bool result = false;
            // hdPollTitleID is filled only by gvPollTitle_RowEditing, so a non-empty value means
            // the form holds an existing title; OriginalPollTitleId is given the same id before
            // Update.
            if (hdPollTitleID.Value.Length > 0)
            {
                pt.PollTitleId = new Guid(hdPollTitleID.Value);
                pt.OriginalPollTitleId = pt.PollTitleId;
                result = pts.Update(pt);
            }
            else
            {
                pt.PollTitleId = System.Guid.NewGuid();
                result = pts.Insert(pt);
            }
            // On success the form is reset before the rebind, so the next click inserts; on
            // failure the form keeps its values and its edit state.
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
    protected void gvPollTitle_RowEditing(object sender, GridViewEditEventArgs e)
    {
        try
        {
            // The row's key is copied into the form rather than into inline grid editing; the
            // DataKey value round-trips through ToString to build the Guid.
            DataKey key = gvPollTitle.DataKeys[e.NewEditIndex];
            PollTitles pt = new PollTitlesService().GetByPollTitleId(new Guid(key.Value.ToString()));
            if (pt != null)
            {
                hdPollTitleID.Value = key.Value.ToString();
                txPollTitleName.Text = pt.PollTitleTitle;
                // PollTitleIsCheck is nullable, and a null value shows as unchecked.
                chkPollTitleIsCheck.Checked = pt.PollTitleIsCheck.HasValue
                    && Convert.ToBoolean(pt.PollTitleIsCheck);
                btnPollTitleSave.Text = "提交调查内容";
            }
        }
        catch (Exception)
        { }
    }
    protected void gvPollTitle_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            DataKey key = gvPollTitle.DataKeys[e.RowIndex];
            new PollTitlesService().DeletePollTitle(new Guid(key.Value.ToString()));
            PollTitlesDataBind();
            // Once the title is gone, the item form is cleared and the item panel and grid are
            // hidden, because they showed that title's answers.
            ResetPollTitleItemForm();
            Panel2.Visible = false;
            gvPollItem.Visible = false;
        }
        catch (Exception)
        { }
    }
    protected void gvPollTitle_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            DataKey key = gvPollTitle.DataKeys[e.NewSelectedIndex];
            // This also stores the title in hdSelectedPollTitleID, which later item saves and
            // deletes use as the parent id.
            PollTitleItemsDataBind(key.Value.ToString());
            ResetPollTitleItemForm();
            Panel2.Visible = true;
            gvPollItem.Visible = true;
        }
        catch (Exception)
        { }
    }
    protected void btnPollTitleItemSave_Click1(object sender, EventArgs e)
    {
        try
        {
            PollTitleItems pti = new PollTitleItems();
            PollTitleItemsService ptis = new PollTitleItemsService();
            pti.PollTitleItemName = txtPollTitleItemName.Text.Trim();
            bool result = false;
            // Both branches take the parent from hdSelectedPollTitleID; if no title was selected
            // that field is empty, new Guid throws, and the catch ends the handler with no alert.
            if (hdPollTitleItemID.Value.Length > 0)
            {
                pti.PollTitleId = new Guid(hdSelectedPollTitleID.Value);
                pti.PollTitleItemId = new Guid(hdPollTitleItemID.Value);
                pti.OriginalPollTitleItemId = pti.PollTitleItemId;
                result = ptis.Update(pti);
            }
            else
            {
                pti.PollTitleId = new Guid(hdSelectedPollTitleID.Value);
                pti.PollTitleItemId = Guid.NewGuid();
                result = ptis.Insert(pti);
            }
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
    protected void gvPollItem_RowEditing(object sender, GridViewEditEventArgs e)
    {
        try
        {
            DataKey key = gvPollItem.DataKeys[e.NewEditIndex];
            PollTitleItems pti = new PollTitleItemsService().GetByPollTitleItemId(new Guid(key.Value.ToString()));
            if (pti != null)
            {
                hdPollTitleItemID.Value = key.Value.ToString();
                txtPollTitleItemName.Text = pti.PollTitleItemName;
                btnPollTitleItemSave.Text = "保存修改结果";
            }
        }
        catch (Exception)
        { }
    }
    protected void gvPollItem_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            DataKey key = gvPollItem.DataKeys[e.RowIndex];
            // Delete reports success as a bool, and only a true result rebinds the items of the
            // stored title.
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
    private void SetJavaScript(string s)
    {
        // Every alert uses the fixed key "js", so only the first block registered under that key
        // in a request is emitted; s sits between single quotes, so it must contain none.
        ScriptManager.RegisterClientScriptBlock(Page, GetType(), "js", "alert('" + s + "');", true);
    }
}
