/*
 * Lets client script call insupregistration, which sends the id, token, name, password and imei to
 * the stored procedure of the same name. It returns one Item per row of the first result set.
 * Because the method is static, it opens its own connection rather than using the page's instance
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Configuration;
using System.Web.Services;

public partial class Register : System.Web.UI.Page
{
    DataTable dt;
    SqlCommand cmd;
    SqlDataReader reader;
    DateTime dtFrom, dtTo;
    SqlConnection mCon;
    SqlDataAdapter oDa;
    private static string conn = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
    SqlConnection con = new SqlConnection(conn);
    DataTable oDt = new DataTable();
    string sql;
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// insupregistration fills only IsSuccess; the other properties stay null in the returned
    /// items.
    /// </summary>
    public class Item
    {
        public string Tokenno { get; set; }
        public string password { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string IsSuccess { get; set; }
        public string imei { get; set; }
    }

    [WebMethod]
    public static List<Item> insupregistration(int Id, string Tokenno, string Name, string password, string imei)
    {
        DataTable dt;
        DataSet ds;
        SqlCommand cmd;
        // A new connection from the static string, since a static method cannot reach the instance
        // con.
        SqlConnection mcon = new SqlConnection(conn);
        SqlDataAdapter da;
        try
        {
            mcon.Close();
            mcon.Open();
            cmd = new SqlCommand("insupregistration", mcon);
            cmd.Parameters.Add("@Id", SqlDbType.Int).Value = Id;
            cmd.Parameters.Add("@Tokenno", SqlDbType.VarChar).Value = Tokenno;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@password", SqlDbType.VarChar).Value = password;
            cmd.Parameters.Add("@imei", SqlDbType.VarChar).Value = imei;
            // Makes CommandText the procedure name. The VarChar parameters have no size set, so
            // their length comes from each value.
            cmd.CommandType = CommandType.StoredProcedure;
            // 4800 seconds is 80 minutes.
            cmd.CommandTimeout = 4800;
            da = new SqlDataAdapter(cmd);
            ds = new DataSet();
            da.Fill(ds);
            // Throws if the procedure returns no result set; the exception reaches the caller
            // after finally closes the connection.
            dt = ds.Tables[0];
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            mcon.Close();
        }
        List<Item> itemList = new List<Item>();
        // An empty result set gives an empty list.
        foreach (DataRow dr in dt.Rows)
        {
            itemList.Add(new Item
            {
                IsSuccess = dr["IsSuccess"].ToString(),
            });

        }
        return itemList;
    }
}
