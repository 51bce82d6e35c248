/*
 * Shows visitor messages newest first in a paged DataList and lets a logged-in admin reply to one,
 * delete one, or delete all checked ones. BindMsg asks the service for one page, using the pager's
 * start index and page size, and hands the total count back to the pager. Per-item commands carry
 * the message id as their argument, and bulk delete reads ids from a label in each item. Alerts
 * report the outcome; exceptions end a handler silently.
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
using galvaren.Data;
using galvaren.Data.Bases;

public partial class Admin_messageedit : System.Web.UI.Page
{
    MessageInfoService msgService = new MessageInfoService();
    protected void Page_Load(object sender, EventArgs e)
    {
        // No admin session: the parent frame is sent to login.aspx and Response.End halts this
        // request.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            this.BindMsg();
        }
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void BindMsg()
    {
        try
        {
            int i = 0;
            // The pager's start index is 1-based and the service offset is 0-based, so a start of
            // 21 becomes offset 20. The null filter selects every message, and i receives the
            // total count.
            this.DataList1.DataSource = msgService.Find(null, "MsgCreateTime desc", this.AspNetPager1.StartRecordIndex - 1, this.AspNetPager1.PageSize, out i);
            // The total count lets the pager work out how many pages exist.
            this.AspNetPager1.RecordCount = i;
            this.DataList1.DataBind();
        }
        catch (Exception)
        {
        }
    }
    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {
        try
        {
            MessageInfo msgEntity = new MessageInfo();
            // Every command argument must be a message Guid. A bad one throws before any action is
            // taken.
            msgEntity.MessageId = new Guid(e.CommandArgument.ToString());
            if (e.CommandName == "del")
            {
                if (msgService.Delete(msgEntity.MessageId))
                {
                    SetJavaScript("删除成功!");
                    this.BindMsg();
                }
                else
                {
                    SetJavaScript("删除失败!");
                }
            }
            else
            {
                // Any command other than "del" is treated as a reply. The message is reloaded so
                // the update carries all its stored fields, with only the reply text and time
                // changed.
                TextBox txtReplay = (TextBox)e.Item.FindControl("tbxReplay");
                msgEntity = msgService.GetByMessageId(msgEntity.MessageId);
                msgEntity.MsgReplayContent = txtReplay.Text;
                msgEntity.MsgReplayTime = DateTime.Now;
                // Original and current ids are equal because the key is not edited.
                msgEntity.OriginalMessageId = msgEntity.MessageId;
                if (msgService.Update(msgEntity))
                {
                    SetJavaScript("回复成功!");
                }
                else
                {
                    SetJavaScript("回复失败!");
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// 消息提示
    /// </summary>
    /// <param name="s"></param>
    private void SetJavaScript(string s)
    {
       ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    protected void chkmsg_CheckedChanged(object sender, EventArgs e)
    {
    }
    protected void btnDelAll_Click(object sender, EventArgs e)
    {
        try
        {
            TList<MessageInfo> msgTList = new TList<MessageInfo>();
            MessageInfo msgEntity = new MessageInfo();
            // This local service instance shadows the field of the same name within this handler.
            MessageInfoService msgService = new MessageInfoService();
            foreach (DataListItem dli in DataList1.Items)
            {
                CheckBox cb = (CheckBox)dli.FindControl("chkmsg");
                if (cb.Checked)
                {
                    // The hidden label lbmsg holds each item's message id as text.
                    Label lb = (Label)dli.FindControl("lbmsg");
                    msgEntity = msgService.GetByMessageId(new Guid(lb.Text));
                    msgTList.Add(msgEntity);
                }
            }
            msgTList = msgService.Delete(msgTList);
            // Success is judged by the returned list having any entries, so checking nothing leads
            // to the failure alert.
            if (msgTList.Count > 0)
            {
                SetJavaScript("删除成功!");
                BindMsg();
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception )
        {
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        try
        {
            // The pager's start index has already moved, so rebinding loads the new page.
            this.BindMsg();
        }
        catch (Exception)
        {
        }
    }
}
