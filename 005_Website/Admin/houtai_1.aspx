<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_houtai_1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>管理菜单</title>
    <base target="main" />
</head>
<body>
    <form id="form1" runat="server">
        <ul>
            <li id="li1" runat="server">新闻管理
                <ul>
                    <li><a href="admn_newscategoryedit.aspx">新闻类别</a></li>
                    <li><a href="newslistedit.aspx?cid=gsxw">公司新闻</a></li>
                    <li><a href="newslistedit.aspx?cid=xmxw">项目新闻</a></li>
                    <li><a href="newslistedit.aspx?cid=hdxw">活动新闻</a></li>
                    <li><a href="newslistedit.aspx?cid=mtkzx">媒体看智信</a></li>
                    <li><a href="newslistedit.aspx?cid=zxwh">智信文化</a></li>
                    <li><a href="newslistedit.aspx?cid=spzx">视频资讯</a></li>
                    <li><a href="newslistedit.aspx?cid=zxdt">最新动态</a></li>
                </ul>
            </li>
            <li id="li2" runat="server">内容管理
                <ul>
                    <li><a href="contentcategoryedit.aspx">内容类别</a></li>
                    <li><a href="contentlistedit.aspx?cid=dbxm">代表项目</a></li>
                    <li><a href="contentlistedit.aspx?cid=zsxm">在售项目</a></li>
                    <li><a href="contentlistedit.aspx?cid=wygl">物业管理</a></li>
                    <li><a href="contentlistedit.aspx?cid=zcgl">资产管理</a></li>
                    <li><a href="ContentEdit.aspx?cid=jtjj">集团简介</a></li>
                    <li><a href="ContentEdit.aspx?cid=rcln">人才理念</a></li>
                    <li><a href="ContentEdit.aspx?cid=zxshfs">客户服务</a></li>
                    <li><a href="ContentEdit.aspx?cid=gydc">关于地产</a></li>
                    <li><a href="ContentEdit.aspx?cid=flsm">法律声明</a></li>
                    <li><a href="tcck.aspx">弹出窗口</a></li>
                    <li><a href="scroll.aspx">漂浮广告</a></li>
                </ul>
            </li>
            <li id="li3" runat="server">图片管理
                <ul>
                    <li><a href="imagecategoryedit.aspx">图片类别</a></li>
                    <li><a href="imagesedit.aspx?cid=sy">首页图片</a></li>
                    <li><a href="imagesedit.aspx?cid=cyly">产业领域图片</a></li>
                    <li><a href="logoedit.aspx">网站标志</a></li>
                </ul>
            </li>
            <li id="li5" runat="server">广告与链接
                <ul>
                    <li><a href="adcategoryedit.aspx">广告类别</a></li>
                    <li><a href="linksedit.aspx?cid=zxcy">集团成员</a></li>
                    <li><a href="linksedit.aspx?cid=yqlj">友情链接</a></li>
                    <li><a href="linksedit.aspx?cid=gsxm">公司项目</a></li>
                    <li><a href="gggl.aspx?cid=xwzx">新闻中心广告</a></li>
                    <li><a href="gggl.aspx?cid=cyly">产业领域广告</a></li>
                    <li><a href="gggl.aspx?cid=gyzx">关于智信广告</a></li>
                    <li><a href="gggl.aspx?cid=rlzy">人力资源广告</a></li>
                    <li><a href="gggl.aspx?cid=khzx">客户中心广告</a></li>
                    <li><a href="gggl.aspx?cid=qt">其它页广告</a></li>
                    <li><a href="sy.aspx">首页横幅</a></li>
                </ul>
            </li>
            <li id="li6" runat="server"><a href="messageedit.aspx">留言管理</a></li>
            <li id="li7" runat="server"><a href="admn_PollManage.aspx">投票管理</a></li>
            <li id="li8" runat="server">会员管理
                <ul>
                    <li><a href="useredit.aspx">会员与简历</a></li>
                    <li><a href="majorcategoryedit.aspx">专业类别</a></li>
                </ul>
            </li>
            <li id="li9" runat="server"><a href="zhaopinedit.aspx">招聘管理</a></li>
            <li id="li10" runat="server">系统管理
                <ul>
                    <li><a href="user_edit.aspx">管理员</a></li>
                    <li><a href="admn_rightsedit.aspx">权限</a></li>
                    <li><a href="updatepwd.aspx">修改密码</a></li>
                    <li><a href="logout.aspx" target="_top">退出</a></li>
                </ul>
            </li>
        </ul>
    </form>
</body>
</html>
