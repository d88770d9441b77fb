namespace LoraWan_0._2
{
    public partial class Pendency
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtalloted;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtcompleted;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtremark;
    }
}
