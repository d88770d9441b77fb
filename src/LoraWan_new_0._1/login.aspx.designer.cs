namespace LoraWan_new_0._1
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel updt;

        protected global::System.Web.UI.WebControls.TextBox txtuserid;

        protected global::System.Web.UI.WebControls.TextBox txt_pwd;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCaptcha;

        protected global::System.Web.UI.WebControls.TextBox txtInput;

        protected global::System.Web.UI.WebControls.Label lblerror;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor sbmt;
    }
}
