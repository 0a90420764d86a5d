// Stand-in for Microsoft SQL Server: the answer side of TDS. Tokens (ENVCHANGE, LOGINACK, ERROR,
// COLMETADATA, ROW, RETURNSTATUS, DONE/DONEPROC/DONEINPROC) and the column types sent for SQLite values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

class SqlErr : Exception { public int Number; public SqlErr(int n, string m) : base(m) { Number = n; } }

class Res { public string[] Names, Decl; public List<object[]> Rows = new List<object[]>(); public int Changes; public ushort Cmd; }

class Tds
{
    public const int Packet = 4096;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General, CI_AS, code page 1252
    public MemoryStream M = new MemoryStream();
    public BinaryWriter W;
    public byte LastTok;
    long lastDone = -1;

    public Tds() { W = new BinaryWriter(M); }

    public static byte[] Chars(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    public void BVar(string s) => W.Write(Chars(s));

    // The answer so far, with DONE_MORE cleared on its last DONE token.
    public byte[] Take()
    {
        var b = M.ToArray();
        if (lastDone >= 0) b[lastDone] &= 0xFE;
        M.SetLength(0); lastDone = -1; LastTok = 0;
        return b;
    }

    public void Tok(byte t, Action body)
    {
        W.Write(t); long p = M.Position; W.Write((ushort)0); body();
        long e = M.Position; M.Position = p; W.Write((ushort)(e - p - 2)); M.Position = e;
        LastTok = t;
    }

    // ENVCHANGE; both values come with their length byte (Chars or Var).
    public void Env(byte type, byte[] nv, byte[] ov) => Tok(0xE3, () => { W.Write(type); W.Write(nv); W.Write(ov); });
    public static byte[] Var(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

    public void Error(int num, string msg) => Tok(0xAA, () =>
    {
        // State is always 1 and severity always 16, and the server name, procedure name and line
        // are left empty or zero; SQL Server fills them in from the actual error.
        W.Write(num); W.Write((byte)1); W.Write((byte)16);
        W.Write((ushort)msg.Length); W.Write(Encoding.Unicode.GetBytes(msg));
        BVar(""); BVar(""); W.Write(0);
    });

    // tok: 0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC; status bits: 1 more, 2 error, 0x10 count, 0x20 attention.
    public void Done(byte tok, int status, ushort cmd, long count)
    {
        W.Write(tok); lastDone = M.Position; W.Write((ushort)(status | 1)); W.Write(cmd); W.Write(count);
        LastTok = tok;
    }

    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); LastTok = 0x79; }

    // A statement's outcome: a result set (COLMETADATA + ROWs) or a row count.
    public void Result(Res r, byte tok)
    {
        if (r.Names == null) { Done(tok, r.Cmd != 0 ? 0x10 : 0, r.Cmd, r.Cmd != 0 ? r.Changes : 0); return; }
        int n = r.Names.Length;
        var k = new char[n]; var scale = new int[n];
        for (int i = 0; i < n; i++) k[i] = Kind(r, i, out scale[i]);
        W.Write((byte)0x81); W.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            W.Write(0); W.Write((ushort)1); // user type, flags: nullable
            switch (k[i])
            {
                case 'i': W.Write(new byte[] { 0x26, 4 }); break;
                case 'b': W.Write(new byte[] { 0x68, 1 }); break;
                case 'f': W.Write(new byte[] { 0x6D, 8 }); break;
                case 'd': W.Write(new byte[] { 0x6F, 8 }); break;
                case 'm': W.Write(new byte[] { 0x6A, 17, 38, (byte)scale[i] }); break;
                // Every string column goes out as nvarchar of length 8000 with one fixed
                // collation, whatever its declared length; SQL Server sends each column's own
                // declared type.
                case 's': W.Write((byte)0xE7); W.Write((ushort)8000); W.Write(Collation); break;
            }
            BVar(r.Names[i]);
        }
        foreach (var row in r.Rows)
        {
            W.Write((byte)0xD1);
            for (int i = 0; i < n; i++) Cell(k[i], scale[i], row[i]);
        }
        Done(tok, 0x10, 0xC1, r.Rows.Count);
    }

    void Cell(char k, int scale, object v)
    {
        if (k == 's')
        {
            byte[] b = v == null ? null : Encoding.Unicode.GetBytes((string)v);
            W.Write((ushort)(b == null ? 0xFFFF : b.Length)); if (b != null) W.Write(b);
            return;
        }
        if (v == null) { W.Write((byte)0); return; }
        switch (k)
        {
            case 'i': W.Write((byte)4); W.Write((int)v); break;
            case 'b': W.Write((byte)1); W.Write((bool)v); break;
            case 'f': W.Write((byte)8); W.Write((double)v); break;
            case 'd':
                {
                    var t = (DateTime)v; int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    W.Write((byte)8); W.Write(days); W.Write((uint)ticks); break;
                }
            default:
                {
                    var d = Math.Round((decimal)v, scale); var bits = decimal.GetBits(d);
                    var m = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, scale - d.Scale);
                    var mb = new byte[16]; m.TryWriteBytes(mb, out _, true);
                    W.Write((byte)17); W.Write((byte)(d < 0 ? 0 : 1)); W.Write(mb); break;
                }
        }
    }

    // Column type: from the declared type when every value fits it, else from the values.
    // i int, b bit, f float, d datetime, m decimal (its scale declared), s nvarchar. Converts the values in place.
    static char Kind(Res r, int c, out int scale)
    {
        string u = (r.Decl[c] ?? "").ToUpperInvariant();
        char k = u == "" ? '\0' : u.Contains("BIT") ? 'b' : u.Contains("INT") ? 'i'
            : u.Contains("DEC") ? 'm' : u.Contains("DATE") ? 'd' : u.Contains("CHAR") ? 's' : '\0';
        var vals = r.Rows.Select(x => x[c]).Where(v => v != null).ToList();
        // A column's type here follows SQLite's declared type and the values returned, so one
        // column can reach the client as int, float or nvarchar in different results; SQL Server's
        // types come from the schema alone.
        if (k == '\0' || vals.Any(v => Conv(k, v) == null))
            k = vals.Count == 0 || vals.All(v => v is long l && l == (int)l) ? 'i' : vals.All(v => v is long || v is double) ? 'f' : 's';
        foreach (var x in r.Rows) if (x[c] != null) x[c] = Conv(k, x[c]);
        int p = u.IndexOf(','), q = u.IndexOf(')');
        scale = k == 'm' ? int.Parse(u.Substring(p + 1, q - p - 1)) : 0;
        return k;
    }

    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static object Conv(char k, object v)
    {
        switch (k)
        {
            case 'i': return v is long l && l == (int)l ? (int)l : null;
            case 'b': return v is long b ? b != 0 : null;
            case 'f': return v is long || v is double ? Convert.ToDouble(v) : null;
            case 'm':
                if (v is long lm) return (decimal)lm;
                return v is double dm && Math.Abs(dm) < 7.9e27 ? (decimal)dm : null;
            case 'd': return v is string sd && DateTime.TryParse(sd, Inv, DateTimeStyles.None, out var t) ? t : null;
            default: return v is double f ? f.ToString("R", Inv) : Convert.ToString(v, Inv);
        }
    }
}
