/*
 * Runs a message board that shows messages a page at a time and has a form for posting a new one.
 * On the first load it binds a banner from the links service and the current page of messages. The
 * pager's PageChanged event binds the messages again for the new page. The save button inserts a
 * message through the same message service field used for binding, then switches two panels
 * depending on whether the insert succeeded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;
public partial class MessageBoard : System.Web.UI.Page
{
    #region
    MessageInfoService ms = new MessageInfoService();
    TList<MessageInfo> lims = new TList<MessageInfo>();

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            this.BindFlash();
            this.BindData();
        }
    }
    #region
    private void BindData()
    {
        try
        {
            int recordCount;
            // StartRecordIndex counts from one, so subtracting one gives a start row that counts
            // from zero: page 3 with PageSize 10 starts at record 21 and passes 20. GetAll fills
            // recordCount with the total number of rows, which the pager needs to build its page
            // links.
            DataList1.DataSource = ms.GetAll(AspNetPager1.StartRecordIndex - 1, AspNetPager1.PageSize,out recordCount);
            AspNetPager1.RecordCount = recordCount;
            DataList1.DataBind();
        }
        catch (Exception ex)
        {
 
        }

    }
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("khzx");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {

        }

    }
    #endregion
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the name is required: a blank or whitespace-only name skips saving and leaves
            // the panels as they are. The name is checked trimmed but stored as typed.
            if (!string.IsNullOrEmpty(tbxMsgName.Text.Trim()))
            {
                MessageInfo mi = new MessageInfo();
                mi.MessageId = Guid.NewGuid();
                mi.MsgName = tbxMsgName.Text;
                mi.MsgTitle = tbxMsgTitle.Text;
                mi.MsgContent = tbxMsgContent.Text;
                mi.MsgCreateTime = DateTime.Now;
                // A successful insert hides Panel1 and shows Panel2; a failed insert does the
                // reverse.
                if (ms.Insert(mi))
                {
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

        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.BindData();
    }
    private void SetJavaScript(string s)
    {
        // Registers an alert under the fixed type and key "js". ScriptManager registers only one
        // block per type and key, so a second call in the same request adds no second alert.
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
