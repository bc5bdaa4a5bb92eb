// Stand-in for Microsoft SQL Server: one client connection. Answers PRELOGIN/LOGIN7, runs SQL batches and RPCs
// (sp_executesql, procedures by name) on its own PostgreSQL connection, carries transaction manager requests to
// PostgreSQL (a savepoint around each statement inside a transaction, so an error leaves it usable as on SQL
// Server), turns PostgreSQL errors into ERROR tokens and resets the session on RESETCONNECTION.
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn {
  /// <summary>
  /// Serves one client socket with its own PostgreSQL connection. Run reads messages one at a time
  /// and hands each to Handle, which sends back the tokens collected in a TokenWriter. Login must
  /// come first, because it sets pgConnString, which OpenPg and EnsurePg reuse to open or reopen
  /// the backend. The inTx flag is shared by the transaction manager, RunStatement (a savepoint
  /// only while it is set) and Execute (no reconnect while it is set), and txId is the descriptor
  /// reported in ENVCHANGE tokens.
  /// </summary>
  sealed class Session {
    readonly TcpClient client;
    readonly string pgBase;
    TdsStream tds;
    string pgConnString;
    NpgsqlConnection pg;
    bool inTx;
    long txId, txCounter;

    public Session(TcpClient client, string pgBase) { this.client = client; this.pgBase = pgBase; }

    public void Run() {
      try {
        tds = new TdsStream(client.GetStream());
        while (true) {
          var m = tds.Read();
          if (m == null) break;
          var w = new TokenWriter();
          try {
            Handle(m, w);
          } catch (Exception e) {
            // a request the stand-in cannot read still gets an answer, the socket stays open
            Log.Write("request failed: " + e);
            w = new TokenWriter();
            w.Error(50000, 16, e.Message);
            w.Done(0xFD, 0x02, 0, 0);
          }
          if (!w.Empty) tds.Send(w.ToArray());
        }
      } catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) {
      } catch (Exception e) {
        Log.Write("session ended: " + e);
      } finally {
        try { pg?.Dispose(); } catch { }
        client.Close();
      }
    }

    void Handle(TdsMessage m, TokenWriter w) {
      if ((m.Status & 0x08) != 0) Reset();
      switch (m.Type) {
        case 0x12: // PRELOGIN: version 16.0.4096, encryption not supported, no MARS
          w.Bytes(new byte[] { 0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
                               0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF,
                               0x10, 0x00, 0x10, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00 });
          break;
        case 0x10: Login(m.Data, w); break;
        case 0x01: Batch(m.Data, w); break;
        case 0x03: Rpc(m.Data, w); break;
        case 0x0E: TransactionManager(m.Data, w); break;
        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
        default:
          w.Error(50000, 16, $"TDS message type 0x{m.Type:X2} is not supported by the stand-in");
          w.Done(0xFD, 0x02, 0, 0);
          break;
      }
    }

    // ---------- login ----------
    void Login(byte[] d, TokenWriter w) {
      // Only the packet size and database name are read from LOGIN7, and the user name and
      // password are ignored. Any login therefore succeeds once PostgreSQL opens, unlike SQL
      // Server, which checks the credentials.
      var r = new TdsReader(d);
      r.Pos = 8; int packetSize = r.I32();
      r.Pos = 68; int dbOff = r.U16(), dbLen = r.U16();
      string db = Encoding.Unicode.GetString(d, dbOff, dbLen * 2);
      var csb = new NpgsqlConnectionStringBuilder(pgBase) { Pooling = false };
      if (db.Length > 0) csb.Database = db;
      else db = csb.Database ?? "";
      pgConnString = csb.ConnectionString;
      try {
        OpenPg();
      } catch (Exception e) {
        Log.Write($"login to database '{db}' failed: {e.Message}");
        w.Error(4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed. ({Message(e)})");
        w.Done(0xFD, 0x02, 0, 0);
        return;
      }
      if (packetSize >= 512 && packetSize <= 32767) tds.PacketSize = packetSize;
      w.EnvChange(1, db, "master");
      w.Collation();
      w.EnvChange(2, "us_english", "");
      w.LoginAck();
      w.EnvChange(4, tds.PacketSize.ToString(CultureInfo.InvariantCulture), "4096");
      w.Done(0xFD, 0, 0, 0);
    }

    void OpenPg() {
      try { pg?.Dispose(); } catch { }
      pg = null;
      inTx = false;
      var c = new NpgsqlConnection(pgConnString);
      c.Open();
      pg = c;
    }

    void EnsurePg() {
      if (pg == null || pg.State != ConnectionState.Open) OpenPg();
    }

    void Exec(string sql) {
      using var cmd = new NpgsqlCommand(sql, pg);
      cmd.ExecuteNonQuery();
    }

    // RESETCONNECTION: roll back what is open and reset the session state.
    void Reset() {
      try {
        if (pg == null || pg.State != ConnectionState.Open) return;
        if (inTx) Exec("ROLLBACK");
        Exec("DISCARD ALL");
      } catch (Exception e) {
        Log.Write("reset failed, reconnecting: " + e.Message);
        try { pg?.Dispose(); } catch { }
        pg = null;
      } finally {
        inTx = false;
        txId = 0;
      }
    }

    // ---------- SQL batch ----------
    void Batch(byte[] d, TokenWriter w) {
      var r = new TdsReader(d);
      r.SkipAllHeaders();
      string text = Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
      RunText(text, new List<RpcParam>(), false, w);
      if (w.Empty) w.Done(0xFD, 0, 0, 0);
    }

    static readonly Regex FmtOnly = new Regex(@"\bSET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\s*;?", RegexOptions.IgnoreCase);

    // T-SQL text (a batch or sp_executesql's @stmt): rewrite, split, run statement by statement.
    void RunText(string tsql, List<RpcParam> ps, bool inProc, TokenWriter w) {
      bool schemaOnly = Regex.IsMatch(tsql, @"\bSET\s+FMTONLY\s+ON\b", RegexOptions.IgnoreCase);
      if (schemaOnly || tsql.IndexOf("NO_BROWSETABLE", StringComparison.OrdinalIgnoreCase) >= 0)
        tsql = FmtOnly.Replace(tsql, "");
      string sql;
      try {
        sql = Rewrite.Text(tsql);
      } catch (Exception e) {
        SendError(w, inProc, Message(e));
        return;
      }
      Log.Write("sql: " + OneLine(sql) + ParamText(ps));
      Execute(Splitter.Split(sql), ps, false, inProc, schemaOnly, w);
    }

    // ---------- RPC ----------
    void Rpc(byte[] d, TokenWriter w) {
      var r = new TdsReader(d);
      r.SkipAllHeaders();
      while (!r.AtEnd) {
        int nameLen = r.U16();
        string proc = null; int procId = 0;
        if (nameLen == 0xFFFF) procId = r.U16(); else proc = r.Ucs2(nameLen);
        r.U16(); // option flags
        var ps = new List<RpcParam>();
        while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80) ps.Add(r.Param());
        if (!r.AtEnd) r.U8(); // batch separator between RPCs
        bool ok;
        if (procId == 10 || (proc != null && Regex.IsMatch(proc, @"^(\[?sys\]?\.)?\[?sp_executesql\]?$", RegexOptions.IgnoreCase))) {
          string stmt = ps.Count > 0 ? ps[0].Value as string : null;
          if (stmt == null) { SendError(w, true, "Procedure expects parameter '@statement', which was not supplied."); ok = false; }
          else { ok = RunTextRpc(stmt, ps.Skip(2).ToList(), w); }
        } else if (proc != null) {
          var names = ps.Select(p => p.Name.TrimStart('@')).ToList();
          string sql;
          try { sql = Rewrite.Call(proc, names); }
          catch (Exception e) { SendError(w, true, Message(e)); continue; }
          Log.Write($"call {proc}: " + OneLine(sql) + ParamText(ps));
          ok = Execute(new List<string> { sql }, ps, true, true, false, w);
        } else {
          // Only sp_executesql is served by procedure id, while SQL Server also answers the other
          // well-known ids such as sp_prepare and sp_execute.
          SendError(w, true, $"RPC procedure id {procId} is not supported by the stand-in");
          continue;
        }
        // The return status is 0 after every successful call and no output parameter values come
        // back, whereas SQL Server sends the procedure's RETURN value and RETURNVALUE tokens for
        // output parameters.
        if (ok) { w.ReturnStatus(0); w.Done(0xFE, 0, 0, 0); }
      }
    }

    bool RunTextRpc(string stmt, List<RpcParam> ps, TokenWriter w) {
      bool schemaOnly = Regex.IsMatch(stmt, @"\bSET\s+FMTONLY\s+ON\b", RegexOptions.IgnoreCase);
      if (schemaOnly || stmt.IndexOf("NO_BROWSETABLE", StringComparison.OrdinalIgnoreCase) >= 0)
        stmt = FmtOnly.Replace(stmt, "");
      string sql;
      try { sql = Rewrite.Text(stmt); }
      catch (Exception e) { SendError(w, true, Message(e)); return false; }
      Log.Write("sql: " + OneLine(sql) + ParamText(ps));
      return Execute(Splitter.Split(sql), ps, false, true, schemaOnly, w);
    }

    /// <summary>
    /// Every error goes out as number 50000 with severity 16 and PostgreSQL's text, where SQL
    /// Server sends its own error number and severity for each error.
    /// </summary>
    void SendError(TokenWriter w, bool inProc, string msg) {
      Log.Write("error: " + msg);
      w.Error(50000, 16, msg);
      w.Done(inProc ? 0xFE : 0xFD, 0x02, 0, 0);
    }

    static string Message(Exception e) => e is PostgresException pe ? pe.MessageText : e.Message;

    static string OneLine(string s) => Regex.Replace(s, @"\s+", " ").Trim();

    static string ParamText(List<RpcParam> ps) =>
      ps.Count == 0 ? "" : " [" + string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value == null ? "NULL" : Convert.ToString(p.Value, CultureInfo.InvariantCulture)))) + "]";

    // ---------- transactions ----------
    void TransactionManager(byte[] d, TokenWriter w) {
      var r = new TdsReader(d);
      r.SkipAllHeaders();
      int type = r.U16();
      try {
        EnsurePg();
        switch (type) {
          case 5: { // BEGIN
            int iso = r.U8();
            if (inTx) throw new InvalidOperationException("A transaction is already open on this connection.");
            string level = iso switch { 1 => " ISOLATION LEVEL READ UNCOMMITTED", 2 => " ISOLATION LEVEL READ COMMITTED",
                                        3 => " ISOLATION LEVEL REPEATABLE READ", 4 => " ISOLATION LEVEL SERIALIZABLE",
                                        5 => " ISOLATION LEVEL REPEATABLE READ", _ => "" };
            Exec("BEGIN" + level);
            inTx = true;
            txId = ++txCounter;
            w.EnvChangeBytes(8, BitConverter.GetBytes(txId), Array.Empty<byte>());
            break;
          }
          case 7: case 8: { // COMMIT, ROLLBACK
            r.BVarchar();
            int flags = r.AtEnd ? 0 : r.U8();
            long old = txId;
            try {
              if (inTx) Exec(type == 7 ? "COMMIT" : "ROLLBACK");
            } finally {
              inTx = false;
              txId = 0;
              w.EnvChangeBytes(type == 7 ? 9 : 10, Array.Empty<byte>(), BitConverter.GetBytes(old));
            }
            if ((flags & 1) != 0) {
              Exec("BEGIN");
              inTx = true;
              txId = ++txCounter;
              w.EnvChangeBytes(8, BitConverter.GetBytes(txId), Array.Empty<byte>());
            }
            break;
          }
          default:
            // Only begin, commit and rollback are carried out. SQL Server also handles
            // save-transaction and distributed-transaction requests, which end in an error here.
            throw new NotSupportedException($"transaction manager request {type} is not supported by the stand-in");
        }
        Log.Write(type == 5 ? "begin" : type == 7 ? "commit" : "rollback");
        w.Done(0xFD, 0, 0, 0);
      } catch (Exception e) {
        SendError(w, false, Message(e));
      }
    }

    // ---------- execution ----------
    static bool IsConnectionLost(NpgsqlConnection c, Exception e) =>
      c == null || c.State != ConnectionState.Open || (c.FullState & ConnectionState.Broken) != 0 ||
      (e is PostgresException pe && pe.SqlState.StartsWith("57P", StringComparison.Ordinal));

    // Runs the statements in order; writes result sets and DONE tokens. Returns false after an error (already written).
    bool Execute(List<string> stmts, List<RpcParam> ps, bool call, bool inProc, bool schemaOnly, TokenWriter w) {
      int doneTok = inProc ? 0xFF : 0xFD;
      for (int i = 0; i < stmts.Count; i++) {
        for (int attempt = 0; ; attempt++) {
          try {
            EnsurePg();
            RunStatement(stmts[i], ps, call, schemaOnly, doneTok, w);
            break;
          } catch (Exception e) when (attempt == 0 && i == 0 && !inTx && IsConnectionLost(pg, e)) {
            Log.Write("backend connection lost, reconnecting: " + e.Message);
            try { OpenPg(); } catch (Exception e2) { SendError(w, inProc, Message(e2)); return false; }
          } catch (Exception e) {
            if (!(e is PostgresException)) Log.Write("statement failed: " + e);
            SendError(w, inProc, Message(e));
            return false;
          }
        }
      }
      return true;
    }

    void RunStatement(string sql, List<RpcParam> ps, bool call, bool schemaOnly, int doneTok, TokenWriter w) {
      bool sp = inTx;
      if (sp) Exec("SAVEPOINT tds_statement");
      var tmp = new TokenWriter();
      try {
        using var batch = new NpgsqlBatch(pg);
        var bc = new NpgsqlBatchCommand(sql);
        foreach (var p in ps) if (Mentions(sql, p.Name)) bc.Parameters.Add(ToNpgsql(p, call));
        batch.BatchCommands.Add(bc);
        bool sentResult = false;
        long selected = 0;
        using (var rd = batch.ExecuteReader(schemaOnly ? CommandBehavior.SchemaOnly : CommandBehavior.Default)) {
          do {
            if (rd.FieldCount == 0) continue;
            var rows = ReadResult(rd, out var cols);
            if (cols.Count == 0) continue;
            w.ColMetadata(cols);
            foreach (var row in rows) w.Row(cols, row);
            w.Done(doneTok, 0x10, 0xC1, rows.Count);
            sentResult = true;
            selected += rows.Count;
          } while (rd.NextResult());
        }
        if (!sentResult) {
          long n = bc.RecordsAffected;
          switch (bc.StatementType) {
            case Npgsql.StatementType.Insert: w.Done(doneTok, 0x10, 0xC3, n); break;
            case Npgsql.StatementType.Update: w.Done(doneTok, 0x10, 0xC5, n); break;
            case Npgsql.StatementType.Delete: w.Done(doneTok, 0x10, 0xC4, n); break;
            case Npgsql.StatementType.Merge: w.Done(doneTok, 0x10, 0xC5, n); break;
            case Npgsql.StatementType.Select: w.Done(doneTok, 0, 0xC1, 0); break;
            default: w.Done(doneTok, 0, 0, 0); break;
          }
        }
        if (sp) Exec("RELEASE SAVEPOINT tds_statement");
      } catch (Exception) {
        if (sp && pg.State == ConnectionState.Open) {
          try { Exec("ROLLBACK TO SAVEPOINT tds_statement"); Exec("RELEASE SAVEPOINT tds_statement"); } catch { }
        }
        throw;
      }
    }

    static bool Mentions(string sql, string name) {
      string n = name.TrimStart('@');
      return n.Length > 0 && Regex.IsMatch(sql, "@" + Regex.Escape(n) + @"(?![\w$])", RegexOptions.IgnoreCase);
    }

    // Text commands: values typed (a string as text: db/00_compat.sql compares int = text as SQL Server converts
    // it, '' as 0). Procedure calls: every value untyped so the function's own argument types decide (an int for
    // a numeric argument, a decimal for an int argument, ...).
    static NpgsqlParameter ToNpgsql(RpcParam p, bool call) {
      var np = new NpgsqlParameter { ParameterName = p.Name.TrimStart('@') };
      if (call) {
        np.NpgsqlDbType = p.Kind == ParamKind.Binary ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown;
        np.Value = p.Value == null ? DBNull.Value : p.Kind == ParamKind.Binary ? p.Value : Invariant(p);
        return np;
      }
      np.NpgsqlDbType = p.Kind switch {
        ParamKind.Int => p.Value is long ? NpgsqlDbType.Bigint : p.Value is short ? NpgsqlDbType.Smallint : NpgsqlDbType.Integer,
        ParamKind.Bit => NpgsqlDbType.Boolean,
        ParamKind.Float => NpgsqlDbType.Double,
        ParamKind.Decimal => NpgsqlDbType.Numeric,
        ParamKind.DateTime => NpgsqlDbType.Timestamp,
        ParamKind.Date => NpgsqlDbType.Date,
        ParamKind.Time => NpgsqlDbType.Time,
        ParamKind.Binary => NpgsqlDbType.Bytea,
        ParamKind.Guid => NpgsqlDbType.Uuid,
        ParamKind.String => NpgsqlDbType.Text,
        _ => NpgsqlDbType.Unknown,
      };
      np.Value = p.Value ?? DBNull.Value;
      return np;
    }

    static string Invariant(RpcParam p) => p.Value switch {
      bool b => b ? "true" : "false",
      DateTime dt => dt.ToString(p.Kind == ParamKind.Date ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture),
      double f => f.ToString("R", CultureInfo.InvariantCulture),
      IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
      _ => p.Value.ToString(),
    };

    // Reads a whole result set; columns of type void are dropped.
    static List<object[]> ReadResult(NpgsqlDataReader rd, out List<Col> cols) {
      cols = new List<Col>();
      for (int i = 0; i < rd.FieldCount; i++) {
        uint oid = rd.GetDataTypeOID(i);
        if (oid == 2278) continue; // void
        string name = rd.GetName(i);
        var c = new Col { Name = name == "?column?" ? "" : name, Ordinal = i };
        switch (oid) {
          case 21: c.Kind = ColKind.Int; c.Size = 2; break;
          case 23: c.Kind = ColKind.Int; c.Size = 4; break;
          case 20: c.Kind = ColKind.Int; c.Size = 8; break;
          case 700: c.Kind = ColKind.Float; c.Size = 4; break;
          case 701: c.Kind = ColKind.Float; c.Size = 8; break;
          case 16: c.Kind = ColKind.Bit; break;
          case 1082: case 1114: case 1184: c.Kind = ColKind.DateTime; break;
          case 1700: case 790: c.Kind = ColKind.Decimal; break;
          case 17: c.Kind = ColKind.Binary; c.Plp = true; break;
          default: c.Kind = ColKind.String; break;
        }
        cols.Add(c);
      }
      var rows = new List<object[]>();
      while (rd.Read()) {
        var row = new object[cols.Count];
        for (int j = 0; j < cols.Count; j++) {
          var c = cols[j];
          int i = c.Ordinal;
          if (rd.IsDBNull(i)) continue;
          switch (c.Kind) {
            case ColKind.Int: row[j] = c.Size == 2 ? rd.GetInt16(i) : c.Size == 4 ? rd.GetInt32(i) : (object)rd.GetInt64(i); break;
            case ColKind.Float: row[j] = c.Size == 4 ? rd.GetFloat(i) : (object)rd.GetDouble(i); break;
            case ColKind.Bit: row[j] = rd.GetBoolean(i); break;
            case ColKind.DateTime: {
              var dt = rd.GetDateTime(i);
              row[j] = dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : dt;
              break;
            }
            case ColKind.Decimal: row[j] = rd.GetDecimal(i); break;
            case ColKind.Binary: row[j] = rd.GetFieldValue<byte[]>(i); break;
            default: {
              object v = rd.GetValue(i);
              row[j] = v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
              break;
            }
          }
        }
        rows.Add(row);
      }
      // decimal scale: the largest among the values (or the column's declared scale), kept within 96 bits
      // of mantissa so the client can turn it into a System.Decimal; strings longer than 4000 chars go as nvarchar(max)
      var schema = rd.GetColumnSchema();
      // SQL Server instead describes each column by its declared precision, scale and length,
      // whatever values the result holds.
      for (int j = 0; j < cols.Count; j++) {
        var c = cols[j];
        if (c.Kind == ColKind.Decimal) {
          int scale = rows.Count == 0 ? Math.Min(schema[c.Ordinal].NumericScale ?? 0, 28) : 0;
          foreach (var row in rows) if (row[j] is decimal d) scale = Math.Max(scale, d.Scale);
          while (scale > 0 && rows.Any(row => row[j] is decimal d && Tds.Mantissa(Math.Round(d, scale), scale) >= System.Numerics.BigInteger.One << 96)) scale--;
          c.Scale = (byte)scale;
        } else if (c.Kind == ColKind.String) {
          c.Plp = rows.Any(row => row[j] is string s && s.Length > 4000);
        }
      }
      return rows;
    }
  }

  // Splits PostgreSQL text into statements at top-level semicolons (quotes, dollar quotes and comments respected).
  static class Splitter {
    public static List<string> Split(string sql) {
      var list = new List<string>();
      int start = 0, i = 0, n = sql.Length;
      while (i < n) {
        char c = sql[i];
        if (c == '\'' || c == '"') {
          bool esc = c == '\'' && i > 0 && (sql[i - 1] == 'E' || sql[i - 1] == 'e') && (i < 2 || !IsIdent(sql[i - 2]));
          i++;
          while (i < n) {
            if (esc && sql[i] == '\\') { i += 2; continue; }
            if (sql[i] == c) { if (i + 1 < n && sql[i + 1] == c) { i += 2; continue; } break; }
            i++;
          }
          i++;
        } else if (c == '-' && i + 1 < n && sql[i + 1] == '-') {
          while (i < n && sql[i] != '\n') i++;
        } else if (c == '/' && i + 1 < n && sql[i + 1] == '*') {
          int depth = 1; i += 2;
          while (i < n && depth > 0) {
            if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
            else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
            else i++;
          }
        } else if (c == '$' && (i == 0 || !IsIdent(sql[i - 1]))) {
          var m = Regex.Match(sql.Substring(i), @"^\$([A-Za-z_][A-Za-z0-9_]*)?\$");
          if (m.Success) {
            int end = sql.IndexOf(m.Value, i + m.Length, StringComparison.Ordinal);
            i = end < 0 ? n : end + m.Length;
          } else i++;
        } else if (c == ';') {
          Add(list, sql.Substring(start, i - start));
          start = ++i;
        } else i++;
      }
      if (start < n) Add(list, sql.Substring(start));
      return list;
    }

    static bool IsIdent(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$';

    static void Add(List<string> list, string s) {
      // a piece holding only blanks and comments is no statement
      string bare = Regex.Replace(s, @"--[^\n]*|/\*.*?\*/", "", RegexOptions.Singleline).Trim();
      if (bare.Length > 0) list.Add(s.Trim());
    }
  }
}
