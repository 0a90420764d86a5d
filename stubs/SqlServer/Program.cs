// Stand-in for Microsoft SQL Server: a TDS 7.4 listener on 127.0.0.1 for Mono's System.Data.SqlClient.
// Each client session gets its own SQLite connection (see Engine.cs); this file holds the start-up
// and the request side of the protocol (PRELOGIN, LOGIN7, SQLBatch, RPC, transaction manager).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

/// <summary>
/// User name and password are never read, and any database name is accepted and echoed back while
/// every session opens the same file; SQL Server checks the login and refuses a database it does
/// not have.
/// </summary>
static class Program
{
    static int Main(string[] a)
    {
        if (a.Length < 3) { Console.Error.WriteLine("usage: SqlServer <port> <sqlite-file> <db-folder>"); return 2; }
        int port = int.Parse(a[0]);
        string file = Path.GetFullPath(a[1]), dir = Path.GetFullPath(a[2]);
        if (!File.Exists(file)) Create(file, dir);
        using (var c = Open(file)) { var k = c.CreateCommand(); k.CommandText = "PRAGMA journal_mode=WAL"; k.ExecuteNonQuery(); }
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine("listening 127.0.0.1:" + port);
        Console.Out.Flush();
        for (int n = 51; ; n++)
        {
            var tcp = l.AcceptTcpClient(); int spid = n;
            new Thread(() => new Session(tcp, file, dir, spid).Run()) { IsBackground = true }.Start();
        }
    }

    public static SqliteConnection Open(string file)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        c.Open();
        return c;
    }

    // A new database file: schema.sql, then seed.sql, built aside and moved in place when complete.
    static void Create(string file, string dir)
    {
        string tmp = file + ".new";
        File.Delete(tmp);
        using (var c = Open(tmp))
            foreach (var f in new[] { "schema.sql", "seed.sql" })
            {
                var k = c.CreateCommand(); k.CommandText = File.ReadAllText(Path.Combine(dir, f)); k.ExecuteNonQuery();
            }
        File.Move(tmp, file);
    }
}

class Session
{
    readonly TcpClient tcp; readonly Stream s; readonly string file, dir; readonly int spid;
    readonly Tds o = new Tds(); Engine e; byte pkt;

    public Session(TcpClient t, string f, string d, int id) { tcp = t; s = t.GetStream(); file = f; dir = d; spid = id; }

    public void Run()
    {
        try
        {
            for (; ; )
            {
                var (type, d) = Read();
                Handle(type, d);
                Send(o.Take());
            }
        }
        catch (Exception x) when (x is IOException || x is EndOfStreamException || x is SocketException || x is ObjectDisposedException) { }
        catch (Exception x) { Console.Error.WriteLine("session " + spid + ": " + x); }
        finally { e?.Dispose(); tcp.Dispose(); }
    }

    (byte, byte[]) Read()
    {
        var m = new MemoryStream(); var h = new byte[8];
        for (; ; )
        {
            s.ReadExactly(h);
            var b = new byte[((h[2] << 8) | h[3]) - 8];
            s.ReadExactly(b); m.Write(b);
            if ((h[1] & 1) != 0) return (h[0], m.ToArray());
        }
    }

    void Send(byte[] d)
    {
        var m = new MemoryStream(); int off = 0;
        do
        {
            int n = Math.Min(Tds.Packet - 8, d.Length - off), len = n + 8;
            m.Write(new byte[] { 4, (byte)(off + n == d.Length ? 1 : 0), (byte)(len >> 8), (byte)len, (byte)(spid >> 8), (byte)spid, ++pkt, 0 });
            m.Write(d, off, n); off += n;
        } while (off < d.Length);
        s.Write(m.ToArray()); s.Flush();
    }

    void Handle(byte type, byte[] d)
    {
        switch (type)
        {
            case 0x12: // PRELOGIN: VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, MARS off
                o.W.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 12, 0, 7, 0xD0, 0, 0, 2, 0, 0 });
                return;
            case 0x10: Login(d); return;
            case 0x01:
                {
                    int p = BitConverter.ToInt32(d, 0);
                    string sql = Encoding.Unicode.GetString(d, p, d.Length - p);
                    Guard(0xFD, () => e.Batch(sql, null));
                    if (o.LastTok != 0xFD) o.Done(0xFD, 0, 0, 0);
                    return;
                }
            case 0x03: Rpc(d); return;
            case 0x0E:
                {
                    int p = BitConverter.ToInt32(d, 0);
                    Guard(0xFD, () => e.Tran(BitConverter.ToUInt16(d, p)));
                    return;
                }
            case 0x06: o.Done(0xFD, 0x20, 0, 0); return; // attention: everything was already answered
            default: throw new IOException("TDS packet type " + type);
        }
    }

    void Guard(byte tok, Action a)
    {
        try { a(); }
        catch (Exception x)
        {
            o.Error(x is SqlErr q ? q.Number : 50000, x.Message);
            o.Done(tok, 0x02, 0, 0);
        }
    }

    void Login(byte[] d)
    {
        string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        e = new Engine(Program.Open(file), dir, o);
        o.Env(1, Tds.Chars(db), Tds.Chars("master"));
        o.Env(7, Tds.Var(Tds.Collation), new byte[1]);
        o.Tok(0xAD, () => { o.W.Write(new byte[] { 1, 0x74, 0, 0, 4 }); o.BVar("SQLite stand-in"); o.W.Write(new byte[] { 12, 0, 7, 0xD0 }); });
        o.Env(4, Tds.Chars("" + Tds.Packet), Tds.Chars("" + Tds.Packet));
        o.Done(0xFD, 0, 0, 0);
    }

    // RPC: one call; procedure id 10 is sp_executesql (text, declarations, then the parameters).
    void Rpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d));
        r.BaseStream.Position = BitConverter.ToInt32(d, 0);
        Guard(0xFE, () =>
        {
            int nl = r.ReadUInt16();
            // Only procedure id 10 is recognised and any other id is named "?", whereas SQL Server
            // maps a whole set of ids to its system procedures.
            string name = nl == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Str(r, nl);
            r.ReadUInt16();
            var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            object text = null;
            for (int i = 0; r.BaseStream.Position < d.Length; i++)
            {
                string pn = Str(r, r.ReadByte()); r.ReadByte();
                object v = Value(r);
                if (i == 0) text = v;
                p[pn.StartsWith("@") ? pn : "@" + pn] = v;
            }
            if (!name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) Guard(0xFE, () => e.Proc(name, p));
            else Guard(0xFE, () => { e.Batch((string)text, p, 0xFF); o.Done(0xFE, 0, 0, 0); });
        });
    }

    static string Str(BinaryReader r, int chars) => Encoding.Unicode.GetString(r.ReadBytes(chars * 2));

    // One parameter value (int, bit, decimal, datetime, nvarchar or varchar): TYPE_INFO, then the value.
    static object Value(BinaryReader r)
    {
        byte t = r.ReadByte();
        int scale = 0;
        switch (t)
        {
            case 0x26: case 0x68: case 0x6F: r.ReadByte(); break;
            case 0x6C: r.ReadByte(); r.ReadByte(); scale = r.ReadByte(); break;
            case 0xA7: case 0xE7:
                {
                    r.ReadUInt16(); r.ReadBytes(5);
                    int n = r.ReadUInt16();
                    return n == 0xFFFF ? null : Bytes(t, r.ReadBytes(n));
                }
            // Only these six parameter types are read; SQL Server accepts every type it defines.
            default: throw new SqlErr(50000, "parameter type 0x" + t.ToString("X2") + " is not supported");
        }
        int len = r.ReadByte();
        return len == 0 ? null : Fixed(t, r.ReadBytes(len), scale);
    }

    static object Bytes(byte t, byte[] b) => t == 0xE7 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);

    static readonly DateTime D1900 = new DateTime(1900, 1, 1);

    static object Fixed(byte t, byte[] b, int scale)
    {
        int n = b.Length;
        switch (t)
        {
            case 0x26:
                return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b) : n == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
            case 0x68: return (long)(b[0] != 0 ? 1 : 0);
            case 0x6F:
                return D1900.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
        }
        // decimal
        return (decimal)new BigInteger(b.AsSpan(1), true) / (decimal)BigInteger.Pow(10, scale) * (b[0] == 0 ? -1 : 1);
    }
}
