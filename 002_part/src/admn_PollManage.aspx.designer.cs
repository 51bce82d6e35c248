public partial class Admin_PollManage {
    /// <summary>
    /// ButtonUpdate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button ButtonUpdate;
    
    /// <summary>
    /// GridView1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// ImageButton1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    /// <summary>
    /// ImageButton2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    /// <summary>
    /// Panel1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    /// <summary>
    /// hdPollCategoryID 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdPollCategoryID;
    
    /// <summary>
    /// txPollCategoryDesctiption 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txPollCategoryDesctiption;
    
    /// <summary>
    /// txPollCategoryEndDate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txPollCategoryEndDate;
    
    /// <summary>
    /// txPollCategoryStartDate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txPollCategoryStartDate;
    
    /// <summary>
    /// txPollCategoryTitle 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txPollCategoryTitle;
}
