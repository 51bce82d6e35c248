<%@ Page Language="C#" AutoEventWireup="true" Inherits="registerresume" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>我的简历</title>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <jeffz:AjaxFileUploadHelper ID="AjaxFileUploadHelper1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <asp:HiddenField ID="hideUserID" runat="server" />
        <asp:HiddenField ID="hideResumeID" runat="server" />
        <asp:Panel ID="Panel1" runat="server">
            <h3>个人信息</h3>
            <table>
                <tr><td>真实姓名：</td><td><asp:TextBox ID="tbxRealName" runat="server" MaxLength="20" />
                    <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxRealName" ErrorMessage="请输入真实姓名" Display="Dynamic" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" /></td></tr>
                <tr><td>照片：</td><td><asp:Image ID="imgPhoto" runat="server" AlternateText="照片" Width="100" />
                    <asp:FileUpload ID="fupPhoto" runat="server" />
                    <asp:Button ID="btnUploadPhoto" runat="server" Text="上传照片" CausesValidation="false" OnClick="btnUploadPhoto_Click" /></td></tr>
                <tr><td>出生日期：</td><td><asp:TextBox ID="tbxBirthDate" runat="server" />
                    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="选择日期" CausesValidation="false" />（如 1985-06-18）</td></tr>
                <tr><td>性别：</td><td><asp:DropDownList ID="ddlGender" runat="server">
                    <asp:ListItem Value="0">男</asp:ListItem>
                    <asp:ListItem Value="1">女</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>身高（厘米）：</td><td><asp:TextBox ID="tbxPersonHeight" runat="server" /></td></tr>
                <tr><td>婚姻状况：</td><td><asp:DropDownList ID="ddlMarry" runat="server">
                    <asp:ListItem Value="0">未婚</asp:ListItem>
                    <asp:ListItem Value="1">已婚</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>户口所在地：</td><td><asp:TextBox ID="tbxNativePlace" runat="server" MaxLength="20" /></td></tr>
                <tr><td>籍贯：</td><td><asp:TextBox ID="tbxRegisterPlace" runat="server" MaxLength="50" /></td></tr>
                <tr><td>通信地址：</td><td><asp:TextBox ID="tbxAddress" runat="server" MaxLength="200" /></td></tr>
                <tr><td>邮政编码：</td><td><asp:TextBox ID="tbxZipCode" runat="server" MaxLength="10" /></td></tr>
                <tr><td>证件类型：</td><td><asp:DropDownList ID="ddlIDType" runat="server">
                    <asp:ListItem>身份证</asp:ListItem>
                    <asp:ListItem>护照</asp:ListItem>
                    <asp:ListItem>军官证</asp:ListItem>
                    <asp:ListItem>其他</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>证件号码：</td><td><asp:TextBox ID="tbxIDNumber" runat="server" MaxLength="20" /></td></tr>
                <tr><td>专业类别：</td><td><asp:DropDownList ID="ddlMajorCategory" runat="server" /></td></tr>
                <tr><td>最高学历：</td><td><asp:DropDownList ID="ddlEducationDegred" runat="server">
                    <asp:ListItem>高中</asp:ListItem>
                    <asp:ListItem>中专</asp:ListItem>
                    <asp:ListItem>大专</asp:ListItem>
                    <asp:ListItem>本科</asp:ListItem>
                    <asp:ListItem>硕士</asp:ListItem>
                    <asp:ListItem>博士</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>毕业学校：</td><td><asp:TextBox ID="tbxSchool" runat="server" MaxLength="50" /></td></tr>
                <tr><td>外语语种：</td><td><asp:DropDownList ID="ddlLanguage" runat="server">
                    <asp:ListItem>英语</asp:ListItem>
                    <asp:ListItem>日语</asp:ListItem>
                    <asp:ListItem>德语</asp:ListItem>
                    <asp:ListItem>法语</asp:ListItem>
                    <asp:ListItem>其他</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>外语水平：</td><td><asp:DropDownList ID="ddlLanguageLevel" runat="server">
                    <asp:ListItem>一般</asp:ListItem>
                    <asp:ListItem>良好</asp:ListItem>
                    <asp:ListItem>熟练</asp:ListItem>
                    <asp:ListItem>精通</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>工作年限：</td><td><asp:DropDownList ID="ddlWorkYear" runat="server">
                    <asp:ListItem>应届毕业生</asp:ListItem>
                    <asp:ListItem>1-2年</asp:ListItem>
                    <asp:ListItem>3-5年</asp:ListItem>
                    <asp:ListItem>5年以上</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>期望月薪：</td><td><asp:DropDownList ID="ddlPay" runat="server">
                    <asp:ListItem>面议</asp:ListItem>
                    <asp:ListItem>2000以下</asp:ListItem>
                    <asp:ListItem>2000-4000</asp:ListItem>
                    <asp:ListItem>4000-6000</asp:ListItem>
                    <asp:ListItem>6000以上</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>工作性质：</td><td><asp:DropDownList ID="ddlWorkNature" runat="server">
                    <asp:ListItem>全职</asp:ListItem>
                    <asp:ListItem>兼职</asp:ListItem>
                    <asp:ListItem>实习</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>联系电话：</td><td><asp:TextBox ID="tbxPhone" runat="server" MaxLength="20" /></td></tr>
                <tr><td>手机：</td><td><asp:TextBox ID="tbxMobilePhone" runat="server" MaxLength="20" /></td></tr>
                <tr><td>电子邮件：</td><td><asp:TextBox ID="tbxEmail" runat="server" MaxLength="50" /></td></tr>
                <tr><td>其他联系方式：</td><td><asp:TextBox ID="tbxOtherContact" runat="server" MaxLength="250" /></td></tr>
                <tr><td>是否有亲友在本公司：</td><td><asp:DropDownList ID="ddlHaveFriends" runat="server">
                    <asp:ListItem Value="0">否</asp:ListItem>
                    <asp:ListItem Value="1">是</asp:ListItem>
                </asp:DropDownList></td></tr>
                <tr><td>附件一：</td><td><asp:Label ID="lbEnclosure1" runat="server" /> <asp:FileUpload ID="fupEnclosure1" runat="server" />
                    <asp:Button ID="btnUpLoadEnclosure1" runat="server" Text="上传" CausesValidation="false" OnClick="btnUpLoadEnclosure1_Click" /></td></tr>
                <tr><td>附件二：</td><td><asp:Label ID="lbEnclosure2" runat="server" /> <asp:FileUpload ID="fupEnclosure2" runat="server" />
                    <asp:Button ID="btnUpLoadEnclosure2" runat="server" Text="上传" CausesValidation="false" OnClick="btnUpLoadEnclosure2_Click" /></td></tr>
                <tr><td>附件三：</td><td><asp:Label ID="lbEnclosure3" runat="server" /> <asp:FileUpload ID="fupEnclosure3" runat="server" />
                    <asp:Button ID="btnUpLoadEnclosure3" runat="server" Text="上传" CausesValidation="false" OnClick="btnUpLoadEnclosure3_Click" /></td></tr>
            </table>
            <h3>工作经历</h3>
            <asp:HiddenField ID="hideWorkID" runat="server" />
            <asp:DataList ID="dlWorkExperience" runat="server" OnItemCommand="dlWorkExperience_ItemCommand">
                <ItemTemplate>
                    <%# Eval("WorkDate") %> <%# Eval("WorkCompanyName") %> <%# Eval("WorkJobTitle") %> <%# Eval("WorkLocation") %>
                    <asp:LinkButton ID="lkbtnUseWork" runat="server" CommandName="use" CommandArgument='<%# Eval("ExperienceId") %>' CausesValidation="false">修改</asp:LinkButton>
                    <asp:LinkButton ID="lkbtnDelWork" runat="server" CommandName="del" CommandArgument='<%# Eval("ExperienceId") %>' CausesValidation="false" OnClientClick="return confirm('确定删除吗？');">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:DataList>
            <p><asp:LinkButton ID="lkbtnAddNewWork" runat="server" CausesValidation="false" OnClick="lkbtnAddNewWork_Click">添加工作经历</asp:LinkButton></p>
            <asp:Panel ID="plwork" runat="server" Visible="false">
                <p>公司名称：<asp:TextBox ID="tbxWorkCompanyName" runat="server" MaxLength="50" /></p>
                <p>起止时间：<asp:TextBox ID="tbxWorkStartYear" runat="server" Columns="4" />年<asp:TextBox ID="tbxWorkStartMonth" runat="server" Columns="2" />月 至
                    <asp:TextBox ID="tbxWorkEndYear" runat="server" Columns="4" />年<asp:TextBox ID="tbxWorkEndMonth" runat="server" Columns="2" />月</p>
                <p>职位：<asp:TextBox ID="tbxWorkJobTitle" runat="server" MaxLength="20" /></p>
                <p>工作地点：<asp:TextBox ID="tbxWorkLocation" runat="server" MaxLength="20" /></p>
                <p>工作职责：<asp:TextBox ID="tbxWorkResponsibilities" runat="server" TextMode="MultiLine" Rows="3" Columns="40" /></p>
                <p><asp:Button ID="btnSaveWork" runat="server" Text="保存工作经历" CausesValidation="false" OnClick="btnSaveWork_Click" /></p>
            </asp:Panel>
            <h3>教育经历</h3>
            <asp:HiddenField ID="hideEduID" runat="server" />
            <asp:DataList ID="dlEducation" runat="server" OnItemCommand="dlEducation_ItemCommand">
                <ItemTemplate>
                    <%# Eval("StartDate") %> 至 <%# Eval("EndDate") %> <%# Eval("SchoolName") %> <%# Eval("Major") %> <%# Eval("Degree") %>
                    <asp:LinkButton ID="lkbtnUseEdu" runat="server" CommandName="use" CommandArgument='<%# Eval("EducationId") %>' CausesValidation="false">修改</asp:LinkButton>
                    <asp:LinkButton ID="lkbtnDelEdu" runat="server" CommandName="del" CommandArgument='<%# Eval("EducationId") %>' CausesValidation="false" OnClientClick="return confirm('确定删除吗？');">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:DataList>
            <p><asp:LinkButton ID="lkbtnAddNewEducation" runat="server" CausesValidation="false" OnClick="lkbtnAddNewEducation_Click">添加教育经历</asp:LinkButton></p>
            <asp:Panel ID="pledu" runat="server" Visible="false">
                <p>学校名称：<asp:TextBox ID="tbxSchoolName" runat="server" /></p>
                <p>学历：<asp:TextBox ID="tbxDegree" runat="server" /></p>
                <p>起止时间：<asp:TextBox ID="tbxEduStartYear" runat="server" Columns="4" />年<asp:TextBox ID="tbxEduStartMonth" runat="server" Columns="2" />月 至
                    <asp:TextBox ID="tbxEduEndYear" runat="server" Columns="4" />年<asp:TextBox ID="tbxEduEndMonth" runat="server" Columns="2" />月</p>
                <p>专业类别：<asp:DropDownList ID="ddlEduMajorCategory" runat="server" /></p>
                <p>专业：<asp:TextBox ID="tbxEduMajor" runat="server" /></p>
                <p>所在城市：<asp:TextBox ID="tbxEduCity" runat="server" /></p>
                <p>备注：<asp:TextBox ID="tbxEduRemark" runat="server" TextMode="MultiLine" Rows="3" Columns="40" /></p>
                <p><asp:Button ID="btnSaveEducation" runat="server" Text="保存教育经历" CausesValidation="false" OnClick="btnSaveEducation_Click" /></p>
            </asp:Panel>
            <p><asp:Button ID="btnSave" runat="server" Text="保存简历" OnClick="btnSave_Click" /></p>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server" Visible="false">
            <p>简历保存成功！</p>
            <p><a href="registerresume.aspx">查看我的简历</a> | <a href="jobcrop.aspx">查看招聘职位</a></p>
        </asp:Panel>
    </form>
</body>
</html>
