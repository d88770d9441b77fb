/*
 * Runs one fixed sequence against DASHBOARD_LOGIN through the global and GeneralUtility helpers:
 * insert a row, check it and read it, update it, read it with data readers, send a query that
 * names a missing column, then delete the row and check again. Every step after the insert relies
 * on that row being there.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// Calls the part's data helpers over "conn" (GeneralUtilityExample.exe.config) and prints what comes back.
class Program
{
    static void Main()
    {
        global g = new global();
        GeneralUtility u = new GeneralUtility();
        // The leading space lets it follow a table name directly, and it limits every later
        // statement to rows with this USERNAME.
        const string where = " where USERNAME = 'example'";

        Console.WriteLine("global.ExecuteQuery insert: " + g.ExecuteQuery("insert into DASHBOARD_LOGIN (USERNAME, PASSWORD, NAME) values ('example', 'pw', 'Example')"));
        Console.WriteLine("global.IsExist: " + g.IsExist("select ID from DASHBOARD_LOGIN" + where));
        // Rows[0] throws when the select returns no row, as it would if the insert failed.
        Console.WriteLine("global.GetDataTable: " + g.GetDataTable("select NAME from DASHBOARD_LOGIN" + where).Rows[0]["NAME"]);
        DataSet ds = g.GetDataSet("select USERNAME, NAME from DASHBOARD_LOGIN" + where);
        Console.WriteLine("global.GetDataSet: " + ds.Tables.Count + " table, " + ds.Tables[0].Rows.Count + " row");
        Console.WriteLine("GeneralUtility.ExecuteQuery update: " + u.ExecuteQuery("update DASHBOARD_LOGIN set NAME = 'Changed'" + where));
        Console.WriteLine("GeneralUtility.GetDataTable: " + u.GetDataTable("select NAME from DASHBOARD_LOGIN" + where).Rows[0]["NAME"]);
        // The result of Read is not checked, so reading NAME throws if no row came back.
        using (SqlDataReader r = g.GetdataReader("select NAME from DASHBOARD_LOGIN" + where)) { r.Read(); Console.WriteLine("global.GetdataReader: " + r["NAME"]); }
        using (SqlDataReader r = u.GetdataReader("select NAME from DASHBOARD_LOGIN" + where)) { r.Read(); Console.WriteLine("GeneralUtility.GetdataReader: " + r["NAME"]); }
        // Only SqlException is caught here; any other exception ends the program.
        try { u.GetDataTable("select NOSUCHCOLUMN from DASHBOARD_LOGIN"); Console.WriteLine("GeneralUtility.GetDataTable bad query: no error"); }
        catch (SqlException) { Console.WriteLine("GeneralUtility.GetDataTable bad query: SqlException"); }
        Console.WriteLine("GeneralUtility.GetDataSet: " + u.GetDataSet("select PASSWORD from DASHBOARD_LOGIN" + where).Tables[0].Rows[0]["PASSWORD"]);
        Console.WriteLine("global.ExecuteQuery delete: " + g.ExecuteQuery("delete from DASHBOARD_LOGIN" + where));
        Console.WriteLine("global.IsExist: " + g.IsExist("select ID from DASHBOARD_LOGIN" + where));
    }
}
