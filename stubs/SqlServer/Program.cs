// Stand-in for SQL Server (stubs/), for machines that have none.
// It listens on 127.0.0.1:1433 and speaks just enough TDS 7.4 to the program's real, unchanged
// System.Data.SqlClient (Mono 6.8): PRELOGIN (no TLS), LOGIN7, SQL batches, RPC calls of stored
// procedures, attention. Each client connection gets its own MariaDB connection (127.0.0.1:3306,
// through MySqlConnector) opened with the login's user, password and database; MariaDB holds the
// data and runs the procedures, this program only translates:
// - a batch's text goes to MariaDB as it is (one COM_QUERY, several statements allowed), except
//   `use [db]` (SqlConnection.ChangeDatabase), which changes the database and answers ENVCHANGE,
//   and `CREATE DATABASE [db]`, whose bracketed name goes to MariaDB backquoted;
// - an RPC calls the procedure with CommandType.StoredProcedure, its parameter names without '@'
//   and trailing spaces; output (by-reference) parameters go as INOUT and come back as RETURNVALUE;
// - result sets go back as COLMETADATA/ROW/DONE: integers INTN (4 bytes when every value fits),
//   DOUBLE/FLOAT FLTN 8, DECIMAL DECIMALN, DATE/DATETIME DATETIMN 8, bool BITN, the rest NVARCHAR;
// - a MariaDB error goes back as an ERROR token (its number and message, class 16), so the client
//   throws SqlException; the connection stays usable;
// - a request with the reset-connection bit resets the MariaDB session and returns to the login's
//   database.
// It does NOT do: TLS, integrated/federated login, transactions (TM requests), MARS, sp_executesql
// (text commands with parameters), sp_prepare, bulk load, table-valued parameters, T-SQL syntax
// (the SQL must be MariaDB's), GUID/time/datetime2/xml/variant types, several RPCs in one request.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class Program
{
    static void Main()
    {
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433 -> MariaDB 127.0.0.1:3306");
        int spid = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var session = new Session(client, Interlocked.Increment(ref spid));
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}

enum Kind { Int, Bit, Float, Dec, Date, Str }

/// <summary>A column or parameter as TDS describes it: kind plus length/precision/scale.</summary>
sealed class Col
{
    public Kind Kind; public int Len; public byte Prec, Scale; public string Name = "";
    public static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;
}

sealed class Session
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    const ushort More = 0x01, Err = 0x02, Count = 0x10, Attn = 0x20;
    const byte DoneTok = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

    readonly TcpClient client; readonly NetworkStream ns; readonly int spid;
    int packetSize = 4096, nextPacketSize = 4096; byte packetId = 1;
    MemoryStream buf; BinaryWriter w;
    MySqlConnection db; string loginDb;

    public Session(TcpClient c, int id) { client = c; ns = c.GetStream(); spid = id; }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type, status;
                byte[] msg = ReadMessage(out type, out status);
                if (msg == null) break;
                buf = new MemoryStream(); w = new BinaryWriter(buf, Encoding.Unicode);
                bool keep = true;
                if (type == 0x12) PreLogin();
                else if (type == 0x10) keep = Login(msg);
                else if (type == 0x06) Done(DoneTok, Attn, 0, 0);
                else if (db == null) { Error(18456, "Login required"); Done(DoneTok, Err, 0, 0); keep = false; }
                else if (type == 0x01) Request(status, () => Batch(msg));
                else if (type == 0x03) Request(status, () => Rpc(msg));
                else { Error(50000, $"TDS request type 0x{type:X2} is not supported by the stand-in"); Done(DoneTok, Err, 0, 0); }
                Send(buf.ToArray());
                packetSize = nextPacketSize; // the login's packet size applies after its answer
                if (!keep) break;
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.WriteLine($"[{spid}] {e}"); }
        finally { db?.Dispose(); client.Close(); }
    }

    // ---- packets ----
    byte[] ReadMessage(out byte type, out byte status)
    {
        type = status = 0;
        var ms = new MemoryStream();
        var h = new byte[8];
        for (bool first = true; ; first = false)
        {
            int got = 0;
            while (got < 8) { int n = ns.Read(h, got, 8 - got); if (n == 0) return null; got += n; }
            if (first) { type = h[0]; status = h[1]; }
            var body = new byte[((h[2] << 8) | h[3]) - 8];
            ns.ReadExactly(body);
            ms.Write(body);
            if ((h[1] & 0x01) != 0) return ms.ToArray();
        }
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off), len = n + 8;
            var p = new byte[len];
            p[0] = 0x04; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)(len >> 8); p[3] = (byte)len; p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = packetId++;
            Buffer.BlockCopy(data, off, p, 8, n);
            ns.Write(p);
            off += n;
        } while (off < data.Length);
    }

    // ---- login ----
    void PreLogin()
    {
        // VERSION (6 bytes), ENCRYPTION = NOT_SUP, INSTOPT = 0, MARS = 0, terminator; data after 4*5+1 bytes.
        w.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 });
    }

    bool Login(byte[] m)
    {
        string Field(int at, bool password = false)
        {
            int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
            var b = new byte[cch * 2];
            Buffer.BlockCopy(m, ib, b, 0, b.Length);
            if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(b);
        }
        int requested = BitConverter.ToInt32(m, 8);
        string user = Field(40); loginDb = Field(68);
        try
        {
            var cs = new MySqlConnectionStringBuilder
            {
                Server = "127.0.0.1", Port = 3306, UserID = user, Password = Field(44, true), Database = loginDb,
                TreatTinyAsBoolean = false, AllowUserVariables = true, SslMode = MySqlSslMode.None,
                // One MariaDB session per TDS connection for its whole life; SqlClient pools those.
                Pooling = false, DefaultCommandTimeout = 0,
            };
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (Exception e)
        {
            db?.Dispose(); db = null;
            Console.WriteLine($"[{spid}] login failed for {user}: {e.Message}");
            Error(18456, $"Login failed for user '{user}'. ({e.Message})");
            Done(DoneTok, Err, 0, 0);
            return false;
        }
        Console.WriteLine($"[{spid}] login {user} database {loginDb}");
        EnvChange(1, db.Database, "master");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        EnvChange(2, "us_english", "");
        string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 0x04 }); BVarChar(prog); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        if (requested >= 512 && requested <= 32767) { EnvChange(4, requested.ToString(), packetSize.ToString()); nextPacketSize = requested; }
        Done(DoneTok, 0, 0, 0);
        return true;
    }

    // ---- requests ----
    void Request(byte status, Action run)
    {
        try
        {
            // Reset-connection bit: a pooled connection is being reused; start a fresh session
            // (and a new MariaDB connection if the old one died, e.g. by MariaDB's wait_timeout).
            bool reset = (status & 0x18) != 0, ok = db.State == ConnectionState.Open;
            if (reset && ok) try { db.ResetConnectionAsync().GetAwaiter().GetResult(); } catch (Exception) { ok = false; }
            if (!ok) { db.Close(); db.Open(); }
            if (reset && !string.IsNullOrEmpty(loginDb)) db.ChangeDatabase(loginDb);
        }
        catch (Exception e) { Error(e); Done(DoneTok, Err, 0, 0); return; }
        run();
    }

    static int SkipHeaders(byte[] m) => BitConverter.ToInt32(m, 0);

    void Batch(byte[] m)
    {
        int at = SkipHeaders(m);
        string sql = Encoding.Unicode.GetString(m, at, m.Length - at);
        try
        {
            var use = Regex.Match(sql, @"^\s*use\s+(?:\[([^\]]+)\]|`([^`]+)`|([^\s;]+))\s*;?\s*$", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                string old = db.Database, name = use.Groups[1].Value + use.Groups[2].Value + use.Groups[3].Value;
                db.ChangeDatabase(name);
                EnvChange(1, name, old);
                Done(DoneTok, 0, 0, 0);
                return;
            }
            var create = Regex.Match(sql, @"^\s*create\s+database\s+\[((?:[^\]]|\]\])+)\]\s*;?\s*$", RegexOptions.IgnoreCase);
            if (create.Success) sql = "CREATE DATABASE `" + create.Groups[1].Value.Replace("]]", "]").Replace("`", "``") + "`";
            using var cmd = new MySqlCommand(sql, db);
            long n = Results(cmd, DoneTok);
            // Statements that return no rows get no DONE of their own: the closing DONE carries
            // MariaDB's affected-row count as RecordsAffected reports it. SQL Server sends one
            // DONE per statement in the batch.
            Done(DoneTok, n >= 0 ? Count : (ushort)0, 0, Math.Max(n, 0));
        }
        catch (Exception e) { Error(e); Done(DoneTok, Err, 0, 0); }
    }

    void Rpc(byte[] m)
    {
        string proc = "";
        try
        {
            var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.BaseStream.Position = SkipHeaders(m);
            int nameLen = r.ReadUInt16();
            if (nameLen == 0xFFFF) throw new NotSupportedException($"RPC by procedure id {r.ReadUInt16()} (sp_executesql and the like) is not supported by the stand-in");
            // Brackets are removed from anywhere in the name, and of all schema prefixes only a
            // leading "dbo." is dropped. SQL Server resolves any schema and keeps bracketed names
            // as they are.
            proc = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2)).Replace("[", "").Replace("]", "");
            if (proc.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) proc = proc.Substring(4);
            r.ReadUInt16(); // option flags
            using var cmd = new MySqlCommand(proc, db) { CommandType = CommandType.StoredProcedure };
            var outs = new List<(int ordinal, string name, Col col, MySqlParameter p)>();
            for (int i = 0; r.BaseStream.Position < m.Length; i++)
            {
                int b = m[r.BaseStream.Position];
                if (b == 0x80 || b == 0xFF || b == 0xFE) throw new NotSupportedException("several RPCs in one request are not supported by the stand-in");
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                byte flags = r.ReadByte();
                var col = ReadTyped(r, out object value);
                var p = new MySqlParameter(name.TrimStart('@').Trim(), value ?? DBNull.Value);
                if ((flags & 0x01) != 0) { p.Direction = ParameterDirection.InputOutput; outs.Add((i, name, col, p)); }
                cmd.Parameters.Add(p);
            }
            long n = Results(cmd, DoneInProc);
            // RETURNSTATUS is always 0 here, whereas SQL Server sends the value of the procedure's
            // RETURN statement.
            w.Write((byte)0x79); w.Write(0); // RETURNSTATUS 0
            foreach (var o in outs)
            {
                w.Write((byte)0xAC); w.Write((ushort)o.ordinal); BVarChar(o.name); w.Write((byte)0x01);
                w.Write(0u); w.Write((ushort)0x0001); TypeInfo(o.col); Value(o.col, o.p.Value);
            }
            Done(DoneProc, n >= 0 ? Count : (ushort)0, 0xE0, Math.Max(n, 0));
        }
        catch (Exception e) { Error(e, proc); Done(DoneProc, Err, 0xE0, 0); }
    }

    /// <summary>Runs the command and writes every result set; returns MariaDB's affected-row count.</summary>
    long Results(MySqlCommand cmd, byte doneToken)
    {
        using var rd = cmd.ExecuteReader();
        do
        {
            int n = rd.FieldCount;
            if (n == 0) continue;
            var schema = rd.GetColumnSchema();
            var rows = new List<object[]>();
            while (rd.Read()) { var row = new object[n]; rd.GetValues(row); rows.Add(row); }
            var cols = new Col[n];
            long mark = buf.Position;
            try
            {
                w.Write((byte)0x81); w.Write((ushort)n);
                for (int i = 0; i < n; i++)
                {
                    cols[i] = Describe(rd.GetFieldType(i), schema[i], rows, i);
                    w.Write(0u); w.Write((ushort)0x0001); TypeInfo(cols[i]); BVarChar(cols[i].Name);
                }
                foreach (var row in rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < n; i++) Value(cols[i], row[i]);
                }
            }
            catch { buf.SetLength(mark); throw; } // a value that cannot be sent: drop the half-written set
            Done(doneToken, More | Count, 0xC1, rows.Count);
        } while (rd.NextResult());
        rd.Close();
        return rd.RecordsAffected;
    }

    static Col Describe(Type t, DbColumn s, List<object[]> rows, int i)
    {
        var c = new Col { Name = s.ColumnName ?? "" };
        if (t == typeof(long) || t == typeof(ulong) || t == typeof(uint))
        {
            c.Kind = Kind.Int; c.Len = 4;
            foreach (var row in rows)
                if (!(row[i] is DBNull) && Convert.ToDecimal(row[i]) is var d && (d < int.MinValue || d > int.MaxValue)) c.Len = 8;
        }
        else if (t == typeof(int) || t == typeof(short) || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(byte)) { c.Kind = Kind.Int; c.Len = 4; }
        else if (t == typeof(bool)) { c.Kind = Kind.Bit; c.Len = 1; }
        else if (t == typeof(double) || t == typeof(float)) { c.Kind = Kind.Float; c.Len = 8; }
        else if (t == typeof(decimal))
        {
            c.Kind = Kind.Dec;
            c.Prec = (byte)Math.Clamp(s.NumericPrecision ?? 38, 1, 38);
            c.Scale = (byte)Math.Clamp(s.NumericScale ?? 0, 0, c.Prec);
            c.Len = Col.DecLen(c.Prec);
        }
        else if (t == typeof(DateTime)) { c.Kind = Kind.Date; c.Len = 8; }
        else
        {
            // String and integer column sizes are chosen from the values in the current result
            // set, not from the column's declared size in MariaDB. SQL Server describes a column
            // by its declared type and length.
            c.Kind = Kind.Str; c.Len = 8000;
            foreach (var row in rows) if (!(row[i] is DBNull) && Text(row[i]).Length > 4000) c.Len = 0xFFFF;
        }
        return c;
    }

    static string Text(object v) => v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, CultureInfo.InvariantCulture);

    // ---- TDS values ----
    void TypeInfo(Col c)
    {
        switch (c.Kind)
        {
            case Kind.Int: w.Write((byte)0x26); w.Write((byte)c.Len); break;
            case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
            case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
            case Kind.Dec: w.Write((byte)0x6A); w.Write((byte)c.Len); w.Write(c.Prec); w.Write(c.Scale); break;
            case Kind.Date: w.Write((byte)0x6F); w.Write((byte)8); break;
            default: w.Write((byte)0xE7); w.Write((ushort)c.Len); w.Write(Collation); break;
        }
    }

    void Value(Col c, object v)
    {
        bool isNull = v == null || v is DBNull;
        if (c.Kind == Kind.Str)
        {
            byte[] b = isNull ? null : Encoding.Unicode.GetBytes(Text(v));
            if (c.Len != 0xFFFF) { w.Write((ushort)(b == null ? 0xFFFF : b.Length)); if (b != null) w.Write(b); return; }
            if (b == null) { w.Write(ulong.MaxValue); return; }   // PLP: total length, chunks, terminator
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
            return;
        }
        if (isNull) { w.Write((byte)0); return; }
        switch (c.Kind)
        {
            case Kind.Int:
                long x = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                w.Write((byte)c.Len);
                if (c.Len == 1) w.Write(checked((byte)x)); else if (c.Len == 2) w.Write(checked((short)x));
                else if (c.Len == 4) w.Write(checked((int)x)); else w.Write(x);
                break;
            case Kind.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1 : 0)); break;
            case Kind.Float:
                w.Write((byte)8);
                w.Write(v is float f ? double.Parse(f.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) : Convert.ToDouble(v, CultureInfo.InvariantCulture));
                break;
            case Kind.Dec:
                var d = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(v, CultureInfo.InvariantCulture)), c.Prec, c.Scale);
                w.Write((byte)c.Len); w.Write((byte)(d.IsPositive ? 1 : 0));
                for (int k = 0; k < (c.Len - 1) / 4; k++) w.Write(d.Data[k]);
                break;
            case Kind.Date:
                var dt = Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                int days = (dt.Date - Epoch).Days;
                long ticks = (long)Math.Round((dt - dt.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                break;
        }
    }

    /// <summary>Reads an RPC parameter's TYPE_INFO and value (null for a NULL value).</summary>
    static Col ReadTyped(BinaryReader r, out object value)
    {
        byte t = r.ReadByte();
        var c = new Col();
        value = null;
        switch (t)
        {
            case 0x26: // INTN
            {
                c.Kind = Kind.Int; c.Len = r.ReadByte(); int l = r.ReadByte();
                if (l == 1) value = r.ReadByte(); else if (l == 2) value = r.ReadInt16(); else if (l == 4) value = r.ReadInt32(); else if (l == 8) value = r.ReadInt64();
                break;
            }
            case 0x68: // BITN
                c.Kind = Kind.Bit; c.Len = r.ReadByte(); if (r.ReadByte() != 0) value = r.ReadByte() != 0; break;
            case 0x6D: // FLTN
            {
                c.Kind = Kind.Float; c.Len = r.ReadByte(); int l = r.ReadByte();
                if (l == 4) value = (double)r.ReadSingle(); else if (l == 8) value = r.ReadDouble();
                break;
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                c.Kind = Kind.Dec; c.Len = r.ReadByte(); c.Prec = r.ReadByte(); c.Scale = r.ReadByte();
                int l = r.ReadByte();
                if (l == 0) break;
                bool positive = r.ReadByte() == 1;
                var data = new int[4];
                for (int k = 0; k < (l - 1) / 4; k++) data[k] = r.ReadInt32();
                value = new SqlDecimal(c.Prec, c.Scale, positive, data).Value;
                break;
            }
            case 0x6F: // DATETIMN
            {
                c.Kind = Kind.Date; c.Len = r.ReadByte(); int l = r.ReadByte();
                if (l == 4) value = Epoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                else if (l == 8) value = Epoch.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * 100000L / 3);
                break;
            }
            case 0xE7: case 0xA7: case 0xA5: // NVARCHAR, VARCHAR, VARBINARY (output as NVARCHAR)
            {
                c.Kind = Kind.Str; c.Len = r.ReadUInt16();
                if (t != 0xA5) r.ReadBytes(5);
                byte[] b = null;
                if (c.Len == 0xFFFF)
                {
                    ulong total = r.ReadUInt64();
                    if (total != ulong.MaxValue)
                    {
                        var ms = new MemoryStream();
                        for (uint chunk; (chunk = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)chunk));
                        b = ms.ToArray();
                    }
                }
                else { int l = r.ReadUInt16(); if (l != 0xFFFF) b = r.ReadBytes(l); }
                if (b != null) value = t == 0xE7 ? Encoding.Unicode.GetString(b) : t == 0xA7 ? Encoding.Latin1.GetString(b) : b;
                if (c.Len != 0xFFFF) c.Len = 8000;
                break;
            }
            default: throw new NotSupportedException($"TDS parameter type 0x{t:X2} is not supported by the stand-in");
        }
        return c;
    }

    // ---- tokens ----
    void BVarChar(string s) { if (s.Length > 255) s = s.Substring(0, 255); w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void EnvChange(byte type, string now, string old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (now.Length + old.Length)));
        w.Write(type); BVarChar(now); BVarChar(old);
    }

    void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        w.Write(token); w.Write(status); w.Write(curCmd); w.Write(rows);
    }

    void Error(Exception e, string proc = "")
    {
        if (e is MySqlException me) Error(me.Number, me.Message, proc);
        else Error(50000, e.Message, proc);
        Console.WriteLine($"[{spid}] error: {e.Message}");
    }

    void Error(int number, string message, string proc = "")
    {
        string server = "zenvoza-sqlserver-stand-in";
        if (message.Length > 4000) message = message.Substring(0, 4000);
        if (proc.Length > 128) proc = proc.Substring(0, 128);
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 2 * proc.Length + 4));
        w.Write(number); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
        // The error state written above is always 1 and the line number written here is always 1.
        // SQL Server reports the error's actual state and the line in the batch or procedure where
        // it happened.
        BVarChar(server); BVarChar(proc); w.Write(1);
    }
}
