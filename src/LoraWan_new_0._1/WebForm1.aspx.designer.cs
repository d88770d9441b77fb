namespace LoraWan_new_0._1
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox TB_MeterNO;

        protected global::System.Web.UI.WebControls.TextBox TB_UserNo;

        protected global::System.Web.UI.WebControls.TextBox TB_BuyNum;

        protected global::System.Web.UI.WebControls.TextBox TB_buyGas;

        protected global::System.Web.UI.WebControls.TextBox TB_S;

        protected global::System.Web.UI.WebControls.TextBox TB_Runkey;

        protected global::System.Web.UI.WebControls.TextBox TB_Show;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button btnclosevalve;

        protected global::System.Web.UI.WebControls.Button btnopen;

        protected global::System.Web.UI.WebControls.Button btnSetUserNo;

        protected global::System.Web.UI.WebControls.Button btnusage;

        protected global::System.Web.UI.WebControls.Button btnRechNum;

        protected global::System.Web.UI.WebControls.Button btnremain;

        protected global::System.Web.UI.WebControls.Button btnbattery;

        protected global::System.Web.UI.WebControls.Button btngettime;

        protected global::System.Web.UI.WebControls.Button btnstatusvalve;

        protected global::System.Web.UI.WebControls.Button btnwritetime;
    }
}
