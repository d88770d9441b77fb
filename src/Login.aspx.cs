/*
 * Checks a username and password against the DASHBOARD_LOGIN table when the login button is
 * clicked. On a match it stores the row's id in session, stamps LOGINDATE with the database server
 * time and redirects to index.aspx. Otherwise it shows an error label. A single per-page
 * connection is closed and reopened around each database call, and both text boxes are cleared
 * after every attempt.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Configuration;

public partial class Login : System.Web.UI.Page
{
    DataTable dt;
    SqlCommand cmd;
    SqlDataReader reader;
    DateTime dtFrom, dtTo;
    SqlConnection mCon;
    SqlDataAdapter oDa;
    /// <summary>
    /// Read once per type from the "conn" connection string entry; each page instance builds its
    /// own con from it.
    /// </summary>
    private static string conn = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
    SqlConnection con = new SqlConnection(conn);
    DataTable oDt = new DataTable();
    string sql;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Page_Load runs before the click handler, so a message set in Button1_Click still shows
        // on that response.
        lblerror.Text = "";
    }
    public DataTable table(string strSql)
    {
        // Closing first lets the call start from either connection state, since Close on an
        // already closed SqlConnection does nothing.
        con.Close();
        con.Open();
        oDa = new SqlDataAdapter(strSql, con);
        dt = new DataTable();
        oDa.Fill(dt);
        con.Close();
        return dt;
    }
    public int ExecuteQuery(string strSql)
    {
        int count = 0;
        con.Close();
        con.Open();
        cmd = new SqlCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = strSql;
        cmd.Connection = con;
        // Timeout is in seconds, so 20000 allows about five and a half hours.
        cmd.CommandTimeout = 20000;
        count = cmd.ExecuteNonQuery();
        con.Close();
        return count;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        lblerror.Text = null;
        string username = TextBox1.Text;
        string password = TextBox2.Text;
        try
        {
            con.Close();
            con.Open();
            cmd = new SqlCommand("select * from DASHBOARD_LOGIN where USERNAME=@username and PASSWORD=@password", con);
            // A null input becomes SQL NULL, which matches no row under the = comparison.
            cmd.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@password", (object)password ?? DBNull.Value);
            oDa = new SqlDataAdapter(cmd);
            dt = new DataTable();
            oDa.Fill(dt);
            // Any matching row counts as success; if several match, the first row's id is used.
            if (dt.Rows.Count > 0)
            {
                Session["id"] = dt.Rows[0]["id"].ToString();
                var ID = Session["id"].ToString();

                var strSql = "update [DASHBOARD_LOGIN] set LOGINDATE = getdate()  where ID = @ID";
                cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.ExecuteNonQuery();

                // Passing false keeps the request running, so reset and the Close below still
                // execute.
                Response.Redirect("index.aspx", false);
                reset();
            }
            else
            {
                lblerror.Text = "Incorrect login details";
            }
            con.Close();

        }
        catch (System.Exception ex)
        {
            // Closes only an open connection, then shows the exception message to the user.
            if (con.State.ToString() == "Open")
            {
                con.Close();
            }
            lblerror.Text = ex.Message;
        }
       


        // Runs after success, failure and exceptions alike, so the fields are always cleared.
        reset();

    }
    public void reset()
    {
        TextBox1.Text = null;
        TextBox2.Text = null;
    }

}
