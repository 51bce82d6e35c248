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

/// <summary>
/// Links page. It lists the links of the ad category whose key is "yqlj".
/// </summary>
public class friends : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected Image Image1;
    protected Image Image3;
    protected Image Image4;
    protected Image Image5;
    protected Image Image6;
    protected Image Image7;
    protected Image Image8;
    protected Image Image9;
    protected DataList DataList1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            LinksService ls = new LinksService();
            string strAdCategoryKey = "yqlj"; 
            AdCategory ac = new AdCategoryService().GetEntityByKey(strAdCategoryKey);
            // If no category has this key, DataList1 is never bound and shows no items.
            if (ac != null)
            {
                DataList1.DataSource = ls.GetByAdCategoryId(ac.AdCategoryId);
                DataList1.DataBind();
            }  
            
        }
    }
    /// <summary>
    /// Handles the ItemDataBound event of the DataList1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.DataListItemEventArgs"/> instance containing the event data.</param>
    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {

        // Each item template must contain a HyperLink with ID "hyperLink".
        HyperLink hp = (HyperLink)e.Item.FindControl("hyperLink");
        if (hp.NavigateUrl.ToLower().IndexOf("http") == -1)
            hp.NavigateUrl = "http://" + hp.NavigateUrl;    
    }
}
