/*
 * Runs one thread per client connection. Run reads TDS messages in a loop, and Handle answers
 * prelogin, login and attention directly, while it passes SQL batches, RPCs and transaction
 * requests on to the session's PostgreSQL connection. Every reply is built in a TdsWriter and
 * written as one response message after its request. Transaction depth lives in tranCount and is
 * shared by text statements, RPCs and transaction manager requests, and procedure metadata is
 * cached in a static dictionary shared by all sessions.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Net.Sockets;
using Npgsql;
using NpgsqlTypes;

namespace TdsServer;

sealed class ResultSet
{
    public Col[] Cols; // null: the statement returned no rows
    public List<object[]> Rows = [];
    public long Affected = -1;
}

sealed class TdsException(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}

/// A PostgreSQL function as seen in pg_proc; arrays run over all its arguments (IN, OUT, INOUT, TABLE).
sealed record FuncInfo(bool RetSet, string RetType, string[] Names, string[] Modes, string[] Types);

/// One argument of a procedure call: PG parameter name (null = positional), SQL expression, and where an output value goes.
sealed record Arg(string Name, string Expr, Param Target);

/// One client connection: one TDS conversation, one PostgreSQL connection.
sealed class Session(TcpClient client)
{
    static int lastId;
    static readonly ConcurrentDictionary<string, FuncInfo> Funcs = new();
    static readonly Dictionary<Type, K> Kinds = new()
    {
        [typeof(int)] = K.I4, [typeof(long)] = K.I8, [typeof(short)] = K.I2, [typeof(bool)] = K.Bit, [typeof(double)] = K.F8,
        [typeof(float)] = K.F4, [typeof(decimal)] = K.Dec, [typeof(DateTime)] = K.Dt, [typeof(DateOnly)] = K.Dt, [typeof(TimeOnly)] = K.Time,
        [typeof(byte[])] = K.Bin,
    };
    static readonly Dictionary<string, int> ErrorNumbers = new()
    {
        ["23505"] = 2627, ["23503"] = 547, ["23502"] = 515, ["42P01"] = 208, ["42703"] = 207, ["40P01"] = 1205, ["22001"] = 8152, ["22P02"] = 245,
    };
    const byte DONE = TdsWriter.DONE, DONEPROC = TdsWriter.DONEPROC, DONEINPROC = TdsWriter.DONEINPROC;
    const ushort MORE = TdsWriter.MORE, ERROR = TdsWriter.ERROR;

    readonly int id = Interlocked.Increment(ref lastId);
    NpgsqlConnection pg;
    int tranCount, newPacketSize;
    long txId;

    public void Run()
    {
        try
        {
            using var c = client;
            var io = new PacketStream(c.GetStream());
            while (io.Read() is { } msg)
            {
                var w = new TdsWriter();
                try { Handle(msg.Type, msg.Status, msg.Data, w); }
                catch (Exception e) when (e is not IOException)
                {
                    Program.Log($"[{id}] request failed: {e}");
                    w = new TdsWriter();
                    w.Error(e is TdsException te ? te.Number : 50000, e.Message);
                    w.Done(DONE, ERROR, 0, 0);
                }
                io.Write(0x04, w.ToArray());
                if (newPacketSize > 0) { io.PacketSize = newPacketSize; newPacketSize = 0; }
            }
        }
        catch (Exception e) { Program.Log($"[{id}] connection ended: {e.Message}"); }
        finally { pg?.Dispose(); }
    }

    void Handle(byte type, byte status, byte[] data, TdsWriter w)
    {
        var r = new TdsReader(data);
        if (type == 0x12) { Prelogin(w); return; }
        if (type == 0x10) { Login(r, w); return; }
        if (type == 0x06) { w.Done(DONE, TdsWriter.ATTN, 0, 0); return; }
        if (pg == null) throw new TdsException(18456, "Login required.");
        if (pg.FullState != System.Data.ConnectionState.Open) { pg.Close(); pg.Open(); tranCount = 0; }
        if ((status & 0x18) != 0 && tranCount > 0) { tranCount = 0; Pg("ROLLBACK"); } // RESETCONNECTION
        r.SkipAllHeaders();
        switch (type)
        {
            case 0x01:
                string sql = r.Rest();
                Program.Log($"[{id}] batch: {sql}");
                ExecText(sql, [], w, DONE);
                break;
            case 0x03: Rpc(r, w); break;
            case 0x0E: Tm(r, w); break;
            default: throw new TdsException(50000, $"Unsupported TDS packet type 0x{type:X2}.");
        }
        w.Final();
    }

    static void Prelogin(TdsWriter w)
    {
        (byte Token, byte[] Data)[] opts = [(0, [12, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (3, []), (4, [0])]; // ENCRYPTION = NOT_SUP
        int off = opts.Length * 5 + 1;
        foreach (var (tok, d) in opts) { w.B(tok); w.B((byte)(off >> 8)); w.B((byte)off); w.B(0); w.B((byte)d.Length); off += d.Length; }
        w.B(0xFF);
        foreach (var (_, d) in opts) w.Bytes(d);
    }

    void Login(TdsReader r, TdsWriter w)
    {
        // Only the packet size is read from the login record, and user, password and requested
        // database are ignored, so the reply always names database lora, whereas SQL Server checks
        // the credentials and switches to the requested database.
        r.P = 8;
        int size = r.I32();
        try
        {
            pg?.Dispose();
            pg = new NpgsqlConnection(Program.PgConn);
            pg.Open();
        }
        catch (Exception e)
        {
            pg = null;
            w.Error(18456, "Login failed: " + e.Message, 14);
            w.Done(DONE, ERROR, 0, 0);
            return;
        }
        newPacketSize = Math.Clamp(size == 0 ? 4096 : size, 512, 32767);
        w.EnvChange(1, "lora", "master");
        w.EnvChange(7, TdsWriter.Collation, []);
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, newPacketSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(DONE, 0, 0, 0);
    }

    /// Runs a T-SQL batch statement by statement; stops at the first error (sent as ERROR + DONE).
    bool ExecText(string sql, Dictionary<string, Param> prms, TdsWriter w, byte doneTok)
    {
        foreach (var st in Tsql.Split(Tsql.Lex(sql)))
            if (!Guard(w, doneTok, () => Statement(st, prms, w, doneTok))) return false;
        return true;
    }

    bool Guard(TdsWriter w, byte doneTok, Action a)
    {
        try { a(); return true; }
        catch (Exception e) when (e is not IOException)
        {
            Program.Log($"[{id}] error: {e.Message}");
            int num = e switch
            {
                TdsException te => te.Number,
                PostgresException pe => ErrorNumbers.GetValueOrDefault(pe.SqlState, 50000),
                _ => 50000,
            };
            w.Error(num, e is PostgresException p ? p.MessageText : e.Message);
            w.Done(doneTok, ERROR | MORE, 0, 0);
            return false;
        }
    }

    void Statement(List<Tok> st, Dictionary<string, Param> prms, TdsWriter w, byte doneTok)
    {
        string head = st[0].S.ToUpperInvariant(), next = st.Count > 1 ? st[1].S.ToUpperInvariant() : "";
        switch (head)
        {
            // SET options, USE and PRINT are dropped without effect, where SQL Server would apply
            // the option, change database or send an informational message.
            case "SET" when st.Count > 1 && st[1].K == T.Word:
            case "USE" or "PRINT":
                return;
            case "BEGIN" when next is "TRAN" or "TRANSACTION":
                Begin(w); w.Done(doneTok, MORE, 0, 0); return;
            case "COMMIT":
                Commit(w); w.Done(doneTok, MORE, 0, 0); return;
            case "ROLLBACK":
                // A savepoint name after ROLLBACK in batch text is ignored and the whole
                // transaction is rolled back, whereas SQL Server's ROLLBACK TRANSACTION with a
                // savepoint name undoes only the work done after that savepoint.
                Rollback(w); w.Done(doneTok, MORE, 0, 0); return;
            case "EXEC" or "EXECUTE" when st.Count > 1:
                ExecProc(st, prms, w, doneTok); return;
        }
        for (int i = 0; i + 2 < st.Count; i++) // @p IS [NOT] NULL -> TRUE/FALSE: PostgreSQL cannot type an untyped NULL there
        {
            int n = st[i + 2].Is("NOT") ? 4 : 3;
            if (st[i].K == T.Param && st[i + 1].Is("IS") && i + n <= st.Count && st[i + n - 1].Is("NULL") && prms.TryGetValue(st[i].S.ToLowerInvariant(), out var p))
            {
                st.RemoveRange(i, n);
                st.Insert(i, new Tok(T.Word, p.Value is DBNull == (n == 3) ? "TRUE" : "FALSE"));
            }
        }
        string sql = Tsql.Text(Tsql.Rw(st));
        Program.Log($"[{id}] pg: {sql}");
        var names = Tsql.Names(st);
        ushort cmd = head switch { "INSERT" => 0xC3, "DELETE" => 0xC4, _ => 0xC5 };
        foreach (var rs in Query(sql, prms.Values.Select(p => ToNpg(p, p.Name))))
            Send(rs, names, w, doneTok, cmd);
    }

    static NpgsqlParameter ToNpg(Param p, string name) => new(name.TrimStart('@').ToLowerInvariant(), p.Db) { Value = p.Value };

    void Send(ResultSet rs, Dictionary<string, string> names, TdsWriter w, byte doneTok, ushort cmd)
    {
        if (rs.Cols == null)
        {
            w.Done(doneTok, (ushort)(MORE | (rs.Affected >= 0 ? TdsWriter.COUNT : 0)), cmd, Math.Max(0, rs.Affected));
            return;
        }
        foreach (var c in rs.Cols)
            if (c.Name == "?column?") c.Name = "";
            else if (names != null && names.TryGetValue(c.Name, out var n)) c.Name = n;
        w.ColMetadata(rs.Cols);
        foreach (var row in rs.Rows) w.Row(rs.Cols, row);
        w.Done(doneTok, MORE | TdsWriter.COUNT, 0xC1, rs.Rows.Count);
    }

    void Pg(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg);
        c.ExecuteNonQuery();
    }

    /// Runs one statement; inside a transaction a savepoint keeps a failing statement from aborting it.
    List<ResultSet> Query(string sql, IEnumerable<NpgsqlParameter> ps)
    {
        if (tranCount == 0) return RunQuery(sql, ps);
        Pg("SAVEPOINT tds_stmt");
        try
        {
            var r = RunQuery(sql, ps);
            Pg("RELEASE SAVEPOINT tds_stmt");
            return r;
        }
        catch
        {
            Pg("ROLLBACK TO SAVEPOINT tds_stmt; RELEASE SAVEPOINT tds_stmt");
            throw;
        }
    }

    List<ResultSet> RunQuery(string sql, IEnumerable<NpgsqlParameter> ps)
    {
        using var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
        cmd.Parameters.AddRange(ps.ToArray());
        var list = new List<ResultSet>();
        using var r = cmd.ExecuteReader();
        do
        {
            var rs = new ResultSet();
            list.Add(rs);
            if (r.FieldCount == 0) continue;
            rs.Cols = new Col[r.FieldCount];
            for (int i = 0; i < rs.Cols.Length; i++)
                rs.Cols[i] = new Col { Name = r.GetName(i), Kind = Kinds.GetValueOrDefault(r.GetFieldType(i), K.Str) };
            while (r.Read())
            {
                var row = new object[rs.Cols.Length];
                for (int i = 0; i < row.Length; i++)
                {
                    if (r.IsDBNull(i)) continue;
                    var v = r.GetValue(i);
                    row[i] = rs.Cols[i].Kind == K.Str && v is not string ? Convert.ToString(v, CultureInfo.InvariantCulture) : v;
                }
                rs.Rows.Add(row);
            }
            foreach (var (c, i) in rs.Cols.Select((c, i) => (c, i)))
            {
                c.Max = rs.Rows.Any(row => TdsWriter.IsLong(c.Kind, row[i]));
                if (c.Kind == K.Dec) c.Scale = (byte)rs.Rows.Select(row => row[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
            }
        } while (r.NextResult());
        r.Close();
        if (list.Count == 1 && list[0].Cols == null) list[0].Affected = r.RecordsAffected;
        return list;
    }

    // ---- transactions -------------------------------------------------------------------------

    byte[] Descriptor => BitConverter.GetBytes(txId);

    void Begin(TdsWriter w)
    {
        if (tranCount++ > 0) return;
        Pg("BEGIN");
        txId++;
        w.EnvChange(8, Descriptor, []);
    }

    void Commit(TdsWriter w)
    {
        if (tranCount == 0) throw new TdsException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--tranCount > 0) return;
        try { Pg("COMMIT"); w.EnvChange(9, [], Descriptor); }
        catch { w.EnvChange(10, [], Descriptor); throw; }
    }

    void Rollback(TdsWriter w)
    {
        if (tranCount == 0) throw new TdsException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tranCount = 0;
        w.EnvChange(10, [], Descriptor);
        Pg("ROLLBACK");
    }

    /// Transaction manager request (MS-TDS 2.2.6.9).
    void Tm(TdsReader r, TdsWriter w)
    {
        int req = r.U16();
        string Name() => r.Uni(r.U8() / 2); // transaction names carry their length in bytes
        Program.Log($"[{id}] transaction request {req}");
        Guard(w, DONE, () =>
        {
            switch (req)
            {
                case 0: break; // TM_GET_DTC_ADDRESS: there is no DTC; answer with nothing
                case 5: r.U8(); Name(); Begin(w); break;
                case 7 or 8:
                    {
                        string name = Name();
                        byte flags = r.U8();
                        if (req == 8 && name != "" && tranCount > 0) Pg($"ROLLBACK TO SAVEPOINT \"{name.Replace("\"", "\"\"")}\"");
                        else if (req == 7) { tranCount = Math.Min(tranCount, 1); Commit(w); }
                        else Rollback(w);
                        if ((flags & 1) != 0) { r.U8(); Name(); Begin(w); }
                        break;
                    }
                case 9: Pg($"SAVEPOINT \"{Name().Replace("\"", "\"\"")}\""); break;
                // Every other request, including enlisting in a distributed transaction, fails
                // with 8509, while SQL Server can take part in DTC transactions.
                default: throw new TdsException(8509, "Distributed transactions are not supported.");
            }
            w.Done(DONE, MORE, 0, 0);
        });
    }

    // ---- RPC and procedures ------------------------------------------------------------------

    void Rpc(TdsReader r, TdsWriter w)
    {
        while (r.More)
        {
            int len = r.U16();
            // Only procedure ID 10 is given a name (sp_executesql). SQL Server also runs other
            // well-known IDs such as sp_prepare and sp_execute, which here are not run as such.
            string name = len == 0xFFFF ? r.U16() switch { 10 => "sp_executesql", var n => "procid " + n } : r.Uni(len);
            r.U16(); // option flags
            var ps = new List<Param>();
            while (r.More && r.Peek is not (0xFF or 0xFE)) ps.Add(r.ReadParam());
            if (r.More) r.U8(); // batch separator
            name = Tsql.Lex(name).LastOrDefault(t => t.IsName).S?.ToLowerInvariant() ?? name;
            Program.Log($"[{id}] rpc {name}({string.Join(", ", ps.Select(p => $"{p.Name}{(p.Out ? " out" : "")}={p.Value}"))})");
            int status = 0;
            bool ok = name == "sp_executesql" && ps.Count > 0 && ps[0].Value is string sql
                ? ExecText(sql, ps.Skip(2).ToDictionary(p => p.Name.ToLowerInvariant()), w, DONEINPROC)
                : Guard(w, DONEINPROC, () => status = CallProc(name, ps, w));
            if (!ok) { w.Done(DONEPROC, ERROR | MORE, 0, 0); continue; }
            w.ReturnStatus(status);
            for (int i = 0; i < ps.Count; i++) if (ps[i].Out) w.ReturnValue(i, ps[i]);
            w.Done(DONEPROC, MORE, 0, 0);
        }
    }

    int CallProc(string name, List<Param> ps, TdsWriter w)
    {
        var args = new List<Arg>();
        var np = new List<NpgsqlParameter>();
        foreach (var p in ps.Where(p => !p.Default))
        {
            string n = p.Name.TrimStart('@').ToLowerInvariant(), ph = "@a" + np.Count;
            args.Add(new Arg(n == "" ? null : n, ph, p.Out ? p : null));
            np.Add(ToNpg(p, ph));
        }
        return CallProc(name, args, np, w, DONEINPROC);
    }

    /// EXEC [@ret =] name [@arg =] value [OUTPUT], ... inside a batch or sp_executesql.
    void ExecProc(List<Tok> st, Dictionary<string, Param> prms, TdsWriter w, byte doneTok)
    {
        int i = 1;
        Param ret = null;
        if (st.Count > 3 && st[1].K == T.Param && st[2].Is("=")) { prms.TryGetValue(st[1].S.ToLowerInvariant(), out ret); i = 3; }
        string name = null;
        for (; i < st.Count && (st[i].IsName || st[i].Is(".")); i++) if (st[i].IsName) name = st[i].S.ToLowerInvariant();
        if (name == null) throw new TdsException(50000, "This form of EXEC is not supported.");
        var args = new List<Arg>();
        foreach (var a0 in Tsql.Args(st, i, st.Count))
        {
            var a = a0;
            string pname = null;
            if (a.Count >= 3 && a[0].K == T.Param && a[1].Is("=")) { pname = a[0].S.TrimStart('@').ToLowerInvariant(); a = a[2..]; }
            bool isOut = a.Count > 1 && (a[^1].Is("OUTPUT") || a[^1].Is("OUT"));
            if (isOut) a = a[..^1];
            if (a.Count == 1 && a[0].Is("DEFAULT")) continue;
            Param target = null;
            if (isOut && a.Count == 1 && a[0].K == T.Param) prms.TryGetValue(a[0].S.ToLowerInvariant(), out target);
            args.Add(new Arg(pname, Tsql.Text(Tsql.Rw(a)), target));
        }
        int status = CallProc(name, args, prms.Values.Select(p => ToNpg(p, p.Name)).ToList(), w, doneTok);
        if (ret != null) ret.Value = status;
    }

    /// Calls PostgreSQL function `name` in named notation; sends its result sets; returns the return status.
    int CallProc(string name, List<Arg> args, List<NpgsqlParameter> np, TdsWriter w, byte doneTok)
    {
        var f = Func(name) ?? throw new TdsException(2812, $"Could not find stored procedure '{name}'.");
        var ins = f.Names.Where((_, k) => f.Modes[k] is "i" or "b" or "v").ToList();
        var list = new List<string>();
        int pos = 0;
        foreach (var a in args)
        {
            string n = a.Name ?? (pos < ins.Count ? ins[pos] : throw new TdsException(8144, $"Procedure or function {name} has too many arguments specified."));
            pos++;
            int k = Array.FindIndex(f.Names, x => x.Equals(n, StringComparison.OrdinalIgnoreCase));
            if (k < 0) { list.Add($"\"{n}\" => {a.Expr}"); continue; }
            if (f.Modes[k] is "i" or "b" or "v") list.Add($"\"{f.Names[k]}\" => CAST({a.Expr} AS {f.Types[k]})");
        }
        string call = $"\"{name}\"({string.Join(", ", list)})";
        Program.Log($"[{id}] pg call: {call} -> {(f.RetSet ? "setof " : "")}{f.RetType}");
        if (f.RetSet)
        {
            var sets = f.RetType == "refcursor" ? Cursors($"SELECT * FROM {call}", np) : Query($"SELECT * FROM {call}", np);
            foreach (var rs in sets) Send(rs, null, w, doneTok, 0xC1);
            return 0;
        }
        if (f.RetType == "void") { Query($"SELECT NULL FROM {call} AS f", np); return 0; }
        if (f.RetType is "integer" or "smallint" or "bigint")
        {
            var v = Query($"SELECT {call}", np)[0].Rows[0][0];
            return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }
        var res = Query($"SELECT * FROM {call}", np)[0];
        if (f.RetType != "record") { Send(res, null, w, doneTok, 0xC1); return 0; }
        var row = res.Rows.FirstOrDefault() ?? new object[res.Cols.Length];
        int status = 0;
        for (int c = 0; c < res.Cols.Length; c++)
        {
            string col = res.Cols[c].Name;
            if (col.Equals("return_value", StringComparison.OrdinalIgnoreCase)) status = Convert.ToInt32(row[c] ?? 0, CultureInfo.InvariantCulture);
            foreach (var a in args.Where(a => a.Target != null && col.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                a.Target.Value = row[c] ?? DBNull.Value;
        }
        return status;
    }

    /// A function returning SETOF refcursor: each cursor becomes one result set.
    List<ResultSet> Cursors(string sql, List<NpgsqlParameter> np)
    {
        bool own = tranCount == 0;
        if (own) Pg("BEGIN");
        try
        {
            var names = Query(sql, np)[0].Rows.Select(r => (string)r[0]).ToList();
            var res = names.Select(n => Query($"FETCH ALL FROM \"{n.Replace("\"", "\"\"")}\"", [])[0]).ToList();
            if (own) Pg("COMMIT");
            return res;
        }
        catch
        {
            if (own) Pg("ROLLBACK");
            throw;
        }
    }

    FuncInfo Func(string name)
    {
        if (Funcs.TryGetValue(name, out var f)) return f;
        using var cmd = new NpgsqlCommand(
            """
            SELECT p.proretset, format_type(p.prorettype, NULL), coalesce(p.proargnames, '{}'), coalesce(p.proargmodes::text[], '{}'),
                   array(SELECT format_type(t, NULL) FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY u(t, o) ORDER BY o)
            FROM pg_proc p WHERE p.proname = @n AND pg_function_is_visible(p.oid) ORDER BY p.oid LIMIT 1
            """, pg);
        cmd.Parameters.AddWithValue("n", name);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return null;
        var types = r.GetFieldValue<string[]>(4);
        var names = r.GetFieldValue<string[]>(2);
        var modes = r.GetFieldValue<string[]>(3);
        f = new FuncInfo(r.GetBoolean(0), r.GetString(1),
            [.. types.Select((_, k) => k < names.Length ? names[k] : "")],
            [.. types.Select((_, k) => k < modes.Length ? modes[k] : "i")], types);
        return Funcs[name] = f;
    }
}
