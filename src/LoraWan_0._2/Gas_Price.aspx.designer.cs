namespace LoraWan_0._2
{
    public partial class Gas_Price
    {
        protected global::System.Web.UI.WebControls.HiddenField hidden;

        protected global::System.Web.UI.WebControls.DropDownList alluser;

        protected global::System.Web.UI.WebControls.DropDownList allDistric;

        protected global::System.Web.UI.HtmlControls.HtmlInputText Text1;
    }
}
