/*
 * Manages the links shown on the home page in one of two modes, "syimg" or "syflash". Which mode
 * appears on load depends on the key of the first active link. In image mode the active links fill
 * a DataList whose items can be picked for editing; in flash mode the first active link is bound
 * to FormView2 and loaded into the edit form. The radio buttons switch modes by using SetDisplay
 * to activate every link of one key and deactivate the other, then reload. Edits rebuild a link
 * from the form, HiddenField1 (current mode key), the ad category id kept in ViewState and an
 * image name from GetImageUrl, then insert or update depending on whether hideLinkID is empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using galvaren.Services;
using galvaren.Data;
using galvaren.Entities;
using galvaren.Data.Bases;
public partial class Admin_sy : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt each request; link state between postbacks lives in hideLinkID, the text boxes and
    /// imgLinkValue.ImageUrl.
    /// </summary>
    LinksService linksService = new LinksService();
    Links linksEntity = new Links();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Missing admin session: the parent frame is redirected to login.aspx and Response.End
        // stops this request.
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }
        if (!this.Page.IsPostBack)
        {
            AddModel();
            BindData();
            //维护广告类别
            AdCategoryService adcategoryService = new AdCategoryService();
            TList<AdCategory> adcategoryTlist = new TList<AdCategory>();
            // The first ad category with key "gggl" is remembered in ViewState so later postbacks
            // can tag saved links with it. If there is none, AdCategoryId is left unset.
            adcategoryTlist = adcategoryService.GetByAdCategoryKey("gggl");
            if (adcategoryTlist.Count > 0)
            {
                this.ViewState["adcategoryid"] = adcategoryTlist[0].AdCategoryId.ToString() ;
            }
        }
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void BindData()
    {
        try
        {
            LinksParameterBuilder builder = new LinksParameterBuilder();
            TList<Links> linkTList = new TList<Links>();
            // Only active links are fetched, and the first result's key picks the mode. With no
            // active links nothing is bound and neither radio button is set here.
            builder.Append(LinksColumn.LinkIsActive, "true");
            linkTList = linksService.Find( builder.GetParameters());
            if (linkTList.Count > 0)
            {
                // Example: if the first active link has key "syimg", all active links are listed
                // and LinkButton1 is shown for adding another image.
                if (linkTList[0].LinkKey == "syimg")
                {
                    RadioButton2.Checked = true;
                    this.DataList1.DataSource = linkTList;  
                    this.DataList1.DataBind();
                    this.DataList1.Visible = true;
                    this.FormView2.Visible = false;
                    this.LinkButton1.Visible = true;
                    HiddenField1.Value = "syimg";
                }
                else
                {
                    RadioButton1.Checked = true;
                    this.DataList1.Visible = false;
                    this.FormView2.Visible = true;
                    this.LinkButton1.Visible = false;
                    this.FormView2.DataSource = linkTList;
                    this.FormView2.DataBind();
                    // Flash mode edits a single entry, so the first active link is loaded into the
                    // form and its id stored in hideLinkID.
                    linksEntity = linkTList[0];
                    SetPageInfo();
                    HiddenField1.Value = "syflash";
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// 获取数据
    /// </summary>
    private void GetPageInfo()
    {
        try
        {
            linksEntity.LinkUrl = this.tbxLinkUrl.Text;
            linksEntity.LinkTitle = this.tbxLinkTitle.Text;
            linksEntity.LinkIsActive = true;
            // The saved link takes the current mode's key, which BindData and the radio handlers
            // keep in HiddenField1.
            linksEntity.LinkKey =this.HiddenField1.Value ;
            // This may save a newly chosen upload to disk during the submit itself.
            linksEntity.LinkValue = GetImageUrl();
            if (this.ViewState["adcategoryid"] != null)
            linksEntity.AdCategoryId = new Guid ( this.ViewState["adcategoryid"].ToString());
            // Parsed last: an empty hidden field throws, the catch keeps the fields already set
            // and LinkId is not changed here.
            linksEntity.LinkId = new Guid(this.hideLinkID.Value);
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            this.tbxLinkUrl.Text = linksEntity.LinkUrl;
            this.tbxLinkTitle.Text = linksEntity.LinkTitle;
            // Only the file name is stored. GetImageUrl later recovers it from this URL by taking
            // the text after the last '/'.
            this.imgLinkValue.ImageUrl = "~/zhixinimages/" + linksEntity.LinkValue;
            this.hideLinkID.Value = linksEntity.LinkId.ToString();
        }
        catch (Exception)
        {

        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // Saves the chosen file straight away and previews it. Because the file upload is empty on
        // the next postback, the update picks up the name from this ImageUrl.
        this.imgLinkValue.ImageUrl = "~/zhixinimages/" + GetImageUrl();
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            GetPageInfo();
            bool b = false;
            // An empty hidden id means the form holds a new link, so it is inserted under a fresh
            // Guid; otherwise the existing link is updated.
            if (this.hideLinkID.Value == "")
            {
                linksEntity.LinkId = Guid.NewGuid();
                b = linksService.Insert(linksEntity);
            }
            else
            {
                linksEntity.OriginalLinkId = linksEntity.LinkId;
                b = linksService.Update(linksEntity);
            }
            if (b)
            {
                SetJavaScript("提交成功!");
                // GetPageInfo never writes hideLinkID, so this still tells an insert from an
                // update. Only after an insert is the form cleared.
                if (this.hideLinkID.Value == "")
                {
                    AddModel();
                }
                BindData();
            }
            else
            {
                SetJavaScript("提交失败!");
            }
        }
        catch (Exception)
        {
        }
    }
    protected void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RadioButton1.Checked)
            {
                HiddenField1.Value ="syflash" ;
                this.DataList1.Visible = false;
                // Deactivates every "syimg" link and activates every "syflash" link. BindData then
                // finds active links of the chosen key first.
                SetDisplay("syimg", false);
                SetDisplay("syflash", true);
                this.FormView2.Visible = true;
                this.LinkButton1.Visible = false;
            }
            else
            {
                HiddenField1.Value = "syimg" ;
                this.DataList1.Visible = true;
                SetDisplay("syimg", true);
                SetDisplay("syflash", false);
                this.FormView2.Visible = false;
                this.LinkButton1.Visible = true;
            }
            // The form is cleared before rebinding. In flash mode, BindData then refills it from
            // the first active link.
            AddModel();
            BindData();
        }
        catch (Exception )
        {
        }
    }
    protected void RadioButton2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RadioButton2.Checked)
            {
                 HiddenField1.Value = "syimg";
                this.DataList1.Visible = true; 
                // Same switch as RadioButton1's handler, reached from the other button: the
                // checked state decides which key becomes active.
                SetDisplay("syimg", true );
                SetDisplay("syflash", false);
                 this.FormView2.Visible = false;
                this.LinkButton1.Visible = true;
            }
            else
            {
                 HiddenField1.Value ="syflash" ;
               
                this.DataList1.Visible = false;
                SetDisplay("syimg", false);
                SetDisplay("syflash", true);
                this.FormView2.Visible = true;
                this.LinkButton1.Visible = false;
            }
            AddModel();
            BindData();
        }
        catch (Exception )
        {
        }
    }
    /// <summary>
    /// 启动该项链接，关闭其他链接
    /// </summary>
    /// <param name="linkkey"></param>
    private void SetDisplay(string linkkey,bool b)
    {
        try
        {
            TList<Links> linksTList = new TList<Links>();
            linksTList = linksService.GetByLinkKey(linkkey);
            if (linksTList.Count > 0)
            {
                foreach (Links links in linksTList)
                {
                    // Every link stored under the key gets the same flag, so the mode applies to
                    // the whole group.
                    links.LinkIsActive = b ;
                }
            }
            // The whole list is sent for update, even when it is empty.
            linksTList = linksService.Update(linksTList);
        }
        catch (Exception )
        {
        }
    }
    /// <summary>
    /// 消息响应
    /// </summary>
    /// <param name="s"></param>
    private void SetJavaScript(string s)
    {
       ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('" + s + "');", true);
    }
    /// <summary>
    /// 上传图片
    /// </summary>
    /// <returns></returns>
    private string GetImageUrl()
    {
        try
        {
            if (this.FileUpload1.FileName == "")
            {
                // No new file: keep the current image's name. Example: "~/zhixinimages/a.png"
                // gives "/a.png" from the last '/', and Remove(0,1) leaves "a.png". An empty
                // ImageUrl makes Substring(-1) throw, and the catch returns an empty string.
                return this.imgLinkValue.ImageUrl.Substring(this.imgLinkValue.ImageUrl.LastIndexOf("/")).ToString().Remove(0,1);
            }
            Guid g;
            g = new Guid();
            // A new Guid becomes the file name so each upload is stored under a fresh name.
            g = Guid.NewGuid();
            // The images folder is resolved one level above this page's directory.
            String rootPath = Server.MapPath("../zhixinimages\\");
            // The extension includes its dot. A name without a dot gives Substring(-1), which
            // throws and returns an empty string.
            string  extName = this.FileUpload1.FileName.Substring(this.FileUpload1.FileName.LastIndexOf("."));
            // Extensions are compared in lower case against the allowed list. Any other type
            // returns an empty string and nothing is saved.
            if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp", ".swf" }, extName.ToLowerInvariant()) < 0)
            {
                return string.Empty;
            }
            string cPath = rootPath + g.ToString() + extName;         
            this.FileUpload1.SaveAs(cPath);
            // Only the file name is returned; callers add the "~/zhixinimages/" prefix for
            // display.
            return g.ToString() + extName;
        }
        catch (Exception )
        {
            return string.Empty ;
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        try
        {
            // LinkButton1 is shown only in image mode, where it clears the form so the next submit
            // inserts a new image link.
            AddModel();
        }
        catch (Exception )
        {
        }
    }
    /// <summary>
    /// addModel方式
    /// </summary>
    private void AddModel()
    {
        this.tbxLinkUrl.Text = "";
        this.tbxLinkTitle.Text = "";
        this.imgLinkValue.ImageUrl = "";
        this.hideLinkID.Value = "";
        // Delete is hidden until a list item is loaded with the "use" command.
        this.btnDel.Visible = false;
    }
    protected void DataList1_ItemCommand(object source,DataListCommandEventArgs e)
    {
        try
        {
            // Only the "use" command is handled: its argument is the link id, which is loaded into
            // the form.
            if (e.CommandName == "use")
            {
                linksEntity = linksService.GetByLinkId(new Guid(e.CommandArgument.ToString())) ;
                SetPageInfo();
                this.btnDel.Visible = true;
            }
        }
        catch (Exception)
        {
        }
    }
    protected void btnDel_Click(object sender, EventArgs e)
    {
        try
        {
            // The id to delete comes from hideLinkID, which SetPageInfo filled when the item was
            // loaded.
            GetPageInfo();
            if (linksService.Delete(linksEntity.LinkId))
            {
                SetJavaScript("删除成功!");
                AddModel();
                BindData();
            }
            else
            {
                SetJavaScript("删除失败!");
            }
        }
        catch (Exception)
        {

        }
    }
}
