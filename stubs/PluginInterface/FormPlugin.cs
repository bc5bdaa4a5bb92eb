// Stand-in for the ERP shell's SDK (PluginInterface.FormPlugin): the base form of every plug-in module.
// The shell (here stubs/Host) sets the statics before a module is created; only the members the plug-in uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace PluginInterface
{
    public class FormPlugin : Form
    {
        /// <summary>Id of the logged-in user.</summary>
        public static int UserID;

        /// <summary>The shell's database helper (its connection is the session connection).</summary>
        public static DBResource DBRes;

        /// <summary>Values the shell treats as empty.</summary>
        public static readonly List<object> NULL = new List<object> { null, DBNull.Value, string.Empty };

        public enum ProgramCode { Erp, Stock }

        /// <summary>The program the shell runs as.</summary>
        public static ProgramCode program_code = ProgramCode.Erp;

        /// <summary>The shell's settings.</summary>
        public static class DefaultSettings
        {
            public static bool is_OF_DB;
            public static int active_warehouse_id = -1;
            public static bool is_only_import_price_from_0;
        }

        /// <summary>The logged-in user's rights, as the shell read them; SetPermissionVars copies them to a module.</summary>
        public static class UserRights
        {
            public static bool isEditable;
            public static bool is_can_repair_others;
            public static bool is_can_see_cost;
            public static bool isBatlah;
        }

        /// <summary>Result of a shared action.</summary>
        public class Common_Output
        {
            public bool is_succeeded;
            public string msg = string.Empty;
            public object data;
        }

        public SqlConnection Conn;
        public object[] paramList;
        public object[] resultList;
        public bool IsDBChanged;
        public bool isEditable;
        public bool is_can_repair_others;
        public bool is_can_see_cost;
        public bool isBatlah;
        public bool isLoading = true;

        // Messages recorded by SetOrShowErrMsg while a ShowLoading run is active (null outside a run).
        private static List<string> runErrors;
        private static Label processLabel;

        public FormPlugin()
        {
            Conn = DBRes != null ? DBRes.conn : null;
            SetPermissionVars();
        }

        public void SetPermissionVars()
        {
            isEditable = UserRights.isEditable;
            is_can_repair_others = UserRights.is_can_repair_others;
            is_can_see_cost = UserRights.is_can_see_cost;
            isBatlah = UserRights.isBatlah;
        }

        public static void SetOrShowErrMsg(string msg)
        {
            if (runErrors != null)
            {
                runErrors.Add(msg);
                return;
            }
            MessageBox.Show(msg, "Алдаа", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static object ISNULL(object value, object replacement)
        {
            return value == null || value == DBNull.Value ? replacement : value;
        }

        /// <summary>Escapes text put inside LIKE '...' of DataTable.Select.</summary>
        public static string EscapeLikeValue(string value)
        {
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '%' || c == '*')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>Escapes text put inside = '...' of DataTable.Select.</summary>
        public static string EscapeEqualOperator(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Runs process; an error it reports through SetOrShowErrMsg (or throws) is shown and onSuccess is skipped.
        /// </summary>
        public void ShowLoading(MethodInvoker process, MethodInvoker onSuccess)
        {
            var outer = runErrors;
            runErrors = new List<string>();
            Form wait = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterParent,
                ControlBox = false,
                ShowInTaskbar = false,
                Size = new Size(320, 90),
                Text = "Түр хүлээнэ үү..."
            };
            var label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            wait.Controls.Add(label);
            var outerLabel = processLabel;
            processLabel = label;
            List<string> errors;
            try
            {
                wait.Show(this);
                Application.DoEvents();
                process();
            }
            catch (Exception ex)
            {
                runErrors.Add(ex.Message);
            }
            finally
            {
                errors = runErrors;
                runErrors = outer;
                processLabel = outerLabel;
                wait.Close();
                wait.Dispose();
            }
            if (errors.Count > 0)
            {
                SetOrShowErrMsg(string.Join(Environment.NewLine, errors));
                return;
            }
            onSuccess();
        }

        public void SetProcessMsg(string msg)
        {
            if (processLabel != null)
            {
                processLabel.Text = msg;
                processLabel.Refresh();
            }
        }

        /// <summary>The picked date with the time of day of the session's system date (date only when is_date_only).</summary>
        public DateTime ReviseDateTime(DateTime date, DateTime systemdate, bool is_date_only)
        {
            return is_date_only ? date.Date : date.Date + systemdate.TimeOfDay;
        }

        /// <summary>Focuses the grid row of dt whose column holds id.</summary>
        public void SetFocusNewRow_OnGrid(GridView gv, DataTable dt, int id, string column)
        {
            for (int i = 0; i < gv.RowCount; i++)
            {
                DataRow row = gv.GetDataRow(i);
                if (row != null && !NULL.Contains(row[column]) && Convert.ToInt32(row[column]) == id)
                {
                    gv.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>Asks where to save, then writes the grid as .xlsx.</summary>
        public void ToExcel(string title, GridControl grid)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = "Excel (*.xlsx)|*.xlsx";
                dlg.FileName = title + ".xlsx";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    grid.ExportToXlsx(dlg.FileName);
                }
                catch (Exception ex)
                {
                    SetOrShowErrMsg(ex.Message);
                }
            }
        }

        /// <summary>Shows the report in a print preview.</summary>
        public void ShowPrint(XtraReport report)
        {
            using (var dlg = new PrintPreviewDialog())
            {
                dlg.Document = report.CreateDocument();
                dlg.Size = new Size(1000, 1000);
                dlg.PrintPreviewControl.Zoom = 1.0;
                // mono's printer button (Tag 0) only writes "do print here": it prints the pages on the default printer,
                // through a standard controller in place of the preview's own
                foreach (var bar in dlg.Controls.OfType<ToolBar>())
                    bar.ButtonClick += (s, e) =>
                    {
                        if (!Equals(e.Button.Tag, 0)) return;
                        dlg.Document.PrintController = new StandardPrintController();
                        dlg.Document.Print();
                    };
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the module of that class name modally with the given parameters and returns it once closed,
        /// so that its resultList can be read. A module that is not in the loaded plug-ins opens as a plain dialog.
        /// </summary>
        public static FormPlugin ShowModule(string name, object[] parameters)
        {
            FormPlugin f = CreateModule(name) ?? new ModuleDialog(name);
            f.paramList = parameters;
            f.ShowDialog();
            f.Dispose();
            return f;
        }

        /// <summary>A new instance of the FormPlugin class of that name in the loaded assemblies, or null.</summary>
        public static FormPlugin CreateModule(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                Type t = types.FirstOrDefault(x => x.Name == name && typeof(FormPlugin).IsAssignableFrom(x) && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null);
                if (t != null)
                {
                    return (FormPlugin)Activator.CreateInstance(t);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A module of the shell that is not part of this plug-in: OK returns { the id typed, false }, Cancel returns nothing.
    /// </summary>
    internal class ModuleDialog : FormPlugin
    {
        private readonly TextBox tbId = new TextBox();

        public ModuleDialog(string name)
        {
            Text = name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 100);
            var label = new Label { Text = name + " (ID):", Location = new Point(12, 15), AutoSize = true };
            tbId.Location = new Point(12, 35);
            tbId.Width = 296;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 65) };
            var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(233, 65) };
            Controls.AddRange(new Control[] { label, tbId, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += delegate
            {
                if (paramList != null && paramList.Length > 0 && !NULL.Contains(paramList[0]))
                {
                    tbId.Text = paramList[0].ToString();
                }
            };
            FormClosed += delegate
            {
                if (DialogResult != DialogResult.OK)
                {
                    resultList = null;
                    return;
                }
                int id;
                resultList = new object[] { int.TryParse(tbId.Text.Trim(), out id) ? (object)id : tbId.Text.Trim(), false };
            };
        }
    }
}
