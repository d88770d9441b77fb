namespace LoraWan_0._2
{
    public partial class Meter
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtdevui;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divorg;

        protected global::System.Web.UI.WebControls.DropDownList ddlorg;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtserialno;

        protected global::System.Web.UI.WebControls.DropDownList ddltype;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    }
}
