/*
 * Gives the same raw-SQL helpers over the "conn" connection string, with one lazily created
 * connection per instance that each query method opens and closes around its work. IsExist reduces
 * a query to whether it returned any row, and ExecuteQuery1 fills a table with the default command
 * timeout. randomString builds lowercase hex text from a new GUID, randomNumber returns a single
 * digit, and days lists the week starting at sunday. The last query's results stay in the
 * instance's fields until the next call replaces them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

public class global
{
    SqlConnection oCon;
    SqlCommand oCom;
    SqlDataAdapter oDa;
    SqlDataReader oDr;
    DataSet oDs;
    DataTable oDt;
    string Sql;
    DataTable tbl;
    public global()
    {

    }
    /// <summary>
    /// Only a Closed connection is reopened, so one already open, for example one still held by a
    /// reader, is reused as is.
    /// </summary>
    public void OpenConnection()
    {
        if (oCon == null)
        {
            oCon = new SqlConnection(ConfigurationManager.ConnectionStrings["conn"].ToString());
        }
        if (oCon.State == System.Data.ConnectionState.Closed)
        {
            oCon.Open();
        }
    }

    /// <summary>
    /// Requires an earlier OpenConnection, as oCon stays null until then.
    /// </summary>
    public void CloseConnection()
    {
        if (oCon.State == System.Data.ConnectionState.Open)
        {
            oCon.Close();
        }
        else
        {
            oCon.Close();
        }
    }
    
    public DataSet GetDataSet(string strSql)
    {
        OpenConnection();
        
        SqlCommand _com = new SqlCommand(strSql, oCon);
        oDa = new SqlDataAdapter(_com);
        oDs = new DataSet();
        _com.CommandTimeout = 300000;
        
        oDa.Fill(oDs);
        CloseConnection();
        return oDs;
    }
    public DataTable GetDataTable(string strSql)
    {
        OpenConnection();
        SqlCommand _com = new SqlCommand(strSql, oCon);
        oDa = new SqlDataAdapter(_com);
        oDt = new DataTable();
        _com.CommandTimeout = 300000;
        oDa.Fill(oDt);
        CloseConnection();
       return oDt;

    }
    public SqlDataReader GetdataReader(string strSql)
    {
        // Another query on this instance while the reader is open shares its connection and closes
        // it when done.
        OpenConnection();
        oCom = new SqlCommand();
        oCom.CommandType = System.Data.CommandType.Text;
        oCom.Connection = oCon;
        oCom.CommandText = strSql;
        oCom.CommandTimeout = 200000;
        // Closing the returned reader closes its connection.
        oDr = oCom.ExecuteReader(CommandBehavior.CloseConnection);
        return oDr;

    }
    public int ExecuteQuery(string strSql)
    {
        int count = 0;
        OpenConnection();
        oCom = new SqlCommand();
        oCom.CommandType = System.Data.CommandType.Text;
        oCom.CommandText = strSql;
        oCom.Connection = oCon;
        // This command waits at most 2000 seconds, far less than the 300000 used by the table
        // methods.
        oCom.CommandTimeout = 2000;
        count = oCom.ExecuteNonQuery();
        CloseConnection();
        return count;

    }
    public DataTable ExecuteQuery1(string strSql)
    {
        OpenConnection();
        // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies.
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Connection = oCon;
        SqlDataAdapter ad = new SqlDataAdapter(cmd);
        DataTable tblResult = new DataTable();
        ad.Fill(tblResult);
        
            
        CloseConnection();
        return tblResult;

    }
    
    public bool IsExist(string strSql)
    {
        OpenConnection();
        
        // The adapter builds its own command from the SQL text over the already open connection,
        // with the default timeout.
        oDa = new SqlDataAdapter(strSql, oCon);
        oDt = new DataTable();
        oDa.Fill(oDt);
        CloseConnection();
        // Any row counts, even one whose columns are all null; an empty result gives false.
        if (oDt.Rows.Count > 0)
        {
            return true;
        }
        return false;
    }

    public string randomString()
    {
        Random rn = new Random();
        // The upper bound is exclusive, so len is 6 to 9.
        int len = rn.Next(6, 10);
        return randomString(len);
    }

    public string randomString(int length)
    {
        // A GUID's default text form gives 32 hex digits once the hyphens are removed below.
        string ch = System.Guid.NewGuid().ToString().ToLower();
        ch = ch.Replace("-", "");

        // Doubling repeats the digits until there are enough; with length 40, 32 becomes 64 and
        // Substring keeps the first 40.
        while (ch.Length < length)
        {
            ch += ch;
        }

        // A length of 0 gives an empty string; a negative length skips the loop and makes
        // Substring throw ArgumentOutOfRangeException.
        ch = ch.Substring(0, length);
        return ch;
    }

    public string randomNumber()
    {
        Random rn = new Random();
        // Gives one digit from 1 to 9 as text; 0 is never produced.
        return rn.Next(1, 10).ToString();
    }

    /// <summary>
    /// Values count up from zero, so sunday is 0 and saturday is 6.
    /// </summary>
    public enum days
    {
        sunday,
        monday,
        tuesday,
        wednesday,
        thursday,
        friday,
        saturday,
    }

    protected void Finalize()
    {
        GC.ReRegisterForFinalize(this);
    }

    /// <summary>
    /// Same steps as GetDataTable: a 300000-second timeout, and the filled table is also kept in
    /// oDt.
    /// </summary>
    public DataTable table(string strSql)
    {
        OpenConnection();
        SqlCommand _com = new SqlCommand(strSql, oCon);
        oDa = new SqlDataAdapter(_com);
        oDt = new DataTable();
        _com.CommandTimeout = 300000;
        oDa.Fill(oDt);
        CloseConnection();
        return oDt;
    }
}
