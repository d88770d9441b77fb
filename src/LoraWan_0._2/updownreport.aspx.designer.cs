namespace LoraWan_0._2
{
    public partial class updownreport
    {
        protected global::System.Web.UI.WebControls.DropDownList ddl_cons;
    }
}
