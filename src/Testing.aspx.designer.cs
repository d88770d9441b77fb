public partial class Testing
{
    protected global::System.Web.UI.WebControls.DropDownList ddlcompany;

    protected global::System.Web.UI.WebControls.DropDownList ddlbranch;

    protected global::System.Web.UI.WebControls.DropDownList ddlsite;
}
