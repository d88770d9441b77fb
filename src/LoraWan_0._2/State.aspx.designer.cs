namespace LoraWan_0._2
{
    public partial class State
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtstate;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    }
}
