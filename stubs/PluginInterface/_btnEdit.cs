// Stand-in for the ERP shell's SDK: the shell's picker (PluginInterface._btnEdit), a LookUpEdit filled from a query.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PluginInterface
{
    public class _btnEdit : LookUpEdit
    {
        public delegate void topmost();
        public delegate void valuechanged(object value);
        public delegate void dbchange();

        /// <summary>Raised before the picker opens its module window, so the owner can give up TopMost.</summary>
        public event topmost _topmost;
        /// <summary>Raised when the chosen value changes, with the new value.</summary>
        public event valuechanged _valuechanged;
        /// <summary>Raised after the picker's module changed the database and the list was reloaded.</summary>
        public event dbchange _dbchange;

        /// <summary>Tables[0] holds the picker's rows.</summary>
        public DataSet ds = new DataSet();

        /// <summary>The module the picker's ellipsis button opens.</summary>
        public string _moduleName = string.Empty;
        public int _user_id = -1;
        public bool IsForBarcode;

        private string sql = string.Empty;
        private string viewValue = string.Empty;

        public _btnEdit()
        {
            ds.Tables.Add(new DataTable());
            EditValueChanged += delegate
            {
                if (_valuechanged != null)
                {
                    _valuechanged(EditValue);
                }
            };
            ButtonClick += OnButtonClick;
        }

        /// <summary>The picker's query; setting it runs the query on the shell's connection and reloads the list.</summary>
        public string _sSQL
        {
            get { return sql; }
            set
            {
                sql = value ?? string.Empty;
                if (sql.Trim().Length == 0)
                {
                    return;
                }
                var table = new DataTable();
                try
                {
                    using (var da = new SqlDataAdapter(sql, FormPlugin.DBRes.conn))
                    {
                        da.Fill(table);
                    }
                }
                catch (Exception ex)
                {
                    FormPlugin.SetOrShowErrMsg(ex.Message);
                }
                Bind(table);
            }
        }

        /// <summary>The column the picker shows.</summary>
        public string _sViewValue
        {
            get { return viewValue; }
            set
            {
                viewValue = value ?? string.Empty;
                Bind(ds.Tables[0]);
            }
        }

        /// <summary>The id of the chosen row, -1 for none; setting it selects that id.</summary>
        public int _choosed_id
        {
            get
            {
                if (FormPlugin.NULL.Contains(EditValue))
                {
                    return -1;
                }
                try
                {
                    return Convert.ToInt32(EditValue);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            set
            {
                if (value == -1)
                {
                    EditValue = null;
                    return;
                }
                DataColumn key = KeyColumn(ds.Tables[0]);
                EditValue = key != null ? Convert.ChangeType(value, key.DataType) : (object)value;
            }
        }

        /// <summary>The column's value in the chosen row; null when nothing is chosen or the column is absent.</summary>
        public object _GetColumnValue(string column)
        {
            DataRow row = ChosenRow();
            if (row == null || !row.Table.Columns.Contains(column))
            {
                return null;
            }
            return row[column];
        }

        /// <summary>Takes rows another picker already holds, with their query, without running it.</summary>
        public void SetWithoutLoad(DataTable table, string sSQL)
        {
            sql = sSQL ?? string.Empty;
            Bind(table.Copy());
        }

        private DataRow ChosenRow()
        {
            DataTable table = ds.Tables[0];
            DataColumn key = KeyColumn(table);
            if (key == null || FormPlugin.NULL.Contains(EditValue))
            {
                return null;
            }
            string value = EditValue.ToString();
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => r[key].ToString() == value);
        }

        private static DataColumn KeyColumn(DataTable table)
        {
            if (table.Columns.Count == 0)
            {
                return null;
            }
            return table.Columns.Contains("id") ? table.Columns["id"] : table.Columns[0];
        }

        private void Bind(DataTable table)
        {
            if (table != ds.Tables[0])
            {
                ds.Tables.Clear();
                ds.Tables.Add(table);
            }
            DataColumn key = KeyColumn(table);
            Properties.Columns.Clear();
            Properties.Columns.AddRange(table.Columns.Cast<DataColumn>().Select(c => new LookUpColumnInfo(c.ColumnName, 0, c.ColumnName)).ToArray());
            if (key == null)
            {
                Properties.DataSource = table;
                return;
            }
            DataColumn shown = table.Columns.Contains(viewValue) ? table.Columns[viewValue]
                : table.Columns.Cast<DataColumn>().FirstOrDefault(c => c != key) ?? key;
            Properties.ValueMember = key.ColumnName;
            Properties.DisplayMember = shown.ColumnName;
            Properties.DataSource = table;
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A read-only picker keeps its value against clearing; its ellipsis still opens the module to choose in,
            // as a read-only DevExpress editor still raises ButtonClick.
            if (Properties.ReadOnly && e.Button.Kind == ButtonPredefines.Delete)
            {
                return;
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                _choosed_id = -1;
                return;
            }
            if (e.Button.Kind != ButtonPredefines.Ellipsis || string.IsNullOrEmpty(_moduleName))
            {
                return;
            }
            if (_topmost != null)
            {
                _topmost();
            }
            object[] result = FormPlugin.ShowModule(_moduleName, new object[] { _choosed_id, FormPlugin.UserID }).resultList;
            if (result == null)
            {
                return;
            }
            if (result.Length > 1 && !FormPlugin.NULL.Contains(result[1]) && Convert.ToBoolean(result[1]))
            {
                _sSQL = sql;
                if (_dbchange != null)
                {
                    _dbchange();
                }
            }
            if (result.Length > 0 && !FormPlugin.NULL.Contains(result[0]))
            {
                int id;
                if (int.TryParse(result[0].ToString(), out id) && id > 0)
                {
                    _choosed_id = id;
                }
            }
        }
    }
}
