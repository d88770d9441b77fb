/*
 * Runs raw SQL text against the database named by the "conn" connection string. It returns the
 * result as a DataSet, a DataTable, a live SqlDataReader or an affected-row count. Each query
 * method opens the instance's single connection through OpenConnection, runs its command and
 * closes the connection again before returning. The reader method is the exception: it leaves the
 * connection open for the caller. The last results stay in the instance's fields until the next
 * call replaces them.
 */
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

public class GeneralUtility
{
    /// <summary>
    /// Created on the first OpenConnection call and reused by every later query on this instance.
    /// </summary>
    SqlConnection oCon;
    SqlCommand oCom;
    SqlDataAdapter oDa;
    SqlDataReader oDr;
    DataSet oDs;
    DataTable oDt;
    string Sql;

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
    /// Needs OpenConnection to have run at least once, since oCon is only created there; closing an
    /// already closed SqlConnection does nothing.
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
        // Timeout is in seconds; setting it after the adapter is built still applies, because the
        // adapter holds this same command and only runs it in Fill.
        _com.CommandTimeout = 300000;
        
        // Fill loads every result set, one table per SELECT; with the connection already open it
        // leaves it open, hence the explicit close.
        oDa.Fill(oDs);
        CloseConnection();
        return oDs;
    }
    public DataTable GetDataTable(string strSql)
    {
        // An exception closes the connection and reaches the caller.
        try
        {
            OpenConnection();
            SqlCommand _com = new SqlCommand(strSql, oCon);
            oDa = new SqlDataAdapter(_com);
            oDt = new DataTable();
            _com.CommandTimeout = 300000;
            oDa.Fill(oDt);
            CloseConnection();
        }
        catch
        {
            CloseConnection();
            throw;
        }
       return oDt;

    }
    public SqlDataReader GetdataReader(string strSql)
    {
        OpenConnection();
        oCom = new SqlCommand();
        oCom.CommandType = System.Data.CommandType.Text;
        oCom.Connection = oCon;
        oCom.CommandText = strSql;
        // Closing the returned reader closes its connection.
        oCom.CommandTimeout = 200000;
        // Any later call on this instance reuses and then closes this same connection, so the
        // reader should be read and closed first.
        oDr = oCom.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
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
        oCom.CommandTimeout = 20000;
        // ExecuteNonQuery gives the rows affected by INSERT, UPDATE or DELETE, and -1 for other
        // statements.
        count = oCom.ExecuteNonQuery();
        CloseConnection();
        return count;

    }
}
