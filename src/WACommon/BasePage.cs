/*
 * Gives pages the session's current user and never returns null.
 */
using System.Web.UI;

namespace WACommon.Web
{
    public class WebUser
    {
        public int UserId { get; set; }
        public string DisplayName { get; set; }
        public bool IsAuthenticated { get; set; }
    }

    public class BasePage : Page
    {
        public WebUser CurrentUser
        {
            get
            {
                // A missing or differently typed session value yields a new default user that is
                // not stored back, so changes to it are lost.
                return this.Session["CurrentUser"] as WebUser ?? new WebUser();
            }
        }
    }
}
