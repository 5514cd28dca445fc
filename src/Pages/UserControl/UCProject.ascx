<%@ Control Language="C#" CodeFile="UCProject.ascx.cs" Inherits="UserControl_UCProject" %>
<div><asp:Label ID="lblProjectName" runat="server" /> <asp:Label ID="lblCityName" runat="server" /></div>
