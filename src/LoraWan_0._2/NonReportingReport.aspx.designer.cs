namespace LoraWan_0._2
{
    public partial class NonReportingReport
    {
        protected global::System.Web.UI.WebControls.DropDownList ddl_dist;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor expoettoexe;
    }
}
