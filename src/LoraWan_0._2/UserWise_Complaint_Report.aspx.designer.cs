namespace LoraWan_0._2
{
    public partial class UserWise_Complaint_Report
    {
        protected global::System.Web.UI.WebControls.DropDownList ddl_usr;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor expoettoexe;
    }
}
