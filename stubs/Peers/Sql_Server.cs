// Stands in for the SQL Server that holds the axis positions and velocities of the Position screen
// (database SHARP_CLAS, table Parameter_Position; Screen/Form_Parameter_Position.5.cs). It speaks the
// part of TDS 7.4 that System.Data.SqlClient uses there: pre-login (encryption not supported), login
// (any user accepted), the SQL batch "select * from <table> [order by <column>]" and the sp_executesql
// RPC of "Update <table> Set <column> = @p, ... Where <column> = @p AND ..." answered with its row
// count; any other batch gets a plain DONE. The table is a CSV file named after it (a header line,
// then one row per line, no commas inside cells), read on every request and written back on update.
// Usage: mono Peers.exe Sql_Server <address> <port> <table .csv>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Peers
{
    public static class Sql_Server
    {
        // Column types of the table; every other column is nvarchar.
        static readonly string[] Int_Columns = { "Position_Num", "Axis" };
        static readonly string[] Float_Columns = { "Position", "Velocity" };
        // Latin1_General, case-insensitive, accent-sensitive.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly object Table_Lock = new object();
        static string _path;
        static string _table;

        public static void Run(string[] args)
        {
            if (args.Length != 3)
            {
                throw new ArgumentException("arguments: <address> <port> <table .csv>");
            }
            _path = args[2];
            _table = Path.GetFileNameWithoutExtension(_path);
            List<string[]> rows = Read_Table();
            TcpListener listener = new TcpListener(Program.Loopback_Address(args[0]), int.Parse(args[1]));
            listener.Start();
            Console.WriteLine("Sql_Server: {0}:{1}, table {2} ({3} rows in {4})", args[0], args[1], _table, rows.Count - 1, _path);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            int packet_size = 4096;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while (Read_Message(stream, out type, out message))
                    {
                        MemoryStream reply = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(reply);
                        switch (type)
                        {
                            case 0x12: Prelogin(w); break;
                            case 0x10: packet_size = Login(w, message); break;
                            case 0x01: Execute(w, Unicode(message, Skip_Headers(message)), null, 0xFD); break;
                            case 0x03: Rpc(w, message); break;
                            case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;
                            default: throw new InvalidDataException("unknown packet type " + type);
                        }
                        Write_Message(stream, reply.ToArray(), packet_size);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sql_Server: connection closed: " + ex.Message);
            }
        }

        // Options VERSION, ENCRYPTION (2 = not supported), INSTOPT (0 = instance matches), MARS (0 = off).
        static void Prelogin(BinaryWriter w)
        {
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                w.Write(tokens[i]);
                Write_Big_Endian(w, offset);
                Write_Big_Endian(w, data[i].Length);
                offset += data[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] d in data)
            {
                w.Write(d);
            }
        }

        // Accepts any login; answers in the TDS version and packet size the client asked for.
        static int Login(BinaryWriter w, byte[] m)
        {
            uint tds_version = BitConverter.ToUInt32(m, 4);
            int packet_size = BitConverter.ToInt32(m, 8);
            string user = Login_String(m, 40);
            string database = Login_String(m, 68);
            // Any database name is accepted and reported back as the current one, whereas SQL
            // Server refuses the login when the database named does not exist or the login cannot
            // open it.
            database = database.Length > 0 ? database : "master";
            Console.WriteLine("Sql_Server: login {0}, database {1}, packet size {2}", user, database, packet_size);
            Env_Change(w, 1, database, "master");
            Token(w, 0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
            Env_Change(w, 4, packet_size.ToString(Inv), packet_size.ToString(Inv));
            Token(w, 0xAD, b =>
            {
                b.Write((byte)1);
                b.Write(BitConverter.GetBytes(tds_version).Reverse().ToArray());
                B_VarChar(b, "Peers Sql_Server");
                b.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            Done(w, 0xFD, 0, 0, 0);
            return packet_size;
        }

        // sp_executesql: @stmt, @params (the declarations, not needed), then the named values.
        static void Rpc(BinaryWriter w, byte[] m)
        {
            int p = Skip_Headers(m);
            int name_length = BitConverter.ToUInt16(m, p);
            p += 2;
            string procedure = name_length == 0xFFFF ? (BitConverter.ToUInt16(m, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p)) : Unicode(m, p, name_length * 2);
            p += name_length == 0xFFFF ? 2 : name_length * 2;
            p += 2;
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            while (p < m.Length)
            {
                string name = Unicode(m, p + 1, m[p] * 2);
                p += 1 + m[p] * 2;
                values.Add(new KeyValuePair<string, object>(name, Read_Value(m, ref p)));
            }
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count < 1)
            {
                Error(w, 2812, "Could not find stored procedure '" + procedure + "'.", 0xFD);
                return;
            }
            Dictionary<string, object> parameters = values.Skip(2).ToDictionary(v => v.Key, v => v.Value, StringComparer.OrdinalIgnoreCase);
            Execute(w, (string)values[0].Value, parameters, 0xFF);
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0xE0, 0);
        }

        // A value after its TYPE_INFO: intn, floatn and nvarchar (also nvarchar(max)) are what the
        // program sends.
        static object Read_Value(byte[] m, ref int p)
        {
            byte type = m[p + 1];
            p += 2;
            if (type == 0x26 || type == 0x6D)
            {
                int length = m[p + 1];
                p += 2 + length;
                if (length == 0) return DBNull.Value;
                if (type == 0x6D) return length == 8 ? BitConverter.ToDouble(m, p - 8) : BitConverter.ToSingle(m, p - 4);
                return length == 8 ? BitConverter.ToInt64(m, p - 8) : length == 4 ? BitConverter.ToInt32(m, p - 4) : length == 2 ? BitConverter.ToInt16(m, p - 2) : (long)m[p - 1];
            }
            if (type != 0xE7)
            {
                // Only intn, floatn and nvarchar parameters are read. Any other type throws here,
                // outside Execute's handler, so Serve closes the connection instead of answering.
                // SQL Server accepts the other parameter types.
                throw new NotSupportedException(string.Format("parameter type 0x{0:X2}", type));
            }
            bool plp = BitConverter.ToUInt16(m, p) == 0xFFFF;
            p += 2 + Collation.Length;
            if (!plp)
            {
                int length = BitConverter.ToUInt16(m, p);
                p += 2 + (length == 0xFFFF ? 0 : length);
                return length == 0xFFFF ? (object)DBNull.Value : Unicode(m, p - length, length);
            }
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue) return DBNull.Value;
            MemoryStream text = new MemoryStream();
            for (int chunk = BitConverter.ToInt32(m, p); chunk != 0; chunk = BitConverter.ToInt32(m, p))
            {
                text.Write(m, p + 4, chunk);
                p += 4 + chunk;
            }
            p += 4;
            return Encoding.Unicode.GetString(text.ToArray());
        }

        // Runs one statement and writes its tokens, ending with a DONE of the given token (DONE for a
        // batch, DONEINPROC inside the RPC).
        static void Execute(BinaryWriter w, string sql, Dictionary<string, object> parameters, byte done)
        {
            ushort more = (ushort)(done == 0xFF ? 0x01 : 0x00);
            Match select = Regex.Match(sql, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+order\s+by\s+(\w+))?\s*;?\s*$", RegexOptions.IgnoreCase);
            Match update = Regex.Match(sql, @"^\s*update\s+(\w+)\s+set\s+(.+?)\s+where\s+(.+?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            try
            {
                if (select.Success)
                {
                    int count = Select(w, select.Groups[1].Value, select.Groups[2].Value);
                    Done(w, done, (ushort)(0x10 | more), 0xC1, count);
                    Console.WriteLine("Sql_Server: {0} -> {1} rows", sql.Trim(), count);
                }
                else if (update.Success)
                {
                    int count = Update(update.Groups[1].Value, update.Groups[2].Value, update.Groups[3].Value, parameters);
                    Done(w, done, (ushort)(0x10 | more), 0xC5, count);
                    Console.WriteLine("Sql_Server: {0} [{1}] -> {2} rows", sql.Trim(),
                        string.Join(", ", parameters.Select(v => v.Key + "=" + Convert.ToString(v.Value, Inv))), count);
                }
                else
                {
                    // An unrecognised statement gets no rows, a zero count and no error. SQL
                    // Server would run it or report a syntax error.
                    Done(w, done, more, 0, 0);
                    Console.WriteLine("Sql_Server: not a statement of this stand-in, answered DONE: " + sql.Trim());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sql_Server: {0} -> error: {1}", sql.Trim(), ex.Message);
                Error(w, 50000, ex.Message, done);
            }
        }

        static int Select(BinaryWriter w, string table, string order_by)
        {
            List<string[]> rows = Read_Table(table);
            string[] header = rows[0];
            IEnumerable<string[]> data = rows.Skip(1);
            if (order_by.Length > 0)
            {
                int c = Column(header, order_by);
                // nvarchar columns are sorted with an ordinal case-insensitive comparison rather
                // than the Latin1_General collation they are declared with, so punctuation and
                // accented letters can come out in another order than on SQL Server. An empty cell
                // in a numeric column makes double.Parse throw, where SQL Server would sort the
                // NULL first.
                data = Kind(header[c]) == 'n' ? data.OrderBy(r => r[c], StringComparer.OrdinalIgnoreCase) : data.OrderBy(r => double.Parse(r[c], Inv));
            }
            w.Write((byte)0x81);
            w.Write((ushort)header.Length);
            foreach (string column in header)
            {
                w.Write(0);
                w.Write((ushort)0x0001);
                char kind = Kind(column);
                w.Write(kind == 'i' ? new byte[] { 0x26, 4 } : kind == 'f' ? new byte[] { 0x6D, 8 } : new byte[] { 0xE7, 0x40, 0x1F });
                if (kind == 'n') w.Write(Collation);
                B_VarChar(w, column);
            }
            int count = 0;
            foreach (string[] row in data)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < header.Length; c++)
                {
                    char kind = Kind(header[c]);
                    if (kind == 'n')
                    {
                        w.Write((ushort)(row[c].Length * 2));
                        w.Write(Encoding.Unicode.GetBytes(row[c]));
                    }
                    else if (row[c].Length == 0)
                    {
                        w.Write((byte)0);
                    }
                    else if (kind == 'i')
                    {
                        w.Write((byte)4);
                        w.Write(int.Parse(row[c], Inv));
                    }
                    else
                    {
                        w.Write((byte)8);
                        w.Write(double.Parse(row[c], Inv));
                    }
                }
                count++;
            }
            return count;
        }

        // "c = @p, ..." and "c = @p AND ...": the named values come from the RPC.
        static int Update(string table, string sets, string where, Dictionary<string, object> parameters)
        {
            lock (Table_Lock)
            {
                List<string[]> rows = Read_Table(table);
                string[] header = rows[0];
                List<KeyValuePair<int, object>> assignments = Pairs(header, sets.Split(','), parameters);
                List<KeyValuePair<int, object>> conditions = Pairs(header, Regex.Split(where, @"\s+and\s+", RegexOptions.IgnoreCase), parameters);
                int count = 0;
                foreach (string[] row in rows.Skip(1))
                {
                    if (conditions.All(x => Equal(header[x.Key], row[x.Key], x.Value)))
                    {
                        foreach (KeyValuePair<int, object> a in assignments)
                        {
                            row[a.Key] = Convert.ToString(a.Value is double ? ((double)a.Value).ToString("R", Inv) : a.Value, Inv);
                        }
                        count++;
                    }
                }
                if (count > 0)
                {
                    File.WriteAllLines(_path, rows.Select(r => string.Join(",", r)));
                }
                return count;
            }
        }

        static List<KeyValuePair<int, object>> Pairs(string[] header, string[] parts, Dictionary<string, object> parameters)
        {
            List<KeyValuePair<int, object>> pairs = new List<KeyValuePair<int, object>>();
            foreach (string part in parts)
            {
                Match m = Regex.Match(part, @"^\s*(\w+)\s*=\s*(@\w+)\s*$");
                if (!m.Success || parameters == null || !parameters.ContainsKey(m.Groups[2].Value))
                {
                    throw new InvalidDataException("expected <column> = @<parameter>: " + part.Trim());
                }
                object value = parameters[m.Groups[2].Value];
                if (value is DBNull || Convert.ToString(value, Inv).Contains(","))
                {
                    // SQL Server stores NULL and commas in cells. Here both are refused, because a
                    // CSV row can hold neither.
                    throw new InvalidDataException("no NULL or comma in a cell: " + part.Trim());
                }
                pairs.Add(new KeyValuePair<int, object>(Column(header, m.Groups[1].Value), value));
            }
            return pairs;
        }

        static bool Equal(string column, string cell, object value)
        {
            if (Kind(column) == 'n')
            {
                return string.Equals(cell, Convert.ToString(value, Inv), StringComparison.OrdinalIgnoreCase);
            }
            return cell.Length > 0 && double.Parse(cell, Inv) == Convert.ToDouble(value, Inv);
        }

        static List<string[]> Read_Table(string table = null)
        {
            if (table != null && !table.Equals(_table, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Invalid object name '" + table + "'.");
            }
            lock (Table_Lock)
            {
                List<string[]> rows = File.ReadAllLines(_path).Where(l => l.Trim().Length > 0).Select(l => l.Split(',')).ToList();
                foreach (string[] row in rows.Skip(1))
                {
                    if (row.Length != rows[0].Length)
                    {
                        throw new InvalidDataException(_path + ": a row of " + row.Length + " cells: " + string.Join(",", row));
                    }
                }
                return rows;
            }
        }

        static int Column(string[] header, string name)
        {
            int c = Array.FindIndex(header, h => h.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (c < 0)
            {
                throw new InvalidDataException("Invalid column name '" + name + "'.");
            }
            return c;
        }

        static char Kind(string column)
        {
            return Int_Columns.Contains(column) ? 'i' : Float_Columns.Contains(column) ? 'f' : 'n';
        }

        static void Error(BinaryWriter w, int number, string text, byte done)
        {
            Token(w, 0xAA, b =>
            {
                b.Write(number);
                b.Write((byte)1);
                b.Write((byte)16);
                b.Write((ushort)text.Length);
                b.Write(Encoding.Unicode.GetBytes(text));
                B_VarChar(b, "Sql_Server");
                B_VarChar(b, "");
                b.Write(1);
            });
            Done(w, done, (ushort)(0x02 | (done == 0xFF ? 0x01 : 0)), 0, 0);
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        static void Env_Change(BinaryWriter w, byte type, string new_value, string old_value)
        {
            Token(w, 0xE3, b => { b.Write(type); B_VarChar(b, new_value); B_VarChar(b, old_value); });
        }

        // A token with a USHORT length before its body.
        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            MemoryStream s = new MemoryStream();
            body(new BinaryWriter(s));
            w.Write(token);
            w.Write((ushort)s.Length);
            w.Write(s.ToArray());
        }

        static void B_VarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        static void Write_Big_Endian(BinaryWriter w, int value)
        {
            w.Write((byte)(value >> 8));
            w.Write((byte)value);
        }

        static string Login_String(byte[] m, int at)
        {
            return Unicode(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
        }

        static string Unicode(byte[] m, int at, int bytes = -1)
        {
            return Encoding.Unicode.GetString(m, at, bytes < 0 ? m.Length - at : bytes);
        }

        // The ALL_HEADERS block before a batch's text or an RPC starts with its own total length.
        static int Skip_Headers(byte[] m)
        {
            return BitConverter.ToInt32(m, 0);
        }

        // One message: packets of an 8-byte header (type, status with 0x01 on the last packet,
        // big-endian length including the header, SPID, packet number, window) and their data.
        static bool Read_Message(Stream stream, out byte type, out byte[] message)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            message = null;
            do
            {
                if (!Read_Exactly(stream, header, 8))
                {
                    return false;
                }
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!Read_Exactly(stream, data, data.Length))
                {
                    return false;
                }
                body.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        static bool Read_Exactly(Stream stream, byte[] buffer, int count)
        {
            for (int done = 0, n; done < count; done += n)
            {
                if ((n = stream.Read(buffer, done, count - done)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        static void Write_Message(Stream stream, byte[] payload, int packet_size)
        {
            int room = packet_size - 8;
            byte number = 1;
            int at = 0;
            do
            {
                int length = Math.Min(room, payload.Length - at);
                bool last = at + length == payload.Length;
                byte[] packet = new byte[8 + length];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                // The SPID byte of every reply packet is fixed at 51 here, whereas SQL Server puts
                // the session's own id there.
                packet[5] = 51;
                packet[6] = number++;
                Array.Copy(payload, at, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                at += length;
            }
            while (at < payload.Length);
        }
    }
}
