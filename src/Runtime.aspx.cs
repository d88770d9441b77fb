/*
 * The static GetDate page method runs one parameterless stored procedure and returns its first
 * result set as a list of employee entries. Page_Load also calls it on the first, non-postback
 * request. There the returned list is discarded, so that call only executes the query.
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


public partial class Runtime : System.Web.UI.Page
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
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GetDate();
        }
    }
    /// <summary>
    /// Only EmpCode, Employee, Branch and TimeDiff are filled by GetDate. The other properties stay
    /// null.
    /// </summary>
    public class Data
    {
        public string ID { get; set; }
        public string EmpCode { get; set; }
        public string Employee { get; set; }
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
    public static List<Data> GetDate()
    {
        DataSet ds = new DataSet();
        // The local conn hides the static connection string, hence Runtime.conn. The using blocks
        // close the connection even when Fill throws.
        using (SqlConnection conn = new SqlConnection(Runtime.conn))
        {
            conn.Open();
            using (SqlCommand cmd = new SqlCommand("Proc_MonitoringDataWithCurrentDateWise", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure gets up to 480 seconds, or eight minutes, before the command times
                // out.
                cmd.CommandTimeout = 480;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
        }
        // Each row must carry the four named columns. TimeDiff is passed on as whatever text the
        // procedure produces.
        return (from DataRow row0 in ds.Tables[0].Rows
                select new Data
                {
                    EmpCode = row0["EmpCode"].ToString(),
                    Employee = row0["Employee"].ToString(),
                    Branch = row0["Branch"].ToString(),
                    TimeDiff = row0["TimeDiff"].ToString(),
                }).ToList<Data>();
    }
}
