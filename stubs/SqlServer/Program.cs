/*
 * Stand-in for Microsoft SQL Server, which can't be had here. It speaks just enough TDS 7.2-7.4
 * (no encryption) for the program's System.Data.SqlClient: login, SQL batches, RPC by procedure
 * name and sp_executesql, transaction requests, return status, output parameters and errors.
 * It runs no SQL: each call is answered with what its data folder holds for it (nothing where
 * nothing is held), and every call is appended to a log with its parameters.
 *
 * Usage: SqlServer [[ip:]port] [data folder] [log file]   (defaults 127.0.0.1:1433 ./data ./sqlserver.log)
 * Port 0 takes a free port; the first line written gives the address listened on.
 *
 * Data: <folder>/<procedure>.json answers that procedure (brackets and schema dropped from the
 * name); any <folder>/*.json holding "query" answers a text command whose text equals it (case
 * and runs of white space aside). A file holds, all parts optional:
 *   { "query": "SELECT ...",
 *     "results": [ { "columns": ["Sku", "Qty:decimal", "rowguid:uniqueidentifier"], "rows": [["A1", 2, "..."]] } ],
 *     "output": { "@ErrMsg": "text" },  "return": 0 }
 * or { "error": "message" } / { "error": { "number": 1205, "message": "..." } } to fail the call.
 * Column types: int bigint smallint tinyint bit float real money decimal datetime uniqueidentifier
 * nvarchar varchar; without one the type follows the first non-null value (text, whole number,
 * other number = decimal, true/false). Output parameters not named in "output" return their input.
 *
 * Log: per call a line "<time> c<connection> [t<transaction> ]<KIND> <text>" (KIND: LOGIN, PROC,
 * QUERY, BEGIN, COMMIT, ROLLBACK, ERROR), then one line "    @name = value[ OUTPUT]" per parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
/// Accepts connections one after another, each on its own background thread, and writes every call
/// to one log file under a lock. Unlike SQL Server it checks no credentials: any login succeeds and
/// is only logged. Transaction numbers come from one counter shared by all connections, not from
/// any per-session state.
/// </summary>
static class SqlServerStandIn
{
	static string dataDir, logPath;
	static readonly object logLock = new object();
	static long tranCount;

	static void Main(string[] args)
	{
		string ep = args.Length > 0 ? args[0] : "127.0.0.1:1433";
		if (!ep.Contains(':')) ep = "127.0.0.1:" + ep;
		dataDir = args.Length > 1 ? args[1] : "data";
		logPath = args.Length > 2 ? args[2] : "sqlserver.log";
		int colon = ep.LastIndexOf(':');
		var listener = new TcpListener(IPAddress.Parse(ep.Substring(0, colon)), int.Parse(ep.Substring(colon + 1)));
		listener.Start();
		Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint);
		for (int id = 1; ; id++)
		{
			var client = listener.AcceptTcpClient();
			client.NoDelay = true;
			int n = id;
			new Thread(() => { try { using (client) new Conn(client.GetStream(), n).Run(); } catch (Exception e) when (e is IOException || e is SocketException || e is EndOfStreamException || e is ObjectDisposedException) { } }) { IsBackground = true }.Start();
		}
	}

	internal static void Log(string line, IEnumerable<Param> ps = null)
	{
		var sb = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + line + "\n");
		foreach (var p in ps ?? Enumerable.Empty<Param>())
			sb.Append("    " + p.Name + " = " + OneLine(p.Text ?? "NULL") + ((p.Status & 1) != 0 ? " OUTPUT" : "") + "\n");
		lock (logLock) File.AppendAllText(logPath, sb.ToString());
	}

	internal static string OneLine(string s) => s.Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");

	// The data file for a procedure name, or for a text command.
	internal static JsonElement? Find(string proc, string text)
	{
		if (!Directory.Exists(dataDir)) return null;
		if (proc != null)
		{
			var f = Path.Combine(dataDir, proc + ".json");
			return File.Exists(f) ? JsonDocument.Parse(File.ReadAllText(f)).RootElement : null;
		}
		string want = Norm(text);
		foreach (var f in Directory.GetFiles(dataDir, "*.json"))
		{
			var root = JsonDocument.Parse(File.ReadAllText(f)).RootElement;
			if (root.TryGetProperty("query", out var q) && string.Equals(Norm(q.GetString()), want, StringComparison.OrdinalIgnoreCase)) return root;
		}
		return null;
	}

	// The command comes as logged (OneLine): its line breaks count as white space too.
	static string Norm(string s) => Regex.Replace((s ?? "").Replace("\\n", " "), @"\s+", " ").Trim();
	internal static long NextTran() => Interlocked.Increment(ref tranCount);
}

// A type as TDS describes it (TYPE_INFO), kept raw so that output values can be sent back in it.
class TdsType
{
	public byte Id; public int Len; public byte Prec, Scale; public byte[] Info;
	static readonly Dictionary<byte, int> fixedLen = new Dictionary<byte, int> { [0x1F] = 0, [0x30] = 1, [0x32] = 1, [0x34] = 2, [0x38] = 4, [0x3A] = 4, [0x3B] = 4, [0x3C] = 8, [0x3D] = 8, [0x3E] = 8, [0x7A] = 4, [0x7F] = 8 };
	public bool Fixed => fixedLen.ContainsKey(Id);
	public bool UShortLen => Id == 0xA5 || Id == 0xA7 || Id == 0xAD || Id == 0xAF || Id == 0xE7 || Id == 0xEF;
	public bool LongLen => Id == 0x22 || Id == 0x23 || Id == 0x63;
	public bool Plp => (UShortLen && Len == 0xFFFF) || Id == 0xF1;
	public bool Unicode => Id == 0xE7 || Id == 0xEF || Id == 0x63 || Id == 0xF1;
	public bool Text => Unicode || Id == 0xA7 || Id == 0xAF || Id == 0x23;

	public static TdsType Read(Reader r)
	{
		int start = r.Pos;
		var t = new TdsType { Id = r.U8() };
		if (t.Fixed) t.Len = fixedLen[t.Id];
		else if (t.Id == 0x37 || t.Id == 0x3F || t.Id == 0x6A || t.Id == 0x6C) { t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); }
		else if (t.Id == 0x24 || t.Id == 0x26 || t.Id == 0x68 || t.Id == 0x6D || t.Id == 0x6E || t.Id == 0x6F) t.Len = r.U8();
		else if (t.Id == 0x29 || t.Id == 0x2A || t.Id == 0x2B) t.Scale = r.U8();
		else if (t.UShortLen) { t.Len = r.U16(); if (t.Text) r.Bytes(5); }
		else if (t.LongLen) { t.Len = (int)r.U32(); if (t.Text) r.Bytes(5); }
		else if (t.Id == 0xF1) { if (r.U8() != 0) { r.Bytes(r.U8() * 2); r.Bytes(r.U8() * 2); r.Bytes(r.U16() * 2); } }
		else if (t.Id != 0x28) throw new NotSupportedException("TDS type 0x" + t.Id.ToString("X2"));
		t.Info = r.Slice(start, r.Pos);
		return t;
	}

	// Column type for a data file's type name.
	public static TdsType Named(string name)
	{
		var collation = new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		byte[] info = name.ToLowerInvariant() switch
		{
			"int" => new byte[] { 0x26, 4 }, "bigint" => new byte[] { 0x26, 8 }, "smallint" => new byte[] { 0x26, 2 }, "tinyint" => new byte[] { 0x26, 1 },
			"bit" => new byte[] { 0x68, 1 }, "float" => new byte[] { 0x6D, 8 }, "real" => new byte[] { 0x6D, 4 }, "money" => new byte[] { 0x6E, 8 },
			"decimal" => new byte[] { 0x6A, 17, 38, 4 }, "datetime" => new byte[] { 0x6F, 8 }, "uniqueidentifier" => new byte[] { 0x24, 16 },
			"varchar" => new byte[] { 0xA7, 0x40, 0x1F }.Concat(collation).ToArray(),
			_ => new byte[] { 0xE7, 0x40, 0x1F }.Concat(collation).ToArray(),
		};
		return Read(new Reader(info));
	}

	// Reads a value of this type: the raw bytes (length prefix included) and the value as text.
	public (byte[] raw, string text) ReadValue(Reader r)
	{
		int start = r.Pos;
		byte[] b;
		if (Fixed) b = r.Bytes(Len);
		else if (Plp)
		{
			if (r.U64() == ulong.MaxValue) b = null;
			else { var ms = new MemoryStream(); for (uint n; (n = r.U32()) != 0;) ms.Write(r.Bytes((int)n)); b = ms.ToArray(); }
		}
		else if (UShortLen) { int n = r.U16(); b = n == 0xFFFF ? null : r.Bytes(n); }
		else if (LongLen) { uint n = r.U32(); b = n == uint.MaxValue ? null : r.Bytes((int)n); }
		else { int n = r.U8(); b = n == 0 ? null : r.Bytes(n); }
		return (r.Slice(start, r.Pos), b == null ? null : Render(b));
	}

	string Render(byte[] b)
	{
		var ci = CultureInfo.InvariantCulture;
		switch (Id)
		{
			case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
				return (b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b) : b.Length == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b)).ToString(ci);
			case 0x32: case 0x68: return b[0] != 0 ? "1" : "0";
			case 0x3B: case 0x3E: case 0x6D: return (b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b)).ToString(ci);
			case 0x3C: case 0x7A: case 0x6E:
				return ((b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m).ToString(ci);
			case 0x3A: case 0x3D: case 0x6F:
				var d = b.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
					: new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
				return d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci);
			case 0x24: return new Guid(b).ToString();
			case 0x37: case 0x3F: case 0x6A: case 0x6C:
				var digits = new BigInteger(b.AsSpan(1), true).ToString().PadLeft(Scale + 1, '0');
				return (b[0] == 0 ? "-" : "") + (Scale == 0 ? digits : digits.Insert(digits.Length - Scale, "."));
			case 0x28: case 0x29: case 0x2A: case 0x2B:
				int dateLen = Id == 0x29 ? 0 : 3, timeLen = b.Length - dateLen - (Id == 0x2B ? 2 : 0);
				ulong ticks = 0; for (int i = timeLen - 1; i >= 0; i--) ticks = ticks << 8 | b[i];
				var time = Id == 0x28 ? "" : " " + TimeSpan.FromTicks((long)(ticks * (ulong)Math.Pow(10, 7 - Scale))).ToString("c", ci);
				var date = dateLen == 0 ? "" : new DateTime(1, 1, 1).AddDays(b[timeLen] | b[timeLen + 1] << 8 | b[timeLen + 2] << 16).ToString("yyyy-MM-dd", ci);
				return (date + time).Trim() + (Id == 0x2B ? " " + BitConverter.ToInt16(b, b.Length - 2) + "min" : "");
		}
		if (Text) return Unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
		return "0x" + Convert.ToHexString(b);
	}

	// Writes a value (given as text, null for NULL) in this type, with its length prefix.
	public void Write(Out o, string s)
	{
		var ci = CultureInfo.InvariantCulture;
		byte[] b = null;
		if (s != null)
			switch (Id)
			{
				case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
					b = BitConverter.GetBytes(long.Parse(s, ci)).Take(Len).ToArray(); break;
				case 0x32: case 0x68: b = new[] { (byte)(s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) }; break;
				case 0x3B: case 0x3E: case 0x6D: b = Len == 4 ? BitConverter.GetBytes(float.Parse(s, ci)) : BitConverter.GetBytes(double.Parse(s, ci)); break;
				case 0x3C: case 0x7A: case 0x6E:
					long m = (long)Math.Round(decimal.Parse(s, NumberStyles.Float, ci) * 10000m);
					b = Len == 4 ? BitConverter.GetBytes((int)m) : BitConverter.GetBytes((int)(m >> 32)).Concat(BitConverter.GetBytes((uint)m)).ToArray(); break;
				case 0x3D: case 0x6F:
					var d = DateTime.Parse(s, ci);
					b = BitConverter.GetBytes((d.Date - new DateTime(1900, 1, 1)).Days).Concat(BitConverter.GetBytes((uint)Math.Round(d.TimeOfDay.Ticks / 10000 * 0.3))).ToArray(); break;
				case 0x24: b = Guid.Parse(s).ToByteArray(); break;
				case 0x37: case 0x3F: case 0x6A: case 0x6C:
					var v = BigInteger.Parse(Math.Round(decimal.Parse(s, NumberStyles.Float, ci), Scale).ToString("F" + Scale, ci).Replace(".", ""), ci);
					b = new byte[Len]; b[0] = (byte)(v.Sign < 0 ? 0 : 1); BigInteger.Abs(v).ToByteArray(true).CopyTo(b, 1); break;
				default:
					// A type with no case above, such as those that Render reads as dates and
					// times, can't be written back as an output value. The exception reaches Run,
					// which answers error 50000, where SQL Server would return the value.
					if (!Text) throw new NotSupportedException("writing TDS type 0x" + Id.ToString("X2"));
					b = Unicode ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s); break;
			}
		if (Fixed) o.Bytes(b);
		else if (Plp)
		{
			if (b == null) { o.U64(ulong.MaxValue); return; }
			o.U64((ulong)b.Length); if (b.Length > 0) { o.U32((uint)b.Length); o.Bytes(b); }
			o.U32(0);
		}
		else if (UShortLen) { o.U16(b == null ? 0xFFFF : b.Length); if (b != null) o.Bytes(b); }
		else if (LongLen) throw new NotSupportedException("writing TDS type 0x" + Id.ToString("X2"));
		else { o.U8(b == null ? 0 : b.Length); if (b != null) o.Bytes(b); }
	}
}

record Param(string Name, byte Status, TdsType Type, byte[] Raw, string Text);

class Reader
{
	readonly byte[] buf; public int Pos;
	public Reader(byte[] b, int pos = 0) { buf = b; Pos = pos; }
	public bool More => Pos < buf.Length;
	public byte U8() => buf[Pos++];
	public int U16() { Pos += 2; return BitConverter.ToUInt16(buf, Pos - 2); }
	public uint U32() { Pos += 4; return BitConverter.ToUInt32(buf, Pos - 4); }
	public ulong U64() { Pos += 8; return BitConverter.ToUInt64(buf, Pos - 8); }
	public byte[] Bytes(int n) { Pos += n; return buf[(Pos - n)..Pos]; }
	public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
	public byte[] Slice(int from, int to) => buf[from..to];
	public void SkipAllHeaders() => Pos += (int)BitConverter.ToUInt32(buf, Pos);
}

class Out
{
	public readonly MemoryStream S = new MemoryStream();
	public void U8(int v) => S.WriteByte((byte)v);
	public void U16(int v) => S.Write(BitConverter.GetBytes((ushort)v));
	public void U32(uint v) => S.Write(BitConverter.GetBytes(v));
	public void U64(ulong v) => S.Write(BitConverter.GetBytes(v));
	public void Bytes(byte[] b) => S.Write(b);
	public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
	public void Done(int token, int status, long count) { U8(token); U16(status); U16(0); U64((ulong)count); }
	public void EnvChange(int type, byte[] newValue, byte[] oldValue) { U8(0xE3); U16(1 + newValue.Length + oldValue.Length); U8(type); Bytes(newValue); Bytes(oldValue); }
	public static byte[] BVar(string s) { var o = new Out(); o.BVarChar(s); return o.S.ToArray(); }
	public static byte[] BBytes(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();
}

// One client connection.
class Conn
{
	readonly Stream s; readonly int id; int packetSize = 4096; long tran;
	public Conn(Stream stream, int n) { s = stream; id = n; }

	void Log(string kind, string text, IEnumerable<Param> ps = null) => SqlServerStandIn.Log("c" + id + " " + (tran != 0 ? "t" + tran + " " : "") + kind + " " + text, ps);

	public void Run()
	{
		while (true)
		{
			var (type, status, msg) = Receive();
			// A message with the reset-connection flag only ends the open transaction here, logged
			// as a rollback; SQL Server also resets the rest of the session.
			if ((status & 0x08) != 0 && tran != 0) { Log("ROLLBACK", "(connection reset)"); tran = 0; }
			var r = new Reader(msg);
			try
			{
				switch (type)
				{
					case 0x12: Send(Prelogin()); break;
					case 0x10: Login(msg); break;
					case 0x01: r.SkipAllHeaders(); Call(null, SqlServerStandIn.OneLine(r.Ucs2((msg.Length - r.Pos) / 2)), new List<Param>(), false); break;
					case 0x03: Rpc(r); break;
					case 0x0E: Transaction(r); break;
					case 0x06: var a = new Out(); a.Done(0xFD, 0x20, 0); Send(a); break;
					default: throw new IOException("unknown TDS packet type " + type);
				}
			}
			catch (Exception x) when (!(x is IOException))
			{
				var o = new Out();
				Error(o, 50000, "stand-in: " + x.Message, type == 0x03);
				Send(o);
			}
		}
	}

	(int type, int status, byte[] msg) Receive()
	{
		var ms = new MemoryStream(); int type, status;
		do
		{
			var h = ReadExactly(8); type = h[0]; status = h[1];
			ms.Write(ReadExactly((h[2] << 8 | h[3]) - 8));
		} while ((status & 1) == 0);
		return (type, status, ms.ToArray());
	}

	byte[] ReadExactly(int n) { var b = new byte[n]; s.ReadExactly(b, 0, n); return b; }

	void Send(Out o, int type = 0x04)
	{
		var p = o.S.ToArray(); int chunk = packetSize - 8, off = 0; byte packet = 1;
		do
		{
			int n = Math.Min(chunk, p.Length - off);
			s.Write(new byte[] { (byte)type, (byte)(off + n >= p.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, packet++, 0 });
			s.Write(p, off, n); off += n;
		} while (off < p.Length);
		s.Flush();
	}

	static Out Prelogin()
	{
		var o = new Out();
		// VERSION (15.0), ENCRYPTION = not supported, INSTOPT, THREADID (empty), MARS off.
		var opts = new (int token, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
		int off = opts.Length * 5 + 1;
		foreach (var (token, data) in opts) { o.U8(token); o.U8(off >> 8); o.U8(off); o.U8(0); o.U8(data.Length); off += data.Length; }
		o.U8(0xFF);
		foreach (var (_, data) in opts) o.Bytes(data);
		return o;
	}

	void Login(byte[] m)
	{
		uint version = BitConverter.ToUInt32(m, 4);
		int size = (int)BitConverter.ToUInt32(m, 8);
		string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
		string user = Field(40), db = Field(68);
		// An empty database name is answered as master, whatever default database the login would
		// have on SQL Server.
		if (db == "") db = "master";
		Log("LOGIN", user + " " + db);
		if (version != 0x72090002 && version != 0x730B0003) version = 0x74000004;
		var o = new Out();
		o.EnvChange(1, Out.BVar(db), Out.BVar("master"));
		// The collation is fixed, the same bytes that TdsType.Named gives text columns, instead of
		// the server's own.
		o.EnvChange(7, Out.BBytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }), new byte[] { 0 });
		var prog = "SQL Server stand-in";
		o.U8(0xAD); o.U16(1 + 4 + 1 + prog.Length * 2 + 4); o.U8(1);
		o.U8((int)(version >> 24)); o.U8((int)(version >> 16)); o.U8((int)(version >> 8)); o.U8((int)version);
		o.BVarChar(prog); o.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
		if (size >= 512 && size <= 32767) { o.EnvChange(4, Out.BVar(size.ToString()), Out.BVar(packetSize.ToString())); }
		o.Done(0xFD, 0, 0);
		Send(o);
		if (size >= 512 && size <= 32767) packetSize = size;
	}

	void Rpc(Reader r)
	{
		r.SkipAllHeaders();
		int len = r.U16();
		string name = len == 0xFFFF ? "#" + r.U16() : r.Ucs2(len);
		r.U16();
		var ps = new List<Param>();
		while (r.More)
		{
			string pname = r.Ucs2(r.U8());
			byte status = r.U8();
			var t = TdsType.Read(r);
			var (raw, text) = t.ReadValue(r);
			ps.Add(new Param(pname, status, t, raw, text));
		}
		if (name == "#10" || name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
			Call(null, SqlServerStandIn.OneLine(ps[0].Text ?? ""), ps, true, Math.Min(2, ps.Count));
		else
			Call(name.Replace("[", "").Replace("]", "").Split('.').Last(), name, ps, true);
	}

	// Answers a procedure (proc set) or a text command with what the data folder holds for it.
	void Call(string proc, string text, List<Param> ps, bool rpc, int skip = 0)
	{
		Log(proc != null ? "PROC" : "QUERY", text, ps.Skip(skip));
		var o = new Out();
		var d = SqlServerStandIn.Find(proc, text);
		JsonElement e = default;
		if (d?.TryGetProperty("error", out e) == true)
		{
			bool obj = e.ValueKind == JsonValueKind.Object;
			Error(o, obj && e.TryGetProperty("number", out var n) ? n.GetInt32() : 50000, obj ? e.GetProperty("message").GetString() : e.GetString(), rpc);
			Send(o); return;
		}
		var sets = d?.TryGetProperty("results", out e) == true ? e.EnumerateArray().ToList() : new List<JsonElement>();
		for (int i = 0; i < sets.Count; i++)
		{
			int rows = ResultSet(o, sets[i]);
			o.Done(rpc ? 0xFF : 0xFD, 0x10 | (rpc || i < sets.Count - 1 ? 1 : 0), rows);
		}
		if (!rpc) { if (sets.Count == 0) o.Done(0xFD, 0, 0); Send(o); return; }
		// When the data file sets no return value the status sent is 0, not whatever the procedure
		// would have returned.
		o.U8(0x79); o.U32((uint)(d?.TryGetProperty("return", out e) == true ? e.GetInt32() : 0));
		for (int i = skip; i < ps.Count; i++)
		{
			var p = ps[i];
			if ((p.Status & 1) == 0) continue;
			o.U8(0xAC); o.U16(i); o.BVarChar(p.Name); o.U8(1); o.U32(0); o.U16(0); o.Bytes(p.Type.Info);
			var outputs = d?.TryGetProperty("output", out e) == true ? e.EnumerateObject().Where(x => x.Name.TrimStart('@').Equals(p.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase)).ToList() : new List<JsonProperty>();
			if (outputs.Count > 0) p.Type.Write(o, Text(outputs[0].Value)); else o.Bytes(p.Raw);
		}
		o.Done(0xFE, 0, 0);
		Send(o);
	}

	void Error(Out o, int number, string message, bool rpc)
	{
		Log("ERROR", number + " " + message);
		var srv = "SQLSTANDIN";
		o.U8(0xAA); o.U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + srv.Length * 2 + 1 + 4);
		o.U32((uint)number); o.U8(1); o.U8(16);
		o.U16(message.Length); o.Bytes(Encoding.Unicode.GetBytes(message));
		o.BVarChar(srv); o.U8(0); o.U32(1);
		o.Done(rpc ? 0xFE : 0xFD, 0x02, 0);
	}

	static string Text(JsonElement v) => v.ValueKind switch
	{
		JsonValueKind.Null => null, JsonValueKind.String => v.GetString(), JsonValueKind.True => "1", JsonValueKind.False => "0", _ => v.GetRawText()
	};

	// COLMETADATA and ROW tokens of one result set; returns the number of rows.
	static int ResultSet(Out o, JsonElement set)
	{
		var rows = set.TryGetProperty("rows", out var rs) ? rs.EnumerateArray().Select(x => x.EnumerateArray().ToList()).ToList() : new List<List<JsonElement>>();
		var cols = set.GetProperty("columns").EnumerateArray().Select(c => c.GetString()).ToList();
		var types = new TdsType[cols.Count];
		o.U8(0x81); o.U16(cols.Count);
		for (int i = 0; i < cols.Count; i++)
		{
			int colon = cols[i].LastIndexOf(':');
			string name = colon < 0 ? cols[i] : cols[i].Substring(0, colon), type = colon < 0 ? null : cols[i].Substring(colon + 1);
			if (type == null)
			{
				var first = rows.Select(r => r[i]).FirstOrDefault(v => v.ValueKind != JsonValueKind.Null);
				type = first.ValueKind == JsonValueKind.Number ? (first.TryGetInt32(out _) ? "int" : first.TryGetInt64(out _) ? "bigint" : "decimal")
					: first.ValueKind == JsonValueKind.True || first.ValueKind == JsonValueKind.False ? "bit" : "nvarchar";
			}
			types[i] = TdsType.Named(type);
			o.U32(0); o.U16(0x0009); o.Bytes(types[i].Info); o.BVarChar(name);
		}
		foreach (var row in rows)
		{
			o.U8(0xD1);
			for (int i = 0; i < cols.Count; i++) types[i].Write(o, Text(row[i]));
		}
		return rows.Count;
	}

	void Transaction(Reader r)
	{
		r.SkipAllHeaders();
		int request = r.U16();
		var o = new Out();
		var descriptor = Out.BBytes(BitConverter.GetBytes(tran));
		if (request == 5)
		{
			tran = SqlServerStandIn.NextTran();
			Log("BEGIN", "TRANSACTION");
			o.EnvChange(8, Out.BBytes(BitConverter.GetBytes(tran)), new byte[] { 0 });
		}
		else if (request == 7 || request == 8)
		{
			Log(request == 7 ? "COMMIT" : "ROLLBACK", "TRANSACTION");
			if (tran != 0) o.EnvChange(request == 7 ? 9 : 10, new byte[] { 0 }, descriptor);
			tran = 0;
		}
		// Any other request kind, such as setting a savepoint, gets only this bare DONE and
		// changes nothing, where SQL Server would carry it out.
		o.Done(0xFD, 0, 0);
		Send(o);
	}
}
