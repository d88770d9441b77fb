namespace LoraWan_0._2
{
    public partial class Failed_Recharge
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.WebControls.DropDownList ddlstatus;
    }
}
