/*
 * ASP.NET application class whose startup handler does no work.
 */
using System;
using System.Web;

namespace GasRechargeWebProj
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {

        }
    }
}
