// SQL Server stand-in for the tests and the example: not SQL Server; runs only the generated
// CRUD procedures (SP_<Table>_<Op>) against one in-memory database. This file: the TDS 7.4
// listener (PRELOGIN, LOGIN7, RPC, transaction-manager requests; of SQL text, only EF6's
// engine-edition question) that SqlClient talks to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace Stubs.SqlServer
{
    /// <summary>
    /// The stand-in, usable in-process: <c>var s = new SqlServerStandIn(0); s.Start();</c> then
    /// connect to <c>127.0.0.1,{s.Port}</c>; <c>s.Stop()</c> when done.
    /// </summary>
    public sealed class SqlServerStandIn
    {
        private readonly int requestedPort;
        private readonly List<Session> sessions = new List<Session>();
        private TcpListener listener;
        private Thread acceptThread;
        private volatile bool running;
        private int lastSpid = 50;

        public SqlServerStandIn(int port)
        {
            requestedPort = port;
        }

        /// <summary>The port it listens on (known once started; the free one picked when 0 was asked).</summary>
        public int Port { get; private set; }

        /// <summary>The in-memory database, for tests that want to look.</summary>
        public Database Database { get; } = new Database();

        public void Start()
        {
            if (running) return;
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SqlServerStandIn accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try { listener.Stop(); } catch (SocketException) { }
            Session[] open;
            lock (sessions) open = sessions.ToArray();
            foreach (var s in open) s.Close();
            acceptThread.Join(2000);
        }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (!running) return; continue; }
                client.NoDelay = true;
                var session = new Session(this, client, Interlocked.Increment(ref lastSpid));
                lock (sessions) sessions.Add(session);
                new Thread(session.Run) { IsBackground = true, Name = "SqlServerStandIn session " + session.Spid }.Start();
            }
        }

        internal void Remove(Session s)
        {
            lock (sessions) sessions.Remove(s);
        }
    }

    /// <summary>One client connection.</summary>
    internal sealed class Session
    {
        // Message types (packet header byte 0).
        private const byte SqlBatch = 0x01, Rpc = 0x03, TabularResult = 0x04, Attention = 0x06,
            TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;

        private const string ServerName = "SqlServerStandIn";
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        private readonly SqlServerStandIn server;
        private readonly Database db;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private int packetSize = 4096;
        private Transaction tx;
        public readonly int Spid;

        public Session(SqlServerStandIn server, TcpClient client, int spid)
        {
            this.server = server;
            db = server.Database;
            this.client = client;
            stream = client.GetStream();
            Spid = spid;
        }

        public void Close()
        {
            try { client.Close(); } catch (Exception) { }
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] body;
                // A message flagged RESETCONNECTION only has its open transaction rolled back
                // before it is handled, whereas SQL Server's connection reset also restores
                // session state such as SET options and temporary tables.
                while (ReadMessage(out type, out status, out body))
                {
                    // RESETCONNECTION (0x08): a pooled connection is reused; end what was left open.
                    if ((status & 0x08) != 0 && tx != null)
                        lock (db.Lock) { db.Rollback(tx); tx = null; }
                    if (!Handle(type, body)) break;
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServerStandIn session " + Spid + ": " + e);
            }
            finally
            {
                if (tx != null)
                    lock (db.Lock) { db.Rollback(tx); tx = null; }
                Close();
                server.Remove(this);
            }
        }

        private bool Handle(byte type, byte[] body)
        {
            switch (type)
            {
                case PreLogin: Send(PreLoginResponse()); return true;
                case Login7: Send(LoginResponse(body)); return true;
                case SqlBatch:
                    {
                        var w = new TdsWriter();
                        if (IsEngineEditionQuery(body))
                        {
                            // EF6 asks this about the server before it builds a model or a
                            // migration script; the answer is SQL Server Standard's (2).
                            var rs = new ResultSet();
                            rs.Columns.Add(new Column { Name = "", Type = ColType.Int });
                            rs.Rows.Add(new object[] { 2 });
                            w.ResultSet(rs, Collation);
                            w.Done(0xFD, 0x10, 0xC1, 1); // DONE: DONE_COUNT, SELECT, 1 row
                        }
                        else
                        {
                            // Any SQL batch other than that one query is refused with error 50000,
                            // where SQL Server would run the text.
                            w.Error(new SqlErrorException(50000, "The SQL Server stand-in runs stored procedures only; it got SQL text."), ServerName);
                            w.Done(0xFD, 0x02, 0, 0);
                        }
                        Send(w);
                        return true;
                    }
                case Rpc: Send(RpcResponse(body)); return true;
                case TransactionManager: Send(TransactionResponse(body)); return true;
                case Attention:
                    {
                        var w = new TdsWriter();
                        w.Done(0xFD, 0x20, 0, 0);
                        Send(w);
                        return true;
                    }
                default:
                    Console.Error.WriteLine("SqlServerStandIn session " + Spid + ": unknown message type 0x" + type.ToString("X2"));
                    return false;
            }
        }

        // The one SQL text the stand-in answers: the server's engine edition, which EF6 reads
        // (after the version from LOGINACK) to pick its provider manifest token.
        private static bool IsEngineEditionQuery(byte[] body)
        {
            try
            {
                var r = new TdsReader(body);
                SkipAllHeaders(r);
                string text = Encoding.Unicode.GetString(body, r.Pos, body.Length - r.Pos).Trim();
                return string.Equals(text, "select cast(serverproperty('EngineEdition') as int)", StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception) { return false; }
        }

        // ---- PRELOGIN ----

        private static TdsWriter PreLoginResponse()
        {
            // Options: token, offset (BE), length (BE); then 0xFF; then the data.
            var data = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }), // VERSION 12.0.2000
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),                        // ENCRYPTION: ENCRYPT_NOT_SUP
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),                        // INSTOPT: OK
                new KeyValuePair<byte, byte[]>(3, new byte[0]),                             // THREADID
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),                        // MARS off
            };
            // The reply always says encryption is not supported and never looks at the client's
            // PRELOGIN options, whereas SQL Server can negotiate TLS for the login or for the
            // whole connection.
            var w = new TdsWriter();
            int offset = data.Count * 5 + 1;
            foreach (var kv in data)
            {
                w.Byte(kv.Key);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(kv.Value.Length >> 8); w.Byte(kv.Value.Length);
                offset += kv.Value.Length;
            }
            w.Byte(0xFF);
            foreach (var kv in data) w.Bytes(kv.Value);
            return w;
        }

        // ---- LOGIN7 ----

        private TdsWriter LoginResponse(byte[] body)
        {
            // No user name or password is read or checked, so every login succeeds; SQL Server
            // authenticates the login and answers a rejected one with error 18456.
            var r = new TdsReader(body);
            r.Pos = 8;
            int requested = r.Int();
            // A named database is taken as given and never checked to exist, and without one the
            // session reports master; SQL Server uses the login's default database and fails a
            // login whose database can't be opened.
            string database = "master";
            if (body.Length >= 72)
            {
                r.Pos = 68; // ibDatabase, cchDatabase
                int ib = r.UShort(), cch = r.UShort();
                if (cch > 0 && ib + cch * 2 <= body.Length)
                    database = Encoding.Unicode.GetString(body, ib, cch * 2);
            }
            int size = requested <= 0 ? 4096 : Math.Max(512, Math.Min(32767, requested));

            var w = new TdsWriter();
            w.EnvChange(1, database, "master");
            w.EnvChangeBinary(7, Collation, new byte[0]);
            w.LoginAck(ServerName);
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            packetSize = size; // the answer above still goes out at the old size (it is small)
            return w;
        }

        // ---- RPC ----

        private sealed class RpcCall
        {
            public string Name;   // null when sent by procedure id (sp_executesql and the like)
            public int ProcId;
            public List<Param> Params = new List<Param>();
        }

        private TdsWriter RpcResponse(byte[] body)
        {
            var w = new TdsWriter();
            List<RpcCall> calls;
            try
            {
                var r = new TdsReader(body);
                SkipAllHeaders(r);
                calls = ParseRpcs(r);
            }
            catch (SqlErrorException e)
            {
                w.Error(e, ServerName);
                w.Done(0xFD, 0x02, 0, 0);
                return w;
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException || e is EndOfStreamException)
            {
                w.Error(new SqlErrorException(50000, "The SQL Server stand-in could not read the request: " + e.Message), ServerName);
                w.Done(0xFD, 0x02, 0, 0);
                return w;
            }

            for (int i = 0; i < calls.Count; i++)
            {
                int more = i < calls.Count - 1 ? 0x01 : 0;
                var call = calls[i];
                ResultSet rs = null;
                SqlErrorException error = null;
                // Requests sent by procedure id, such as sp_executesql, are refused, where SQL
                // Server would run them.
                if (call.Name == null)
                    error = new SqlErrorException(50000, "The SQL Server stand-in runs stored procedures only; it got system procedure id " + call.ProcId + " (SQL text).");
                else
                {
                    lock (db.Lock)
                    {
                        try { rs = db.Execute(call.Name, call.Params, tx); }
                        catch (SqlErrorException e) { error = e; }
                    }
                }
                if (error != null)
                {
                    w.Error(error, ServerName);
                    w.Done(0xFE, 0x02 | more, 0, 0);
                    continue;
                }
                if (rs != null)
                {
                    w.ResultSet(rs, Collation);
                    w.Done(0xFF, 0x01, 0xC1, rs.Rows.Count); // DONEINPROC (SET NOCOUNT ON: no count bit)
                }
                // The return status is always 0, while SQL Server sends the value the procedure's
                // RETURN statement gives.
                w.ReturnStatus(0);
                w.Done(0xFE, more, 0xE0, 0);
            }
            if (calls.Count == 0) w.Done(0xFD, 0, 0, 0);
            return w;
        }

        private static void SkipAllHeaders(TdsReader r)
        {
            r.Pos = 0;
            int total = r.Int();
            if (total < 4 || total > r.Length) throw new SqlErrorException(50000, "The SQL Server stand-in expects ALL_HEADERS (TDS 7.2 or later).");
            r.Pos = total;
        }

        private static List<RpcCall> ParseRpcs(TdsReader r)
        {
            var calls = new List<RpcCall>();
            while (!r.AtEnd)
            {
                var call = new RpcCall();
                int nameLength = r.UShort();
                if (nameLength == 0xFFFF) call.ProcId = r.UShort();
                else call.Name = r.Ucs2(nameLength);
                r.UShort(); // option flags
                while (!r.AtEnd)
                {
                    byte next = r.Peek();
                    if (next == 0xFF || next == 0x80) { r.Byte(); break; } // batch separator
                    bool byDefault;
                    var p = TdsValues.ReadParam(r, out byDefault);
                    if (!byDefault) call.Params.Add(p); // a C# null value: the procedure's default applies

                }
                calls.Add(call);
            }
            return calls;
        }

        // ---- transaction manager ----

        private TdsWriter TransactionResponse(byte[] body)
        {
            var w = new TdsWriter();
            var r = new TdsReader(body);
            try
            {
                SkipAllHeaders(r);
                int request = r.UShort();
                lock (db.Lock)
                {
                    switch (request)
                    {
                        case 5: // TM_BEGIN_XACT
                            // The isolation level byte and the transaction name are read and
                            // dropped, whereas SQL Server starts the transaction at the requested
                            // isolation level.
                            r.Byte(); TmName(r); // isolation level, name
                            // A BEGIN inside an open transaction reuses it, so a single COMMIT or
                            // ROLLBACK ends it. SQL Server nests instead, raising @@TRANCOUNT, and
                            // only the outermost COMMIT commits.
                            if (tx == null) tx = db.Begin();
                            w.EnvChangeBinary(8, BitConverter.GetBytes(tx.Id), new byte[0]);
                            break;
                        case 7: // TM_COMMIT_XACT
                        case 8: // TM_ROLLBACK_XACT
                            {
                                string name = r.AtEnd ? "" : TmName(r);
                                int flags = r.AtEnd ? 0 : r.Byte();
                                // A rollback whose name is not a known savepoint rolls back the
                                // whole transaction here, whereas SQL Server fails a rollback
                                // whose name matches neither the transaction nor a savepoint.
                                if (request == 8 && name.Length > 0 && tx != null && tx.Savepoints.ContainsKey(name))
                                {
                                    db.RollbackTo(tx, tx.Savepoints[name]); // to a savepoint: the transaction stays
                                    break;
                                }
                                if (tx == null)
                                    throw request == 7
                                        ? new SqlErrorException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.")
                                        : new SqlErrorException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                                if (request == 7) db.Commit(tx); else db.Rollback(tx);
                                w.EnvChangeBinary(request == 7 ? 9 : 10, new byte[0], BitConverter.GetBytes(tx.Id));
                                tx = null;
                                if ((flags & 0x01) != 0) // fBeginXact: begin a new one
                                {
                                    tx = db.Begin();
                                    w.EnvChangeBinary(8, BitConverter.GetBytes(tx.Id), new byte[0]);
                                }
                                break;
                            }
                        case 9: // TM_SAVE_XACT
                            {
                                string name = TmName(r);
                                if (tx == null)
                                    throw new SqlErrorException(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                                tx.Savepoints[name] = tx.Undo.Count;
                                break;
                            }
                        default:
                            // Only begin, commit, rollback and save are handled.
                            // Distributed-transaction requests, such as propagating or promoting a
                            // transaction, get error 50000 here, whereas SQL Server serves them.
                            throw new SqlErrorException(50000, "The SQL Server stand-in does not support transaction manager request " + request + ".");
                    }
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlErrorException e)
            {
                w = new TdsWriter();
                w.Error(e, ServerName);
                w.Done(0xFD, 0x02, 0, 0);
            }
            catch (EndOfStreamException e)
            {
                w = new TdsWriter();
                w.Error(new SqlErrorException(50000, "The SQL Server stand-in could not read the request: " + e.Message), ServerName);
                w.Done(0xFD, 0x02, 0, 0);
            }
            return w;
        }

        // Transaction (savepoint) names in these requests: a length in bytes, then UCS-2.
        private static string TmName(TdsReader r)
        {
            return r.Ucs2(r.Byte() / 2);
        }

        // ---- packets ----

        private bool ReadMessage(out byte type, out byte status, out byte[] body)
        {
            type = 0; status = 0; body = null;
            var header = new byte[8];
            var ms = new MemoryStream();
            bool first = true;
            while (true)
            {
                if (!ReadExact(header, 8)) return false;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                if (length < 8) throw new IOException("bad packet length " + length);
                var data = new byte[length - 8];
                if (!ReadExact(data, data.Length)) return false;
                ms.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break; // EOM
            }
            body = ms.ToArray();
            return true;
        }

        private bool ReadExact(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        private void Send(TdsWriter w)
        {
            byte[] payload = w.ToArray();
            int chunk = packetSize - 8;
            var output = new MemoryStream();
            int packetId = 1, offset = 0;
            do
            {
                int n = Math.Min(chunk, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                int length = n + 8;
                output.WriteByte(TabularResult);
                output.WriteByte((byte)(last ? 0x01 : 0x00));
                output.WriteByte((byte)(length >> 8));
                output.WriteByte((byte)length);
                output.WriteByte((byte)(Spid >> 8));
                output.WriteByte((byte)Spid);
                output.WriteByte((byte)packetId);
                output.WriteByte(0);
                output.Write(payload, offset, n);
                offset += n;
                packetId = (packetId + 1) & 0xFF;
            } while (offset < payload.Length);
            var bytes = output.ToArray();
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }
    }

    /// <summary>Reads a request body (little-endian, UCS-2 strings).</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] body) { b = body; }

        public int Length { get { return b.Length; } }
        public bool AtEnd { get { return Pos >= b.Length; } }

        private void Need(int n)
        {
            if (n < 0 || Pos + n > b.Length) throw new EndOfStreamException("request ends too early");
        }

        public byte Peek() { Need(1); return b[Pos]; }
        public byte Byte() { Need(1); return b[Pos++]; }
        public int UShort() { Need(2); int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
        public int Int() { Need(4); int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public uint UInt() { Need(4); uint v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
        public long Long() { Need(8); long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { Need(n); var v = new byte[n]; Buffer.BlockCopy(b, Pos, v, 0, n); Pos += n; return v; }
        public string Ucs2(int chars) { Need(chars * 2); string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Ucs2(Byte()); }

        /// <summary>Unsigned little-endian integer of n bytes.</summary>
        public long UIntN(int n)
        {
            Need(n);
            long v = 0;
            for (int i = n - 1; i >= 0; i--) v = (v << 8) | b[Pos + i];
            Pos += n;
            return v;
        }
    }

    /// <summary>Builds a response body: tokens in little-endian, UCS-2 strings.</summary>
    internal sealed class TdsWriter
    {
        private readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() { return ms.ToArray(); }

        public void Byte(int v) { ms.WriteByte((byte)v); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] v) { ms.Write(v, 0, v.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { Byte(s.Length); Ucs2(s); }
        public void UIntN(long v, int n) { for (int i = 0; i < n; i++) { Byte((int)(v & 0xFF)); v >>= 8; } }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChangeBinary(int type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte(newValue.Length); Bytes(newValue);
            Byte(oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string programName)
        {
            Byte(0xAD);
            UShort(1 + 4 + 1 + programName.Length * 2 + 4);
            Byte(1);                                 // interface: SQL_TSQL
            Bytes(new byte[] { 0x74, 0, 0, 0x04 });  // TDS 7.4
            BVarChar(programName);
            Bytes(new byte[] { 12, 0, 0x07, 0xD0 }); // 12.0.2000
        }

        public void Done(int token, int status, int curCmd, long rowCount)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(rowCount);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        public void Error(SqlErrorException e, string serverName)
        {
            string message = e.Message, proc = e.Procedure ?? "";
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + serverName.Length * 2 + 1 + proc.Length * 2 + 4);
            Int(e.Number);
            Byte(e.State);
            Byte(e.Class);
            UShort(message.Length); Ucs2(message);
            BVarChar(serverName);
            BVarChar(proc);
            // The reported line is always 1, while SQL Server sends the line of the procedure
            // where the error was raised.
            Int(1); // line
        }

        public void ResultSet(ResultSet rs, byte[] collation)
        {
            // Decimal columns: one scale per result set, the largest any value needs, lowered
            // while a value would no longer fit SqlClient's decimal (96 bits).
            var scales = new int[rs.Columns.Count];
            for (int i = 0; i < rs.Columns.Count; i++)
                if (rs.Columns[i].Type == ColType.Decimal)
                    scales[i] = TdsValues.DecimalScale(rs.Rows.Select(row => row[i]).OfType<decimal>().ToList());

            Byte(0x81);
            UShort(rs.Columns.Count);
            for (int i = 0; i < rs.Columns.Count; i++)
            {
                var c = rs.Columns[i];
                Int(0);          // user type
                // Every column is flagged nullable with user type 0, whatever the table defines,
                // whereas SQL Server describes each column's own nullability.
                UShort(0x0001);  // flags: nullable
                TdsValues.WriteTypeInfo(this, c.Type, scales[i], collation);
                BVarChar(c.Name);
            }
            foreach (var row in rs.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < rs.Columns.Count; i++)
                    TdsValues.WriteValue(this, rs.Columns[i].Type, scales[i], row[i]);
            }
        }
    }

    /// <summary>TDS encodings of the values: parameters in, column values out.</summary>
    internal static class TdsValues
    {
        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        private static readonly BigInteger Max96 = (BigInteger.One << 96) - 1;

        // ---- parameters ----

        public static Param ReadParam(TdsReader r, out bool byDefault)
        {
            var p = new Param();
            p.Name = r.BVarChar();
            if (p.Name.StartsWith("@")) p.Name = p.Name.Substring(1);
            byDefault = (r.Byte() & 0x02) != 0; // status flags: 0x01 by-ref, 0x02 default value
            byte type = r.Byte();
            switch (type)
            {
                // fixed-length types
                case 0x30: p.Type = ColType.TinyInt; p.Value = r.Byte(); break;
                case 0x32: p.Type = ColType.Bit; p.Value = r.Byte() != 0; break;
                case 0x34: p.Type = ColType.SmallInt; p.Value = (short)r.UShort(); break;
                case 0x38: p.Type = ColType.Int; p.Value = r.Int(); break;
                case 0x7F: p.Type = ColType.BigInt; p.Value = r.Long(); break;
                case 0x3B: p.Type = ColType.Real; p.Value = BitConverter.ToSingle(r.Bytes(4), 0); break;
                case 0x3E: p.Type = ColType.Float; p.Value = BitConverter.ToDouble(r.Bytes(8), 0); break;
                case 0x3D: p.Type = ColType.DateTime; p.Value = ReadDateTime(r, 8); break;
                case 0x3A: p.Type = ColType.DateTime; p.Value = ReadDateTime(r, 4); break;
                case 0x3C: p.Type = ColType.Decimal; p.Value = ReadMoney(r, 8); break;
                case 0x7A: p.Type = ColType.Decimal; p.Value = ReadMoney(r, 4); break;

                // byte-length types
                case 0x26: // INTN
                    {
                        int max = r.Byte();
                        p.Type = max == 1 ? ColType.TinyInt : max == 2 ? ColType.SmallInt : max == 4 ? ColType.Int : ColType.BigInt;
                        int len = r.Byte();
                        if (len > 0)
                        {
                            long raw = r.UIntN(len);
                            object v = len == 1 ? (object)(byte)raw : len == 2 ? (short)raw : len == 4 ? (int)raw : raw;
                            p.Value = Database.ConvertTo(v, p.Type);
                        }
                        break;
                    }
                case 0x68: // BITN
                    r.Byte(); p.Type = ColType.Bit;
                    if (r.Byte() > 0) p.Value = r.Byte() != 0;
                    break;
                case 0x6D: // FLTN
                    {
                        int max = r.Byte();
                        p.Type = max == 4 ? ColType.Real : ColType.Float;
                        int len = r.Byte();
                        if (len == 4) p.Value = Database.ConvertTo(BitConverter.ToSingle(r.Bytes(4), 0), p.Type);
                        else if (len == 8) p.Value = Database.ConvertTo(BitConverter.ToDouble(r.Bytes(8), 0), p.Type);
                        break;
                    }
                case 0x6E: // MONEYN
                    {
                        r.Byte(); p.Type = ColType.Decimal;
                        int len = r.Byte();
                        if (len > 0) p.Value = ReadMoney(r, len);
                        break;
                    }
                case 0x6F: // DATETIMN
                    {
                        r.Byte(); p.Type = ColType.DateTime;
                        int len = r.Byte();
                        if (len > 0) p.Value = ReadDateTime(r, len);
                        break;
                    }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    {
                        r.Byte(); r.Byte(); // max length, precision
                        int scale = r.Byte();
                        p.Type = ColType.Decimal;
                        int len = r.Byte();
                        if (len > 0)
                        {
                            bool positive = r.Byte() != 0;
                            var mag = new BigInteger(r.Bytes(len - 1).Concat(new byte[] { 0 }).ToArray());
                            p.Value = ToDecimal(mag, !positive, scale);
                        }
                        break;
                    }
                case 0x24: // GUIDTYPE
                    {
                        r.Byte(); p.Type = ColType.Guid;
                        int len = r.Byte();
                        if (len == 16) p.Value = new Guid(r.Bytes(16));
                        break;
                    }
                case 0x28: // DATEN
                    {
                        p.Type = ColType.Date;
                        int len = r.Byte();
                        if (len == 3) p.Value = new DateTime(r.UIntN(3) * TimeSpan.TicksPerDay);
                        break;
                    }
                case 0x29: // TIMEN
                    {
                        int scale = r.Byte();
                        p.Type = ColType.Time;
                        int len = r.Byte();
                        if (len > 0) p.Value = new TimeSpan(TimeTicks(r.UIntN(len), scale));
                        break;
                    }
                case 0x2A: // DATETIME2N
                    {
                        int scale = r.Byte();
                        p.Type = ColType.DateTime2;
                        int len = r.Byte();
                        if (len > 0)
                        {
                            long time = TimeTicks(r.UIntN(len - 3), scale);
                            p.Value = new DateTime(r.UIntN(3) * TimeSpan.TicksPerDay + time);
                        }
                        break;
                    }
                case 0x2B: // DATETIMEOFFSETN
                    {
                        int scale = r.Byte();
                        p.Type = ColType.DateTimeOffset;
                        int len = r.Byte();
                        if (len > 0)
                        {
                            long time = TimeTicks(r.UIntN(len - 5), scale);
                            long utc = r.UIntN(3) * TimeSpan.TicksPerDay + time;
                            var offset = TimeSpan.FromMinutes((short)r.UShort());
                            p.Value = new DateTimeOffset(new DateTime(utc) + offset, offset);
                        }
                        break;
                    }

                // ushort-length types (PLP when the max length is 0xFFFF)
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    {
                        int max = r.UShort(); r.Bytes(5);
                        p.Type = ColType.NVarChar;
                        var bytes = ReadVarOrPlp(r, max);
                        if (bytes != null) p.Value = Encoding.Unicode.GetString(bytes);
                        break;
                    }
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                    {
                        int max = r.UShort(); r.Bytes(5);
                        // A varchar or char parameter is decoded with code page 1252 (Latin-1 if
                        // that is missing) and then treated as nvarchar, whereas SQL Server uses
                        // the collation's code page and keeps the type.
                        p.Type = ColType.NVarChar;
                        var bytes = ReadVarOrPlp(r, max);
                        if (bytes != null) p.Value = Ansi.GetString(bytes);
                        break;
                    }
                case 0xA5: // BIGVARBINARY
                case 0xAD: // BIGBINARY
                    {
                        int max = r.UShort();
                        p.Type = ColType.VarBinary;
                        p.Value = ReadVarOrPlp(r, max);
                        break;
                    }
                default:
                    throw new SqlErrorException(50000, "The SQL Server stand-in does not take parameters of TDS type 0x" +
                        type.ToString("X2") + " (parameter @" + p.Name + ").");
            }
            return p;
        }

        private static Encoding Ansi
        {
            get
            {
                try { return Encoding.GetEncoding(1252); }
                catch (Exception) { return Encoding.GetEncoding(28591); }
            }
        }

        private static byte[] ReadVarOrPlp(TdsReader r, int max)
        {
            if (max != 0xFFFF)
            {
                int len = r.UShort();
                return len == 0xFFFF ? null : r.Bytes(len);
            }
            long total = r.Long();
            if (total == -1) return null; // PLP_NULL
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = r.Int();
                if (chunk == 0) break;
                var part = r.Bytes(chunk);
                ms.Write(part, 0, part.Length);
            }
            return ms.ToArray();
        }

        private static long TimeTicks(long units, int scale)
        {
            for (int i = scale; i < 7; i++) units *= 10;
            return units;
        }

        private static DateTime ReadDateTime(TdsReader r, int len)
        {
            if (len == 4)
            {
                int days = r.UShort(), minutes = r.UShort();
                return Epoch1900.AddDays(days).AddMinutes(minutes);
            }
            int d = r.Int();
            uint ticks = r.UInt();
            // The 1/300-second ticks are rounded to whole milliseconds, where SQL Server keeps
            // them. For example, 1 tick gives 1/0.3 + 0.5 = 3.83, which becomes 3 ms.
            int ms = (int)(ticks / 0.3 + 0.5);
            return new DateTime(Epoch1900.Ticks + d * TimeSpan.TicksPerDay + ms * TimeSpan.TicksPerMillisecond);
        }

        private static decimal ReadMoney(TdsReader r, int len)
        {
            long v = len == 4 ? r.Int() : ((long)r.Int() << 32) | r.UInt();
            return Database.Normalize(v / 10000m);
        }

        private static decimal ToDecimal(BigInteger mag, bool negative, int scale)
        {
            // Values are held as .NET decimal, so scales above 28 are rounded away and a magnitude
            // past 96 bits fails with error 8115. SQL Server's decimal instead takes up to 38
            // digits at any scale up to 38.
            while (scale > 28 || (mag > Max96 && scale > 0))
            {
                mag = BigInteger.Divide(mag + 5, 10);
                scale--;
            }
            if (mag > Max96)
                throw new SqlErrorException(8115, "Arithmetic overflow error converting numeric to data type numeric.", 2);
            return Database.Normalize(Database.FromMagnitude(mag, negative, scale));
        }

        // ---- columns ----

        public static int DecimalScale(List<decimal> values)
        {
            int scale = values.Count == 0 ? 0 : values.Max(v => Database.ScaleOf(v));
            while (scale > 0 && values.Any(v => Scaled(v, scale) > Max96)) scale--;
            return scale;
        }

        private static BigInteger Scaled(decimal v, int scale)
        {
            var mag = Database.Magnitude(v);
            int s = Database.ScaleOf(v);
            if (s <= scale) return mag * BigInteger.Pow(10, scale - s);
            var div = BigInteger.Pow(10, s - scale);
            return BigInteger.Divide(mag + div / 2, div);
        }

        public static void WriteTypeInfo(TdsWriter w, ColType t, int scale, byte[] collation)
        {
            switch (t)
            {
                case ColType.Int: w.Byte(0x26); w.Byte(4); break;
                case ColType.BigInt: w.Byte(0x26); w.Byte(8); break;
                case ColType.SmallInt: w.Byte(0x26); w.Byte(2); break;
                case ColType.TinyInt: w.Byte(0x26); w.Byte(1); break;
                case ColType.Bit: w.Byte(0x68); w.Byte(1); break;
                case ColType.Float: w.Byte(0x6D); w.Byte(8); break;
                case ColType.Real: w.Byte(0x6D); w.Byte(4); break;
                // Decimal columns always go out with precision 38 and a scale worked out from the
                // rows being sent, not the precision and scale SQL Server would report for the
                // declared column.
                case ColType.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(scale); break;
                case ColType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case ColType.Date: w.Byte(0x28); break;
                case ColType.Time: w.Byte(0x29); w.Byte(7); break;
                case ColType.DateTime2: w.Byte(0x2A); w.Byte(7); break;
                case ColType.DateTimeOffset: w.Byte(0x2B); w.Byte(7); break;
                // Every string column is described as nvarchar(max) and every binary one as
                // varbinary(max), whatever the declared type and length, whereas SQL Server sends
                // the column's own type and length.
                case ColType.NVarChar: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(collation); break;
                case ColType.VarBinary: w.Byte(0xA5); w.UShort(0xFFFF); break;
                case ColType.Guid: w.Byte(0x24); w.Byte(16); break;
                default: throw new InvalidOperationException(t.ToString());
            }
        }

        public static void WriteValue(TdsWriter w, ColType t, int scale, object v)
        {
            if (v == null)
            {
                if (t == ColType.NVarChar || t == ColType.VarBinary) w.Long(-1); // PLP_NULL
                else w.Byte(0);
                return;
            }
            switch (t)
            {
                case ColType.Int: w.Byte(4); w.Int((int)v); break;
                case ColType.BigInt: w.Byte(8); w.Long((long)v); break;
                case ColType.SmallInt: w.Byte(2); w.UShort((short)v); break;
                case ColType.TinyInt: w.Byte(1); w.Byte((byte)v); break;
                case ColType.Bit: w.Byte(1); w.Byte((bool)v ? 1 : 0); break;
                case ColType.Float: w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); break;
                case ColType.Real: w.Byte(4); w.Bytes(BitConverter.GetBytes((float)v)); break;
                case ColType.Decimal:
                    {
                        var d = (decimal)v;
                        var mag = Scaled(d, scale);
                        w.Byte(17);
                        w.Byte(d < 0 && !mag.IsZero ? 0 : 1);
                        var bytes = mag.ToByteArray();
                        var fixed16 = new byte[16];
                        Buffer.BlockCopy(bytes, 0, fixed16, 0, Math.Min(16, bytes.Length));
                        w.Bytes(fixed16);
                        break;
                    }
                case ColType.DateTime:
                    {
                        var d = (DateTime)v;
                        int days = (int)((d.Date.Ticks - Epoch1900.Ticks) / TimeSpan.TicksPerDay);
                        long ticks = (long)(d.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3 + 0.5);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        w.Byte(8); w.Int(days); w.UInt((uint)ticks);
                        break;
                    }
                case ColType.Date:
                    w.Byte(3); w.UIntN(((DateTime)v).Ticks / TimeSpan.TicksPerDay, 3);
                    break;
                case ColType.Time:
                    w.Byte(5); w.UIntN(((TimeSpan)v).Ticks, 5);
                    break;
                case ColType.DateTime2:
                    {
                        var d = (DateTime)v;
                        w.Byte(8); w.UIntN(d.TimeOfDay.Ticks, 5); w.UIntN(d.Ticks / TimeSpan.TicksPerDay, 3);
                        break;
                    }
                case ColType.DateTimeOffset:
                    {
                        var d = (DateTimeOffset)v;
                        var utc = d.UtcDateTime;
                        w.Byte(10); w.UIntN(utc.TimeOfDay.Ticks, 5); w.UIntN(utc.Ticks / TimeSpan.TicksPerDay, 3);
                        w.UShort((short)d.Offset.TotalMinutes);
                        break;
                    }
                case ColType.NVarChar: WritePlp(w, Encoding.Unicode.GetBytes((string)v)); break;
                case ColType.VarBinary: WritePlp(w, (byte[])v); break;
                case ColType.Guid: w.Byte(16); w.Bytes(((Guid)v).ToByteArray()); break;
                default: throw new InvalidOperationException(t.ToString());
            }
        }

        private static void WritePlp(TdsWriter w, byte[] data)
        {
            w.Long(data.Length);
            if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
            w.Int(0);
        }
    }
}
