/*
 * Carries TDS messages between a client and this server and converts their payloads.
 * PacketStream.Read joins packets until one has the end-of-message status bit set, and
 * PacketStream.Write splits a payload into packets of at most PacketSize bytes. TdsReader walks a
 * request payload, and ReadParam turns each RPC parameter into a Param holding a .NET value, an
 * NpgsqlDbType and a Col describing how to send the value back. TdsWriter builds one response in
 * memory, using a Col's kind both for the TYPE_INFO bytes and for the value encoding.
 * Length-prefixed tokens get a zero placeholder length that is patched once their body is written.
 * Final must come last: it clears the MORE bit of a DONE token that ends the stream, or else
 * appends a plain DONE, before the bytes go to PacketStream.Write.
 */
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace TdsServer;

/// TDS packet framing (MS-TDS 2.2.3): 8-byte header, big-endian length, status bit 0x01 = end of message.
sealed class PacketStream(Stream s)
{
    public int PacketSize = 4096;

    /// One whole message (several packets joined), or null when the peer closed.
    public (byte Type, byte Status, byte[] Data)? Read()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!Fill(h)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            if (len < 8) throw new InvalidDataException("bad TDS packet length");
            var body = new byte[len - 8];
            if (!Fill(body)) return null;
            if (first) { type = h[0]; status = h[1]; }
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int o = 0; o < b.Length;)
        {
            int r = s.Read(b, o, b.Length - o);
            if (r <= 0) return false;
            o += r;
        }
        return true;
    }

    public void Write(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type;
            p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// Kinds of values this server sends to the client (result columns and output parameters).
enum K { I1, I2, I4, I8, Bit, F4, F8, Dec, Dt, Time, Str, Bin }

sealed class Col
{
    public string Name = "";
    public K Kind;
    public byte Prec = 38, Scale;
    public bool Max;
}

/// A parameter value received in an RPC request.
sealed class Param
{
    public string Name = "";
    public bool Out, Default;
    public object Value = DBNull.Value;
    public NpgsqlDbType Db;
    public Col Meta = new();
}

/// Builds the token stream of one response message (MS-TDS 2.2.7).
sealed class TdsWriter
{
    public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    public const ushort MORE = 1, ERROR = 2, COUNT = 0x10, ATTN = 0x20;
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream m = new();
    long lastDone = -1;

    public byte[] ToArray() => m.ToArray();
    public void B(byte v) => m.WriteByte(v);
    public void Bytes(ReadOnlySpan<byte> b) => m.Write(b);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); m.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); m.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); m.Write(b); }
    public void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    int Begin(byte token) { B(token); int p = (int)m.Position; U16(0); return p; }
    void End(int p) => BinaryPrimitives.WriteUInt16LittleEndian(m.GetBuffer().AsSpan(p), (ushort)(m.Position - p - 2));

    public void EnvChange(byte type, string nv, string ov) { int p = Begin(0xE3); B(type); BVarChar(nv); BVarChar(ov); End(p); }
    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        int p = Begin(0xE3); B(type); B((byte)nv.Length); Bytes(nv); B((byte)ov.Length); Bytes(ov); End(p);
    }

    public void LoginAck()
    {
        int p = Begin(0xAD);
        B(1); Bytes([0x74, 0x00, 0x00, 0x04]); // interface SQL, TDS 7.4
        BVarChar("Microsoft SQL Server");
        Bytes([12, 0, 0x07, 0xD0]); // reported server version 12.0.2000
        End(p);
    }

    public void Error(int number, string msg, byte cls = 16)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        int p = Begin(0xAA);
        I32(number); B(1); B(cls);
        U16(msg.Length); Bytes(Encoding.Unicode.GetBytes(msg));
        BVarChar("TdsServer"); BVarChar(""); I32(1);
        End(p);
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        lastDone = m.Position;
        B(token); U16(status); U16(curCmd); I64(count);
    }

    /// Ends the message: the last DONE loses its MORE bit, or a final DONE is added.
    public void Final()
    {
        if (lastDone >= 0 && lastDone + 13 == m.Position) m.GetBuffer()[lastDone + 1] &= 0xFE;
        else Done(DONE, 0, 0, 0);
    }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void ReturnValue(int ordinal, Param p)
    {
        B(0xAC); U16(ordinal); BVarChar(p.Name); B(1); I32(0); U16(1);
        var c = p.Meta;
        if (c.Kind is K.Str or K.Bin) c.Max = IsLong(c.Kind, p.Value);
        TypeInfo(c); Value(c, p.Value);
    }

    public void ColMetadata(Col[] cols)
    {
        B(0x81); U16(cols.Length);
        foreach (var c in cols) { I32(0); U16(1); TypeInfo(c); BVarChar(c.Name.Length > 128 ? c.Name[..128] : c.Name); }
    }

    public void Row(Col[] cols, object[] row)
    {
        B(0xD1);
        for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
    }

    public static bool IsLong(K k, object v) => v switch
    {
        string s => k == K.Str && s.Length > 4000,
        byte[] b => b.Length > 8000,
        _ => false,
    };

    void TypeInfo(Col c)
    {
        switch (c.Kind)
        {
            case K.I1: B(0x26); B(1); break;
            case K.I2: B(0x26); B(2); break;
            case K.I4: B(0x26); B(4); break;
            case K.I8: B(0x26); B(8); break;
            case K.Bit: B(0x68); B(1); break;
            case K.F4: B(0x6D); B(4); break;
            case K.F8: B(0x6D); B(8); break;
            case K.Dec: B(0x6A); B(17); B(c.Prec); B(c.Scale); break;
            case K.Dt: B(0x6F); B(8); break;
            case K.Time: B(0x29); B(7); break;
            case K.Str: B(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
            case K.Bin: B(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
        }
    }

    void Value(Col c, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v is null or DBNull)
        {
            if (c.Kind is K.Str or K.Bin) { if (c.Max) I64(-1); else U16(0xFFFF); }
            else B(0);
            return;
        }
        switch (c.Kind)
        {
            case K.I1: B(1); B(Convert.ToByte(v, inv)); break;
            case K.I2: B(2); U16(Convert.ToInt16(v, inv)); break;
            case K.I4: B(4); I32(Convert.ToInt32(v, inv)); break;
            case K.I8: B(8); I64(Convert.ToInt64(v, inv)); break;
            case K.Bit: B(1); B((byte)(Convert.ToBoolean(v, inv) ? 1 : 0)); break;
            case K.F4: B(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv))); break;
            case K.F8: B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); break;
            case K.Dec:
                {
                    var d = Math.Round(Convert.ToDecimal(v, inv), Math.Min((int)c.Scale, 28));
                    var bits = decimal.GetBits(d);
                    var mant = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                    mant *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                    var mb = new byte[16];
                    mant.TryWriteBytes(mb, out _, isUnsigned: true);
                    B(17); B((byte)(bits[3] < 0 ? 0 : 1)); Bytes(mb);
                    break;
                }
            case K.Dt:
                {
                    var d = v switch { DateTimeOffset o => o.DateTime, DateOnly o => o.ToDateTime(TimeOnly.MinValue), _ => Convert.ToDateTime(v, inv) };
                    if (d.Year < 1753) d = new DateTime(1753, 1, 1);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    int t = (int)(d.TimeOfDay.Ticks / 10000.0 * 0.3 + 0.5);
                    if (t >= 25920000) { days++; t = 0; }
                    B(8); I32(days); I32(t);
                    break;
                }
            case K.Time:
                {
                    long ticks = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                    B(5); I32((int)ticks); B((byte)(ticks >> 32));
                    break;
                }
            case K.Str:
            case K.Bin:
                {
                    var data = v as byte[] ?? Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, inv) ?? "");
                    if (!c.Max) { U16(data.Length); Bytes(data); break; }
                    I64(data.Length);
                    if (data.Length > 0) { I32(data.Length); Bytes(data); }
                    I32(0);
                    break;
                }
        }
    }
}

/// Reads request payloads: ALL_HEADERS, RPC parameters with their TYPE_INFO (MS-TDS 2.2.5.6, 2.2.6.6).
sealed class TdsReader(byte[] b, int p = 0)
{
    public int P = p;
    public bool More => P < b.Length;
    public byte Peek => b[P];
    public byte U8() => b[P++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(P)); P += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(P)); P += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(P)); P += 8; return v; }
    public byte[] Take(int n) { var r = b.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Uni(int chars) { var s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }
    public string BVarChar() => Uni(U8());
    public string Rest() => Encoding.Unicode.GetString(b, P, b.Length - P);
    public void SkipAllHeaders() { int start = P; P = start + I32(); }

    static readonly Encoding Ansi = Encoding.GetEncoding(1252);

    public Param ReadParam()
    {
        var p = new Param { Name = BVarChar().TrimEnd(' ') }; // SQL Server ignores trailing blanks in names
        byte st = U8();
        p.Out = (st & 1) != 0;
        p.Default = (st & 2) != 0;
        ReadTyped(p);
        return p;
    }

    void ReadTyped(Param p)
    {
        byte t = U8();
        int fixedLen = t switch { 0x1F => 0, 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B => 4, 0x3D or 0x3E or 0x7F => 8, _ => -1 };
        byte scale = 0, prec = 0;
        bool plp = false, ansi = false;
        switch (t)
        {
            case 0x26 or 0x68 or 0x6D or 0x6F: prec = U8(); break;
            case 0x6A or 0x6C or 0x37 or 0x3F: U8(); prec = U8(); scale = U8(); break;
            case 0x29 or 0x2A: scale = U8(); break;
            case 0x28: case 0x1F: break;
            case 0xA7 or 0xAF or 0xE7 or 0xEF: plp = U16() == 0xFFFF; P += 5; ansi = t is 0xA7 or 0xAF; break;
            case 0xA5 or 0xAD: plp = U16() == 0xFFFF; break;
            default: if (fixedLen < 0) throw new NotSupportedException($"parameter type 0x{t:X2} is not supported"); break;
        }
        byte[] data;
        if (fixedLen >= 0) data = Take(fixedLen);
        else if (plp) data = ReadPlp();
        else if (t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD) { int n = U16(); data = n == 0xFFFF ? null : Take(n); }
        else { int n = U8(); data = n == 0 ? null : Take(n); }
        Decode(p, t, data, prec, scale, ansi);
    }

    byte[] ReadPlp()
    {
        if ((ulong)I64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Take(n));
        return ms.ToArray();
    }

    static void Decode(Param p, byte t, byte[] d, byte prec, byte scale, bool ansi)
    {
        var c = p.Meta;
        object v = null;
        int n = t is 0x26 or 0x6D or 0x6F ? prec : d?.Length ?? 0;
        switch (t)
        {
            case 0x30 or 0x32 or 0x34 or 0x38 or 0x7F or 0x26 or 0x68:
                c.Kind = t switch { 0x30 => K.I1, 0x32 or 0x68 => K.Bit, 0x34 => K.I2, 0x38 => K.I4, 0x7F => K.I8, _ => K.I4 };
                if (t == 0x26) c.Kind = n switch { 1 => K.I1, 2 => K.I2, 8 => K.I8, _ => K.I4 };
                if (d != null) v = d.Length switch { 1 => (object)d[0], 2 => BitConverter.ToInt16(d), 4 => BitConverter.ToInt32(d), _ => BitConverter.ToInt64(d) };
                if (c.Kind == K.Bit) { p.Db = NpgsqlDbType.Boolean; if (v != null) v = (byte)v != 0; }
                else
                {
                    p.Db = c.Kind switch { K.I1 or K.I2 => NpgsqlDbType.Smallint, K.I8 => NpgsqlDbType.Bigint, _ => NpgsqlDbType.Integer };
                    if (v is byte by) v = (short)by;
                }
                break;
            case 0x3B or 0x3E or 0x6D:
                bool single = t == 0x3B || (t == 0x6D && n == 4);
                c.Kind = single ? K.F4 : K.F8;
                p.Db = single ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                if (d != null) v = single ? BitConverter.ToSingle(d) : BitConverter.ToDouble(d);
                break;
            case 0x6A or 0x6C or 0x37 or 0x3F:
                c.Kind = K.Dec; c.Prec = prec; c.Scale = scale; p.Db = NpgsqlDbType.Numeric;
                if (d != null)
                {
                    var m = new byte[12];
                    Array.Copy(d, 1, m, 0, Math.Min(12, n - 1));
                    v = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), d[0] == 0, scale);
                }
                break;
            case 0x3A or 0x3D or 0x6F:
                c.Kind = K.Dt; p.Db = NpgsqlDbType.Timestamp;
                if (d != null) v = n == 4
                    ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d)).AddTicks((long)(BitConverter.ToUInt32(d, 4) / 0.3 + 0.5) * 10000);
                break;
            case 0x28 or 0x29 or 0x2A:
                {
                    c.Kind = t == 0x29 ? K.Time : K.Dt;
                    p.Db = t switch { 0x28 => NpgsqlDbType.Date, 0x29 => NpgsqlDbType.Time, _ => NpgsqlDbType.Timestamp };
                    if (d == null) break;
                    int tl = t switch { 0x28 => 0, 0x29 => n, _ => n - 3 };
                    long time = 0;
                    for (int i = tl - 1; i >= 0; i--) time = time << 8 | d[i];
                    long ticks = time * (long)Math.Pow(10, 7 - scale);
                    if (t == 0x29) { v = new TimeSpan(ticks); break; }
                    long days = d[tl] | d[tl + 1] << 8 | d[tl + 2] << 16;
                    v = new DateTime(days * TimeSpan.TicksPerDay + ticks);
                    break;
                }
            case 0xA5 or 0xAD:
                c.Kind = K.Bin; p.Db = NpgsqlDbType.Bytea; v = d;
                break;
            default: // character types: untyped, so PostgreSQL infers the type from the context
                c.Kind = K.Str; p.Db = NpgsqlDbType.Unknown;
                if (d != null) v = (ansi ? Ansi.GetString(d) : Encoding.Unicode.GetString(d)).TrimStart('\uFEFF').Replace("\0", ""); // PostgreSQL text holds no NUL
                break;
        }
        p.Value = v ?? DBNull.Value;
    }
}
