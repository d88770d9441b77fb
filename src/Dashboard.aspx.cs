/*
 * Static page methods return lists that client script can bind. Four of them read HRMS_loc_test:
 * the distinct companies, the branches of one company, and every site code and every user code in
 * ID order. The fifth calls the fetchMaxAppFeedbackRating procedure for FO rows. Each method
 * creates its own connection from the static connection string and shares no instance state. The
 * four list methods swallow database errors and fall back to an empty list, while the procedure
 * method lets errors propagate to the caller.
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

public partial class Dashboard : System.Web.UI.Page
{
    /// <summary>
    /// The static conn is initialized before any instance exists, so this initializer can use it
    /// even though it is declared further down.
    /// </summary>
    SqlConnection con = new SqlConnection(conn);
    DataTable oDt = new DataTable();

    DataTable dt = new DataTable();
    SqlCommand cmd;
    SqlDataReader reader;
    DateTime dtFrom;
    DateTime dtTo;
    SqlConnection mCon;
    SqlDataAdapter oDa;
    string sql;

    private static String conn = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Shared by the four list methods. Each one fills ID plus one other property and leaves the
    /// rest null.
    /// </summary>
    public class Data
    {
        public string ID { get; set; }
        public string BRANCH { get; set; }
        public string COMPANY { get; set; }
        public string UNIT_CODE { get; set; }
        public string FO_EMP_CODE { get; set; }
    }
    /// <summary>
    /// One row of fetchMaxAppFeedbackRating output. Every value, GEOLOC included, is passed on as
    /// text.
    /// </summary>
    public class Maplatlon
    {
        public string Id { get; set; }
        public string FO_ID { get; set; }
        public string FO_NAME { get; set; }
        public string FO_MOBILE { get; set; }
        public string FO_SITE_CODE { get; set; }
        public string GEOLOC { get; set; }
    }

    [WebMethod]
    public static List<Data> bindcompany()
    {

        DataTable dataTable = new DataTable();
        SqlCommand cmd;
        SqlConnection con = new SqlConnection(conn);
        try
        {
            // Close on a connection that was never opened does nothing, so the Open that follows
            // is what matters.
            con.Close();
            con.Open();
            // Only COMPANY is selected, so ID is also set to the company name, and value and label
            // come out identical.
            cmd = new SqlCommand("select distinct  COMPANY FROM HRMS_loc_test ", con);
            SqlDataReader reader = cmd.ExecuteReader();
            dataTable.Load(reader);
        }
        catch (Exception)
        {
        }
        finally
        {
            con.Close();

        }

        // After a swallowed error, dataTable has no rows. A query over zero rows never reads a
        // column, so the caller gets an empty list rather than an exception.
        return (from DataRow row1 in dataTable.Rows
                select new Data
                {
                    ID = row1["COMPANY"].ToString(),
                    COMPANY = row1["COMPANY"].ToString(),

                }).ToList<Data>();
    }
    [WebMethod]
    public static List<Data> bindbranch(string COMPANY)
    {
        DataTable dataTable = new DataTable();
        SqlCommand cmd;
        SqlConnection con = new SqlConnection(conn);
        try
        {
            con.Close();
            con.Open();
            cmd = new SqlCommand("select ID, BRANCH FROM HRMS_loc_test where COMPANY = @COMPANY", con);
            // A null COMPANY is sent as an empty string so the parameter always has a value. It
            // then matches only rows whose COMPANY is empty.
            cmd.Parameters.AddWithValue("@COMPANY", COMPANY ?? string.Empty);
            SqlDataReader reader = cmd.ExecuteReader();
            dataTable.Load(reader);
        }
        catch (Exception)
        {
        }
        finally
        {
            con.Close();
        }

        return (from DataRow row1 in dataTable.Rows
                select new Data
                {
                    ID = row1["ID"].ToString(),
                    BRANCH = row1["BRANCH"].ToString(),
                }).ToList<Data>();
    }
    [WebMethod]
    public static List<Data> bindsite()
    {
        DataTable dataTable = new DataTable();
        SqlCommand cmd;
        SqlConnection con = new SqlConnection(conn);
        try
        {
            con.Close();
            con.Open();
            // No filter is applied, so every row comes back in ID order and duplicate unit codes
            // are kept.
            cmd = new SqlCommand("select ID, UNIT_CODE FROM HRMS_loc_test order by ID", con);
            SqlDataReader reader = cmd.ExecuteReader();
            dataTable.Load(reader);
        }
        catch (Exception)
        {
        }
        finally
        {
            con.Close();
        }

        return (from DataRow row1 in dataTable.Rows
                select new Data
                {
                    ID = row1["ID"].ToString(),
                    UNIT_CODE = row1["UNIT_CODE"].ToString(),
                }).ToList<Data>();
    }

    [WebMethod]
    public static List<Data> binduser()
    {
        DataTable dataTable = new DataTable();
        SqlCommand cmd;
        SqlConnection con = new SqlConnection(conn);
        try
        {
            con.Close();
            con.Open();
            cmd = new SqlCommand("select ID, FO_EMP_CODE FROM HRMS_loc_test order by ID", con);
            SqlDataReader reader = cmd.ExecuteReader();
            dataTable.Load(reader);
        }
        catch (Exception)
        {
        }
        finally
        {
            con.Close();

        }

        return (from DataRow row1 in dataTable.Rows
                select new Data
                {
                    ID = row1["ID"].ToString(),
                    FO_EMP_CODE = row1["FO_EMP_CODE"].ToString(),
                }).ToList<Data>();
    }

    [WebMethod]
    public static List<Maplatlon> fetchMaxAppFeedbackRating(string UNIT_CODE, string FO_EMP_CODE)
    {
        DataTable dataTable;
        DataSet ds = new DataSet();
        SqlConnection con = new SqlConnection(conn);

        SqlCommand cmd = new SqlCommand("fetchMaxAppFeedbackRating", con);
        // The parameter is typed Int but receives the string. Conversion happens when Fill runs,
        // so a non-numeric UNIT_CODE makes the call throw.
        cmd.Parameters.Add("@UNIT_CODE", SqlDbType.Int).Value = UNIT_CODE;
        cmd.Parameters.Add("@FO_EMP_CODE", SqlDbType.VarChar).Value = FO_EMP_CODE;
        cmd.CommandType = CommandType.StoredProcedure;
        // The limit is 480 seconds, or eight minutes, before the command times out.
        cmd.CommandTimeout = 480;
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        // Fill opens and closes the connection itself. Nothing catches errors here, so a database
        // failure reaches the client.
        da.Fill(ds);
        dataTable = ds.Tables[0];
        // Every column named below must exist in the first result set, or mapping throws.
        return (from DataRow row1 in dataTable.Rows
                select new Maplatlon
                {
                    Id = row1["Id"].ToString(),
                    FO_ID = row1["FO_ID"].ToString(),
                    FO_NAME = row1["FO_NAME"].ToString(),
                    FO_MOBILE = row1["FO_MOBILE"].ToString(),
                    FO_SITE_CODE = row1["FO_SITE_CODE"].ToString(),
                    GEOLOC = row1["GEOLOC"].ToString(),
                }).ToList<Maplatlon>();
    }

}
