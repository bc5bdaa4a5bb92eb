// Stand-in for the ERP shell's dialog PluginForms.FChooseSeriesNo: lists the series (batches) of a product in a
// warehouse with their balance, lets the user tick the series to issue from and spreads the quantity over them.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace PluginForms
{
    public class FChooseSeriesNo : FormPlugin
    {
        /// <summary>Product code.</summary>
        public string group_num = string.Empty;
        public int warehouse_id = -1;
        /// <summary>Series received up to this day are offered.</summary>
        public DateTime date_end = DateTime.Now;
        public bool is_choose_only_one_row;
        /// <summary>The series the line already takes (IsConfirmed "true" when its document has been posted).</summary>
        public DataTable dtTemp_Used_Series = new DataTable();
        /// <summary>The quantity to issue.</summary>
        public CalcEdit tbQtyZarlaga = new CalcEdit();
        /// <summary>ds.Tables[tSeries]: Selected, SeriesCode, ZarlagaHuvi, StartDate, SeriesCount, ZarlagaQty.</summary>
        public DataSet ds = new DataSet();
        public string tSeries = "Series";

        private readonly DataGridView grid = new DataGridView();

        public FChooseSeriesNo()
        {
            dtTemp_Used_Series.Columns.Add("SeriesCode", typeof(string));
            dtTemp_Used_Series.Columns.Add("ZarlagaHuvi", typeof(decimal));
            dtTemp_Used_Series.Columns.Add("StartDate", typeof(DateTime));
            dtTemp_Used_Series.Columns.Add("ZarlagaQty", typeof(decimal));
            dtTemp_Used_Series.Columns.Add("IsConfirmed", typeof(string));
            Text = "Серь сонгох";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(660, 320);
            grid.Bounds = new Rectangle(12, 40, 636, 236);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.CurrentCellDirtyStateChanged += delegate
            {
                if (grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += Grid_CellValueChanged;
            tbQtyZarlaga.Bounds = new Rectangle(120, 10, 140, 20);
            var ok = new Button { Text = "Сонгох", Location = new Point(492, 287), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(573, 287), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            ok.Click += delegate { Choose(); };
            Controls.AddRange(new Control[] { new Label { Text = "Зарлагын тоо:", Location = new Point(12, 13), AutoSize = true }, tbQtyZarlaga, grid, ok, cancel });
            CancelButton = cancel;
            Load += FChooseSeriesNo_Load;
        }

        private void FChooseSeriesNo_Load(object sender, EventArgs e)
        {
            var t = new DataTable(tSeries);
            t.Columns.Add("Selected", typeof(bool));
            t.Columns.Add("SeriesCode", typeof(string));
            t.Columns.Add("StartDate", typeof(DateTime));
            t.Columns.Add("ZarlagaHuvi", typeof(decimal));
            t.Columns.Add("SeriesCount", typeof(decimal));
            t.Columns.Add("ZarlagaQty", typeof(decimal));
            using (var cmd = new SqlCommand("select SeriesCode, StartDate, Price, SeriesCount from Sto_SeriesBalance"
                + " where ProductCode = @ProductCode and WarehouseID = @WarehouseID and StartDate < @DateNext order by StartDate, SeriesCode", Conn))
            {
                cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 200).Value = group_num;
                cmd.Parameters.Add("@WarehouseID", SqlDbType.Int).Value = warehouse_id;
                cmd.Parameters.Add("@DateNext", SqlDbType.DateTime).Value = date_end.Date.AddDays(1);
                try
                {
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            t.Rows.Add(false, r.GetValue(0), r.GetValue(1), r.GetValue(2), r.GetValue(3), 0m);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SetOrShowErrMsg(ex.Message);
                }
            }
            // The series the line already takes are ticked with their quantity; a posted document has already taken
            // that quantity off the balance, so it is given back.
            foreach (DataRow used in dtTemp_Used_Series.Rows)
            {
                DataRow row = t.Rows.Cast<DataRow>().FirstOrDefault(x => x["SeriesCode"].ToString() == used["SeriesCode"].ToString());
                if (row == null)
                {
                    continue;
                }
                decimal qty = NULL.Contains(used["ZarlagaQty"]) ? 0m : Convert.ToDecimal(used["ZarlagaQty"]);
                if (used["IsConfirmed"].ToString() == "true")
                {
                    row["SeriesCount"] = Convert.ToDecimal(row["SeriesCount"]) + qty;
                }
                row["Selected"] = true;
                row["ZarlagaQty"] = qty;
            }
            // Only series with something left, or already taken, are offered.
            foreach (DataRow row in t.Rows.Cast<DataRow>().Where(x => !(bool)x["Selected"] && Convert.ToDecimal(x["SeriesCount"]) <= 0).ToList())
            {
                t.Rows.Remove(row);
            }
            if (ds.Tables.Contains(tSeries))
            {
                ds.Tables.Remove(tSeries);
            }
            ds.Tables.Add(t);
            grid.DataSource = t;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.ReadOnly = c.DataPropertyName != "Selected";
            }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!is_choose_only_one_row || e.RowIndex < 0 || grid.Columns[e.ColumnIndex].DataPropertyName != "Selected")
            {
                return;
            }
            DataTable t = ds.Tables[tSeries];
            DataRow changed = ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
            if (!(bool)changed["Selected"])
            {
                return;
            }
            foreach (DataRow row in t.Rows)
            {
                if (row != changed && (bool)row["Selected"])
                {
                    row["Selected"] = false;
                }
            }
        }

        /// <summary>Spreads the quantity over the ticked series in date order (each up to its balance).</summary>
        private void Choose()
        {
            grid.EndEdit();
            DataRow[] selected = ds.Tables[tSeries].Rows.Cast<DataRow>().Where(x => (bool)x["Selected"]).ToArray();
            if (selected.Length == 0 || (is_choose_only_one_row && selected.Length != 1))
            {
                SetOrShowErrMsg(is_choose_only_one_row ? "Нэг серь сонгоно уу." : "Серь сонгоно уу.");
                return;
            }
            decimal rest = tbQtyZarlaga.Value;
            foreach (DataRow row in ds.Tables[tSeries].Rows)
            {
                decimal take = 0m;
                if ((bool)row["Selected"])
                {
                    take = Math.Max(0m, Math.Min(rest, Convert.ToDecimal(row["SeriesCount"])));
                    rest -= take;
                }
                row["ZarlagaQty"] = take;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
