<%-- 程序登录的替身：把指定的用户放入会话 --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        int userId;
        if (int.TryParse(Request["UserID"], out userId))
        {
            this.Session["CurrentUser"] = new WACommon.Web.WebUser { UserId = userId, DisplayName = Request["DisplayName"], IsAuthenticated = true };
        }
    }
</script>
