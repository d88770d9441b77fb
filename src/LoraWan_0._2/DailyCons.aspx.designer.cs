namespace LoraWan_0._2
{
    public partial class DailyCons
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlstate;

        protected global::System.Web.UI.WebControls.DropDownList ddldistric;

        protected global::System.Web.UI.WebControls.DropDownList ddlarea;

        protected global::System.Web.UI.WebControls.DropDownList ddl_cons;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
    }
}
