// TdsServer: a stand-in for Microsoft SQL Server for this project (the Web Forms app run under Mono on Linux,
// where SQL Server cannot be had). Written from the public MS-TDS specification ([MS-TDS], TDS 7.4) and from what
// Mono's System.Data.SqlClient actually sends. It speaks TDS to the client and hands every statement to PostgreSQL
// through Npgsql, after a token-level T-SQL -> PostgreSQL rewrite (Tsql.cs). No TLS (PRELOGIN answers ENCRYPTION =
// NOT_SUP), credentials are ignored, the database is always reported as "lora".
//
// Environment: TDS_PORT (default 1433, bound to 127.0.0.1), TDS_PG (Npgsql connection string, default
// Host=127.0.0.1;Port=5432;Username=lora;Password=lora;Database=lora), TDS_LOG=1 logs every batch, RPC and rewritten
// statement to stderr. Database/00_tsql_compat.sql must be loaded into the PostgreSQL database.
//
// Conventions for the PostgreSQL side (write the schema and functions to match):
// * Names: create tables, columns and functions with lower-case unquoted names. [Name] and "Name" in T-SQL become
//   "name"; unbracketed names are folded by PostgreSQL; a dbo. schema prefix is dropped. Result columns are given back
//   the casing the statement used for the same name (else PostgreSQL's name, e.g. a function's RETURNS TABLE column).
// * Types: int/bigint/smallint -> integer/bigint/smallint; bit -> boolean; decimal -> numeric; datetime ->
//   timestamp; nvarchar/varchar -> varchar/text; varbinary -> bytea; identity -> identity or
//   serial (SCOPE_IDENTITY() and @@IDENTITY read lastval()). Results come back as INT/BIGINT/SMALLINT, BIT, FLOAT/REAL,
//   DECIMAL(38,s), DATETIME (timestamp, timestamptz, date), NVARCHAR(4000) or NVARCHAR(MAX) when longer,
//   VARBINARY, TIME; anything else as its text. COUNT(...) is cast to integer as in SQL Server.
// * Datetimes travel as SQL Server DATETIME (1/300 s). GETDATE()/CURRENT_TIMESTAMP call the compat getdate(), which
//   rounds to that precision; use it for datetime DEFAULTs, as values with finer precision (now(), localtimestamp)
//   no longer match when LINQ to SQL sends them back in its optimistic-concurrency WHERE (ChangeConflictException).
// * Booleans: bit columns are PostgreSQL boolean, bit parameters are sent as boolean. The compat script adds
//   boolean = / <> integer operators (so LINQ's "[flag] = 1" works) and makes integer <-> boolean assignment casts
//   implicit (INSERT ... VALUES (1) into a boolean column).
// * String parameters (nvarchar, varchar, ntext, ...) are sent untyped, so PostgreSQL infers their type from the
//   context (nvarchar compared with an integer column works as in SQL Server).
// * Stored procedures: an RPC (CommandType.StoredProcedure) or EXEC of Name with @A, @B calls PostgreSQL function
//   name (lower-case) in named notation: name(a => CAST($1 AS argtype), b => ...); parameter names lower-cased
//   without '@', so argument order does not matter and omitted arguments take their PostgreSQL DEFAULT. Positional
//   EXEC arguments are matched to the function's IN/INOUT arguments in order. What comes back depends on pg_proc
//   (looked up once per name and cached until restart):
//     - RETURNS TABLE(...) / SETOF type: one result set, return status 0;
//     - RETURNS SETOF refcursor: each returned cursor is FETCH ALL'd in turn and sent as its own result set (several
//       result sets); runs in a transaction of its own when none is open;
//     - RETURNS integer / smallint / bigint (not a set): no result set, the value is the return status
//       (SqlParameter Direction=ReturnValue, or LINQ to SQL's @RETURN_VALUE);
//     - RETURNS void: nothing, return status 0;
//     - OUT / INOUT arguments (function returns a record, not a set): the single row's fields fill the client's
//       OUTPUT parameters of the same name; a field named return_value becomes the return status.
//       (Declare INOUT for parameters the client passes in, OUT for pure outputs.)
//     - any other scalar or composite: one result set with its single row.
// * Transactions: SqlConnection.BeginTransaction / LINQ's SubmitChanges and BEGIN TRAN / COMMIT / ROLLBACK text map
//   to BEGIN / COMMIT / ROLLBACK; inside a transaction each statement runs under a savepoint, so a failing statement
//   does not abort the transaction (as in SQL Server without XACT_ABORT).
// * Errors: a PostgreSQL error becomes a SqlException with the PostgreSQL message, class 16, number 50000 or the
//   SQL Server number for common cases (2627 unique violation, 547 foreign key, 515 not null, 208 no such table,
//   207 no such column, 245 bad conversion, 8152 truncation, 1205 deadlock). A batch stops at its first error.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TdsServer;

static class Program
{
    public static readonly string PgConn = Environment.GetEnvironmentVariable("TDS_PG")
        ?? "Host=127.0.0.1;Port=5432;Username=lora;Password=lora;Database=lora";
    static readonly bool Logging = Environment.GetEnvironmentVariable("TDS_LOG") == "1";

    public static void Log(string s)
    {
        if (Logging) Console.Error.WriteLine(s);
    }

    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = int.TryParse(Environment.GetEnvironmentVariable("TDS_PORT"), out var p) ? p : 1433;
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.Error.WriteLine($"TdsServer listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client).Run) { IsBackground = true }.Start();
        }
    }
}
