namespace LoraWan_0._2
{


    public partial class Reporting_Meter_Mail
    {

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor expoettoexe;
    }
}
