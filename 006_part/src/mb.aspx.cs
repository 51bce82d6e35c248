/*
 * Lists stored messages a page at a time through AspNetPager1 and takes new ones from a form.
 * Page_Load binds the banner from links keyed "khzx" and then the first page of messages.
 * PageChanged rebinds the list for the newly chosen page. btnSave inserts a message and swaps
 * Panel1 and Panel2 to show the outcome.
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

public partial class MessageBoardPage : System.Web.UI.Page
{
    MessageInfoService ms = new MessageInfoService();
    TList<MessageInfo> lims = new TList<MessageInfo>();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindFlash();
            BindData();
        }
    }
    private void BindData()
    {
        try
        {
            int total;
            // The pager's start index is one-based and GetAll takes a zero-based start: on page 3
            // with 10 per page, 21 becomes 20.
            DataList1.DataSource = ms.GetAll(AspNetPager1.StartRecordIndex - 1, AspNetPager1.PageSize, out total);
            // The total is handed to the pager so it can work out the page count.
            AspNetPager1.RecordCount = total;
            DataList1.DataBind();
        }
        catch (Exception ex) { }
    }
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("khzx");
            FormView2.DataBind();
        }
        catch (Exception ex) { }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the name is required; title and content may be empty. A blank name changes
            // neither panel.
            if (tbxMsgName.Text.Trim() != "")
            {
                MessageInfo msi = new MessageInfo();
                msi.MessageId = Guid.NewGuid();
                msi.MsgName = tbxMsgName.Text;
                msi.MsgTitle = tbxMsgTitle.Text;
                msi.MsgContent = tbxMsgContent.Text;
                msi.MsgCreateTime = System.DateTime.Now;
                if (ms.Insert(msi))
                {
                    // Panel2 shows after a stored message; Panel1 shows after a failed insert or
                    // an exception.
                    Panel1.Visible = false;
                    Panel2.Visible = true;
                }
                else
                {
                    Panel1.Visible = true;
                    Panel2.Visible = false;
                }
            }
         }
        catch (Exception ex)
        {
            Panel1.Visible = true;
            Panel2.Visible = false;
        }
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }

    private void SetJavaScript(string s)
    {
        // The text is placed inside a single-quoted alert registered under the key "js".
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    
    }
}
