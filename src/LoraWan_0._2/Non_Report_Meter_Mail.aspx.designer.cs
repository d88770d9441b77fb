namespace LoraWan_0._2
{
    public partial class Non_Report_Meter_Mail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
