// Stand-in for the ERP shell's SDK: the database helper the shell hands to modules as FormPlugin.DBRes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace PluginInterface
{
    public class DBResource
    {
        /// <summary>The shell's open connection.</summary>
        public SqlConnection conn;

        private readonly List<SqlParameter> queued = new List<SqlParameter>();

        public DBResource(SqlConnection conn)
        {
            this.conn = conn;
        }

        /// <summary>Queues a parameter for the next Fill.</summary>
        public SqlParameter AddParam(SqlParameter p)
        {
            queued.Add(p);
            return p;
        }

        /// <summary>
        /// SQL text, a bare procedure name (run as the stored procedure), or the path of an existing file
        /// (its DataSet XML is read).
        /// </summary>
        public bool Fill(DataSet ds, string text, string table)
        {
            string path = text.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path))
            {
                queued.Clear();
                return FillFromFile(ds, path, table);
            }
            bool isProcedure = text.Trim().Length > 0 && !text.Trim().Any(char.IsWhiteSpace);
            return Fill(ds, text, table, isProcedure ? CommandType.StoredProcedure : CommandType.Text);
        }

        /// <summary>Runs the command with the queued parameters and replaces the table; false (error shown) on failure.</summary>
        public bool Fill(DataSet ds, string text, string table, CommandType type)
        {
            SqlParameter[] ps = queued.ToArray();
            queued.Clear();
            var result = new DataTable(table);
            try
            {
                using (var cmd = new SqlCommand(text, conn))
                {
                    cmd.CommandType = type;
                    cmd.Parameters.AddRange(ps);
                    try
                    {
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(result);
                        }
                    }
                    finally
                    {
                        cmd.Parameters.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return false;
            }
            Replace(ds, result);
            return true;
        }

        private static bool FillFromFile(DataSet ds, string path, string table)
        {
            var file = new DataSet();
            try
            {
                file.ReadXml(path);
            }
            catch (Exception ex)
            {
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return false;
            }
            DataTable src = file.Tables.Contains(table) ? file.Tables[table] : (file.Tables.Count > 0 ? file.Tables[0] : null);
            DataTable result = src != null ? src.Copy() : new DataTable();
            result.TableName = table;
            result.Namespace = ds.Namespace;
            Replace(ds, result);
            return true;
        }

        private static void Replace(DataSet ds, DataTable result)
        {
            if (ds.Tables.Contains(result.TableName))
            {
                ds.Tables.Remove(result.TableName);
            }
            ds.Tables.Add(result);
        }
    }
}
