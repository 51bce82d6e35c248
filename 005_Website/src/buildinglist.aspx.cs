/*
 * Lists the contents of one content category, named by the id parameter, one page at a time
 * through AspNetPager1. The category title is shown above the list, and the banner uses link key
 * 'cyly'. Without an id or a matching category, nothing is bound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;

// Services
using galvaren.Services;
// Entities
using galvaren.Entities;

public partial class buildinglist : System.Web.UI.Page
{
    ContentsService cs = new ContentsService();
    ContentCategoryService ccs = new ContentCategoryService();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }

    private void BindData()
    {
        try
        {
            string id = Request.Params["id"];
            if (id != null)
            {
                TList<ContentCategory> ccltlist = new TList<ContentCategory>();
                ccltlist = ccs.GetByCcategoryKey(id);
                if(ccltlist.Count>0){
                    lbContentCategory.Text=ccltlist[0].CcategoryTitle;
                    TList<Contents> tlist = new galvaren.Entities.TList<Contents>();
                    int count;
                    // StartRecordIndex counts from 1 and the service takes a 0-based offset, hence
                    // the minus one. With PageSize 10 on page 3 the pager reports 21, so rows 20
                    // to 29 are fetched, and the total in count tells the pager how many pages
                    // exist.
                    tlist = cs.GetByCcategoryId(ccltlist[0].CcategoryId, AspNetPager1.StartRecordIndex - 1, AspNetPager1.PageSize, out count);
                    AspNetPager1.RecordCount = count;
                    DataList1.DataSource = tlist;
                    DataList1.DataBind();
                }
            }
        }
        catch
        { 
        }
    }

    private void BindFlash()
    { 
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("cyly");
            FormView2.DataBind();
        }
        catch
        { 
        }
    }

    /// <summary>
    /// Rebinds for the new page, because Page_Load binds only on the first request.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
}
