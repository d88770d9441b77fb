namespace LoraWan_0._2
{
    public partial class WaterTapingStatus
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.WebControls.DropDownList ddlstatus;
    }
}
