// Stand-in for SQL Server, the library's database host, which can't run on these machines.
// It listens on 127.0.0.1, answers the part of TDS 7.4 that Mono's System.Data.SqlClient sends
// for LINQ to SQL, and hands every statement to SQLite (Microsoft.Data.Sqlite): every value it
// returns is SQLite's. A new data file is built from the library's schema, src/Esquema.sql.
// Use: dotnet SqlServer.dll [data file, default PELRORO.db] [port, default 1433]
using System.Data.SqlTypes;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// Serves SQL Server's TDS protocol on the loopback address from a SQLite file, building that file
// from the schema when it is missing. The main loop gives each TCP client its own background
// thread. There a Session reassembles packets into messages and answers prelogin, login, batches,
// sp_executesql calls and transaction requests. It rewrites each statement into SQLite syntax and
// writes the reply tokens back in packets of up to 4096 bytes. Each session holds its own SQLite
// connection and at most one open transaction.
var file = args.Length > 0 ? args[0] : "PELRORO.db";
var port = args.Length > 1 ? int.Parse(args[1]) : 1433;
var connectionString = new SqliteConnectionStringBuilder { DataSource = file, ForeignKeys = true }.ToString();
if (!File.Exists(file))
{
    using var db = new SqliteConnection(connectionString);
    db.Open();
    using var command = db.CreateCommand();
    command.CommandText = "PRAGMA journal_mode=WAL;\n"
        + Session.ToSqlite(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Esquema.sql")));
    command.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, data in {file}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, connectionString).Run()) { IsBackground = true }.Start();
}

class Session(TcpClient client, string connectionString)
{
    const int PacketSize = 4096;
    const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly DateTime Epoch = new(1900, 1, 1);
    readonly NetworkStream stream = client.GetStream();
    readonly SqliteConnection db = new(connectionString);
    SqliteTransaction? transaction;
    long transactionId;

    public void Run()
    {
        using (client)
        using (db)
        {
            db.Open();
            try
            {
                while (Receive() is (byte type, byte[] message))
                    Handle(type, message);
            }
            catch (IOException) { }
        }
    }

    (byte, byte[])? Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!Fill(header)) return null;
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(body)) return null;
            message.Write(body);
            if ((header[1] & 0x01) != 0) return (header[0], message.ToArray());
        }
    }

    bool Fill(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    void Send(byte type, MemoryStream reply)
    {
        var data = reply.ToArray();
        byte id = 1;
        for (int offset = 0; ; offset += PacketSize - 8)
        {
            var length = Math.Min(PacketSize - 8, data.Length - offset);
            var last = offset + length == data.Length;
            stream.Write([type, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0]);
            stream.Write(data, offset, length);
            if (last) return;
        }
    }

    void Handle(byte type, byte[] message)
    {
        var reply = new MemoryStream();
        var w = new BinaryWriter(reply, Encoding.Unicode);
        switch (type)
        {
            case 0x12: // PRELOGIN: VERSION 11.0, ENCRYPTION not supported
                w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 0x02 });
                break;
            case 0x10: // LOGIN7: any user; collation, LOGINACK, DONE
                w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
                const string name = "SQLite stand-in";
                w.Write((byte)0xAD);
                w.Write((ushort)(10 + name.Length * 2));
                w.Write(new byte[] { 1, 0x74, 0, 0, 4, (byte)name.Length });
                w.Write(Encoding.Unicode.GetBytes(name));
                w.Write(new byte[] { 11, 0, 0, 0 });
                Done(w, 0xFD, 0, 0, 0);
                break;
            case 0x01: // SQL batch
                var start = BitConverter.ToInt32(message, 0);
                Execute(w, Encoding.Unicode.GetString(message, start, message.Length - start), [], false);
                break;
            case 0x03: // RPC: sp_executesql
                Rpc(w, message);
                break;
            case 0x0E: // transaction manager
                var request = BitConverter.ToUInt16(message, BitConverter.ToInt32(message, 0));
                w.Write(new byte[] { 0xE3, 11, 0 });
                if (request == 5) // BEGIN
                {
                    transaction = db.BeginTransaction();
                    w.Write(new byte[] { 8, 8 });
                    w.Write(++transactionId);
                    w.Write((byte)0);
                }
                else // COMMIT (7) or ROLLBACK (8)
                {
                    if (request == 7) transaction!.Commit();
                    else transaction!.Rollback();
                    transaction = null;
                    w.Write(new byte[] { (byte)(request == 7 ? 9 : 10), 0, 8 });
                    w.Write(transactionId);
                }
                Done(w, 0xFD, 0, 0, 0);
                break;
            default:
                throw new IOException($"TDS message type {type} is not handled");
        }
        Send(0x04, reply);
    }

    void Rpc(BinaryWriter w, byte[] message)
    {
        var p = BitConverter.ToInt32(message, 0) + 6; // ALL_HEADERS, 0xFFFF, proc id 10, option flags
        var values = new List<(string, object?)>();
        while (p < message.Length)
        {
            var name = Encoding.Unicode.GetString(message, p + 1, message[p] * 2);
            p += 2 + message[p] * 2; // name, status flags
            values.Add((name, ReadValue(message, ref p)));
        }
        Execute(w, (string)values[0].Item2!, values.Skip(2).ToList(), true);
        w.Write((byte)0x79);
        w.Write(0);
        Done(w, 0xFE, 0, 0, 0);
    }

    static object? ReadValue(byte[] m, ref int p)
    {
        var type = m[p++];
        if (type is 0xE7 or 0xEF) // NVARCHAR, NCHAR
        {
            var max = BitConverter.ToUInt16(m, p);
            p += 7;
            if (max != 0xFFFF)
            {
                var length = BitConverter.ToUInt16(m, p);
                p += 2;
                if (length == 0xFFFF) return null;
                p += length;
                return Encoding.Unicode.GetString(m, p - length, length);
            }
            var total = BitConverter.ToUInt64(m, p); // PLP
            p += 8;
            if (total == ulong.MaxValue) return null;
            var text = new StringBuilder();
            for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
                text.Append(Encoding.Unicode.GetString(m, p += 4, chunk));
            p += 4;
            return text.ToString();
        }
        int scale = 0;
        if (type is 0x6A or 0x6C) { scale = m[p + 2]; p += 3; } // DECIMALN, NUMERICN
        else if (type is 0x26 or 0x68 or 0x6F) p++; // INTN, BITN, DATETIMN
        else throw new NotSupportedException($"TDS type 0x{type:X2}");
        int size = m[p++];
        p += size;
        if (size == 0) return null;
        var at = p - size;
        return type switch
        {
            0x26 => size switch { 1 => m[at], 2 => BitConverter.ToInt16(m, at), 4 => BitConverter.ToInt32(m, at), _ => BitConverter.ToInt64(m, at) },
            0x68 => m[at] != 0,
            0x6F => Epoch.AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds((int)(BitConverter.ToUInt32(m, at + 4) / 0.3 + 0.5)),
            _ => new decimal(Part(0), Part(1), Part(2), m[at] == 0, (byte)scale),
        };
        int Part(int k) => 1 + 4 * k < size ? BitConverter.ToInt32(m, at + 1 + 4 * k) : 0;
    }

    public static string ToSqlite(string sql)
    {
        sql = Regex.Replace(sql, @"\[?dbo\]?\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"INT\s+IDENTITY\s*\(1,\s*1\)\s+NOT\s+NULL\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"CONVERT\((\w+),\s*([^()]*(?:\(\))?)\)", "CAST($2 AS $1)", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"^(\s*SELECT\s+)TOP\s*\((\d+)\)(.*)$", "$1$3 LIMIT $2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }

    void Execute(BinaryWriter w, string sql, List<(string, object?)> parameters, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        // A batch is cut into statements at blank lines, and each one runs as its own SQLite
        // command with its own DONE token, whereas SQL Server parses the whole batch text itself.
        var statements = Regex.Split(sql, @"\n\s*\n").Where(s => s.Trim().Length > 0).ToList();
        try
        {
            for (int i = 0; i < statements.Count; i++)
            {
                var more = rpc || i < statements.Count - 1 ? 0x01 : 0;
                using var command = db.CreateCommand();
                command.Transaction = transaction;
                command.CommandText = ToSqlite(statements[i]);
                // Decimal parameters are passed on as double, so digits beyond double precision
                // are lost here, while SQL Server keeps decimal values exact.
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name, value switch
                    {
                        null => DBNull.Value,
                        bool b => b ? 1 : 0,
                        DateTime d => d.ToString(DateFormat, CultureInfo.InvariantCulture),
                        decimal d => (double)d,
                        _ => value,
                    });
                using var reader = command.ExecuteReader();
                if (reader.FieldCount == 0)
                {
                    var verb = statements[i].TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant();
                    ushort current = verb switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0 };
                    Done(w, done, (ushort)(more | (current != 0 ? 0x10 : 0)), current, reader.RecordsAffected);
                    continue;
                }
                var rows = new List<object?[]>();
                var types = new string[reader.FieldCount];
                while (reader.Read())
                {
                    var row = new object?[reader.FieldCount];
                    for (int c = 0; c < row.Length; c++)
                    {
                        row[c] = reader.IsDBNull(c) ? null : reader.GetValue(c);
                        if (types[c] == null && row[c] != null) types[c] = reader.GetDataTypeName(c);
                    }
                    rows.Add(row);
                }
                WriteResult(w, reader, types, rows);
                Done(w, done, (ushort)(more | 0x10), 0xC1, rows.Count);
            }
        }
        catch (SqliteException e)
        {
            // Only SQLite's primary key and unique constraint errors (extended codes 1555 and
            // 2067) become error 2627 with severity 14. Every other SQLite failure is reported as
            // 50000 with severity 16, whereas SQL Server gives each error its own number, such as
            // 547 for a foreign key conflict.
            var clash = e.SqliteExtendedErrorCode is 1555 or 2067;
            var text = Encoding.Unicode.GetBytes(e.Message);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
            w.Write(clash ? 2627 : 50000);
            w.Write((byte)1);
            w.Write((byte)(clash ? 14 : 16));
            w.Write((ushort)(text.Length / 2));
            w.Write(text);
            w.Write((ushort)0); // server and procedure names
            w.Write(0);
            Done(w, done, 0x02, 0, 0);
        }
    }

    static void WriteResult(BinaryWriter w, SqliteDataReader reader, string[] types, List<object?[]> rows)
    {
        var kinds = new char[types.Length];
        var scales = new byte[types.Length];
        w.Write((byte)0x81);
        w.Write((ushort)types.Length);
        for (int c = 0; c < types.Length; c++)
        {
            var type = (types[c] ?? reader.GetDataTypeName(c)).ToUpperInvariant();
            kinds[c] = type switch
            {
                _ when type.Contains("CHAR") || type.Contains("TEXT") => 'S',
                "BIT" => 'B',
                "SMALLINT" => 'H',
                _ when type.Contains("INT") => 'I',
                _ when type.StartsWith("DATE") => 'D',
                "DECIMAL" or "NUMERIC" => 'M',
                _ => 'I',
            };
            w.Write(0);
            w.Write((ushort)0x0001);
            switch (kinds[c])
            {
                case 'S': w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
                case 'B': w.Write(new byte[] { 0x68, 1 }); break;
                case 'H': w.Write(new byte[] { 0x26, 2 }); break;
                case 'I': w.Write(new byte[] { 0x26, 4 }); break;
                case 'D': w.Write(new byte[] { 0x6F, 8 }); break;
                case 'M':
                    scales[c] = rows.Select(r => r[c] == null ? (byte)0 : ToDecimal(r[c]!).Scale).DefaultIfEmpty().Max();
                    w.Write(new byte[] { 0x6A, 17, 38, scales[c] });
                    break;
            }
            var name = reader.GetName(c);
            w.Write((byte)name.Length);
            w.Write(Encoding.Unicode.GetBytes(name));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int c = 0; c < row.Length; c++)
            {
                var value = row[c];
                if (value == null)
                {
                    if (kinds[c] == 'S') w.Write((ushort)0xFFFF);
                    else w.Write((byte)0);
                    continue;
                }
                switch (kinds[c])
                {
                    case 'S':
                        var text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)!);
                        w.Write((ushort)text.Length);
                        w.Write(text);
                        break;
                    case 'B': w.Write((byte)1); w.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0)); break;
                    case 'H': w.Write((byte)2); w.Write(Convert.ToInt16(value)); break;
                    case 'I': w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                    case 'D':
                        var date = DateTime.ParseExact((string)value, DateFormat, CultureInfo.InvariantCulture);
                        w.Write((byte)8);
                        w.Write((date.Date - Epoch).Days);
                        w.Write((uint)(date.TimeOfDay.TotalMilliseconds * 0.3 + 0.5));
                        break;
                    case 'M':
                        var number = SqlDecimal.ConvertToPrecScale(new SqlDecimal(ToDecimal(value)), 38, scales[c]);
                        w.Write((byte)17);
                        w.Write((byte)(number.IsPositive ? 1 : 0));
                        foreach (var part in number.Data) w.Write(part);
                        break;
                }
            }
        }
    }

    static decimal ToDecimal(object value) => Convert.ToDecimal(value, CultureInfo.InvariantCulture);

    static void Done(BinaryWriter w, byte token, ushort status, ushort current, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write(current);
        w.Write(count);
    }
}
