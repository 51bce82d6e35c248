/*
 * Maintains rights records, each with a name, a code and a GUID, through GridView1 and a form with
 * separate Add, Update and Delete buttons. AddModel clears the form and shows only Add, and
 * EditModel shows only Update and Delete. The record's GUID is carried between postbacks in the
 * hidden hideRightsID field. GetPageInfo copies the text boxes and that field into rightsEntity
 * before each service call. Each successful change rebinds the grid and returns the form to add
 * mode.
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

public partial class Admin_rightsedit : System.Web.UI.Page
{
    /// <summary>
    /// A new service and entity come with each page instance, so rightsEntity holds only data set
    /// during the current request.
    /// </summary>
    RightsService rightsService = new RightsService();
    
    Rights rightsEntity = new Rights();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write("<script type=\"text/javascript\">parent.location.href='login.aspx';</script>");
            Response.End();
        }

        if(!Page.IsPostBack)
        {
            BindData();

            // Cancelling the confirm dialog stops btnDelete from posting back.
            btnDelete.Attributes.Add("onclick", "javascript:return confirm('确定删除吗？');  "); //删除时进行的确认

            AddModel();
        }
    }

    private void BindData() //页面数据绑定
    {
        try
        {
            GridView1.DataSource = rightsService.GetAll(); 
            GridView1.DataBind();
        }
        catch (Exception)
        {
        }
    }

    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            //当GridView中的列表项被点选时，设置点选的索引为GridView的当前索引，从其他实体表中得到点击项的实体信息，展示详细内容
            GridView1.SelectedIndex = e.NewSelectedIndex;

            // Loads the selected record, writes its fields and GUID into the form through
            // SetPageInfo, and switches to edit mode.
            rightsEntity = rightsService.GetByRightsId(new Guid(GridView1.DataKeys[e.NewSelectedIndex].Value.ToString()));
            
            SetPageInfo();

            EditModel();
        }
        catch (Exception)
        {
        }
    }

    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        try
        {
            // The key is copied into hideRightsID because DeleteData re-reads the ID from that
            // field through GetPageInfo.
            rightsEntity.RightsId = new Guid(GridView1.DataKeys[e.RowIndex].Value.ToString());

            hideRightsID.Value = rightsEntity.RightsId.ToString();
            
            DeleteData();
        }
        catch (Exception)
        {
        }
    }
    
    protected void lkbtnAddNew_Click(object sender, EventArgs e)
    {
        AddModel();
    }
    
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            // With hideRightsID empty, GetPageInfo's Guid parse fails inside its own catch after
            // the name and code are set, and NewGuid then supplies the ID.
            GetPageInfo();

            rightsEntity.RightsId = System.Guid.NewGuid();    //使用系统函数自动生成一个具有唯一存储位置的值
            
            if (rightsService.Insert(rightsEntity))//调用对象插入函数
            {
                BindData();//插入但起作用需要执行 BindData();

                AddModel();

                SetJavaScript("添加成功!");
            }
            else
            {

                //插入不起作用也应显示提示
                SetJavaScript("添加失败!");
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
        	// The ID comes from hideRightsID, set when a row was selected, and OriginalRightsId is
        	// set equal to it for Update.
        	GetPageInfo();
        
        	rightsEntity.OriginalRightsId = rightsEntity.RightsId;
        	
        	if(rightsService.Update(rightsEntity))//调用对象修改函数
        	{
		       BindData();//修改起作用需要执行 BindData();

	               AddModel();
		   
                   SetJavaScript("修改成功!");
		}
		else
		{
		   
		   //修改不起作用也应显示提示
                   SetJavaScript("修改失败!");
		}
        }
        catch(Exception)
        {
        }
    }
    
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteData();
    }

    /// <summary>
    /// 删除一行记录
    /// </summary>
    private void DeleteData()
    {
        try
        {
            // Serves both the Delete button and grid row deletion, with the ID taken from
            // hideRightsID.
            GetPageInfo();//从页面获得Unique的信息
		
	    if(rightsService.Delete(rightsEntity.RightsId))//调用删除的函数
	    {
		    BindData();
	        
	        AddModel();
	        
                SetJavaScript("删除成功!");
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
    
    /// <summary>
    /// 从界面上获得
    /// </summary>
    private void GetPageInfo()
    {
        try
        {
            rightsEntity.RightsName = tbxRightsName.Text;
			
            rightsEntity.RightsCode = tbxRightsCode.Text;

            // The ID is parsed after the name and code, so a parse failure on an empty field keeps
            // those two values and leaves RightsId unchanged.
            rightsEntity.RightsId = new Guid(hideRightsID.Value);
			
        }
        catch (Exception)
        {
        }
    }
    
     /// <summary>
    /// 保存类的对象传给界面
    /// </summary>
    private void SetPageInfo()
    {
        try
        {
            tbxRightsName.Text = rightsEntity.RightsName;
            
            tbxRightsCode.Text = rightsEntity.RightsCode;
                
            // The hidden GUID is what later Update and Delete postbacks read back.
            hideRightsID.Value = rightsEntity.RightsId.ToString();
			
        }
        catch (Exception)
        {
        }
	}
    
     /// <summary>
    /// 准备添加可见性
    /// </summary>
    private void AddModel()
    {
        tbxRightsName.Text = "";
        
        tbxRightsCode.Text = "";
            
        // Clearing hideRightsID leaves no ID for Update or Delete to read until a row is selected
        // again.
        hideRightsID.Value = "";
        
        btnAdd.Visible = true;

        btnUpdate.Visible = false;

        btnDelete.Visible = false;
    }
    
     /// <summary>
    /// 准备修改可见性
    /// </summary>
    private void EditModel()
    {
        btnAdd.Visible = false;

        btnUpdate.Visible = true;

        btnDelete.Visible = true;
    }

    /// <summary>
    /// 用于显示操作正确或错误的提示
    /// </summary>
    /// <param name="s"></param>
    private void SetJavaScript(string s)
    {
        // The fixed "js" key means only the first alert registered in a request is emitted.
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "js", "alert('"+s+"');", true);
    }
}
