// Tds.cs: the TDS 7.4 side of the SQL Server stand-in (stands in for SQL Server's network
// protocol, as far as Mono's System.Data.SqlClient uses it): PRELOGIN without encryption,
// LOGIN7 (an integrated-security token is accepted without being checked), SQL batches,
// RPC sp_executesql with typed parameters, the reset-connection flag of pooled connections,
// attention, and results with column metadata built from PostgreSQL's types. Statements go,
// translated by TSql.cs, to PostgreSQL through Npgsql; a failing statement comes back as an
// ERROR token with PostgreSQL's message, so that SqlClient raises SqlException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>
/// Accepts connections on the loopback address only and runs each one as a TdsSession on its own
/// background thread, with session ids counting up from 51. A session reads whole messages, joining
/// packets until the end-of-message status bit is set. It answers PRELOGIN and LOGIN7, then sends
/// each SQL batch or sp_executesql call to the one PostgreSQL connection opened at login. Replies
/// are built as tokens in a TdsWriter and split into packets of the negotiated size, and TdsReader
/// reads RPC parameters back into .NET values. An unsupported packet type or a failed read ends the
/// session and disposes both connections.
/// </summary>
public static class TdsServer
{
    public static void Run(int port, string pgConnectionString, bool verbose)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Log.Info($"listening on 127.0.0.1:{port}, PostgreSQL: {pgConnectionString}");
        int next = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var session = new TdsSession(client, pgConnectionString, verbose, Interlocked.Increment(ref next));
            new Thread(session.Run) { IsBackground = true, Name = "tds-" + next }.Start();
        }
    }
}

static class Log
{
    static readonly object Lock = new();
    public static void Info(string msg)
    {
        lock (Lock) Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg);
    }
}

sealed class TdsSession
{
    // packet types
    const byte PktSqlBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTransMgr = 14, PktLogin7 = 16, PktSspi = 17, PktPrelogin = 18;
    // tokens
    const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
        TokError = 0xAA, TokLoginAck = 0xAD, TokEnvChange = 0xE3, TokReturnStatus = 0x79;
    const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    // Cyrillic_General_CI_AS: LCID 0x0419 (code page 1251), ignore case / kana / width
    static readonly byte[] Collation = { 0x19, 0x04, 0xD0, 0x00, 0x00 };

    readonly TcpClient _client;
    readonly NetworkStream _net;
    readonly string _pgConnectionString;
    readonly bool _verbose;
    readonly int _spid;
    NpgsqlConnection? _pg;
    int _packetSize = 4096;
    byte _packetId;

    public TdsSession(TcpClient client, string pg, bool verbose, int spid)
    {
        _client = client; _net = client.GetStream(); _pgConnectionString = pg; _verbose = verbose; _spid = spid;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage();
                if (msg == null) break;
                var (type, status, data) = msg.Value;
                switch (type)
                {
                    case PktPrelogin: Prelogin(); break;
                    case PktLogin7: Login(data); break;
                    case PktSqlBatch:
                        // The reset bits only lead to a log line here, and the PostgreSQL session
                        // carries on unchanged, whereas SQL Server's reset clears the session's
                        // state and rolls back an open transaction before running the request.
                        if ((status & 0x18) != 0) ResetConnection();
                        SqlBatch(data); break;
                    case PktRpc:
                        if ((status & 0x18) != 0) ResetConnection();
                        Rpc(data); break;
                    // The reply is only a DONE with the attention bit, and nothing is cancelled.
                    // Each request runs to its end before the next message is read, unlike SQL
                    // Server, which stops the batch still running when attention arrives.
                    case PktAttention:
                    {
                        var w = new TdsWriter();
                        w.Done(TokDone, DoneAttn, 0, 0);
                        Send(w);
                        break;
                    }
                    // Every transaction manager request gets error 50000 here, whereas SQL Server
                    // carries these requests out.
                    case PktTransMgr:
                    {
                        var w = new TdsWriter();
                        w.Error(50000, "The SQL Server stand-in does not support transaction manager requests");
                        w.Done(TokDone, DoneError, 0, 0);
                        Send(w);
                        break;
                    }
                    default:
                        Log.Info($"spid {_spid}: packet type {type} not supported, closing");
                        return;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Log.Info($"spid {_spid}: {e}"); }
        finally
        {
            _pg?.Dispose();
            _client.Dispose();
        }
    }

    // ---------------------------------------------------------------- packets

    (byte type, byte status, byte[] data)? ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, firstStatus = 0;
        bool first = true;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            int len = (header[2] << 8) | header[3];
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            var body = new byte[len - 8];
            if (!ReadExactly(body, body.Length)) return null;
            ms.Write(body);
            if ((header[1] & 0x01) != 0) break;
        }
        return (type, firstStatus, ms.ToArray());
    }

    bool ReadExactly(byte[] buf, int count)
    {
        int off = 0;
        while (off < count)
        {
            int n = _net.Read(buf, off, count - off);
            if (n <= 0) return false;
            off += n;
        }
        return true;
    }

    void Send(TdsWriter w, byte type = PktReply)
    {
        var data = w.ToArray();
        int max = _packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[4] = (byte)(_spid >> 8); pkt[5] = (byte)_spid;
            pkt[6] = ++_packetId; pkt[7] = 0;
            Buffer.BlockCopy(data, off, pkt, 8, n);
            _net.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < data.Length);
        _net.Flush();
    }

    // ---------------------------------------------------------------- login

    void Prelogin()
    {
        // options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
        var opts = new (byte token, byte[] value)[]
        {
            (0, new byte[] { 13, 0, 0x07, 0xD0, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, new byte[] { 0, 0, 0, 0 }),
            (4, new byte[] { 0 }),
        };
        var w = new TdsWriter();
        int offset = opts.Length * 5 + 1;
        foreach (var (token, value) in opts)
        {
            w.Byte(token); w.UInt16BE((ushort)offset); w.UInt16BE((ushort)value.Length);
            offset += value.Length;
        }
        w.Byte(0xFF);
        foreach (var (_, value) in opts) w.Bytes(value);
        Send(w);
    }

    void Login(byte[] d)
    {
        int packetSize = BitConverter.ToInt32(d, 8);
        string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        string host = Str(36), user = Str(40), app = Str(48), database = Str(68);
        bool integrated = (d[25] & 0x80) != 0;
        if (packetSize >= 512 && packetSize <= 32767) _packetSize = packetSize;
        // An empty database name is replaced by a fixed name here. SQL Server uses the login's
        // default database instead.
        if (database == "") database = "PrireVia";
        Log.Info($"spid {_spid}: login from {host} app '{app}' database '{database}' " +
                 (integrated ? "with integrated security (token accepted unchecked)" : $"as SQL login '{user}' (accepted unchecked)"));

        var w = new TdsWriter();
        try
        {
            // The requested database name is only echoed back in the ENVCHANGE below, and every
            // login opens the same PostgreSQL connection string. SQL Server opens the named
            // database and answers error 4060 when it cannot, but here 4060 only reports that
            // PostgreSQL failed to open.
            _pg = new NpgsqlConnection(_pgConnectionString);
            _pg.Open();
        }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{database}\" requested by the login: {e.Message}", 11);
            w.Done(TokDone, DoneError, 0, 0);
            Send(w);
            return;
        }
        // LOGINACK: interface 1 (T-SQL), TDS 7.4, "Microsoft SQL Server" 13.0.2000
        var ack = new TdsWriter();
        ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 13, 0, 0x07, 0xD0 });
        w.Byte(TokLoginAck); w.UInt16((ushort)ack.Length); w.Bytes(ack.ToArray());
        EnvChange(w, 1, database, "master");
        EnvChange(w, 2, "us_english", "");
        var coll = new TdsWriter();
        coll.Byte(7); coll.Byte(5); coll.Bytes(Collation); coll.Byte(0);
        w.Byte(TokEnvChange); w.UInt16((ushort)coll.Length); w.Bytes(coll.ToArray());
        EnvChange(w, 4, _packetSize.ToString(), "4096");
        w.Done(TokDone, 0, 0, 0);
        Send(w);
    }

    static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
    {
        var e = new TdsWriter();
        e.Byte(type); e.BVarChar(newValue); e.BVarChar(oldValue);
        w.Byte(TokEnvChange); w.UInt16((ushort)e.Length); w.Bytes(e.ToArray());
    }

    void ResetConnection()
    {
        // sp_reset_connection: nothing of the session carries over in this stand-in but an open
        // transaction, which PostgreSQL would keep in a failed state
        if (_verbose) Log.Info($"spid {_spid}: reset connection");
    }

    // ---------------------------------------------------------------- requests

    static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? (int)BitConverter.ToUInt32(d, 0) : 0;

    void SqlBatch(byte[] d)
    {
        int pos = SkipAllHeaders(d);
        string sql = Encoding.Unicode.GetString(d, pos, d.Length - pos);
        var w = new TdsWriter();
        Execute(sql, null, w, inProc: false);
        Send(w);
    }

    void Rpc(byte[] d)
    {
        var w = new TdsWriter();
        var r = new TdsReader(d, SkipAllHeaders(d));
        string proc;
        ushort nameLen = r.UInt16();
        if (nameLen == 0xFFFF) { ushort id = r.UInt16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
        else proc = r.Chars(nameLen);
        r.UInt16(); // option flags
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            w.Error(2812, $"Could not find stored procedure '{proc}' (the SQL Server stand-in runs sp_executesql only).");
            w.Done(TokDoneProc, DoneError, 0xE0, 0);
            Send(w);
            return;
        }
        string? sql = null;
        var pars = new List<NpgsqlParameter>();
        int index = 0;
        try
        {
            while (!r.End)
            {
                string name = r.BVarChar();
                r.Byte(); // status flags
                var (value, dbType) = r.TypedValue();
                if (index == 0) sql = value as string;
                else if (index >= 2)
                    pars.Add(new NpgsqlParameter(name.TrimStart('@'), dbType) { Value = value ?? DBNull.Value });
                index++;
            }
        }
        catch (Exception e)
        {
            w.Error(8016, "The SQL Server stand-in could not read the RPC parameters: " + e.Message);
            w.Done(TokDoneProc, DoneError, 0xE0, 0);
            Send(w);
            return;
        }
        if (sql == null)
        {
            w.Error(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            w.Done(TokDoneProc, DoneError, 0xE0, 0);
            Send(w);
            return;
        }
        bool ok = Execute(sql, pars, w, inProc: true);
        if (ok) { w.Byte(TokReturnStatus); w.Int32(0); }
        w.Done(TokDoneProc, (ushort)(ok ? 0 : DoneError), 0xE0, 0);
        Send(w);
    }

    // Runs a batch; writes result sets and one DONE (DONEINPROC inside an RPC) per statement.
    bool Execute(string sql, List<NpgsqlParameter>? pars, TdsWriter w, bool inProc)
    {
        byte doneToken = inProc ? TokDoneInProc : TokDone;
        List<string> statements;
        try
        {
            statements = TSql.TranslateBatch(sql);
        }
        catch (TranslateException e)
        {
            Log.Info($"spid {_spid}: cannot translate: {e.Message}\n    {sql}");
            w.Error(102, e.Message);
            w.Done(doneToken, DoneError, 0, 0);
            return false;
        }
        if (_verbose)
            Log.Info($"spid {_spid}: {OneLine(sql)}" + (pars is { Count: > 0 } ? "  [" + string.Join(", ", pars.Select(p => p.ParameterName + "=" + Show(p.Value))) + "]" : "")
                     + "\n    -> " + string.Join(";\n       ", statements));
        int lastDone = -1;
        if (_pg != null && _pg.State != System.Data.ConnectionState.Open)
        {
            // PostgreSQL went away and came back: open a new connection for this request
            try { _pg.Close(); _pg.Open(); } catch (Exception e) { Log.Info($"spid {_spid}: cannot reopen PostgreSQL: {e.Message}"); }
        }
        foreach (var stmt in statements)
        {
            try
            {
                using var cmd = new NpgsqlCommand(stmt, _pg);
                if (pars != null)
                    foreach (var p in pars) cmd.Parameters.Add(p.Clone());
                using var reader = cmd.ExecuteReader();
                bool hadResult = false;
                do
                {
                    if (reader.FieldCount > 0)
                    {
                        // a result set goes out whole or not at all (an error may come half-way)
                        var set = new TdsWriter();
                        long rows = WriteResultSet(reader, set);
                        w.Bytes(set.ToArray());
                        lastDone = w.Length;
                        w.Done(doneToken, DoneMore | DoneCount, 0xC1, rows);
                        hadResult = true;
                    }
                } while (reader.NextResult());
#pragma warning disable CS0618 // Statements: the statement type and row count of a plain NpgsqlCommand
                var st = reader.Statements.Count > 0 ? reader.Statements[^1] : null;
#pragma warning restore CS0618
                if (!hadResult)
                {
                    var type = st?.StatementType ?? StatementType.Other;
                    ushort cmdType = type switch
                    {
                        StatementType.Insert => 0xC3, StatementType.Delete => 0xC4, StatementType.Update => 0xC5, StatementType.Select => 0xC1, _ => 0,
                    };
                    bool count = type is StatementType.Insert or StatementType.Update or StatementType.Delete or StatementType.Select;
                    lastDone = w.Length;
                    w.Done(doneToken, (ushort)(DoneMore | (count ? DoneCount : 0)), cmdType, count ? (long)st!.Rows : 0);
                }
            }
            catch (PostgresException e)
            {
                Log.Info($"spid {_spid}: PostgreSQL error {e.SqlState}: {e.MessageText}\n    T-SQL: {OneLine(sql)}\n    PostgreSQL: {stmt}");
                w.Error(SqlServerNumber(e.SqlState), e.MessageText + (e.Detail != null ? " (" + e.Detail + ")" : ""));
                w.Done(doneToken, (ushort)(DoneError | (inProc ? DoneMore : 0)), 0, 0);
                return false;
            }
            catch (Exception e) when (e is NpgsqlException or InvalidCastException or OverflowException or NotSupportedException or InvalidOperationException)
            {
                Log.Info($"spid {_spid}: error: {e.Message}\n    T-SQL: {OneLine(sql)}\n    PostgreSQL: {stmt}");
                w.Error(50000, e.Message);
                w.Done(doneToken, (ushort)(DoneError | (inProc ? DoneMore : 0)), 0, 0);
                return false;
            }
        }
        if (lastDone < 0) w.Done(doneToken, (ushort)(inProc ? DoneMore : 0), 0, 0);
        else if (!inProc) w.ClearDoneMore(lastDone);
        return true;
    }

    static string OneLine(string s) => string.Join(" ", s.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries));
    static string Show(object? v) => v switch
    {
        null or DBNull => "NULL",
        byte[] b => $"<{b.Length} bytes>",
        string s when s.Length > 60 => "'" + s.Substring(0, 60) + "...'",
        string s => "'" + s + "'",
        _ => v.ToString() ?? "",
    };

    // A few SQL Server error numbers for PostgreSQL's classes (the message stays PostgreSQL's)
    static int SqlServerNumber(string state) => state switch
    {
        "42P01" => 208,   // undefined table: Invalid object name
        "42703" => 207,   // undefined column: Invalid column name
        "42601" => 102,   // syntax error
        "23505" => 2627,  // unique violation
        "23503" => 547,   // foreign key violation
        "23502" => 515,   // not null violation
        "22P02" or "22007" or "22008" => 245, // conversion failed
        "22012" => 8134,  // divide by zero
        "42702" => 209,   // ambiguous column name
        _ => 50000,
    };

    // ---------------------------------------------------------------- results

    enum Out { Int2, Int4, Int8, Bit, Flt4, Flt8, Decimal, DateTime, NVarChar, VarBinary }

    sealed class Col
    {
        public string Name = "";
        public Out Kind;
        public byte Precision, Scale;
    }

    static long WriteResultSet(NpgsqlDataReader reader, TdsWriter w)
    {
        int n = reader.FieldCount;
        var schema = reader.GetColumnSchema();
        var rows = new List<object?[]>();
        while (reader.Read())
        {
            var row = new object?[n];
            for (int i = 0; i < n; i++)
            {
                if (reader.IsDBNull(i)) continue;
                uint oid = reader.GetDataTypeOID(i);
                row[i] = oid switch
                {
                    1082 or 1114 => reader.GetFieldValue<DateTime>(i),
                    1184 => reader.GetFieldValue<DateTime>(i).ToLocalTime(),
                    _ => reader.GetValue(i),
                };
            }
            rows.Add(row);
        }
        var cols = new Col[n];
        for (int i = 0; i < n; i++)
        {
            var c = cols[i] = new Col { Name = reader.GetName(i) == "?column?" ? "" : reader.GetName(i) };
            uint oid = reader.GetDataTypeOID(i);
            bool computed = schema[i].TableOID == 0;
            switch (oid)
            {
                case 21: c.Kind = Out.Int2; break;
                case 23: c.Kind = Out.Int4; break;
                case 20:
                    // count(*) and sum(int) are bigint in PostgreSQL but int in SQL Server
                    c.Kind = computed && rows.All(r => r[i] == null || (long)r[i]! is >= int.MinValue and <= int.MaxValue) ? Out.Int4 : Out.Int8;
                    break;
                case 16: c.Kind = Out.Bit; break;
                case 700: c.Kind = Out.Flt4; break;
                case 701: c.Kind = Out.Flt8; break;
                case 1700:
                    c.Kind = Out.Decimal;
                    if (schema[i].NumericPrecision is int p && p > 0 && p <= 38)
                    {
                        c.Precision = (byte)p; c.Scale = (byte)(schema[i].NumericScale ?? 0);
                    }
                    else
                    {
                        // numeric without typmod (sum, arithmetic): decimal(38, the largest scale)
                        c.Precision = 38;
                        c.Scale = (byte)Math.Min(20, rows.Select(r => r[i] is decimal m ? (int)((decimal.GetBits(m)[3] >> 16) & 0xFF) : 0).DefaultIfEmpty(0).Max());
                    }
                    break;
                case 1082 or 1114 or 1184: c.Kind = Out.DateTime; break;
                case 17: c.Kind = Out.VarBinary; break;
                // Every type not listed above, including text, varchar, uuid and time, is reported
                // as nvarchar(max) with the fixed collation. SQL Server reports each column's
                // declared type and length.
                default: c.Kind = Out.NVarChar; break;
            }
        }

        // COLMETADATA
        w.Byte(TokColMetadata);
        w.UInt16((ushort)n);
        foreach (var c in cols)
        {
            w.UInt32(0);          // user type
            w.UInt16(0x0001);     // flags: nullable
            switch (c.Kind)
            {
                case Out.Int2: w.Byte(0x26); w.Byte(2); break;
                case Out.Int4: w.Byte(0x26); w.Byte(4); break;
                case Out.Int8: w.Byte(0x26); w.Byte(8); break;
                case Out.Bit: w.Byte(0x68); w.Byte(1); break;
                case Out.Flt4: w.Byte(0x6D); w.Byte(4); break;
                case Out.Flt8: w.Byte(0x6D); w.Byte(8); break;
                case Out.Decimal: w.Byte(0x6A); w.Byte(DecimalLength(c.Precision)); w.Byte(c.Precision); w.Byte(c.Scale); break;
                case Out.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case Out.NVarChar: w.Byte(0xE7); w.UInt16(0xFFFF); w.Bytes(Collation); break;
                case Out.VarBinary: w.Byte(0xA5); w.UInt16(0xFFFF); break;
            }
            w.BVarChar(c.Name);
        }

        foreach (var row in rows)
        {
            w.Byte(TokRow);
            for (int i = 0; i < n; i++) WriteValue(w, cols[i], row[i]);
        }
        return rows.Count;
    }

    static byte DecimalLength(byte precision) => precision <= 9 ? (byte)5 : precision <= 19 ? (byte)9 : precision <= 28 ? (byte)13 : (byte)17;

    static void WriteValue(TdsWriter w, Col c, object? v)
    {
        switch (c.Kind)
        {
            case Out.Int2: if (v == null) w.Byte(0); else { w.Byte(2); w.Int16(Convert.ToInt16(v)); } break;
            case Out.Int4: if (v == null) w.Byte(0); else { w.Byte(4); w.Int32(Convert.ToInt32(v)); } break;
            case Out.Int8: if (v == null) w.Byte(0); else { w.Byte(8); w.Int64(Convert.ToInt64(v)); } break;
            case Out.Bit: if (v == null) w.Byte(0); else { w.Byte(1); w.Byte((bool)v ? (byte)1 : (byte)0); } break;
            case Out.Flt4: if (v == null) w.Byte(0); else { w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
            case Out.Flt8: if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case Out.Decimal:
            {
                if (v == null) { w.Byte(0); break; }
                decimal m = (decimal)v;
                int[] bits = decimal.GetBits(m);
                int scale = (bits[3] >> 16) & 0xFF;
                bool negative = bits[3] < 0;
                var unscaled = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                if (c.Scale > scale) unscaled *= BigInteger.Pow(10, c.Scale - scale);
                else if (c.Scale < scale)
                {
                    var div = BigInteger.Pow(10, scale - c.Scale);
                    unscaled = BigInteger.Divide(unscaled + div / 2, div);   // round half up
                }
                byte len = DecimalLength(c.Precision);
                var mag = unscaled.ToByteArray(isUnsigned: true, isBigEndian: false);
                if (mag.Length > len - 1) throw new OverflowException($"Value {m} does not fit decimal({c.Precision},{c.Scale})");
                w.Byte(len);
                w.Byte(negative && !unscaled.IsZero ? (byte)0 : (byte)1);
                w.Bytes(mag);
                for (int k = mag.Length; k < len - 1; k++) w.Byte(0);
                break;
            }
            case Out.DateTime:
            {
                if (v == null) { w.Byte(0); break; }
                var d = (DateTime)v;
                int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (t300 >= 300L * 86400) { days++; t300 -= 300L * 86400; }
                w.Byte(8); w.Int32(days); w.UInt32((uint)t300);
                break;
            }
            case Out.NVarChar:
                if (v == null) w.PlpNull();
                else w.Plp(Encoding.Unicode.GetBytes(v switch
                {
                    string s => s,
                    DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss"),
                    TimeSpan ts => ts.ToString(@"hh\:mm\:ss"),
                    TimeOnly to => to.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                    IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
                    _ => v.ToString() ?? "",
                }));
                break;
            case Out.VarBinary:
                if (v == null) w.PlpNull(); else w.Plp((byte[])v);
                break;
        }
    }
}

// Little-endian token writer
sealed class TdsWriter
{
    readonly MemoryStream _ms = new();
    public int Length => (int)_ms.Length;
    public byte[] ToArray() => _ms.ToArray();
    public void Byte(byte b) => _ms.WriteByte(b);
    public void Bytes(byte[] b) => _ms.Write(b, 0, b.Length);
    public void UInt16(ushort v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void UInt16BE(ushort v) { Byte((byte)(v >> 8)); Byte((byte)v); }
    public void Int16(short v) => UInt16((ushort)v);
    public void Int32(int v) => Bytes(BitConverter.GetBytes(v));
    public void UInt32(uint v) => Bytes(BitConverter.GetBytes(v));
    public void Int64(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { UInt16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void PlpNull() => Int64(-1);
    public void Plp(byte[] data)
    {
        Int64(data.Length);
        if (data.Length > 0) { Int32(data.Length); Bytes(data); }
        Int32(0);
    }

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        Byte(token); UInt16(status); UInt16(curCmd); Int64(rows);
    }

    public void ClearDoneMore(int at)
    {
        var pos = _ms.Position;
        _ms.Position = at + 1;
        int lo = _ms.ReadByte();
        _ms.Position = at + 1;
        _ms.WriteByte((byte)(lo & ~1));
        _ms.Position = pos;
    }

    public void Error(int number, string message, byte severity = 16)
    {
        if (message.Length > 4000) message = message.Substring(0, 4000);
        var e = new TdsWriter();
        e.Int32(number); e.Byte(1); e.Byte(severity);
        // The server name is always this fixed text, the procedure name is empty and the line
        // number is 1. SQL Server fills in its instance name, the procedure and the line where the
        // error was raised.
        e.USVarChar(message); e.BVarChar("SqlServerStandIn"); e.BVarChar(""); e.Int32(1);
        Byte(0xAA); UInt16((ushort)e.Length); Bytes(e.ToArray());
    }
}

// Reads RPC parameter values (TYPE_INFO + value) as .NET values with their Npgsql types
sealed class TdsReader
{
    readonly byte[] _d;
    int _p;
    public TdsReader(byte[] d, int pos) { _d = d; _p = pos; }
    public bool End => _p >= _d.Length;
    public byte Byte() => _d[_p++];
    public ushort UInt16() { var v = BitConverter.ToUInt16(_d, _p); _p += 2; return v; }
    public int Int32() { var v = BitConverter.ToInt32(_d, _p); _p += 4; return v; }
    public uint UInt32() { var v = BitConverter.ToUInt32(_d, _p); _p += 4; return v; }
    public long Int64() { var v = BitConverter.ToInt64(_d, _p); _p += 8; return v; }
    public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(_d, _p, b, 0, n); _p += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(_d, _p, n * 2); _p += n * 2; return s; }
    public string BVarChar() => Chars(Byte());

    static Encoding CodePage(byte[] collation)
    {
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        int cp;
        try { cp = System.Globalization.CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; }
        catch { cp = 1251; }
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.GetEncoding(1251); }
    }

    byte[]? Plp()
    {
        long total = Int64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = Int32();
            if (chunk == 0) break;
            ms.Write(_d, _p, chunk); _p += chunk;
        }
        return ms.ToArray();
    }

    static decimal ToDecimal(byte sign, byte[] mag, int scale)
    {
        var v = new BigInteger(mag, isUnsigned: true, isBigEndian: false);
        var d = (decimal)v;
        d /= (decimal)Math.Pow(10, scale);
        return sign == 1 ? d : -d;
    }

    public (object? value, NpgsqlDbType type) TypedValue()
    {
        byte t = Byte();
        switch (t)
        {
            // fixed-length types
            case 0x1F: return (null, NpgsqlDbType.Unknown);
            case 0x30: return (Byte(), NpgsqlDbType.Smallint);
            case 0x32: return (Byte() != 0 ? (short)1 : (short)0, NpgsqlDbType.Smallint);
            case 0x34: { var v = BitConverter.ToInt16(_d, _p); _p += 2; return (v, NpgsqlDbType.Smallint); }
            case 0x38: return (Int32(), NpgsqlDbType.Integer);
            case 0x7F: return (Int64(), NpgsqlDbType.Bigint);
            case 0x3B: { var v = BitConverter.ToSingle(_d, _p); _p += 4; return (v, NpgsqlDbType.Real); }
            case 0x3E: { var v = BitConverter.ToDouble(_d, _p); _p += 8; return (v, NpgsqlDbType.Double); }
            case 0x3D: return (DateTime8(), NpgsqlDbType.Timestamp);
            case 0x3A: return (DateTime4(), NpgsqlDbType.Timestamp);
            case 0x3C: return (Money8(), NpgsqlDbType.Numeric);
            case 0x7A: return (Int32() / 10000m, NpgsqlDbType.Numeric);
            // BYTELEN types
            case 0x26: // INTN
            {
                Byte(); byte len = Byte();
                return len switch
                {
                    0 => (null, NpgsqlDbType.Integer),
                    1 => (Byte(), NpgsqlDbType.Smallint),
                    2 => (UInt16() is var u ? (short)u : (short)0, NpgsqlDbType.Smallint),
                    4 => (Int32(), NpgsqlDbType.Integer),
                    _ => (Int64(), NpgsqlDbType.Bigint),
                };
            }
            case 0x68: { Byte(); byte len = Byte(); return len == 0 ? (null, NpgsqlDbType.Smallint) : (Byte() != 0 ? (short)1 : (short)0, NpgsqlDbType.Smallint); }
            case 0x6D:
            {
                Byte(); byte len = Byte();
                if (len == 0) return (null, NpgsqlDbType.Double);
                if (len == 4) { var v = BitConverter.ToSingle(_d, _p); _p += 4; return (v, NpgsqlDbType.Real); }
                { var v = BitConverter.ToDouble(_d, _p); _p += 8; return (v, NpgsqlDbType.Double); }
            }
            case 0x6E:
            {
                Byte(); byte len = Byte();
                return len == 0 ? (null, NpgsqlDbType.Numeric) : len == 4 ? (Int32() / 10000m, NpgsqlDbType.Numeric) : (Money8(), NpgsqlDbType.Numeric);
            }
            case 0x6F:
            {
                Byte(); byte len = Byte();
                return len == 0 ? (null, NpgsqlDbType.Timestamp) : len == 4 ? (DateTime4(), NpgsqlDbType.Timestamp) : (DateTime8(), NpgsqlDbType.Timestamp);
            }
            case 0x6A or 0x6C or 0x37 or 0x3F:
            {
                Byte(); Byte(); byte scale = Byte();
                byte len = Byte();
                if (len == 0) return (null, NpgsqlDbType.Numeric);
                byte sign = Byte();
                return (ToDecimal(sign, Take(len - 1), scale), NpgsqlDbType.Numeric);
            }
            case 0x24:
            {
                Byte(); byte len = Byte();
                return len == 0 ? (null, NpgsqlDbType.Uuid) : (new Guid(Take(16)), NpgsqlDbType.Uuid);
            }
            case 0x28: // DATEN
            {
                byte len = Byte();
                if (len == 0) return (null, NpgsqlDbType.Date);
                int days = _d[_p] | (_d[_p + 1] << 8) | (_d[_p + 2] << 16); _p += 3;
                return (new DateTime(1, 1, 1).AddDays(days), NpgsqlDbType.Date);
            }
            case 0x29 or 0x2A or 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
            {
                byte scale = Byte(); byte len = Byte();
                if (len == 0) return (null, t == 0x29 ? NpgsqlDbType.Time : NpgsqlDbType.Timestamp);
                int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = Take(timeLen); long units = 0;
                for (int k = timeLen - 1; k >= 0; k--) units = (units << 8) | tb[k];
                long ticks = units * (long)Math.Pow(10, 7 - scale);
                if (t == 0x29) return (new TimeSpan(ticks), NpgsqlDbType.Time);
                int days = _d[_p] | (_d[_p + 1] << 8) | (_d[_p + 2] << 16); _p += 3;
                var dt = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                if (t == 0x2B) { short offset = (short)UInt16(); dt = dt.AddMinutes(offset); }
                return (dt, NpgsqlDbType.Timestamp);
            }
            case 0x2F or 0x27: // CHAR, VARCHAR (old, byte length)
            {
                Byte(); var enc = Encoding.GetEncoding(1251);
                byte len = Byte();
                return len == 0xFF ? (null, NpgsqlDbType.Unknown) : (enc.GetString(Take(len)), NpgsqlDbType.Unknown);
            }
            case 0x2D or 0x25: // BINARY, VARBINARY (old)
            {
                Byte(); byte len = Byte();
                return len == 0xFF ? (null, NpgsqlDbType.Bytea) : (Take(len), NpgsqlDbType.Bytea);
            }
            // USHORTLEN types
            case 0xA5 or 0xAD: // BIGVARBINARY, BIGBINARY
            {
                ushort max = UInt16();
                if (max == 0xFFFF) return (Plp(), NpgsqlDbType.Bytea);
                ushort len = UInt16();
                return len == 0xFFFF ? (null, NpgsqlDbType.Bytea) : (Take(len), NpgsqlDbType.Bytea);
            }
            case 0xA7 or 0xAF or 0xE7 or 0xEF: // BIGVARCHAR, BIGCHAR, NVARCHAR, NCHAR
            {
                ushort max = UInt16();
                var coll = Take(5);
                bool unicode = t is 0xE7 or 0xEF;
                byte[]? bytes;
                if (max == 0xFFFF) bytes = Plp();
                else { ushort len = UInt16(); bytes = len == 0xFFFF ? null : Take(len); }
                if (bytes == null) return (null, NpgsqlDbType.Unknown);
                // strings go as 'unknown', so that PostgreSQL converts them as SQL Server would
                // ('12' to an int column, '20210415' to a datetime)
                return (unicode ? Encoding.Unicode.GetString(bytes) : CodePage(coll).GetString(bytes), NpgsqlDbType.Unknown);
            }
            // LONGLEN types
            case 0x23 or 0x63 or 0x22: // TEXT, NTEXT, IMAGE
            {
                Int32();
                byte[]? coll = t != 0x22 ? Take(5) : null;
                int len = Int32();
                if (len == -1) return (null, t == 0x22 ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown);
                var bytes = Take(len);
                if (t == 0x22) return (bytes, NpgsqlDbType.Bytea);
                return (t == 0x63 ? Encoding.Unicode.GetString(bytes) : CodePage(coll!).GetString(bytes), NpgsqlDbType.Unknown);
            }
        }
        throw new NotSupportedException($"parameter type 0x{t:X2}");
    }

    DateTime DateTime8()
    {
        int days = Int32(); uint t300 = UInt32();
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(t300 * (double)TimeSpan.TicksPerSecond / 300));
    }

    DateTime DateTime4()
    {
        ushort days = UInt16(); ushort minutes = UInt16();
        return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
    }

    decimal Money8()
    {
        long hi = Int32(); uint lo = UInt32();
        return ((hi << 32) | lo) / 10000m;
    }
}
