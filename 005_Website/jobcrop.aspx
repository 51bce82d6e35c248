<%@ Page Language="C#" AutoEventWireup="true" Inherits="jobcrop" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>招聘职位</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <p><asp:HyperLink ID="HyperLink2" runat="server" Target="_blank"><asp:Image ID="imggsqd" runat="server" /></asp:HyperLink></p>
        <h3><asp:Label ID="lbuser" runat="server" /></h3>
        <p>用户名：<asp:TextBox ID="tbxUserName" runat="server" MaxLength="20" />
            密码：<asp:TextBox ID="tbxUserPwd" runat="server" TextMode="Password" />
            <asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" />
            <asp:Button ID="btnExit" runat="server" Text="退出" OnClick="btnExit_Click" />
            <a href="register.aspx">注册</a>
            <asp:HyperLink ID="lkresume" runat="server" NavigateUrl="registerresume.aspx">我的简历</asp:HyperLink>
            <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="updatepwd.aspx">修改密码</asp:HyperLink></p>
        <h3>职位搜索</h3>
        <p><asp:TextBox ID="tbxJobName" runat="server" Text="--职位名称--" />
            <asp:DropDownList ID="ddlJobNature" runat="server">
                <asp:ListItem>--工作性质--</asp:ListItem>
                <asp:ListItem>全职</asp:ListItem>
                <asp:ListItem>兼职</asp:ListItem>
                <asp:ListItem>实习</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlJobCity" runat="server">
                <asp:ListItem>--工作地区--</asp:ListItem>
                <asp:ListItem>北京</asp:ListItem>
                <asp:ListItem>上海</asp:ListItem>
                <asp:ListItem>广州</asp:ListItem>
                <asp:ListItem>深圳</asp:ListItem>
                <asp:ListItem>天津</asp:ListItem>
                <asp:ListItem>其他</asp:ListItem>
            </asp:DropDownList>
            <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" /></p>
        <h3>招聘职位</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="JobId"
            AllowPaging="True" PageSize="10" OnPageIndexChanging="GridView1_PageIndexChanging">
            <Columns>
                <asp:TemplateField HeaderText="选择">
                    <ItemTemplate>
                        <asp:CheckBox ID="chkjob" runat="server" AutoPostBack="True" Checked='<%# (bool)Eval("check") %>' OnCheckedChanged="chkjob_CheckedChanged" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:HyperLinkField DataTextField="JobName" DataNavigateUrlFields="JobId" DataNavigateUrlFormatString="jobmain.aspx?id={0}" HeaderText="职位名称" />
                <asp:BoundField DataField="JobNature" HeaderText="工作性质" />
                <asp:BoundField DataField="JobCity" HeaderText="工作地区" />
                <asp:BoundField DataField="JobPersonCount" HeaderText="招聘人数" />
                <asp:BoundField DataField="JobStartTime" HeaderText="发布日期" DataFormatString="{0:yyyy-MM-dd}" />
            </Columns>
        </asp:GridView>
        <p><asp:CheckBox ID="chkall" runat="server" Text="全选" AutoPostBack="True" OnCheckedChanged="CheckBox2_CheckedChanged" />
            <asp:Button ID="btnGetJob" runat="server" Text="申请选中的职位" OnClick="btnGetJob_Click" /></p>
    </form>
</body>
</html>
