/*
 * Postback events drive three cascading dropdowns, and two static page methods serve client
 * script. On first load, company_bind fills ddlcompany from active companies and Set_ddlbranch
 * fills ddlbranch. Choosing a company looks up its fk_Companyid, stores it in ViewState and
 * rebinds the branches. Choosing a branch reads that ViewState value and fills ddlsite from a
 * stored procedure. Get_Date and getotherdata each open their own connection and return filtered
 * monitoring rows and one employee's FO details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Services;


public partial class Testing : System.Web.UI.Page
{
    GeneralUtility oGu = new GeneralUtility();
    DataTable oDt = new DataTable();
    private static String conn = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
    SqlConnection con = new SqlConnection(conn);
    DataTable dt = new DataTable();
    SqlCommand cmd;
    SqlDataReader reader;
    DateTime dtFrom;
    DateTime dtTo;
    SqlConnection mCon;
    SqlDataAdapter oDa;
    SqlDataAdapter adpSql;
    DataSet dsSql;
    string sql;
    /// <summary>
    /// A new page instance is built on every request, so this resets each time. The value that must
    /// survive postbacks is also written to ViewState.
    /// </summary>
    public string strCmpName = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            company_bind();
            // Right after binding nothing is selected, so SelectedValue is the placeholder's "0"
            // and branches are requested for fk_companyId "0".
            Set_ddlbranch(ddlcompany.SelectedValue);
        }
    }

    private void company_bind()
    {
        sql = "SELECT pk_clientid,compcode FROM HRMS_CompanyMaster where Active=1  ORDER BY compcode ASC";
        SqlCommand oCmd = new SqlCommand(sql, con);
        this.oDa = new SqlDataAdapter(oCmd);
        this.oDt = new DataTable();
        // CommandTimeout counts seconds, so 5*60*1000 gives 300000 seconds, about 83 hours.
        oCmd.CommandTimeout = 5 * 60 * 1000;
        this.oDa.Fill(oDt);
        this.ddlcompany.DataValueField = "pk_clientid";
        this.ddlcompany.DataTextField = "compcode";
        this.ddlcompany.DataSource = oDt;
        this.ddlcompany.DataBind();
        // The placeholder is inserted after DataBind because binding replaces the item list.
        this.ddlcompany.Items.Insert(0, new ListItem("SELECT", "0"));
    }

    protected void ddlcompany_SelectedIndexChanged(object sender, EventArgs e)
    {
        string clientid = ddlcompany.SelectedValue;

        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Testing.conn))
        {
            conn.Open();
            using (SqlCommand sqlCmd = new SqlCommand("SELECT fk_Companyid FROM HRMS_CompanyMaster WHERE Active=1 AND pk_clientid=@clientid", conn))
            {
                // A null selection is sent as an empty string so the parameter always has a value.
                sqlCmd.Parameters.AddWithValue("@clientid", clientid ?? string.Empty);
                SqlDataReader sqlReader = sqlCmd.ExecuteReader();
                dt.Load(sqlReader);
            }
        }
        // When no active company matches, strCmpName is empty and branches are bound for an empty
        // id.
        strCmpName = dt.Rows.Count > 0 ? dt.Rows[0]["fk_Companyid"].ToString() : string.Empty;
        // ViewState carries the code to the later ddlbranch postback, which cannot see fields set
        // during this request.
        ViewState["CompanyCode"] = strCmpName;
        Set_ddlbranch(strCmpName);
    }

    private void Set_ddlbranch(string pk_clientid)
    {
        if (ddlcompany.SelectedValue != "0" && ddlcompany.SelectedValue != "-1")
        {
            sql = "SELECT officeTypeID, officename FROM HRMS_BranchMaster where fk_companyId = @fk_companyId ORDER BY officename ASC";
        }
        else
        {
            sql = "SELECT officeTypeID, officename FROM HRMS_BranchMaster where fk_companyId = @fk_companyId ORDER BY officename ASC";
        }

        // The shared con is passed unopened. Fill opens and closes it, so it is not left open
        // between calls.
        SqlCommand oCmd = new SqlCommand(sql, con);
        oCmd.Parameters.AddWithValue("@fk_companyId", pk_clientid ?? string.Empty);
        this.oDa = new SqlDataAdapter(oCmd);
        this.oDt = new DataTable();
        this.oDa.Fill(oDt);
        this.ddlbranch.DataValueField = "officeTypeID";
        this.ddlbranch.DataTextField = "officename";
        this.ddlbranch.DataSource = oDt;
        this.ddlbranch.DataBind();
        // After binding, "SELECT" takes index 0 with value -1 and "All" takes index 1 with value
        // 0, pushing the bound branches down by two.
        ddlbranch.Items.Insert(0, new ListItem("SELECT", "-1"));
        ddlbranch.Items.Insert(1, new ListItem("All", "0"));
    }
    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This is null when ddlcompany_SelectedIndexChanged has not yet run for this page, because
        // only that handler writes the key.
        string compcode = (string)ViewState["CompanyCode"];
        string branchcode = ddlbranch.SelectedValue;
        using (SqlConnection con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString))
        {
            adpSql = new SqlDataAdapter();
            dsSql = new DataSet();

            con.Open();
            using (SqlCommand cmdSql = new SqlCommand("Proc_HrmsUnitNameInddl", con))
            {

                cmdSql.CommandType = CommandType.StoredProcedure;
                // The SqlDbType argument is only an initial value. It is replaced at once by
                // .Value, so the parameter carries the string.
                cmdSql.Parameters.AddWithValue("@CmpCode", SqlDbType.VarChar).Value = compcode;
                cmdSql.Parameters.AddWithValue("@BranchCode", SqlDbType.VarChar).Value = branchcode;
                adpSql.SelectCommand = cmdSql;
                adpSql.Fill(dsSql);
            }
            // Binding a DataSet with no DataMember uses its first table, which must contain
            // UnitName and UnitCode.
            ddlsite.DataSource = dsSql;
            ddlsite.DataTextField = "UnitName";
            ddlsite.DataValueField = "UnitCode";
            ddlsite.DataBind();
            // The placeholder uses "-Select-" as both its text and its value.
            ddlsite.Items.Insert(0, @"-Select-");
        }
    }
    /// <summary>
    /// Shared by both page methods. Get_Date fills five employee properties and getotherdata fills
    /// only the three FO_ properties, leaving the rest null.
    /// </summary>
    public class Data
    {
        public string ID { get; set; }
        public string EmpCode { get; set; }
        public string EmpName { get; set; }
        public string COMPANY { get; set; }
        public string Designation { get; set; }
        public string DOJ { get; set; }
        public string Region { get; set; }
        public string TimeDiff { get; set; }
        public string Branch { get; set; }

        public string FO_EMP_NAME { get; set; }
        public string FO_EMP_MOBILE { get; set; }
        public string FO_EMP_EMAIL { get; set; }
    }
    [WebMethod]
    public static List<Data> Get_Date(string COMPANY, string Branch, string UnitCode)
    {
        DataSet ds = new DataSet();
        // The local conn hides the static field, hence Testing.conn.
        using (SqlConnection conn = new SqlConnection(Testing.conn))
        {
            conn.Open();
            using (SqlCommand cmd = new SqlCommand("Proc_MonitoringDataWithFilter", conn))
            {
                cmd.Parameters.Add("@CompanyCode", SqlDbType.VarChar).Value = COMPANY;
                cmd.Parameters.Add("@BranchCode", SqlDbType.VarChar).Value = Branch;
                cmd.Parameters.Add("@UnitCode ", SqlDbType.VarChar).Value = UnitCode;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 480;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
        }
        // Only the first result set is mapped, and a missing named column throws.
        return (from DataRow row0 in ds.Tables[0].Rows
                select new Data
                {
                    EmpCode = row0["EmpCode"].ToString(),
                    EmpName = row0["EmpName"].ToString(),
                    Designation = row0["Designation"].ToString(),
                    Region = row0["Region"].ToString(),
                    TimeDiff = row0["TimeDiff"].ToString(),
                }).ToList<Data>();
    }
    [WebMethod]
    public static List<Data> getotherdata(string EmpCode)
    {
        DataSet ds = new DataSet();
        using (SqlConnection conn = new SqlConnection(Testing.conn))
        {
            conn.Open();
            using (SqlCommand cmd = new SqlCommand("fetchfodetail", conn))
            {
               
                cmd.Parameters.Add("@EmpCode", SqlDbType.VarChar).Value = EmpCode;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 480;

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
        }
        // Each row yields an entry with only the FO_ contact fields set. No rows gives an empty
        // list.
        return (from DataRow row0 in ds.Tables[0].Rows
                select new Data
                {
                    FO_EMP_NAME = row0["FO_EMP_NAME"].ToString(),
                    FO_EMP_MOBILE = row0["FO_EMP_MOBILE"].ToString(),
                    FO_EMP_EMAIL = row0["FO_EMP_EMAIL"].ToString()
                }).ToList<Data>();
    }
}
