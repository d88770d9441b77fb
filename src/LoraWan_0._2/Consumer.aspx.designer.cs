namespace LoraWan_0._2
{
    public partial class Consumer
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtconsno;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txt_buis_no;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtname;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtgeoname;

        protected global::System.Web.UI.WebControls.DropDownList ddlstate;

        protected global::System.Web.UI.WebControls.DropDownList ddldistric;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtpin;

        protected global::System.Web.UI.HtmlControls.HtmlInputText Text1;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtmail;

        protected global::System.Web.UI.WebControls.DropDownList ddltype;

        protected global::System.Web.UI.WebControls.DropDownList ddlmeter;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divorg;

        protected global::System.Web.UI.WebControls.DropDownList ddlorg;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;

        protected global::System.Web.UI.WebControls.DropDownList ddlstatus;
    }
}
