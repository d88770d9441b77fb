using System;
using System.Linq;
using System.Web;

namespace LoraWan_0._2
{
    // The login checks of the page methods: a page method is called without its page's Page_Load,
    // so it checks the session that login.aspx sets itself.
    public static class SessionCheck
    {
        public static void LoggedIn()
        {
            if (HttpContext.Current.Session["id"] == null)
            {
                throw new UnauthorizedAccessException("Login required");
            }
        }

        // A consumer of the user's organisation; role 1 sees every organisation.
        public static void OwnConsumer(string consid)
        {
            loraDataContext l = new loraDataContext();
            if (HttpContext.Current.Session["roleid"].ToString() != "1" && !l.consumers.Any(x => x.id == Convert.ToInt32(consid) && x.orgid == HttpContext.Current.Session["orgid"].ToString()))
            {
                throw new UnauthorizedAccessException("Consumer of another organisation");
            }
        }
    }
}
