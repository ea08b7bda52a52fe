// Stand-in for Microsoft SQL Server, used only on this machine: it speaks TDS to the client and hands every
// request to MariaDB. This file writes the server's side of TDS: tabular-result packets (type 0x04), the
// tokens the client reads (MS-TDS 2.2.7) and the values of the few SQL Server types the stand-in uses.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStub
{
    /// <summary>A SQL Server type as it appears in a TYPE_INFO (MS-TDS 2.2.5.6).</summary>
    sealed class TdsType
    {
        public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DateTimeN = 0x6F, DecimalN = 0x6A,
                          NVarChar = 0xE7, BigVarBinary = 0xA5;
        public const int Max = 0xFFFF;   // max length of NVARCHAR(max) / VARBINARY(max): values go as PLP

        // LCID 0x0409, flags 0xD0 (ignore case, kana, width), sort id 0x34: SQL_Latin1_General_CP1_CI_AS.
        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public byte Id;
        public int Length;          // INTN/BITN/FLTN/DATETIMN/DECIMALN: data length; NVARCHAR/VARBINARY: max bytes
        public byte Precision, Scale;
        public byte[] Collation = DefaultCollation;

        public bool IsPlp => (Id == NVarChar || Id == BigVarBinary) && Length == Max;

        public static TdsType Of(byte id, int length) => new TdsType { Id = id, Length = length };
    }

    /// <summary>Writes one response message, split into packets of PacketSize bytes.</summary>
    sealed class TdsWriter
    {
        const int PacketSize = 4096;
        const byte TabularResult = 0x04;

        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        readonly Stream stream;
        readonly byte[] packet = new byte[PacketSize];
        int pos = 8;
        byte packetId = 1;

        public TdsWriter(Stream stream) { this.stream = stream; }

        // ---- packets ----

        void Flush(bool last)
        {
            packet[0] = TabularResult;
            packet[1] = (byte)(last ? 0x01 : 0x00);             // end of message on the last packet only
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)pos);
            packet[4] = packet[5] = 0;                            // SPID
            packet[6] = packetId++;
            packet[7] = 0;
            stream.Write(packet, 0, pos);
            pos = 8;
        }

        /// <summary>Sends what is buffered as the last packet of the message.</summary>
        public void EndMessage()
        {
            Flush(true);
            stream.Flush();
            packetId = 1;
        }

        // ---- primitives (little-endian unless said otherwise) ----

        public void Byte(int b)
        {
            if (pos == PacketSize) Flush(false);
            packet[pos++] = (byte)b;
        }

        public void Bytes(ReadOnlySpan<byte> data)
        {
            while (data.Length > 0)
            {
                if (pos == PacketSize) Flush(false);
                int n = Math.Min(data.Length, PacketSize - pos);
                data.Slice(0, n).CopyTo(packet.AsSpan(pos));
                pos += n;
                data = data.Slice(n);
            }
        }

        public void UShort(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Bytes(b); }
        public void Int(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); Bytes(b); }
        public void Long(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Bytes(b); }

        /// <summary>B_VARCHAR: character count in one byte, then UTF-16.</summary>
        public void BVarChar(string s)
        {
            s = Clip(s, 255);
            Byte(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>US_VARCHAR: character count in two bytes, then UTF-16.</summary>
        public void UsVarChar(string s)
        {
            UShort(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        static string Clip(string s, int max) => (s ?? "").Length > max ? s.Substring(0, max) : (s ?? "");

        // ---- tokens ----

        /// <summary>ENVCHANGE type 7: the SQL collation (the client needs it before it sends strings).</summary>
        public void EnvChangeCollation()
        {
            Byte(0xE3);
            UShort(1 + 1 + 5 + 1);
            Byte(7);
            Byte(5); Bytes(TdsType.DefaultCollation);
            Byte(0);
        }

        /// <summary>LOGINACK for TDS 7.4.</summary>
        public void LoginAck()
        {
            const string progName = "Microsoft SQL Server";
            Byte(0xAD);
            UShort(1 + 4 + 1 + 2 * progName.Length + 4);
            Byte(1);                                        // interface: SQL_TSQL
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4, big-endian on the wire
            BVarChar(progName);
            Bytes(new byte[] { 15, 0, 0x07, 0xD0 });        // server version 15.0.2000
        }

        /// <summary>ERROR (0xAA) or, for class 10 or less, INFO (0xAB).</summary>
        public void Error(int number, byte cls, string message, string procName = "", int line = 1)
        {
            const string server = "localhost";
            message = Clip(message, 4000);
            procName = Clip(procName, 128);
            Byte(cls <= 10 ? 0xAB : 0xAA);
            UShort(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 2 * procName.Length + 4);
            Int(number);
            Byte(1);                                        // state
            Byte(cls);
            UsVarChar(message);
            BVarChar(server);
            BVarChar(procName);
            Int(line);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(byte token, ushort status, long rowCount = 0)
        {
            Byte(token);
            UShort(status);
            UShort(0);                                      // current command
            Long(rowCount);
        }

        public void ColMetadata(string[] names, TdsType[] types)
        {
            Byte(0x81);
            UShort(names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                Int(0);                                     // user type
                UShort(0x0001);                             // flags: nullable
                TypeInfo(types[i]);
                BVarChar(Clip(names[i], 128));
            }
        }

        public void Row(TdsType[] types, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < types.Length; i++) Value(types[i], values[i]);
        }

        /// <summary>RETURNVALUE (0xAC) for an output parameter; value must already fit the type (see Normalize).</summary>
        public void ReturnValue(int ordinal, string name, TdsType type, object value)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(name);
            Byte(0x01);                                     // status: output parameter
            Int(0);                                         // user type
            UShort(0x0001);                                 // flags: nullable
            TypeInfo(type);
            Value(type, value);
        }

        public void TypeInfo(TdsType t)
        {
            Byte(t.Id);
            switch (t.Id)
            {
                case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.DateTimeN:
                    Byte(t.Length); break;
                case TdsType.DecimalN:
                    Byte(t.Length); Byte(t.Precision); Byte(t.Scale); break;
                case TdsType.NVarChar:
                    UShort(t.Length); Bytes(t.Collation); break;
                case TdsType.BigVarBinary:
                    UShort(t.Length); break;
                default:
                    throw new NotSupportedException($"TDS type 0x{t.Id:X2}");
            }
        }

        // ---- values ----

        /// <summary>
        /// Converts a MariaDB value to the CLR type that Value() writes for this TDS type, so that a value that
        /// cannot be converted fails before any of its token is written. DBNull stays DBNull.
        /// </summary>
        public static object Normalize(TdsType t, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            switch (t.Id)
            {
                case TdsType.IntN:
                    long l = v is ulong u ? unchecked((long)u) : Convert.ToInt64(v, inv);
                    switch (t.Length)
                    {
                        case 1: return checked((byte)l);
                        case 2: return checked((short)l);
                        case 4: return checked((int)l);
                        default: return l;
                    }
                case TdsType.BitN: return Convert.ToBoolean(v, inv);
                case TdsType.FltN: return t.Length == 4 ? (object)Convert.ToSingle(v, inv) : Convert.ToDouble(v, inv);
                case TdsType.DateTimeN: return Convert.ToDateTime(v, inv);
                case TdsType.DecimalN: return Convert.ToDecimal(v, inv);
                case TdsType.NVarChar:
                    string s = v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : Convert.ToString(v, inv);
                    return t.IsPlp || s.Length <= t.Length / 2 ? s : s.Substring(0, t.Length / 2);
                case TdsType.BigVarBinary:
                    byte[] b = v is byte[] bb ? bb : Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                    return t.IsPlp || b.Length <= t.Length ? b : b.AsSpan(0, t.Length).ToArray();
                default:
                    throw new NotSupportedException($"TDS type 0x{t.Id:X2}");
            }
        }

        /// <summary>Writes a value already normalized for its type (the TYPE_INFO is not repeated).</summary>
        public void Value(TdsType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (t.Id)
            {
                case TdsType.IntN:
                    if (isNull) { Byte(0); break; }
                    Byte(t.Length);
                    switch (v)
                    {
                        case byte x: Byte(x); break;
                        case short x: UShort(x); break;
                        case int x: Int(x); break;
                        default: Long((long)v); break;
                    }
                    break;
                case TdsType.BitN:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte((bool)v ? 1 : 0);
                    break;
                case TdsType.FltN:
                    if (isNull) { Byte(0); break; }
                    Byte(t.Length);
                    if (t.Length == 4) Int(BitConverter.SingleToInt32Bits((float)v));
                    else Long(BitConverter.DoubleToInt64Bits((double)v));
                    break;
                case TdsType.DateTimeN:
                    if (isNull) { Byte(0); break; }
                    DateTimeValue(t.Length, (DateTime)v);
                    break;
                case TdsType.DecimalN:
                    if (isNull) { Byte(0); break; }
                    DecimalValue(t, (decimal)v);
                    break;
                case TdsType.NVarChar:
                    VarValue(t, isNull ? null : Encoding.Unicode.GetBytes((string)v));
                    break;
                case TdsType.BigVarBinary:
                    VarValue(t, isNull ? null : (byte[])v);
                    break;
                default:
                    throw new NotSupportedException($"TDS type 0x{t.Id:X2}");
            }
        }

        /// <summary>DATETIME: days since 1900-01-01, then 1/300 s since midnight; SMALLDATETIME: days, minutes.</summary>
        void DateTimeValue(int length, DateTime d)
        {
            int days = (d.Date - BaseDate).Days;
            if (length == 4)
            {
                int minutes = (int)Math.Round(d.TimeOfDay.TotalMinutes);
                if (minutes == 1440) { days++; minutes = 0; }
                Byte(4); UShort(days); UShort(minutes);
                return;
            }
            long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
            Byte(8); Int(days); Int((int)ticks300);
        }

        /// <summary>DECIMALN: length, sign (1 = positive), then the value times 10^scale as a 16-byte integer.</summary>
        void DecimalValue(TdsType t, decimal d)
        {
            d = decimal.Round(d, t.Scale);
            int[] bits = decimal.GetBits(d);
            int scale = (bits[3] >> 16) & 0xFF;
            var mantissa = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
            mantissa *= BigInteger.Pow(10, t.Scale - scale);
            byte[] digits = new byte[16];
            mantissa.ToByteArray(isUnsigned: true).CopyTo(digits, 0);
            Byte(17);
            Byte(bits[3] < 0 ? 0 : 1);
            Bytes(digits);
        }

        /// <summary>NVARCHAR / VARBINARY value: 2-byte length (0xFFFF = NULL), or PLP for the (max) types.</summary>
        void VarValue(TdsType t, byte[] data)
        {
            if (!t.IsPlp)
            {
                UShort(data == null ? 0xFFFF : data.Length);
                if (data != null) Bytes(data);
                return;
            }
            if (data == null) { Long(-1); return; }          // PLP_NULL
            Long(data.Length);                               // total length
            if (data.Length > 0) { Int(data.Length); Bytes(data); }  // one chunk
            Int(0);                                          // PLP terminator
        }
    }
}
