/*
 * Web page whose load handler does nothing, so it only renders.
 */
using System;
using System.Web.UI;

namespace LoraWan_0._2
{
    public class Register : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
