public partial class Admin_jobinfoedit {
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
    /// btnStart 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnStart;
    
    /// <summary>
    /// btnUpdate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    
    /// <summary>
    /// ddlJobCity 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlJobCity;
    
    /// <summary>
    /// ddlJobNature 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlJobNature;
    
    /// <summary>
    /// ddlJobProject 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlJobProject;
    
    /// <summary>
    /// hideJobID 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hideJobID;
    
    /// <summary>
    /// imgbtnendtime 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton imgbtnendtime;
    
    /// <summary>
    /// imgbtnstarttime 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton imgbtnstarttime;
    
    /// <summary>
    /// tbxJobCode 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobCode;
    
    /// <summary>
    /// tbxJobDepartmentName 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobDepartmentName;
    
    /// <summary>
    /// tbxJobEmail 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobEmail;
    
    /// <summary>
    /// tbxJobEndTime 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobEndTime;
    
    /// <summary>
    /// tbxJobExperience 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobExperience;
    
    /// <summary>
    /// tbxJobName 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobName;
    
    /// <summary>
    /// tbxJobOtherContact 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobOtherContact;
    
    /// <summary>
    /// tbxJobPersonCount 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobPersonCount;
    
    /// <summary>
    /// tbxJobProfession 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobProfession;
    
    /// <summary>
    /// tbxJobRemark 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobRemark;
    
    /// <summary>
    /// tbxJobStartTime 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbxJobStartTime;
}
