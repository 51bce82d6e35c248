/*
 * Edits the single content record stored under the key "tanchu". On the first request it loads
 * that record into the title box, the FCKeditor and a hidden id field. Save and delete then act on
 * it through button postbacks. The hidden field hideContentID carries state between requests: an
 * empty value means no record exists yet, so saving inserts one with a new Guid, while a filled
 * value means saving updates that id and delete removes it. The delete button is shown only while
 * a record exists, and requests without an admin session are sent to login.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using galvaren.Entities;
using galvaren.Services;

public partial class Admin_tcck : System.Web.UI.Page
{
    #region ***页面事件******************************
    ContentsService contentsService = new ContentsService();
    Contents contentsEntity = new Contents();
    #region 页面加载事件
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops the request, so nothing below runs without a session; the script sets
        // parent.location so a framed page moves the whole window to the login page.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        // Binding only on the first load keeps what the user typed in the controls on postback
        // instead of reloading it from the database.
        if (!Page.IsPostBack)
        {
            BindData();
        }

    }
    #endregion

    #region  绑定数据列表

    private void BindData()
    {
        try
        {
            TList<Contents> cInfo = new TList<Contents>();
            // Only the first match is shown, so when several records share the key only cInfo[0]
            // is edited here.
            cInfo = contentsService.GetByContentKey("tanchu");
            if (cInfo.Count > 0)
            {
                contentsEntity = cInfo[0];
                hideContentID.Value = contentsEntity.ContentId.ToString();
                tbxContentTitle.Text = contentsEntity.ContentTitle;
                FCKeditor1.Value = contentsEntity.ContentDetails;
                hideContentID.Value = contentsEntity.ContentId.ToString();
                btndel.Visible = true;
            }
            else
            {
                btndel.Visible = false;
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
    #region 增加按钮事件
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            // contentsEntity is a fresh field on every request, so the entity is built from the
            // controls rather than from what BindData loaded.
            contentsEntity.ContentDetails = FCKeditor1.Value;
            contentsEntity.ContentKey = "tanchu";
            contentsEntity.ContentTitle = tbxContentTitle.Text;
            bool b = false;
            // An empty hidden id means BindData found no record and no insert has succeeded since.
            if (hideContentID.Value.Length == 0)
            {
                contentsEntity.ContentId = System.Guid.NewGuid();
                b = contentsService.Insert(contentsEntity);
                if (b)
                {
                    hideContentID.Value = contentsEntity.ContentId.ToString();
                    btndel.Visible = true;
                }
            }
            else
            {
                contentsEntity.ContentId = new Guid(hideContentID.Value);
                // Update is given the same id as both the current and the original key, because
                // the key itself never changes here.
                contentsEntity.OriginalContentId = contentsEntity.ContentId;
                b = contentsService.Update(contentsEntity);
            }
            if (b)
            {
                SetJavaScript("保存成功!");
            }
            else
            {
                SetJavaScript("保存失败!");

            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
    #region 错误处理
    /// <summary>
    /// 弹出errmsg
    /// </summary>
    private void SetJavaScript(string s)
    {
        // The block is registered under the fixed key "js", and the message is placed between
        // single quotes inside alert().
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "js", "alert('" + s + "');", true);
    }
    #endregion

    #endregion

    protected void btndel_Click(object sender, EventArgs e)
    {
        try
        {
            bool b = false;
           
            // The delete button is visible only after a record was loaded or inserted, so
            // hideContentID holds an id whenever it can be clicked; a parse failure falls into the
            // catch below.
            contentsEntity.ContentId = new Guid(hideContentID.Value);
            contentsEntity.OriginalContentId = contentsEntity.ContentId;
            b = contentsService.Delete(contentsEntity.ContentId);
            if (b)
            {
                SetJavaScript("删除成功!");
                // Clearing the controls and the hidden id puts the page back in the no-record
                // state, so the next save inserts.
                tbxContentTitle.Text = "";
                FCKeditor1.Value = "";
                hideContentID.Value = "";
                btndel.Visible = false;
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception ex)
        {


        }
    }
}
