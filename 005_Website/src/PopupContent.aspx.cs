/*
 * On the first request, loads the content entries stored under the key "tanchu" and binds them to
 * FormView1. When there are no entries, the view is left unbound; any exception is caught and
 * dropped, so the popup renders without content.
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



public class PopupContent : System.Web.UI.Page
{
    protected FormView FormView1;
    protected HtmlForm form1;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            try
            { 
                //查询弹出内容
                ContentsService cs = new ContentsService();
                TList<Contents> list = new TList<Contents>();
                list = cs.GetByContentKey("tanchu"); 
                if(list.Count>0)
                {
                    FormView1.DataSource = list;
                    FormView1.DataBind();
                }
            }
            catch (Exception ex) 
            { 
            
            }
        }
    }
}
