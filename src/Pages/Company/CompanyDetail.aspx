<%@ Page Language="C#" CodeFile="CompanyDetail.aspx.cs" Inherits="Company_CompanyDetail" %>
<%@ Register Src="~/UserControl/UCProject.ascx" TagPrefix="uc" TagName="UCProject" %>
<head runat="server"><meta charset="utf-8" /></head>
<form runat="server">
<asp:Image ID="imgBackgound" runat="server" />
<asp:Image ID="imgBanner" runat="server" />
<asp:Image ID="imgLogo" runat="server" />
<h1><asp:Label ID="lblCompanyName" runat="server" /></h1>
<asp:Image ID="imgAD" runat="server" />
<p><asp:Label ID="lblCompanyDesc" runat="server" />
<asp:Label ID="lblCompanyDiscover" runat="server" />
<asp:Label ID="lblCompanyReward" runat="server" /></p>
<asp:Image ID="imgNoProject" runat="server" Visible="false" />
<uc:UCProject ID="UCProject1" runat="server" />
<uc:UCProject ID="UCProject2" runat="server" />
<uc:UCProject ID="UCProject3" runat="server" />
<asp:Button ID="btnDiscove" runat="server" Text="发现更多" OnClick="btnDiscove_Click" />
<p>项目名称 <asp:TextBox ID="txtProjectName" runat="server" />
项目地址 <asp:TextBox ID="txtProjectAddress" runat="server" />
负责人 <asp:TextBox ID="txtOwnerName" runat="server" />
邮箱 <asp:TextBox ID="txtOwnerEmail" runat="server" />
介绍 <asp:TextBox ID="txtDescriptions" runat="server" TextMode="MultiLine" />
<asp:Button ID="btnSubmit" runat="server" Text="申请加入" OnClick="btnSubmit_Click" /></p>
</form>
