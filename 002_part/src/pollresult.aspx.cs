/*
 * Shows the vote results of one poll category named by the id query value. The category title goes
 * to a label, DataList1 lists the category's poll titles, and each title's row gets a nested
 * DataList2 with its items, a total vote count and, per item, a bar width and percentage worked
 * out from that total. Binding runs only on the first request, and each step sits in its own try
 * block, so a failure leaves the remaining parts unbound without any message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Services;

public partial class Admin_pollresult : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            try
            {
                if (Session["admin"] == null)
                {
                    // The redirect is sent as a registered client script and the method returns,
                    // so the rest of the page still renders, unbound.
                    ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "js", " parent.location.href='login.aspx';", true);
                    return;
                }
                BindData();
            }
            catch (Exception ex)
            {

            }
        }
    }

    private void BindData()
    {
        try
        {
            if (Request.Params["id"] != null)
            {
                PollCategoryService pollService = new PollCategoryService();
                // The id must be a Guid string; any other value throws in the Guid constructor and
                // nothing is bound.
                lbPollCategory.Text = pollService.GetByPollCategoryId(new Guid(Request.Params["id"])).PollCategoryTitle;

                BindPollTitle(Request.Params["id"]);

            }
        }
        catch (Exception ex)
        {

        }
    }

    private void BindPollTitle(string id)
    {
        try
        {
            PollTitlesService pollTitleService = new PollTitlesService();
            TList<PollTitles> pollTitleList = new TList<PollTitles>();
            pollTitleList = pollTitleService.GetByPollCategoryId(new Guid(id));
            if (pollTitleList.Count > 0)
            {
                DataList1.DataSource = pollTitleList;
                DataList1.DataBind();
                // Must follow DataBind, since BindPollItems walks the rows DataList1 has just
                // created.
                BindPollItems();
            }
        }
        catch (Exception ex)
        {

        }
    }

    private void BindPollItems()
    {
        try
        {
            PollTitleItemsService pollTitemService = new PollTitleItemsService();
            TList<PollTitleItems> pollTitleList = new TList<PollTitleItems>();

            foreach (DataListItem d in DataList1.Items)
            {
                // Each outer row carries its poll title's Guid as the text of the lbid label,
                // which is used to fetch that title's items.
                Label lbid = (Label)d.FindControl("lbid");
                if (lbid != null)
                {
                    pollTitleList = pollTitemService.GetByPollTitleId(new Guid(lbid.Text));
                    if (pollTitleList.Count > 0)
                    {
                        DataList dlpolltitleitem = (DataList)d.FindControl("DataList2");
                        if (dlpolltitleitem != null)
                        {
                            dlpolltitleitem.DataSource = pollTitleList;
                            dlpolltitleitem.DataBind();

                            // The total is summed from the item entities, while each row's count
                            // below is read back from its Label2 text.
                            int total = 0;
                            foreach (PollTitleItems item in pollTitleList)
                            {
                                total += item.PollTitleItemCount;
                            }
                            Label lbtotal = (Label)d.FindControl("lbTotal");
                            lbtotal.Text = total.ToString();

                            foreach (DataListItem item in dlpolltitleitem.Items)
                            {

                                try
                                {
                                    Image img = (Image)item.FindControl("Image1");
                                    Label lbpollCount = (Label)item.FindControl("Label2");
                                    // The bar width scales the item's share of the total to 260
                                    // pixels, and the percentage keeps two decimals: counts 3 and
                                    // 1 give a total of 4, so 3/4*260 = 195 px and 75%, then 65 px
                                    // and 25%. With a total of 0 the float division gives NaN, the
                                    // int conversion throws, and the catch leaves that row's bar
                                    // and percentage unset.
                                    img.Width = Convert.ToInt32(Convert.ToInt32(lbpollCount.Text) / Convert.ToSingle(total) * 260);

                                    Label lbpollPercent = (Label)item.FindControl("Label1");
                                    lbpollPercent.Text = Convert.ToString(Math.Round(Convert.ToInt32(lbpollCount.Text) / Convert.ToSingle(total) * 100,2)) + "%";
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
        catch (Exception ex)
        {

        }
    }
}
