namespace LoraWan_0._2.Account
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.HyperLink RegisterHyperLink;

        protected global::System.Web.UI.WebControls.Login LoginUser;
    }
}
