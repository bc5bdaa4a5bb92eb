// Stand-in for the ERP shell's PluginForms.SharedActions: the accounting entries (Acc_Moves) of a document,
// created and opened on the shell's entry form.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PluginInterface;

namespace PluginForms
{
    /// <summary>
    /// Proposes and stores a document's accounting entries (Acc_Moves rows) through a grid dialog
    /// that closes with OK only when debit and credit balance. CreateAccMoveOnForm credits each
    /// product account with the issued goods' cost from UsageLine and debits the total to a fixed
    /// account code. It inserts the rows the user kept in one transaction and returns the ID found
    /// after the first insert. OpenAccMoveOnForm loads the stored rows, marks them unchanged, and
    /// after the dialog deletes and updates only the rows the user removed or edited.
    /// </summary>
    public static class SharedActions
    {
        /// <summary>
        /// Proposes the document's entries on the entry form and writes them to Acc_Moves when the user saves;
        /// data is the first new entry's ID, or -1 when nothing was written.
        /// </summary>
        public static FormPlugin.Common_Output CreateAccMoveOnForm(string typeName, string id, string docNo, DateTime date, string description, SqlConnection conn)
        {
            var outp = new FormPlugin.Common_Output { data = -1 };
            if (string.IsNullOrEmpty(id))
            {
                outp.msg = "Баримт хадгалагдаагүй байна.";
                return outp;
            }
            DataTable t = EntryTable();
            try
            {
                // The issued goods' cost: credit each inventory account, debit the expense account with the total.
                using (var cmd = new SqlCommand("select p.account_code, sum(l.Quantity * p.CostPrice) from UsageLine l join Product p on p.Code = l.Code"
                    + " where l.BalAutoCode = @TypeCode and l.IsActive = 1 group by p.account_code order by p.account_code", conn))
                {
                    cmd.Parameters.Add("@TypeCode", SqlDbType.NVarChar, 200).Value = id;
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            t.Rows.Add(DBNull.Value, r.GetValue(0), description, 0m, Math.Round(Convert.ToDecimal(r.GetValue(1)), 2));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                outp.msg = ex.Message;
                return outp;
            }
            decimal total = t.Rows.Cast<DataRow>().Sum(x => (decimal)x["credit"]);
            if (total != 0m)
            {
                t.Rows.Add(DBNull.Value, "7010", description, total, 0m);
            }
            using (var f = new AccMoveForm(typeName + " " + docNo, t))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    outp.is_succeeded = true;
                    return outp;
                }
            }
            SqlTransaction trn = conn.BeginTransaction();
            try
            {
                int first = -1;
                foreach (DataRow row in t.Rows.Cast<DataRow>().Where(x => x.RowState == DataRowState.Added))
                {
                    using (var cmd = new SqlCommand("insert into Acc_Moves(TypeCode, TypeName, move_code, description, debit, credit, amount_total, account, move_date, created_user)"
                        + " values(@TypeCode, @TypeName, @move_code, @description, @debit, @credit, @amount_total, @account, @move_date, (select UserName from Users where ID = @UserID))", conn, trn))
                    {
                        cmd.Parameters.Add("@TypeCode", SqlDbType.NVarChar, 200).Value = id;
                        cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar, 200).Value = typeName;
                        cmd.Parameters.Add("@move_code", SqlDbType.NVarChar, 200).Value = docNo;
                        AddEntryParams(cmd, row);
                        cmd.Parameters.Add("@move_date", SqlDbType.DateTime).Value = date;
                        cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
                        cmd.ExecuteNonQuery();
                    }
                    if (first == -1)
                    {
                        using (var cmd = new SqlCommand("select max(ID) from Acc_Moves where TypeCode = @TypeCode and TypeName = @TypeName", conn, trn))
                        {
                            cmd.Parameters.Add("@TypeCode", SqlDbType.NVarChar, 200).Value = id;
                            cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar, 200).Value = typeName;
                            first = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    }
                }
                trn.Commit();
                outp.data = first;
            }
            catch (Exception ex)
            {
                try { trn.Rollback(); } catch { }
                outp.msg = "Ажил гүйлгээ үүсгэж чадсангүй. " + ex.Message;
                return outp;
            }
            outp.is_succeeded = true;
            return outp;
        }

        /// <summary>Opens the document's entries on the entry form; data is true when the user changed them.</summary>
        public static FormPlugin.Common_Output OpenAccMoveOnForm(string typeName, string id, SqlConnection conn)
        {
            var outp = new FormPlugin.Common_Output { data = false };
            DataTable t = EntryTable();
            try
            {
                using (var cmd = new SqlCommand("select ID, account, description, debit, credit from Acc_Moves where TypeCode = @TypeCode and TypeName = @TypeName order by ID", conn))
                {
                    cmd.Parameters.Add("@TypeCode", SqlDbType.NVarChar, 200).Value = id ?? string.Empty;
                    cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar, 200).Value = typeName;
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            t.Rows.Add(r.GetValue(0), r.GetValue(1), r.GetValue(2), r.GetValue(3), r.GetValue(4));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                outp.msg = ex.Message;
                return outp;
            }
            if (t.Rows.Count == 0)
            {
                outp.msg = "Ажил гүйлгээ үүсээгүй байна.";
                return outp;
            }
            t.AcceptChanges();
            using (var f = new AccMoveForm(typeName + " " + id, t))
            {
                if (f.ShowDialog() != DialogResult.OK || t.GetChanges() == null)
                {
                    outp.is_succeeded = true;
                    return outp;
                }
            }
            SqlTransaction trn = conn.BeginTransaction();
            try
            {
                foreach (DataRow row in t.Rows.Cast<DataRow>().Where(x => x.RowState == DataRowState.Deleted))
                {
                    using (var cmd = new SqlCommand("delete from Acc_Moves where ID = @ID", conn, trn))
                    {
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row["ID", DataRowVersion.Original];
                        cmd.ExecuteNonQuery();
                    }
                }
                foreach (DataRow row in t.Rows.Cast<DataRow>().Where(x => x.RowState == DataRowState.Modified))
                {
                    using (var cmd = new SqlCommand("update Acc_Moves set account = @account, description = @description, debit = @debit, credit = @credit, amount_total = @amount_total where ID = @ID", conn, trn))
                    {
                        AddEntryParams(cmd, row);
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row["ID"];
                        cmd.ExecuteNonQuery();
                    }
                }
                trn.Commit();
            }
            catch (Exception ex)
            {
                try { trn.Rollback(); } catch { }
                outp.msg = "Ажил гүйлгээ хадгалж чадсангүй. " + ex.Message;
                return outp;
            }
            outp.is_succeeded = true;
            outp.data = true;
            return outp;
        }

        private static DataTable EntryTable()
        {
            var t = new DataTable("Acc_Moves");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("account", typeof(string));
            t.Columns.Add("description", typeof(string));
            t.Columns.Add("debit", typeof(decimal));
            t.Columns.Add("credit", typeof(decimal));
            return t;
        }

        private static void AddEntryParams(SqlCommand cmd, DataRow row)
        {
            decimal debit = FormPlugin.NULL.Contains(row["debit"]) ? 0m : (decimal)row["debit"];
            decimal credit = FormPlugin.NULL.Contains(row["credit"]) ? 0m : (decimal)row["credit"];
            cmd.Parameters.Add("@account", SqlDbType.NVarChar, 200).Value = row["account"];
            cmd.Parameters.Add("@description", SqlDbType.NVarChar, 200).Value = row["description"];
            cmd.Parameters.Add("@debit", SqlDbType.Decimal).Value = debit;
            cmd.Parameters.Add("@credit", SqlDbType.Decimal).Value = credit;
            cmd.Parameters.Add("@amount_total", SqlDbType.Decimal).Value = debit + credit;
        }

        /// <summary>The shell's entry form: the entries in a grid; saving needs debit and credit to balance.</summary>
        private class AccMoveForm : Form
        {
            private readonly DataTable table;
            private readonly DataGridView grid = new DataGridView();

            public AccMoveForm(string title, DataTable table)
            {
                this.table = table;
                Text = "Ажил гүйлгээ: " + title;
                StartPosition = FormStartPosition.CenterParent;
                ClientSize = new Size(600, 320);
                grid.Bounds = new Rectangle(12, 12, 576, 264);
                grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                grid.AllowUserToAddRows = false;
                grid.DataSource = table;
                var ok = new Button { Text = "Хадгалах", Location = new Point(432, 287), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
                var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(513, 287), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
                ok.Click += delegate { Save(); };
                Controls.AddRange(new Control[] { grid, ok, cancel });
                CancelButton = cancel;
                Load += delegate { grid.Columns["ID"].ReadOnly = true; };
            }

            private void Save()
            {
                grid.EndEdit();
                var rows = table.Rows.Cast<DataRow>().Where(x => x.RowState != DataRowState.Deleted).ToList();
                decimal debit = rows.Sum(x => FormPlugin.NULL.Contains(x["debit"]) ? 0m : (decimal)x["debit"]);
                decimal credit = rows.Sum(x => FormPlugin.NULL.Contains(x["credit"]) ? 0m : (decimal)x["credit"]);
                if (debit != credit)
                {
                    MessageBox.Show("Дебит (" + debit + ") кредит (" + credit + ") тэнцэхгүй байна.");
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }
    }
}
