// Stand-in for Microsoft SQL Server, used only on this machine: it speaks TDS to the client and hands every
// request to MariaDB. This file is one client connection: it reads the client's messages (PRELOGIN, LOGIN7,
// RPC, SQL batch), runs each on the connection's own MariaDB session through MySqlConnector, and answers
// with the tokens SqlClient expects. Written from the MS-TDS documentation and what TConeccionDB sends.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub
{
    sealed class TdsConnection
    {
        // Packet types (MS-TDS 2.2.3.1.1)
        const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        // Tokens that close a request
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly TdsWriter w;
        readonly string mariaHost;
        readonly int mariaPort;
        MySqlConnection db;

        public TdsConnection(TcpClient client, string mariaHost, int mariaPort)
        {
            this.client = client;
            this.mariaHost = mariaHost;
            this.mariaPort = mariaPort;
            stream = client.GetStream();
            w = new TdsWriter(stream);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null) return;                 // the client closed the connection
                    switch (type)
                    {
                        case PreLogin: SendPreLoginResponse(); break;
                        case Login7: if (!Login(message)) return; break;
                        case Rpc: RunProcedure(new Payload(message)); break;
                        case SqlBatch: RunBatch(new Payload(message)); break;
                        case Attention: w.Done(Done, TdsWriter.DoneAttn); w.EndMessage(); break;
                        default:
                            w.Error(50000, 16, $"Request type 0x{type:X2} is not supported by the SQL Server stand-in.");
                            w.Done(Done, TdsWriter.DoneError);
                            w.EndMessage();
                            break;
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
            {
                // the client went away
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection closed after an unexpected error: " + ex);
            }
            finally
            {
                db?.Dispose();
                client.Dispose();
            }
        }

        // ---- packets in ----

        /// <summary>Reads packets up to the one marked end-of-message (status bit 0x01); returns their payloads joined.</summary>
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                int first = stream.Read(header, 0, 1);
                if (first == 0) return null;
                stream.ReadExactly(header, 1, 7);
                if (message.Length == 0) type = header[0];
                int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
                byte[] payload = new byte[length - 8];
                stream.ReadExactly(payload, 0, payload.Length);
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        // ---- PRELOGIN and LOGIN7 ----

        /// <summary>PRELOGIN answer: VERSION, ENCRYPTION 0x02 (not supported, so no TLS), INSTOPT, THREADID, MARS off.</summary>
        void SendPreLoginResponse()
        {
            // option token, offset, length; the data follows the 0xFF terminator (5 options * 5 bytes + 1 = 26)
            byte[][] options =
            {
                new byte[] { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00 },   // VERSION 15.0.2000, sub-build 0
                new byte[] { 0x02 },                                 // ENCRYPTION: ENCRYPT_NOT_SUP
                new byte[] { 0x00 },                                 // INSTOPT
                new byte[0],                                         // THREADID (empty)
                new byte[] { 0x00 },                                 // MARS off
            };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte(i);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(options[i].Length >> 8); w.Byte(options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] data in options) w.Bytes(data);
            w.EndMessage();
        }

        /// <summary>LOGIN7: opens the MariaDB session with the login's user, password and database.</summary>
        bool Login(byte[] login)
        {
            // Offset/length pairs (lengths in characters) of the variable part, at fixed places of the fixed part.
            string Field(int at)
            {
                int offset = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(at));
                int chars = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(at + 2));
                return Encoding.Unicode.GetString(login, offset, chars * 2);
            }
            string user = Field(40);
            string database = Field(68);
            int pwOffset = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(44));
            int pwChars = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(46));
            byte[] pw = new byte[pwChars * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                int b = login[pwOffset + i] ^ 0xA5;              // undo the obfuscation: XOR 0xA5, then swap nibbles
                pw[i] = (byte)((b >> 4) | ((b & 0x0F) << 4));
            }
            string password = Encoding.Unicode.GetString(pw);

            var csb = new MySqlConnectionStringBuilder
            {
                Server = mariaHost,
                Port = (uint)mariaPort,
                UserID = user,
                Password = password,
                Database = database,
                Pooling = false,
                SslMode = MySqlSslMode.None,
            };
            try
            {
                db = new MySqlConnection(csb.ConnectionString);
                db.Open();
            }
            catch (Exception ex)
            {
                db?.Dispose();
                db = null;
                w.Error(18456, 14, ex.Message);
                w.Done(Done, TdsWriter.DoneError);
                w.EndMessage();
                return false;                                    // SQL Server closes a refused login too
            }
            w.EnvChangeCollation();
            w.LoginAck();
            w.Done(Done, TdsWriter.DoneFinal);
            w.EndMessage();
            return true;
        }

        // ---- requests ----

        sealed class Parameter
        {
            public string Name;          // as the client wrote it, '@' included
            public bool Output;
            public TdsType Type;
            public MySqlParameter Db;
        }

        /// <summary>RPC: calls the MariaDB procedure of the same name, then returns rows, output parameters, DONEPROC.</summary>
        void RunProcedure(Payload p)
        {
            string procName = "";
            try
            {
                p.SkipAllHeaders();
                int nameLength = p.UShort();
                if (nameLength == 0xFFFF)
                    throw new NotSupportedException($"RPC by procedure id {p.UShort()} is not supported by the SQL Server stand-in.");
                procName = p.Chars(nameLength);
                p.UShort();                                      // option flags

                var parameters = new List<Parameter>();
                using var cmd = new MySqlCommand(procName, db) { CommandType = CommandType.StoredProcedure };
                while (!p.AtEnd)
                {
                    var prm = new Parameter { Name = p.Chars(p.Byte()) };
                    prm.Output = (p.Byte() & 0x01) != 0;
                    prm.Type = p.TypeInfo();
                    object value = p.Value(prm.Type) ?? DBNull.Value;
                    prm.Db = new MySqlParameter(prm.Name.TrimStart('@'), value)
                    {
                        Direction = prm.Output ? ParameterDirection.InputOutput : ParameterDirection.Input
                    };
                    cmd.Parameters.Add(prm.Db);
                    parameters.Add(prm);
                }

                long affected;
                using (var reader = cmd.ExecuteReader())
                {
                    SendResults(reader, DoneInProc);
                    reader.Close();
                    affected = reader.RecordsAffected;
                }

                // Output values are converted first, so a bad one fails before any RETURNVALUE is written.
                var outputs = new List<(int Ordinal, Parameter Prm, object Value)>();
                for (int i = 0; i < parameters.Count; i++)
                    if (parameters[i].Output)
                        outputs.Add((i, parameters[i], TdsWriter.Normalize(parameters[i].Type, parameters[i].Db.Value)));
                foreach (var o in outputs)
                    w.ReturnValue(o.Ordinal, o.Prm.Name, o.Prm.Type, o.Value);

                w.Done(DoneProc, affected >= 0 ? TdsWriter.DoneCount : TdsWriter.DoneFinal, Math.Max(affected, 0));
            }
            catch (Exception ex) when (!(ex is IOException || ex is SocketException))
            {
                SendError(ex, procName);
                w.Done(DoneProc, TdsWriter.DoneError);
            }
            w.EndMessage();
        }

        /// <summary>SQL batch: the text, after rewriting its few T-SQL forms, runs on MariaDB as is.</summary>
        void RunBatch(Payload p)
        {
            try
            {
                p.SkipAllHeaders();
                string sql = BatchRewriter.Rewrite(p.Chars(p.Remaining / 2));
                long affected;
                using (var cmd = new MySqlCommand(sql, db))
                using (var reader = cmd.ExecuteReader())
                {
                    SendResults(reader, Done);
                    reader.Close();
                    affected = reader.RecordsAffected;
                }
                w.Done(Done, affected >= 0 ? TdsWriter.DoneCount : TdsWriter.DoneFinal, Math.Max(affected, 0));
            }
            catch (Exception ex) when (!(ex is IOException || ex is SocketException))
            {
                SendError(ex, "");
                w.Done(Done, TdsWriter.DoneError);
            }
            w.EndMessage();
        }

        void SendError(Exception ex, string procName)
        {
            if (ex is MySqlException my)
                w.Error(my.Number, 16, my.Message, procName);
            else
                w.Error(50000, 16, ex.Message, procName);
        }

        /// <summary>Every result set: COLMETADATA, ROWs, then a DONE/DONEINPROC with "more" and the row count.</summary>
        void SendResults(MySqlDataReader reader, byte doneToken)
        {
            do
            {
                if (reader.FieldCount == 0) continue;
                var columns = reader.GetColumnSchema();
                var names = new string[columns.Count];
                var types = new TdsType[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    names[i] = columns[i].ColumnName;
                    types[i] = ColumnType(columns[i].DataType, columns[i].NumericPrecision, columns[i].NumericScale);
                }
                w.ColMetadata(names, types);

                long rows = 0;
                var values = new object[columns.Count];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    for (int i = 0; i < values.Length; i++) values[i] = TdsWriter.Normalize(types[i], values[i]);
                    w.Row(types, values);
                    rows++;
                }
                w.Done(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, rows);
            } while (reader.NextResult());
        }

        /// <summary>The SQL Server type a result column is sent as, from the .NET type MySqlConnector reads it as.</summary>
        static TdsType ColumnType(Type t, int? precision, int? scale)
        {
            if (t == typeof(int) || t == typeof(ushort)) return TdsType.Of(TdsType.IntN, 4);
            if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return TdsType.Of(TdsType.IntN, 8);  // ulong: BIT(n)
            if (t == typeof(short) || t == typeof(sbyte)) return TdsType.Of(TdsType.IntN, 2);  // signed TINYINT as smallint
            if (t == typeof(byte)) return TdsType.Of(TdsType.IntN, 1);
            if (t == typeof(bool)) return TdsType.Of(TdsType.BitN, 1);
            if (t == typeof(double) || t == typeof(float)) return TdsType.Of(TdsType.FltN, 8);
            if (t == typeof(DateTime)) return TdsType.Of(TdsType.DateTimeN, 8);
            if (t == typeof(byte[])) return TdsType.Of(TdsType.BigVarBinary, TdsType.Max);
            if (t == typeof(decimal))
            {
                // SQL Server decimals stop at 38 digits (and .NET's at scale 28): wider ones go as float.
                int p = precision ?? 38, s = scale ?? 0;
                if (p > 38 || s > 28) return TdsType.Of(TdsType.FltN, 8);
                return new TdsType { Id = TdsType.DecimalN, Length = 17, Precision = (byte)Math.Max(p, 1), Scale = (byte)s };
            }
            return TdsType.Of(TdsType.NVarChar, TdsType.Max);                // strings, and anything else as text
        }

        // ---- request payload reader ----

        /// <summary>A cursor over one request message (little-endian).</summary>
        sealed class Payload
        {
            readonly byte[] data;
            int pos;

            public Payload(byte[] data) { this.data = data; }

            public bool AtEnd => pos >= data.Length;
            public int Remaining => data.Length - pos;

            public byte Byte() => data[pos++];
            public int UShort() { int v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(pos)); pos += 2; return v; }
            public int Int() { int v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos)); pos += 4; return v; }
            public long Long() { long v = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(pos)); pos += 8; return v; }
            public byte[] Bytes(int n) { byte[] b = data.AsSpan(pos, n).ToArray(); pos += n; return b; }
            public string Chars(int count) { string s = Encoding.Unicode.GetString(data, pos, count * 2); pos += count * 2; return s; }

            /// <summary>ALL_HEADERS: a total length (itself included) and the headers, none of which matter here.</summary>
            public void SkipAllHeaders() { int total = Int(); pos += total - 4; }

            /// <summary>TYPE_INFO of an RPC parameter, for the types SqlClient sends for TConeccionDB's DbTypes.</summary>
            public TdsType TypeInfo()
            {
                var t = new TdsType { Id = Byte() };
                switch (t.Id)
                {
                    case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.DateTimeN:
                        t.Length = Byte(); break;
                    case TdsType.NVarChar:
                        t.Length = UShort(); t.Collation = Bytes(5); break;
                    case TdsType.BigVarBinary:
                        t.Length = UShort(); break;
                    default:
                        throw new NotSupportedException($"Parameter type 0x{t.Id:X2} is not supported by the SQL Server stand-in.");
                }
                return t;
            }

            /// <summary>A parameter value of the given type; null for NULL.</summary>
            public object Value(TdsType t)
            {
                switch (t.Id)
                {
                    case TdsType.IntN:
                        switch (Byte())
                        {
                            case 0: return null;
                            case 1: return (int)Byte();
                            case 2: return (int)(short)UShort();
                            case 4: return Int();
                            default: return Long();
                        }
                    case TdsType.BitN:
                        return Byte() == 0 ? null : (object)(Byte() != 0);
                    case TdsType.FltN:
                        switch (Byte())
                        {
                            case 0: return null;
                            case 4: return BitConverter.Int32BitsToSingle(Int());
                            default: return BitConverter.Int64BitsToDouble(Long());
                        }
                    case TdsType.DateTimeN:
                        switch (Byte())
                        {
                            case 0: return null;
                            case 4: return new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort());
                            default:
                                int days = Int();
                                long ticks300 = (uint)Int();             // 1/300 s, shown to the millisecond
                                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks300 * 10 / 3.0));
                        }
                    case TdsType.NVarChar:
                    {
                        byte[] b = t.IsPlp ? Plp() : ShortVar();
                        return b == null ? null : Encoding.Unicode.GetString(b);
                    }
                    default:                                     // BIGVARBINARY
                        return t.IsPlp ? Plp() : ShortVar();
                }
            }

            byte[] ShortVar()
            {
                int length = UShort();
                return length == 0xFFFF ? null : Bytes(length);
            }

            /// <summary>PLP: total length (all ones = NULL), then chunks of 4-byte length + data, until a 0 length.</summary>
            byte[] Plp()
            {
                if (Long() == -1) return null;
                var value = new MemoryStream();
                for (int chunk = Int(); chunk != 0; chunk = Int())
                    value.Write(Bytes(chunk));
                return value.ToArray();
            }
        }
    }
}
