/*
 * Shows and saves the signed-in user's resume: the personal fields, a photo, three attachments,
 * and lists of work and education entries. The first load reads the user from Session["user"],
 * fills the form, and puts the work and education lists into Session["work"] and Session["edu"],
 * where they persist across postbacks. Adding or editing an entry changes only the session lists
 * and marks each entity Added or Changed. Deleting an entry that already exists in the database
 * deletes it at once through the service. btnSave copies the form into a resume entity, attaches
 * both session lists as children, and writes them all with one DeepSave. Hidden fields carry the
 * user id, the resume id and the id of the entry being edited between requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using galvaren.Entities;
using galvaren.Services;
using galvaren.Data;
public class registerresume : System.Web.UI.Page
{
    protected usercontrol_top Top1;
    protected FormView FormView2;
    protected ScriptManager ScriptManager1;
    protected Jeffz.Web.AjaxFileUploadHelper AjaxFileUploadHelper1;
    /// <summary>
    /// Holds the user id as text, set by BindResume. GetPageInfo parses it as a Guid, so it must be
    /// filled before a save can build the entity.
    /// </summary>
    protected HiddenField hideUserID;
    /// <summary>
    /// Holds the resume id as text: the stored resume's id, or a fresh Guid when the user has none
    /// yet. New work and education entries reference it before the resume itself is saved.
    /// </summary>
    protected HiddenField hideResumeID;
    protected TextBox tbxRealName;
    protected Sample.Web.UI.Compatibility.RequiredFieldValidator RequiredFieldValidator1;
    protected Image imgPhoto;
    protected FileUpload fupPhoto;
    protected Button btnUploadPhoto;
    protected TextBox tbxBirthDate;
    protected ImageButton ImageButton1;
    protected DropDownList ddlGender;
    protected TextBox tbxPersonHeight;
    protected DropDownList ddlMarry;
    protected TextBox tbxNativePlace;
    protected TextBox tbxRegisterPlace;
    protected TextBox tbxAddress;
    protected TextBox tbxZipCode;
    protected DropDownList ddlIDType;
    protected TextBox tbxIDNumber;
    protected DropDownList ddlMajorCategory;
    protected DropDownList ddlEducationDegred;
    protected TextBox tbxSchool;
    protected DropDownList ddlLanguage;
    protected DropDownList ddlLanguageLevel;
    protected DropDownList ddlWorkYear;
    protected DropDownList ddlPay;
    protected DropDownList ddlWorkNature;
    protected TextBox tbxPhone;
    protected TextBox tbxMobilePhone;
    protected TextBox tbxEmail;
    protected TextBox tbxOtherContact;
    protected DropDownList ddlHaveFriends;
    protected Label lbEnclosure1;
    protected FileUpload fupEnclosure1;
    protected Button btnUpLoadEnclosure1;
    protected Label lbEnclosure2;
    protected FileUpload fupEnclosure2;
    protected Button btnUpLoadEnclosure2;
    protected Label lbEnclosure3;
    protected FileUpload fupEnclosure3;
    protected Button btnUpLoadEnclosure3;
    protected LinkButton lkbtnAddNewWork;
    /// <summary>
    /// Empty means the work panel is adding a new entry; otherwise it holds the ExperienceId of the
    /// entry being edited.
    /// </summary>
    protected HiddenField hideWorkID;
    protected DataList dlWorkExperience;
    protected TextBox tbxWorkCompanyName;
    protected TextBox tbxWorkStartYear;
    protected TextBox tbxWorkStartMonth;
    protected TextBox tbxWorkEndYear;
    protected TextBox tbxWorkEndMonth;
    protected TextBox tbxWorkJobTitle;
    protected TextBox tbxWorkLocation;
    protected TextBox tbxWorkResponsibilities;
    protected Button btnSaveWork;
    protected Panel plwork;
    protected LinkButton lkbtnAddNewEducation;
    /// <summary>
    /// Same rule as hideWorkID, for the education panel.
    /// </summary>
    protected HiddenField hideEduID;
    protected DataList dlEducation;
    protected TextBox tbxSchoolName;
    protected TextBox tbxDegree;
    protected TextBox tbxEduStartYear;
    protected TextBox tbxEduStartMonth;
    protected TextBox tbxEduEndYear;
    protected TextBox tbxEduEndMonth;
    protected DropDownList ddlEduMajorCategory;
    protected TextBox tbxEduMajor;
    protected TextBox tbxEduCity;
    protected TextBox tbxEduRemark;
    protected Button btnSaveEducation;
    protected Panel pledu;
    protected Button btnSave;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected Panel Panel1;
    protected Panel Panel2;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// A new page object is created for each request, so these services and the entities below
    /// start fresh every time. State that must survive a postback is kept only in session and
    /// hidden fields.
    /// </summary>
    private UserResumeService urs = new UserResumeService();
    private WorkExperienceService wes = new WorkExperienceService();
    private EducationService es = new EducationService();
    private MajorCategoryService mcs = new MajorCategoryService();
    /// <summary>
    /// Filled by BindResume on first load or by GetPageInfo on save. It is never carried over
    /// between requests.
    /// </summary>
    private UserResume urEntity = new UserResume();
    private WorkExperience workEntity = new WorkExperience();
    private Education eduEntity = new Education();
    /// <summary>
    /// Extensions allowed for the photo, compared against the lower-cased result of
    /// Path.GetExtension.
    /// </summary>
    private static readonly string[] PhotoExtensions = new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" };
    /// <summary>
    /// Extensions allowed for any of the three attachments, checked the same way as the photo.
    /// </summary>
    private static readonly string[] EnclosureExtensions = new string[] { ".doc", ".docx", ".pdf", ".txt", ".rtf", ".xls", ".xlsx", ".ppt", ".pptx", ".jpg", ".jpeg", ".gif", ".png", ".bmp", ".zip", ".rar" };
    /// <summary>
    /// Initial setup runs only on the first GET; postbacks rely on view state and the session
    /// lists.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Both lists are cleared first because BindWork and BindEdu store a list only when it
            // has entries. Without this, a previous visit's lists would stay in session.
            Session["edu"] = null;
            Session["work"] = null;
            // The major categories must be bound before BindResume, because SetPageInfo sets
            // ddlMajorCategory.SelectedValue, which needs the items to be present.
            BindMagorCategory();
            BindResume();
            BindFlash();
            // The textbox and the image button both open the client calendar for the birth date
            // box, identified by its ClientID. The return false stops the image button from
            // posting back.
            tbxBirthDate.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxBirthDate.ClientID + ");return false;");
            ImageButton1.Attributes.Add("onclick", "javascript:showCalendarControl(" + tbxBirthDate.ClientID + ");return false;");
        }
    }
    /// <summary>
    /// Fills FormView2 with the links stored under a fixed key. Any failure leaves the view empty.
    /// </summary>
    private void BindFlash()
    {
        try
        {
            LinksService ls = new LinksService();
            FormView2.DataSource = ls.GetByLinkKey("rlzy");
            FormView2.DataBind();
        }
        catch (Exception ex)
        {
        }
    }

    #region 页面绑定
    /// <summary>
    /// 绑定专业
    /// </summary>
    private void BindMagorCategory()
    {
        // Binds the same category list to the resume dropdown and the education dropdown. The
        // value is MajorCategoryID, which is later parsed back with new Guid. When there are no
        // categories, neither dropdown is bound.
        try
        {
            TList<MajorCategory> mcTList = new TList<MajorCategory>();
            mcTList = mcs.GetAll();
            if (mcTList.Count > 0)
            {
                ddlMajorCategory.DataSource = mcTList;
                ddlMajorCategory.DataTextField = "MajorCategoryName";
                ddlMajorCategory.DataValueField = "MajorCategoryID";
                ddlMajorCategory.DataBind();
                ddlEduMajorCategory.DataSource = mcTList;
                ddlEduMajorCategory.DataTextField = "MajorCategoryName";
                ddlEduMajorCategory.DataValueField = "MajorCategoryID";
                ddlEduMajorCategory.DataBind();



            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 绑定简历信息
    /// </summary>
    private void BindResume()
    {
        // Does nothing without Session["user"], leaving both hidden ids empty.
        try
        {
            TList<UserResume> urtlist = new TList<UserResume>();
            if (Session["user"] != null)
            {
                UserInfo ui = new UserInfo();
                ui = (UserInfo)Session["user"];
                hideUserID.Value = ui.UserId.ToString();
                urtlist = urs.GetByUserId(ui.UserId);
                if (urtlist.Count > 0)
                {
                    // Only the first resume returned for the user is shown and edited.
                    urEntity = urtlist[0];
                    SetPageInfo();
                }
                else
                {
                    // With no resume yet, a new id is reserved now so that entries added before
                    // the first save can already point at it.
                    hideResumeID.Value = Guid.NewGuid().ToString();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 将简历信息显示到页面
    /// </summary>
    private void SetPageInfo()
    {
        // An exception at any step, such as a stored value that is missing from a dropdown, ends
        // the copy there. The later fields and the work and education lists then stay unfilled.
        try
        {
            hideResumeID.Value = urEntity.UserResumeId.ToString();
            tbxRealName.Text = urEntity.RealName;
            // True is shown as "1" and false as "0". GetPageInfo reverses this by treating any
            // value other than "0" as true.
            ddlGender.SelectedValue = urEntity.Gender ==true ? "1" : "0";
            // The URL is the folder plus the stored file name. GetPhoto reads the name back from
            // the text after the last "/".
            this.imgPhoto.ImageUrl = "userresume/" + urEntity.Photo;
            // The short date format follows the server culture, and GetPageInfo parses it back
            // with the same culture.
            tbxBirthDate.Text = Convert.ToDateTime(urEntity.BirthDate).ToShortDateString();
            tbxPersonHeight.Text = urEntity.PersonHeight.ToString();
            ddlMarry.SelectedValue = urEntity.IsMarry==true ? "1" : "0";
            tbxNativePlace.Text = urEntity.NativePlace;
            tbxRegisterPlace.Text = urEntity.RegisterPlace;
            tbxAddress.Text = urEntity.Address;
            tbxZipCode.Text = urEntity.ZipCode;
            ddlIDType.SelectedValue = urEntity.IdType;
            tbxIDNumber.Text = urEntity.IdNumber;
            ddlMajorCategory.SelectedValue = urEntity.MajorCategoryId.ToString();
            ddlEducationDegred.SelectedValue = urEntity.EducatioinDegred;
            tbxSchool.Text=urEntity.School;
            ddlLanguage.SelectedValue=urEntity.Language;
            ddlLanguageLevel.SelectedValue=urEntity.LanguageLevel;
            ddlWorkYear.SelectedValue=urEntity.WorkYear;
            ddlPay.SelectedValue=urEntity.Pay;
            ddlWorkNature.SelectedValue=urEntity.WorkNature;
            tbxPhone.Text=urEntity.Phone;
            tbxMobilePhone.Text=urEntity.MobilePhone;
            tbxEmail.Text=urEntity.Email;
            tbxOtherContact.Text=urEntity.OtherContact;
            ddlHaveFriends.SelectedValue=urEntity.HaveFriends==true ? "1" : "0";
            lbEnclosure1.Text=urEntity.Enclosure1;
            lbEnclosure2.Text=urEntity.Enclosure2;
            lbEnclosure3.Text=urEntity.Enclosure3;
            // The child lists are loaded by resume id. BindWork and BindEdu then place them in
            // session for later edits and the deep save.
            TList<WorkExperience> liwe=new TList<WorkExperience>();
            liwe=wes.GetByUserResumeId(urEntity.UserResumeId);
            BindWork(liwe);
            TList<Education> liedu=new TList<Education>();
            liedu=es.GetByUserResumeId(urEntity.UserResumeId);
            BindEdu(liedu);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Binds the DataList and stores the list in Session["work"] only when it has entries. An empty
    /// list leaves both the DataList and the session value as they were.
    /// </summary>
    private void BindWork(TList<WorkExperience> liwe)
    {
        try
        {
            if (liwe.Count > 0)
            {
                this.dlWorkExperience.DataSource = liwe;
                dlWorkExperience.DataBind();
                Session["work"] = liwe;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Same rule as BindWork, for Session["edu"] and dlEducation.
    /// </summary>
    private void BindEdu(TList<Education> liedu)
    {
        try
        {
            if (liedu.Count>0)
            {
               this.dlEducation.DataSource=liedu;
               dlEducation.DataBind();
                Session["edu"]=liedu;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 获得页面数据
    /// </summary>
    private void GetPageInfo()
    {
        // An empty resume id gets a new Guid here, so an unsaved resume still has a key for
        // DeepSave.
        try
        {
            if (hideResumeID.Value == "")
            {
                urEntity.UserResumeId = Guid.NewGuid();
            }
            else
            {
                  urEntity.UserResumeId = new Guid(hideResumeID.Value);
            }
          
             // Parsing throws if hideUserID is empty. The outer catch then skips every assignment
             // that follows.
             urEntity.UserId = new Guid(hideUserID.Value);
            urEntity.RealName = tbxRealName.Text;
            urEntity.Gender = ddlGender.SelectedValue == "0" ? false : true;
            urEntity.Photo = GetPhoto();
            // Birth date and height are parsed in their own try blocks. Unparsable text leaves the
            // entity's existing value, and the rest of the copy goes on.
            try
            {
                urEntity.BirthDate = Convert.ToDateTime(tbxBirthDate.Text);
            }
            catch (Exception ex)
            {
            }
            try
            {
                urEntity.PersonHeight = Convert.ToInt32(tbxPersonHeight.Text);
            }
            catch (Exception ex)
            {
            }
            urEntity.IsMarry = ddlMarry.SelectedValue == "0" ? false : true;
            urEntity.NativePlace = tbxNativePlace.Text;
            urEntity.RegisterPlace = tbxRegisterPlace.Text;
            urEntity.Address = tbxAddress.Text;
            urEntity.ZipCode = tbxZipCode.Text;
            urEntity.IdType = ddlIDType.SelectedValue;
            urEntity.IdNumber = tbxIDNumber.Text;
            // The category's Guid comes straight from the dropdown value bound in
            // BindMagorCategory.
            urEntity.MajorCategoryId = new Guid(ddlMajorCategory.SelectedValue);
            urEntity.EducatioinDegred = ddlEducationDegred.SelectedValue;
            urEntity.School = tbxSchool.Text;
            urEntity.Language = ddlLanguage.SelectedValue;
            urEntity.LanguageLevel = ddlLanguageLevel.SelectedValue;
            urEntity.WorkYear = ddlWorkYear.SelectedValue;
            urEntity.Pay = ddlPay.SelectedValue;
            urEntity.WorkNature = ddlWorkNature.SelectedValue;
            urEntity.Phone = tbxPhone.Text;
            urEntity.MobilePhone = tbxMobilePhone.Text;
            urEntity.Email = tbxEmail.Text;
            urEntity.OtherContact = tbxOtherContact.Text;
            urEntity.HaveFriends =ddlHaveFriends.SelectedValue=="0" ? false : true;
            // The attachment labels hold the stored file names written by GetEnclosure, so they
            // are saved as they are.
            urEntity.Enclosure1 = lbEnclosure1.Text;
            urEntity.Enclosure2 = lbEnclosure2.Text;
            urEntity.Enclosure3 = lbEnclosure3.Text;
            // The session lists, with their Added or Changed states, become the child collections
            // that DeepSave writes together with the resume.
            if (Session["work"] != null)
            {
                urEntity.WorkExperienceCollection  = (TList<WorkExperience>)Session["work"];
            }
            if (Session["edu"] != null)
            {
                urEntity.EducationCollection = (TList<Education>)Session["edu"];
            }
           
            
        }
        catch (Exception ex)
        {
        }
    }
       #endregion
    #region 按钮方法

    /// <summary>
    /// 上传照片
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUploadPhoto_Click(object sender, EventArgs e)
    {
        try
        {
            // GetPhoto saves a valid upload and returns its new name. Without a valid file it
            // returns the current name, so the image stays the same.
            this.imgPhoto.ImageUrl = "userresume/" + GetPhoto();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 附件1
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpLoadEnclosure1_Click(object sender, EventArgs e)
    {
        try
        {
            // GetEnclosure returns the new stored name, or the label's current text when there is
            // no valid file.
            this.lbEnclosure1.Text = GetEnclosure(this.fupEnclosure1, this.lbEnclosure1);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 附件2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpLoadEnclosure2_Click(object sender, EventArgs e)
    {
        try
        {
            this.lbEnclosure2.Text = GetEnclosure(this.fupEnclosure2, this.lbEnclosure2);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 附件3
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpLoadEnclosure3_Click(object sender, EventArgs e)
    {
        try
        {
            this.lbEnclosure3.Text = GetEnclosure(this.fupEnclosure3, this.lbEnclosure3);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 添加工作经验
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lkbtnAddNewWork_Click(object sender, EventArgs e)
    {
        try
        {
            // Shows the work editor with empty fields. ClearWork also empties hideWorkID, so the
            // next save adds a new entry.
            this.plwork.Visible = true;
            ClearWork();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Resets the work editor, including hideWorkID, which switches btnSaveWork to add mode.
    /// </summary>
    private void ClearWork()
    {
        try
        {
            this.tbxWorkCompanyName.Text = "";
            this.tbxWorkStartYear.Text = "";
            this.tbxWorkStartMonth.Text = "";
            this.tbxWorkEndYear.Text = "";
            this.tbxWorkEndMonth.Text = "";
            this.tbxWorkJobTitle.Text = "";
            this.tbxWorkLocation.Text = "";
            this.tbxWorkResponsibilities.Text = "";
            this.hideWorkID.Value = "";
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 修改 删除工作经历
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    protected void dlWorkExperience_ItemCommand(object source, DataListCommandEventArgs e)
    {
        try
        {
            // CommandArgument must be the entry's ExperienceId as Guid text. CommandName "use"
            // opens the entry for editing; any other command deletes it.
            workEntity.ExperienceId = new Guid(e.CommandArgument.ToString());
            if (e.CommandName == "use")
            {
                this.plwork.Visible = true;
                // The session copy is preferred because it may hold unsaved edits. The service is
                // used only when the entry is not in the list.
                workEntity = ((TList<WorkExperience>)Session["work"]).Find("ExperienceID", workEntity.ExperienceId) ?? wes.GetByExperienceId(workEntity.ExperienceId);
                hideWorkID.Value = workEntity.ExperienceId.ToString();
                this.tbxWorkCompanyName.Text = workEntity.WorkCompanyName;
                this.tbxWorkJobTitle.Text = workEntity.WorkJobTitle;
                this.tbxWorkLocation.Text = workEntity.WorkLocation;
                this.tbxWorkResponsibilities.Text = workEntity.WorkResponsibilities;
                string workDate = workEntity.WorkDate;
                // WorkDate is stored as "startYear-startMonth-endYear-endMonth", for example
                // "2010-3-2012-7", giving "2010", "3", "2012" and "7". Fewer than four parts
                // throws, and the catch leaves the remaining boxes as they were.
                string[] workDateStr = workDate.Split('-');
                this.tbxWorkStartYear.Text = workDateStr[0];
                this.tbxWorkStartMonth.Text = workDateStr[1];
                this.tbxWorkEndYear.Text = workDateStr[2];
                this.tbxWorkEndMonth.Text = workDateStr[3];
            }
            else
            {
                TList<WorkExperience> liwe=new TList<WorkExperience>();
                liwe = (TList<WorkExperience>)Session["work"];
                workEntity = liwe.Find("ExperienceID", workEntity.ExperienceId);
                // An entry that exists only in session is just removed from the list. A stored
                // entry is deleted from the database at once, and it is removed from the list only
                // when Delete returns true. The short-circuit means Delete runs only for stored
                // entries.
                if (wes.GetByExperienceId(workEntity.ExperienceId) == null || wes.Delete(workEntity.ExperienceId))
                {
                    liwe.RemoveEntity (workEntity);
                    BindWork(liwe);
                }
            }

        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 保存工作经验
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSaveWork_Click(object sender, EventArgs e)
    {
        try
        {
            workEntity.WorkCompanyName = tbxWorkCompanyName.Text;
            workEntity.WorkJobTitle = tbxWorkJobTitle.Text;
            workEntity.WorkLocation = tbxWorkLocation.Text;
            workEntity.WorkResponsibilities = tbxWorkResponsibilities.Text;
            // Joins the four boxes into the WorkDate layout that the edit command splits, for
            // example 2010, 3, 2012, 7 giving "2010-3-2012-7".
            workEntity.WorkDate = tbxWorkStartYear.Text + "-" + tbxWorkStartMonth.Text + "-" + tbxWorkEndYear.Text + "-" + tbxWorkEndMonth.Text;
            if (hideResumeID.Value!= null)
            {
                // Links the entry to the resume id held in the hidden field.
                workEntity.UserResumeId = new Guid(hideResumeID.Value);
            }
            TList<WorkExperience> liwe = new TList<WorkExperience>();
            if (Session["work"] != null)
            {
               liwe = (TList<WorkExperience>)Session["work"];
            }
            // An empty hideWorkID means a new entry: it gets a fresh id and is marked for insert.
            if (hideWorkID.Value == "")
            {
                workEntity.ExperienceId = Guid.NewGuid();
                workEntity.EntityState = EntityState.Added;
                
            }
            else
            {
                workEntity.ExperienceId = new Guid(hideWorkID.Value);
                // The original id is set to the same value so that the update is keyed on the
                // existing row.
                workEntity.OriginalExperienceId = workEntity.ExperienceId;
                workEntity.EntityState = EntityState.Changed;
               // The old session copy is replaced by the edited entity. If the old copy was never
               // saved (Added), the new one stays Added so that DeepSave inserts it instead of
               // updating a row that does not exist.
               WorkExperience wwee= liwe.Find("ExperienceID", workEntity.ExperienceId);
                liwe.Remove(wwee);
                if (wwee.EntityState == EntityState.Added)
                    workEntity.EntityState = EntityState.Added;
            }
            
             // The change lives only in session until btnSave runs DeepSave.
             liwe.Add(workEntity);
             BindWork(liwe);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 添加教育经历
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lkbtnAddNewEducation_Click(object sender, EventArgs e)
    {
        try
        {
            // Shows the education editor with empty fields. ClearEdu also empties hideEduID, so
            // the next save adds a new entry.
            this.pledu.Visible = true;
            ClearEdu();

        }
        catch (Exception ex)
        {
        }
    }
    private void ClearEdu()
    {
        try
        {
            this.tbxSchoolName.Text = "";
            this.tbxDegree.Text = "";
            this.tbxEduStartYear.Text = "";
            this.tbxEduStartMonth.Text = "";
            this.tbxEduEndYear.Text = "";
            this.tbxEduEndMonth.Text = "";
            // Resets the category choice to the first item of the bound list.
            this.ddlEduMajorCategory.SelectedIndex = 0;
            this.tbxEduMajor.Text = "";
            this.tbxEduCity.Text = "";
            this.tbxEduRemark.Text = "";
            this.hideEduID.Value = "";
            
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 修改 删除教育经验
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    protected void dlEducation_ItemCommand(object source, DataListCommandEventArgs e)
    {
        try
        {
            // CommandArgument must be the EducationId as Guid text. "use" edits the entry; any
            // other command deletes it.
            eduEntity.EducationId = new Guid(e.CommandArgument.ToString());
            if (e.CommandName == "use")
            {
                this.pledu.Visible = true;
                // Like the work case, the session copy wins over the stored row.
                eduEntity = ((TList<Education>)Session["edu"]).Find("EducationID", eduEntity.EducationId) ?? es.GetByEducationId(eduEntity.EducationId);
                hideEduID.Value = eduEntity.EducationId.ToString();
                tbxSchoolName.Text = eduEntity.SchoolName;
                tbxDegree.Text = eduEntity.Degree;
                // The category is selected in its own try block, so a category id missing from the
                // dropdown does not stop the other fields from filling.
                try
                {
                    ddlEduMajorCategory.SelectedValue = eduEntity.MajorCategoryId.ToString();
                }
                catch (Exception ex)
                {
                }
                tbxEduMajor.Text = eduEntity.Major;
                tbxEduCity.Text = eduEntity.City;
                tbxEduRemark.Text = eduEntity.Remark;
                string startDate = eduEntity.StartDate;
                // StartDate and EndDate are each "year-month", for example "2005-9", which splits
                // into "2005" and "9".
                string[] sdArr = startDate.Split('-');
                tbxEduStartYear.Text = sdArr[0];
                tbxEduStartMonth.Text = sdArr[1];
                string endDate = eduEntity.EndDate;
                string[] edArr = endDate.Split('-');
                tbxEduEndYear.Text = edArr[0];
                tbxEduEndMonth.Text = edArr[1];
            }
            else
            {
                TList<Education> liedu=new TList<Education>();
                liedu = (TList<Education>)Session["edu"];
                eduEntity = liedu.Find("EducationID", eduEntity.EducationId);
                // Same delete rule as for work: unsaved entries are only removed from the list,
                // and stored ones are removed only after a successful Delete.
                if (es.GetByEducationId(eduEntity.EducationId) == null || es.Delete(eduEntity.EducationId))
                {
                    liedu.RemoveEntity(eduEntity);
                    BindEdu(liedu);
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 保存学习经历
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSaveEducation_Click(object sender, EventArgs e)
    {
        try
        {
            eduEntity.SchoolName = tbxSchoolName.Text;
            eduEntity.Degree = tbxDegree.Text;
            eduEntity.MajorCategoryId = new Guid(ddlEduMajorCategory.SelectedValue);
            eduEntity.Major = tbxEduMajor.Text;
            eduEntity.City = tbxEduCity.Text;
            eduEntity.Remark = tbxEduRemark.Text;
            // Builds the "year-month" strings that the edit command splits, for example 2005 and 9
            // giving "2005-9".
            eduEntity.StartDate = tbxEduStartYear.Text + "-" + tbxEduStartMonth.Text;
            eduEntity.EndDate = tbxEduEndYear.Text + "-" + tbxEduEndMonth.Text;
            // The resume id is attached only when the hidden field has a value.
            if (hideResumeID.Value!="")
            {
                eduEntity.UserResumeId = new Guid(hideResumeID.Value);
            }
            TList<Education> liedu=new TList<Education>();
            if (Session["edu"] != null)
            {
                liedu = (TList<Education>)Session["edu"];
            }
            // An empty hideEduID means insert with a new id. Otherwise the entity replaces the
            // session copy and keeps Added when that copy was never saved.
            if (hideEduID.Value == "")
            {
                eduEntity.EducationId = Guid.NewGuid();
                eduEntity.EntityState = EntityState.Added;
            }
            else
            {
                eduEntity.EducationId = new Guid(hideEduID.Value);
                eduEntity.OriginalEducationId = eduEntity.EducationId;
                eduEntity.EntityState = EntityState.Changed;
                Education educ = liedu.Find("EducationID", eduEntity.EducationId);
                liedu.Remove(educ);
                if (educ.EntityState == EntityState.Added)
                    eduEntity.EntityState = EntityState.Added;
            }
                
                // The entry is held in session until btnSave writes it.
                liedu.Add(eduEntity);
                BindEdu(liedu);
           
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// 保存简历
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The entity must be filled first, because its UserResumeId decides below whether this
            // is an insert or an update.
            GetPageInfo();
            bool bo = false;
            // Insert is the default. It switches to update only when a resume with this id already
            // exists.
            urEntity.EntityState = EntityState.Added;

            if (urs.GetByUserResumeId(urEntity.UserResumeId) != null)
            {
                urEntity.OriginalUserResumeId = urEntity.UserResumeId;
                urEntity.EntityState = EntityState.Changed;
            }
            // Writes the resume together with its work and education collections, each child
            // following its own EntityState.
            bo = urs.DeepSave(urEntity, DeepSaveType.IncludeChildren,
                                typeof(TList<WorkExperience>),
                                typeof(TList<Education>));
            // Panel2 replaces Panel1 on success. On failure or an exception, Panel1 stays visible
            // and Panel2 hidden.
            if (bo == true)
            {
                this.Panel1.Visible = false;
                this.Panel2.Visible = true;
                
            }
            else
            {
                this.Panel1.Visible = true;
                this.Panel2.Visible = false;
            }
        }
        catch (Exception ex)
        {
            this.Panel1.Visible = true;
            this.Panel2.Visible = false;
        }
    }

    /// <summary>
    /// 获得照片名称
    /// </summary>
    /// <returns></returns>
    private string GetPhoto()
    {
        try
        {
            // With no file, or an extension not in PhotoExtensions, the current name is kept,
            // taken from the text after the last "/" of ImageUrl. For example,
            // "userresume/abc.jpg" gives "abc.jpg".
            if (this.fupPhoto.FileName == "" || Array.IndexOf(PhotoExtensions, System.IO.Path.GetExtension(this.fupPhoto.FileName).ToLowerInvariant()) < 0)
            {
                return this.imgPhoto.ImageUrl.Substring(this.imgPhoto.ImageUrl.LastIndexOf("/")).ToString().Remove(0, 1);
            }
            Guid guid = new Guid();
            // The file is stored under a new Guid plus the original extension, the text from the
            // last ".", as uploaded. For example, "me.JPG" becomes "<guid>.JPG", since only the
            // check is lower-cased.
            guid = Guid.NewGuid();
            // The path is resolved under the page's folder, the same folder that ImageUrl points
            // to.
            string path = Server.MapPath("userresume\\");
            string fileUploadName = this.fupPhoto.FileName.Substring(this.fupPhoto.FileName.LastIndexOf("."));
            string filepath = path+guid.ToString()+fileUploadName;
            this.fupPhoto.SaveAs(filepath);
            return guid.ToString () + fileUploadName;
        }
        catch (Exception ex)
        {
            // Any failure, such as an ImageUrl without "/", yields an empty name, which
            // GetPageInfo then stores as the photo.
            return string.Empty;
        }
    }
    /// <summary>
    /// 获得附件名称
    /// </summary>
    /// <param name="fu"></param>
    /// <param name="lb"></param>
    /// <returns></returns>
    private string GetEnclosure(FileUpload fu,Label lb)
    {
        try
        {
            // With no file, or an extension not in EnclosureExtensions, the label's current file
            // name is kept.
            if (fu.FileName == "" || Array.IndexOf(EnclosureExtensions, System.IO.Path.GetExtension(fu.FileName).ToLowerInvariant()) < 0)
            {
                return lb.Text ;
            }
            UserInfo ui = new UserInfo();
           if (Session["user"] != null)
           {
               ui = (UserInfo)Session["user"];
           }
            string filename = "";
            // The name is the user name, "_", and the label's ID. For example, user "li" uploading
            // "cv.pdf" to slot 2 gets "li_lbEnclosure2.pdf", so a later upload to the same slot
            // with the same extension writes to the same path.
            filename =ui.UserName +"_" + lb.ID;
            string path = Server.MapPath("userresume\\");
            string fileUploadName = fu.FileName.Substring(fu.FileName.LastIndexOf("."));
            string filepath = path + filename.ToString() + fileUploadName;
            fu.SaveAs(filepath);
            return filename.ToString() + fileUploadName;
        }
        catch (Exception ex)
        {
            // On failure the empty string replaces the label text, and it is what the next save
            // stores for that attachment.
            return string.Empty;
        }
    }

    #endregion
}
