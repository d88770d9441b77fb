namespace LoraWan_0._2
{
    public partial class DataLogReport
    {
        protected global::System.Web.UI.WebControls.DropDownList ddl_cons;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor expoettoexe;
    }
}
