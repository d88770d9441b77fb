namespace LoraWan_0._2
{
    public partial class Zero_cons_mail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
