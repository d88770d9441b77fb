namespace LoraWan_0._2
{
    public partial class Complaint
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.WebControls.DropDownList ddl_cons;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtname;

        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtdesc;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtsolname;

        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtsol;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    }
}
