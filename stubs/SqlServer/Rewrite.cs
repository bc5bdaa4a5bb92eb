// Stand-in for SQL Server (part of stubs/SqlServer): the T-SQL forms src sends, rewritten for PostgreSQL.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn {
  public static class Rewrite {
    // T-SQL text of a batch or of sp_executesql's @stmt -> PostgreSQL text; @name parameters stay (Npgsql binds them by name)
    public static string Text(string tsql) {
      if (tsql == null) return null;
      string s = tsql;
      // [Name] -> Name (bracketed identifiers)
      s = Regex.Replace(s, @"\[([^\]\r\n]+)\]", m => m.Groups[1].Value.Replace(' ', '_'));
      // @@IDENTITY -> lastval()
      s = Regex.Replace(s, @"@@IDENTITY", "lastval()", RegexOptions.IgnoreCase);
      // delete T where -> delete from T where
      s = Regex.Replace(s, @"\bdelete\s+(?!from\b)([A-Za-z_][\w\.]*)\s+where\b", "delete from $1 where", RegexOptions.IgnoreCase);
      // AS 'alias' -> AS "alias"
      s = Regex.Replace(s, @"\bas\s+'([^']*)'", "as \"$1\"", RegexOptions.IgnoreCase);
      return s;
    }

    // a stored procedure called by name with these parameter names (without '@') -> PostgreSQL text, e.g. "select * from sto_movebalance(shaardah_id => @shaardah_id)"
    public static string Call(string procName, IReadOnlyList<string> paramNames) {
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
