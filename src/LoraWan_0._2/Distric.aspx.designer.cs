namespace LoraWan_0._2
{

    public partial class Distric
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;
        protected global::System.Web.UI.WebControls.DropDownList ddlstate;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtdistric;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    }
}
