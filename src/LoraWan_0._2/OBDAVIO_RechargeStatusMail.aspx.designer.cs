namespace LoraWan_0._2
{
    public partial class OBDAVIO_RechargeStatusMail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
