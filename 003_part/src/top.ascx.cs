/*
 * On first load, finds the image category keyed "logo" and shows its first image in Image1,
 * leaving the control unchanged when no category or image exists or a lookup throws.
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
public partial class usercontrol_top : System.Web.UI.UserControl
{
    private ImagesService imgsService = new ImagesService();
    private Images imgsEntity = new Images();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the initial request avoids repeating the lookups on postbacks.
        if (!Page.IsPostBack)
        {
            BindData();
        }
    }
    /// <summary>
    /// 根据 关键字，读取 图片目录下的 图片 显示。
    /// </summary>
    private void BindData()
    {
        try
        {
            ImageCategoryService cateServ = new ImageCategoryService();
            TList<ImageCategory> cates = new TList<ImageCategory>();

            // When several categories match the key, only the first is used.
            cates = cateServ.GetByIcategoryKey("logo");
            if (cates.Count > 0)
            {
                TList<Images> imgs = new TList<Images>();
                imgs = imgsService.GetByIcategoryId(cates[0].IcategoryId);

                if (imgs.Count>0)
                {
                    // The stored file name gets the site-relative folder prefix, so "a.png"
                    // becomes "~/zhixinimages/a.png".
                    Image1.ImageUrl = "~/zhixinimages/" + imgs[0].ImageUrl;
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
