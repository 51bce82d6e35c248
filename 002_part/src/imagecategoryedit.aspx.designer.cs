public partial class Admin_imagecategoryedit {
    /// <summary>
    /// GridView1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// btnAdd 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnAdd;
    
    /// <summary>
    /// btnDelete 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnDelete;
    
    /// <summary>
    /// btnUpdate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    
    /// <summary>
    /// hideICategoryID 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hideICategoryID;
    
    /// <summary>
    /// tbxICategoryKey 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxICategoryKey;
    
    /// <summary>
    /// tbxICategoryTitle 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxICategoryTitle;
}
