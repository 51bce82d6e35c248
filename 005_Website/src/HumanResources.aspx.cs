/*
 * Shows one content entry and two banners. On the first request the content key is taken from the
 * id request value, with "rcln" used when that value is absent, and the matching entries are bound
 * to FormView1. FormView2 gets the links under "rlzy". The first link under "gsqd" supplies the
 * image file and target URL for imggsqd and HyperLink1, and the image is hidden when there is no
 * such link.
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

public class HumanResources : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected Image Image1;
    protected Image Image3;
    protected Image Image4;
    protected Image Image5;
    protected Image Image6;
    protected Image Image7;
    protected Image imggsqd;
    protected HyperLink HyperLink1;
    protected FormView FormView1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    private ContentsService cs = new ContentsService();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            BindData();
            BindFlash();
        }
    }
    /// <summary>
    /// 绑定内容数据
    /// </summary>
    private void BindData()
    {
        try
        {
            // Request.Params searches the query string, form, cookies and server variables, so id
            // may come from any of them. An empty value is passed on as it is; only a missing one
            // falls back.
            string str=Request.Params["id"];
            
               
            if (str != null)
            {
                FormView1.DataSource = cs.GetByContentKey(str);
                FormView1.DataBind();
            }
            else
            {
                FormView1.DataSource = cs.GetByContentKey("rcln");//人才理念
                FormView1.DataBind();
            }
          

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
            FormView2.DataSource = ls.GetByLinkKey("rlzy");
            FormView2.DataBind();
            TList<galvaren.Entities.Links> linksList = new TList<Links>();
            linksList = ls.GetByLinkKey("gsqd");
            if (linksList.Count > 0)
            {
                // Only the first link is used. Its LinkValue is a file name under zhixinimages;
                // for example, "a.jpg" becomes "zhixinimages/a.jpg".
                imggsqd.ImageUrl = "zhixinimages/" + linksList[0].LinkValue;
                HyperLink1.NavigateUrl = linksList[0].LinkUrl;
                imggsqd.Visible = true;
            }
            else
            {
                imggsqd.Visible = false;
            }

        }
        catch (Exception ex)
        {
        }
    }
}
