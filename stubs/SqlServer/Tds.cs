// Stand-in for Microsoft SQL Server: TDS 7.4 packets, the tokens the server sends and the RPC parameter
// values the client sends (layouts as measured against mono's System.Data.SqlClient, see analysis/tds.md).
using System.Buffers.Binary;
using System.Numerics;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn {
  sealed class TdsMessage {
    public byte Type, Status;
    public byte[] Data;
  }

  // Reads whole messages (packets joined up to the EOM bit) and sends replies split into packets.
  sealed class TdsStream {
    readonly NetworkStream ns;
    public int PacketSize = 4096;
    public TdsStream(NetworkStream ns) { this.ns = ns; }

    public TdsMessage Read() {
      var hdr = new byte[8];
      var body = new MemoryStream();
      TdsMessage m = null;
      while (true) {
        if (!ReadExact(hdr, 8)) return null;
        int len = hdr[2] << 8 | hdr[3];
        if (len < 8) throw new InvalidDataException("bad packet length");
        if (m == null) m = new TdsMessage { Type = hdr[0], Status = hdr[1] };
        var part = new byte[len - 8];
        if (!ReadExact(part, part.Length)) return null;
        body.Write(part, 0, part.Length);
        if ((hdr[1] & 0x01) != 0) break;
      }
      m.Data = body.ToArray();
      return m;
    }

    bool ReadExact(byte[] buf, int n) {
      int got = 0;
      while (got < n) {
        int r = ns.Read(buf, got, n - got);
        if (r <= 0) return false;
        got += r;
      }
      return true;
    }

    public void Send(byte[] data) {
      int chunk = Math.Max(512, PacketSize) - 8;
      var outBuf = new MemoryStream(data.Length + (data.Length / chunk + 1) * 8);
      byte id = 1;
      int pos = 0;
      do {
        int n = Math.Min(chunk, data.Length - pos);
        bool last = pos + n >= data.Length;
        int len = n + 8;
        outBuf.WriteByte(0x04); outBuf.WriteByte((byte)(last ? 0x01 : 0x00));
        outBuf.WriteByte((byte)(len >> 8)); outBuf.WriteByte((byte)len);
        // The session id in every packet header is a fixed constant, whereas SQL Server puts the
        // connection's own SPID there.
        outBuf.WriteByte(0); outBuf.WriteByte(0x33); outBuf.WriteByte(id++); outBuf.WriteByte(0);
        outBuf.Write(data, pos, n);
        pos += n;
      } while (pos < data.Length);
      ns.Write(outBuf.GetBuffer(), 0, (int)outBuf.Length);
    }
  }

  // Builds a reply. A DONE/DONEINPROC gets the MORE bit when another token follows it.
  sealed class TokenWriter {
    readonly MemoryStream ms = new MemoryStream();
    int lastDoneStatus = -1;
    public bool Empty => ms.Length == 0;
    public byte[] ToArray() => ms.ToArray();

    void Token(byte t) {
      if (lastDoneStatus >= 0) { ms.GetBuffer()[lastDoneStatus] |= 0x01; lastDoneStatus = -1; }
      ms.WriteByte(t);
    }
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { U8(s.Length); Ucs2(s); }
    public void UsVarchar(string s) { U16(s.Length); Ucs2(s); }

    public void EnvChange(int type, string newV, string oldV) {
      Token(0xE3); U16(1 + 1 + 2 * newV.Length + 1 + 2 * oldV.Length); U8(type); BVarchar(newV); BVarchar(oldV);
    }
    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV) {
      Token(0xE3); U16(1 + 1 + newV.Length + 1 + oldV.Length); U8(type);
      U8(newV.Length); Bytes(newV); U8(oldV.Length); Bytes(oldV);
    }
    public void Collation() { Token(0xE3); U16(8); U8(7); U8(5); Bytes(Tds.Collation); U8(0); }
    public void LoginAck() {
      const string prog = "Microsoft SQL Server";
      // The acknowledgement always carries the same TDS version, program name and server version,
      // whatever the client requested, while SQL Server negotiates the version and reports its own
      // build.
      Token(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4); U8(1);
      Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarchar(prog); Bytes(new byte[] { 16, 0, 0x10, 0x00 });
    }
    public void Error(int number, int cls, string msg) {
      if (msg.Length > 4000) msg = msg.Substring(0, 4000);
      const string server = "sqlserver-standin";
      Token(0xAA); U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4);
      // The state and line number are fixed at 1, the server name is a constant and the procedure
      // name is always empty, unlike SQL Server, which fills these in from the statement that
      // failed.
      I32(number); U8(1); U8(cls); UsVarchar(msg); BVarchar(server); BVarchar(""); I32(1);
    }
    // token 0xFD DONE, 0xFF DONEINPROC, 0xFE DONEPROC; status 0x02 error, 0x10 count, 0x20 attention
    public void Done(int token, int status, int curCmd, long rows) {
      Token((byte)token); lastDoneStatus = (int)ms.Length; U16(status); U16(curCmd); I64(rows);
    }
    public void ReturnStatus(int v) { Token(0x79); I32(v); }

    public void ColMetadata(IReadOnlyList<Col> cols) {
      Token(0x81); U16(cols.Count);
      foreach (var c in cols) {
        // Every column gets user type 0 and the same fixed flags, strings always go out as
        // nvarchar and binaries as max-length varbinary, whereas SQL Server reports each column's
        // own nullability and declared type.
        I32(0); U16(0x0009);
        switch (c.Kind) {
          case ColKind.Int: U8(0x26); U8(c.Size); break;
          case ColKind.Float: U8(0x6D); U8(c.Size); break;
          case ColKind.Bit: U8(0x68); U8(1); break;
          case ColKind.DateTime: U8(0x6F); U8(8); break;
          case ColKind.Decimal: U8(0x6A); U8(17); U8(38); U8(c.Scale); break;
          case ColKind.String: U8(0xE7); U16(c.Plp ? 0xFFFF : 8000); Bytes(Tds.Collation); break;
          case ColKind.Binary: U8(0xA5); U16(0xFFFF); break;
        }
        BVarchar(c.Name);
      }
    }

    public void Row(IReadOnlyList<Col> cols, object[] vals) {
      Token(0xD1);
      for (int i = 0; i < cols.Count; i++) {
        var c = cols[i];
        object v = vals[i];
        if (v == null) {
          if (c.Kind == ColKind.String && !c.Plp) U16(0xFFFF);
          else if (c.Plp) I64(-1);
          else U8(0);
          continue;
        }
        switch (c.Kind) {
          case ColKind.Int:
            U8(c.Size);
            if (c.Size == 2) { short s = (short)v; U16(s); }
            else if (c.Size == 4) I32((int)v);
            else I64((long)v);
            break;
          case ColKind.Float:
            U8(c.Size);
            if (c.Size == 4) Bytes(BitConverter.GetBytes((float)v)); else Bytes(BitConverter.GetBytes((double)v));
            break;
          case ColKind.Bit: U8(1); U8((bool)v ? 1 : 0); break;
          case ColKind.DateTime: {
            var dt = (DateTime)v;
            int days = (dt.Date - Tds.Epoch1900).Days;
            long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (t300 >= 300L * 86400) { days++; t300 = 0; }
            U8(8); I32(days); I32((int)t300);
            break;
          }
          case ColKind.Decimal: {
            var d = Math.Round((decimal)v, c.Scale);
            U8(17); U8(d < 0 ? 0 : 1);
            var mag = Tds.Mantissa(d, c.Scale).ToByteArray(isUnsigned: true, isBigEndian: false);
            var b16 = new byte[16];
            Array.Copy(mag, b16, Math.Min(16, mag.Length));
            Bytes(b16);
            break;
          }
          case ColKind.String: {
            var b = Encoding.Unicode.GetBytes((string)v);
            if (c.Plp) PlpBytes(b); else { U16(b.Length); Bytes(b); }
            break;
          }
          case ColKind.Binary: PlpBytes((byte[])v); break;
        }
      }
    }

    void PlpBytes(byte[] b) {
      I64(b.Length);
      if (b.Length > 0) { I32(b.Length); Bytes(b); }
      I32(0);
    }
  }

  enum ColKind { Int, Float, Bit, DateTime, Decimal, String, Binary }

  sealed class Col {
    public string Name;
    public int Ordinal;
    public ColKind Kind;
    public byte Size, Scale;
    public bool Plp;
  }

  // Parameter kinds as the client declares them (SqlDbType families).
  enum ParamKind { Int, Bit, Float, Decimal, DateTime, Date, Time, String, Binary, Guid }

  sealed class RpcParam {
    public string Name;
    public byte Status;
    public ParamKind Kind;
    public object Value; // null = SQL NULL
  }

  sealed class TdsReader {
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] b, int pos = 0) { this.b = b; Pos = pos; }
    public int Length => b.Length;
    public bool AtEnd => Pos >= b.Length;
    public byte Peek() => b[Pos];
    public byte U8() => b[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarchar() => Ucs2(U8());

    // ALL_HEADERS: total length (u32, itself included), skipped.
    public void SkipAllHeaders() {
      // The headers, such as the transaction descriptor, are skipped without being read, whereas
      // SQL Server acts on them.
      int len = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos));
      if (len >= 4 && Pos + len <= b.Length) Pos += len;
    }

    byte[] Plp() {
      long total = I64();
      if (total == -1) return null;
      var ms = new MemoryStream();
      while (true) {
        int n = I32();
        if (n == 0) break;
        ms.Write(b, Pos, n); Pos += n;
      }
      return ms.ToArray();
    }

    public RpcParam Param() {
      var p = new RpcParam { Name = BVarchar(), Status = U8() };
      byte t = U8();
      switch (t) {
        case 0x30: p.Kind = ParamKind.Int; p.Value = (short)U8(); break;
        case 0x34: p.Kind = ParamKind.Int; p.Value = (short)U16(); break;
        case 0x38: p.Kind = ParamKind.Int; p.Value = I32(); break;
        case 0x7F: p.Kind = ParamKind.Int; p.Value = I64(); break;
        case 0x32: p.Kind = ParamKind.Bit; p.Value = U8() != 0; break;
        case 0x3E: p.Kind = ParamKind.Float; p.Value = BitConverter.ToDouble(Bytes(8)); break;
        case 0x3B: p.Kind = ParamKind.Float; p.Value = (double)BitConverter.ToSingle(Bytes(4)); break;
        case 0x3D: p.Kind = ParamKind.DateTime; p.Value = DateTime8(); break;
        case 0x3A: p.Kind = ParamKind.DateTime; p.Value = DateTime4(); break;
        case 0x3C: p.Kind = ParamKind.Decimal; p.Value = Money(8); break;
        case 0x7A: p.Kind = ParamKind.Decimal; p.Value = Money(4); break;
        case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: {
          U8(); // max length
          int len = U8();
          p.Kind = t switch { 0x26 => ParamKind.Int, 0x68 => ParamKind.Bit, 0x6D => ParamKind.Float,
                              0x6F => ParamKind.DateTime, 0x6E => ParamKind.Decimal, _ => ParamKind.Guid };
          if (len == 0) break;
          p.Value = t switch {
            0x26 => len == 1 ? (short)U8() : len == 2 ? (short)U16() : len == 4 ? I32() : (object)I64(),
            0x68 => U8() != 0,
            0x6D => len == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8)),
            0x6F => len == 4 ? DateTime4() : DateTime8(),
            0x6E => Money(len),
            _ => new Guid(Bytes(16)),
          };
          break;
        }
        case 0x6A: case 0x6C: {
          U8(); U8(); int scale = U8();
          int len = U8();
          p.Kind = ParamKind.Decimal;
          if (len == 0) break;
          bool pos = U8() != 0;
          var mag = new BigInteger(Bytes(len - 1), isUnsigned: true, isBigEndian: false);
          p.Value = Tds.ToDecimal(pos ? mag : -mag, scale);
          break;
        }
        case 0x28: {
          int len = U8();
          p.Kind = ParamKind.Date;
          if (len == 0) break;
          p.Value = DateTime.MinValue.AddDays(U24());
          break;
        }
        case 0x29: case 0x2A: case 0x2B: {
          int scale = U8();
          int len = U8();
          p.Kind = t == 0x29 ? ParamKind.Time : ParamKind.DateTime;
          if (len == 0) break;
          int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
          var tb = new byte[8]; Array.Copy(Bytes(tlen), tb, tlen);
          long units = BitConverter.ToInt64(tb);
          long ticks = units * (long)Math.Pow(10, 7 - scale);
          if (t == 0x29) { p.Value = new TimeSpan(ticks); break; }
          var dt = DateTime.MinValue.AddDays(U24()).AddTicks(ticks);
          if (t == 0x2B) { short off = (short)U16(); dt = dt.AddMinutes(off); }
          p.Value = dt;
          break;
        }
        case 0xE7: case 0xEF: case 0xA7: case 0xAF: {
          int max = U16(); Bytes(5);
          bool wide = t == 0xE7 || t == 0xEF;
          byte[] data;
          if (max == 0xFFFF) data = Plp();
          else { int len = U16(); data = len == 0xFFFF ? null : Bytes(len); }
          p.Kind = ParamKind.String;
          if (data != null) p.Value = wide ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
          break;
        }
        case 0x63: case 0x23: {
          U32(); Bytes(5);
          int len = I32();
          p.Kind = ParamKind.String;
          if (len >= 0) { var data = Bytes(len); p.Value = t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data); }
          break;
        }
        case 0xA5: case 0xAD: {
          int max = U16();
          p.Kind = ParamKind.Binary;
          if (max == 0xFFFF) p.Value = Plp();
          else { int len = U16(); if (len != 0xFFFF) p.Value = Bytes(len); }
          break;
        }
        // An unknown parameter type throws here, while SQL Server would send the client an error
        // token and keep the connection.
        default: throw new NotSupportedException($"parameter type 0x{t:X2} is not supported by the stand-in");
      }
      return p;
    }

    int U24() { int v = b[Pos] | b[Pos + 1] << 8 | b[Pos + 2] << 16; Pos += 3; return v; }
    DateTime DateTime8() {
      int days = I32(); uint t300 = U32();
      return Tds.Epoch1900.AddDays(days).AddTicks((long)Math.Round(t300 * (double)TimeSpan.TicksPerSecond / 300));
    }
    DateTime DateTime4() { int days = U16(); int mins = U16(); return Tds.Epoch1900.AddDays(days).AddMinutes(mins); }
    decimal Money(int len) {
      long v = len == 4 ? I32() : ((long)I32() << 32) | U32();
      return v / 10000m;
    }
  }

  static class Tds {
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    public static BigInteger Mantissa(decimal d, int scale) {
      int[] bits = decimal.GetBits(d);
      var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
      int s = (bits[3] >> 16) & 0xFF;
      if (s < scale) m *= BigInteger.Pow(10, scale - s);
      else if (s > scale) m /= BigInteger.Pow(10, s - scale);
      return m;
    }

    public static decimal ToDecimal(BigInteger v, int scale) {
      bool neg = v.Sign < 0;
      var m = BigInteger.Abs(v);
      while (scale > 28 || m >= BigInteger.One << 96) { m /= 10; scale--; }
      var bytes = new byte[12];
      var mb = m.ToByteArray(isUnsigned: true, isBigEndian: false);
      Array.Copy(mb, bytes, Math.Min(12, mb.Length));
      return new decimal(BitConverter.ToInt32(bytes, 0), BitConverter.ToInt32(bytes, 4), BitConverter.ToInt32(bytes, 8), neg, (byte)scale);
    }
  }
}
