/*
 * Lets a logged-in admin view and save one content record, chosen by the "cid" request value. On
 * first load, BindData finds the record whose key equals cid and fills the title box, the rich
 * editor and the hidden ID field. The update button reads those controls back. It inserts a new
 * record with a fresh Guid when the hidden ID is empty, and otherwise updates the record that ID
 * names. The hidden field carries the record identity across postbacks.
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

public partial class Admin_ContentEdit : System.Web.UI.Page
{
    ContentsService contentsService = new ContentsService();
    /// <summary>
    /// BindData fills this only on first load. On a postback it starts empty, and btnUpdate_Click
    /// sets every field it saves.
    /// </summary>
    Contents contentsEntity = new Contents();
    protected void Page_Load(object sender, EventArgs e)
    {
        // With no admin entry in the session, the written script sends the parent frame to
        // login.aspx and Response.End stops the request.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        // Binding only on first load keeps the user's edits in the controls on postback.
        if (!Page.IsPostBack)
        {
            BindData();
        }
    }

    private void BindData()
    {
        try
        {
            string key = Request.Params["cid"];
            if (key != null)
            {
                TList<Contents> tlc = new TList<Contents>();
                tlc = contentsService.GetByContentKey(key);
                // Only the first match is used. With none, the controls and hidden ID stay blank,
                // so a later save inserts.
                if (tlc.Count > 0)
                {
                    contentsEntity = tlc[0];
                    hideContentID.Value = contentsEntity.ContentId.ToString();
                    tbxContentTitle.Text = contentsEntity.ContentTitle;
                    FCKeditor1.Value = contentsEntity.ContentDetails;

                    hideContentID.Value = contentsEntity.ContentId.ToString();

                }
            }
        }
        catch (Exception)
        {
        }
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            contentsEntity.ContentDetails = FCKeditor1.Value ;
            // The key is read from the request again, so the saved record keeps the key the page
            // was opened with.
            contentsEntity.ContentKey = Request["cid"];
            contentsEntity.ContentTitle = tbxContentTitle.Text;
            bool issuccess = false;

            // An empty hidden ID means nothing was loaded or saved yet. Storing the new ID after a
            // successful insert makes a second click update instead of inserting again.
            if (hideContentID.Value.Length == 0)
            {
                contentsEntity.ContentId = Guid.NewGuid();
                issuccess = contentsService.Insert(contentsEntity);
                if (issuccess)
                    hideContentID.Value = contentsEntity.ContentId.ToString();
            }
            else
            {
                contentsEntity.ContentId = new Guid(hideContentID.Value);
                contentsEntity.OriginalContentId = contentsEntity.ContentId;
                issuccess = contentsService.Update(contentsEntity);
            }
            if (issuccess)
            {
                SetJavaScript("保存成功!");
            }
            else
            {
                SetJavaScript("保存失败!");
            }          
            
        }
        catch (Exception)
        {
        }
    }

    private void SetJavaScript(string s)
    {
        // The alert text is placed inside single quotes. It is registered under type and key "js",
        // so only one such block goes out per response.
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
}
