namespace LoraWan_0._2
{
    public partial class Rech_device
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.WebControls.DropDownList ddl_cons;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txttransid;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txttime;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtamt;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;

        protected global::System.Web.UI.WebControls.DropDownList ddlstatus;
    }
}
