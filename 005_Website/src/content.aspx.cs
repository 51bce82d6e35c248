/*
 * Fills a title element and a details element with HTML from a content record, on the page's first
 * load only. The "id" request parameter is first parsed as a Guid and looked up by content id. If
 * anything in that path throws, the same value is used as a content key, and the first matching
 * record is shown. Then, when a "pid" parameter is present, both elements are set from a newly
 * constructed Contents object.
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


public class content : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected usercontrol_top Top1;
    protected Image Image9;
    protected HtmlGenericControl _contentTitle;
    protected HtmlGenericControl _contentDetails;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    private ContentsService cs = new ContentsService();
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            BindData();
        }
    }
    private void BindData()
    { 
        try
        {
            //使用ID参数
            string mode = Request.Params["id"];
            if (mode != null )
            {
                Contents dd = new Contents();
                dd = cs.GetByContentId(new Guid(mode));
                Show(dd);    
            }


        }
        catch (Exception)
        {
            // Reached when "id" is not a valid Guid or the id path throws; for example, id=about
            // is looked up as a key.
            string key = Request.Params["id"];

            if (key != null)
            {
                TList<Contents> dd = new TList<Contents>();
                Contents d = new Contents();
                dd = cs.GetByContentKey(key);
                // With no match, both elements keep their markup values.
                if (dd.Count > 0)
                {
                    d = dd[0];
                    _contentDetails.InnerHtml = d.ContentDetails;
                    _contentTitle.InnerHtml = d.ContentTitle;
                }
               
            }

        
        }
        try
        {
            string mode = Request.Params["pid"];
            if (mode != null)
            {
                // This runs after the id handling, so any pid value overwrites whatever that
                // handling set.
                Contents d = new Contents();

                Show(d);

            }

        }
        catch (Exception)
        {
        }
        
        
    
    }


    private void Show(Contents cc)
    {
        _contentDetails.InnerHtml = cc.ContentDetails;
        _contentTitle.InnerHtml = cc.ContentTitle;
    }       

    
}
