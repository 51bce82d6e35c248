/*
 * Runs the poll page. The first request binds current and past poll categories (status 1 and 2)
 * into two repeaters and a banner into FormView2. Choosing a category in btnVote_Click stores its
 * Guid in hidePollID and binds that category's titles into DataList1. While the titles bind,
 * DataList1_ItemDataBound adds a radio or check box list to each title's panel. VoteBtn_Click then
 * joins the selected item ids into one comma-separated string for VoteItems. Those lists are
 * created in code, so Page_Load rebinds the titles on every request that has a stored poll id,
 * which recreates the lists before the click handlers run.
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
using galvaren.Data;

public class PollIndex : System.Web.UI.Page
{
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected ScriptManager ScriptManager1;
    protected Repeater nowRepeater;
    protected Repeater oldRepeater;
    protected UpdatePanel UpdatePanel1;
    protected Label labPollTitleName;
    protected HiddenField hidePollID;
    protected Label labPollTitleDescription;
    protected DataList DataList1;
    protected Button VoteBtn;
    protected Panel Panel1;
    protected UpdatePanel UpdatePanel2;
    protected HtmlForm form1;

    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Categories and the banner bind only once; view state keeps them on postbacks.
        if (!this.Page.IsPostBack)
        {
            BindPollData();
            BindFlash();
            // The vote button stays hidden until btnVote_Click shows it for a chosen category.
            VoteBtn.Visible = false;
        }
        //绑定投票题目
        if (hidePollID.Value != "")
        {
             // This runs on postbacks too. Lists added in code are not kept between requests, so
             // rebinding here rebuilds them during Load. ASP.NET then applies the posted
             // selections to controls added at this stage, before click events fire.
             BindPollTitleItemData(new Guid(hidePollID.Value));
        }
    }
    
    /// <summary>
    /// Binds the poll data.
    /// </summary>
    private void BindPollData()
    {
        try
        {
            //当前投票
            nowRepeater.DataSource = categoryService.GetPollCategoryByStatus(1);
            nowRepeater.DataBind();
            //历史投票
            oldRepeater.DataSource = categoryService.GetPollCategoryByStatus(2);
            // An exception from either status query skips any binding after it.
            oldRepeater.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
    
    /// <summary>
    /// 绑定广告数据
    /// </summary>
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("qt");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
    
    /// <summary>
    /// Handles the Click event of the btnVote control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
    protected void btnVote_Click(object sender, CommandEventArgs e)
    {
        try
        {
            // The command argument carries the chosen category's Guid as text. An empty argument
            // skips the title binding but still stores the empty value and shows the panel.
            string strCategoryID = e.CommandArgument.ToString();
            if (strCategoryID.Length > 0)
            {
                Guid PollSubjectCategoryID = new Guid(strCategoryID);
                // Page_Load on this same request has already rebound the previously stored
                // category, if there was one; this call replaces that with the chosen category.
                BindPollTitleItemData(PollSubjectCategoryID);
            }
            // A stored id is what makes Page_Load rebuild the lists on the following vote
            // postback; an empty value turns that rebuild off.
            hidePollID.Value = strCategoryID;
            Panel1.Visible = true;
            VoteBtn.Visible = true;
        }
        catch (Exception ex)
        {
        }     
    }
    
    /// <summary>
    /// 详细投票数据绑定。
    /// </summary>
    /// <param name="pollCategoryID">The poll category ID.</param>
    private void BindPollTitleItemData(Guid pollCategoryID)
    {
        try
        {
            PollCategory item = categoryService.GetByPollCategoryId(pollCategoryID);
            if (item != null)
            {
                labPollTitleDescription.Text = "说明：" + item.PollCategoryDescription;
                labPollTitleName.Text = "标题：" + item.PollCategoryTitle;
                PollTitlesService ts = new PollTitlesService();
                // DataBind raises DataList1_ItemDataBound once per title, and that handler builds
                // each title's answer list.
                DataList1.DataSource = ts.GetByPollCategoryId(pollCategoryID);
                DataList1.DataBind();
            }
        }
        catch (Exception ex)
        {
        }     
    }

    /// <summary>
    /// 绑定选项数据---单选或是多选
    /// </summary>
    /// <param name="radioList">The radio list.</param>
    /// <param name="nSubjectID">The n subject ID.</param>
    private void BindItemData(RadioButtonList radioList, Guid nSubjectID)
    {
        try
        {
            // Each item shows its name and carries its id as the list value; these ids are what
            // VoteBtn_Click collects.
            radioList.DataSource = itemService.GetByPollTitleId(nSubjectID);
            radioList.DataTextField = "PollTitleItemName";
            radioList.DataValueField = "PollTitleItemId"; //获取标识号
            radioList.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Binds the item data.
    /// </summary>
    /// <param name="checkList">The check list.</param>
    /// <param name="nSubjectID">The n subject ID.</param>
    private void BindItemData(CheckBoxList checkList, Guid nSubjectID)
    {
        try
        {
            checkList.DataSource = itemService.GetByPollTitleId(nSubjectID);
            checkList.DataTextField = "PollTitleItemName";
            checkList.DataValueField = "PollTitleItemId"; //获取标识号
            checkList.DataBind();
        }
        catch (Exception ex)
        {
        }
    }
   
    /// <summary>
    /// Handles the ItemDataBound event of the DataList1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.DataListItemEventArgs"/> instance containing the event data.</param>
    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        try
        {            
            // Rows whose template has no ItemPanel are skipped by the null check. Otherwise both
            // hidden fields are read, and a missing field or an id that is not a Guid ends in the
            // catch for that row.
            Panel panel = (Panel)e.Item.FindControl("ItemPanel");
            HiddenField hf = (HiddenField)e.Item.FindControl("hdPollTitleIsCheck");
            HiddenField hfID = (HiddenField)e.Item.FindControl("hdPollTitleID");
            if (panel != null)
            {
                RadioButtonList radioList;
                // The flag is compared as lowercase text. "false" gives a single-choice radio
                // list, "true" gives a check box list, and any other value adds no list.
                if (hf.Value.ToString().ToLower() == "false")
                {
                    radioList = new RadioButtonList();
                    radioList.Attributes.Add("runat", "server");
                    // Every row uses the same ID; each DataList item is a naming container, so the
                    // rendered ids still differ per row.
                    radioList.ID = "radioList";
                    BindItemData(radioList, new Guid(hfID.Value.ToString()));
                    panel.Controls.Add(radioList);

                    // An empty list stays in the panel, and the red notice is added after it.
                    if (radioList.Items.Count <= 0)
                        panel.Controls.Add(new LiteralControl("<font class=GbText color=red>没有提供选择项！</font>"));

                }
                if (hf.Value.ToString().ToLower() == "true")
                {
                    CheckBoxList checkList = new CheckBoxList();
                    checkList.EnableViewState = true;
                    checkList.Attributes.Add("runat", "server");
                    checkList.ID = "checkList";
                    BindItemData(checkList,new Guid( hfID.Value.ToString()));
                    panel.Controls.Add(checkList);
                    if (checkList.Items.Count <= 0)
                        panel.Controls.Add(new LiteralControl("<font class=GbText color=red>没有提供选择项！</font>"));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
   
    /// <summary>
    /// Handles the Click event of the VoteBtn control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void VoteBtn_Click(object sender, EventArgs e)
    {
        try
        {
            //选股投票

            string strVote = "";
            // The lists were rebuilt during this request's Page_Load and already hold the posted
            // selections, so the Selected flags reflect the voter's choices.
            foreach (DataListItem item in DataList1.Items)
            {
                Panel panel = (Panel)item.FindControl("ItemPanel");

                if (panel != null)
                {
                    foreach (Control ctrl in panel.Controls)
                    {

                        if (ctrl is RadioButtonList)
                        {
                            // A radio list yields at most one id, so the loop stops at the first
                            // selected item.
                            foreach (ListItem li in ((RadioButtonList)ctrl).Items)
                            {
                                if (li.Selected)
                                {
                                    try
                                    {
                                        strVote = strVote + "," + li.Value;
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        break;
                                    }
                                }
                            }

                        }
                        if (ctrl is CheckBoxList)
                        {
                            foreach (ListItem li in ((CheckBoxList)ctrl).Items)
                            {
                                if (li.Selected)
                                {
                                    try
                                    {
                                        // Every checked item is appended. For example, checking
                                        // items A and B under one title and C under another gives
                                        // ",A,B,C".
                                        strVote = strVote + "," + li.Value;
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                }
                            }
                        }
                    }
                }

            }
            // The string keeps its leading comma. When nothing is selected, VoteItems still
            // receives an empty string.
            itemService.VoteItems(strVote);
            SetJavaScript("感谢您的投票！");
            // The questions are hidden only after VoteItems returns; an exception before this
            // point shows no message and leaves the panel visible.
            Panel1.Visible = false;
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 设置JavaScript脚本
    /// </summary>
    /// <param name="s">The s.</param>
    private void SetJavaScript(string s)
    {
        // Registering through ScriptManager makes the alert run after an UpdatePanel partial
        // postback as well. The fixed key "js" allows one such block per request.
        ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", "alert('" + s + "');", true);
    }

    /// <summary>
    /// The item service serves both BindItemData overloads and the vote handler. The category
    /// service below serves the repeaters and the title binding.
    /// </summary>
    protected PollTitleItemsService itemService = new PollTitleItemsService();
    private PollCategoryService categoryService = new PollCategoryService();
}
