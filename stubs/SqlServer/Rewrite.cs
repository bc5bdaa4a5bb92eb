// Stand-in for SQL Server (part of stubs/SqlServer): the T-SQL forms src sends, rewritten for PostgreSQL.
// Functions that PostgreSQL lacks (isnull, ...) and the int = nvarchar comparison are defined in db/00_compat.sql,
// not rewritten here.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn {
  public static class Rewrite {
    // [name] -> name. Callers: Manage.cs:352 "B.[state]", Manage.cs:1579 "UPDATE [Sto_Move_Line_Zarlaga]".
    static readonly Regex Bracketed = new Regex(@"\[([^\]\r\n]+)\]");
    // SELECT @@IDENTITY -> SELECT lastval() (the id columns are serial). Caller: ManageLine.cs:504 INSERT INTO UsageLine ...; SELECT @@IDENTITY;
    static readonly Regex Identity = new Regex(@"@@identity\b", RegexOptions.IgnoreCase);
    // delete T where -> delete from T where. Caller: Manage.cs:709 "delete Sto_Move where ID = (select ...)".
    static readonly Regex DeleteNoFrom = new Regex(@"\bdelete(\s+)(?!from\b)([A-Za-z_][\w\.]*)(\s+)where\b", RegexOptions.IgnoreCase);
    // @Name -> @name: SQL Server matches parameter names without regard to case, Call() folds them to lower case.
    // Caller: Manage.cs:525-528 "Shaardah_id = @Shaardah_id" with the parameter added as "@shaardah_id".
    static readonly Regex Param = new Regex(@"(?<![@\w])@([A-Za-z_]\w*)");
    // ... AS 'alias' -> ... AS "alias" (a string literal as a column alias). Caller: Manage.cs:350 "B.inventory_code AS 'Код'".
    static readonly Regex EndsWithAs = new Regex(@"\bas\s*$", RegexOptions.IgnoreCase);

    // T-SQL text of a batch or of sp_executesql's @stmt -> PostgreSQL text; @name parameters stay (Npgsql binds them by name)
    public static string Text(string tsql) {
      if (tsql == null) return null;
      var sb = new StringBuilder(tsql.Length + 16);
      var code = new StringBuilder();
      int i = 0;
      while (i < tsql.Length) {
        char c = tsql[i];
        if (c == '\'' || c == '"') {
          // a quoted literal or identifier: copied as it is, only the alias form changes its quotes
          int j = i + 1;
          while (j < tsql.Length) {
            if (tsql[j] == c) {
              if (j + 1 < tsql.Length && tsql[j + 1] == c) { j += 2; continue; }
              break;
            }
            j++;
          }
          string lit = tsql.Substring(i, Math.Min(j + 1, tsql.Length) - i);
          string done = Code(code.ToString());
          code.Clear();
          sb.Append(done);
          if (c == '\'' && EndsWithAs.IsMatch(done) && lit.Length >= 2 && lit.EndsWith("'"))
            lit = "\"" + lit.Substring(1, lit.Length - 2).Replace("''", "'").Replace("\"", "\"\"") + "\"";
          sb.Append(lit);
          i = j + 1;
          continue;
        }
        code.Append(c);
        i++;
      }
      sb.Append(Code(code.ToString()));
      return sb.ToString();
    }

    // the rules for the text outside quotes
    static string Code(string s) {
      if (s.Length == 0) return s;
      s = Bracketed.Replace(s, "$1");
      s = Identity.Replace(s, "lastval()");
      s = DeleteNoFrom.Replace(s, "delete$1from $2$3where");
      s = Param.Replace(s, m => "@" + m.Groups[1].Value.ToLowerInvariant());
      return s;
    }

    // a stored procedure called by name with these parameter names (without '@') -> PostgreSQL text, e.g. "select * from sto_movebalance(shaardah_id => @shaardah_id)"
    public static string Call(string procName, IReadOnlyList<string> paramNames) {
      // "dbo.Name" / "[dbo].[Name]" -> name (the functions live in the default schema)
      string name = procName.Trim().Replace("[", "").Replace("]", "");
      int dot = name.LastIndexOf('.');
      if (dot >= 0) name = name.Substring(dot + 1);
      var sb = new StringBuilder("select * from ").Append(name.ToLowerInvariant()).Append('(');
      for (int i = 0; i < paramNames.Count; i++) {
        string p = paramNames[i].TrimStart('@').ToLowerInvariant();
        if (i > 0) sb.Append(", ");
        sb.Append(p).Append(" => @").Append(p);
      }
      return sb.Append(')').ToString();
    }
  }
}
