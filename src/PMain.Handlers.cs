/*
 * Handlers of a plugin form that load four period reports from stored procedures into named tables
 * of the shared DataSet ds, show them in grids, export grid views to Excel files and print the
 * loaded tables through report objects. Each load button adds its parameters through DBRes, fills
 * a table named by one of table4 to table7 and binds a grid to it. The matching print button later
 * finds that table in ds by the same name and hands the report a copy, so a print works only after
 * its load has run. Warehouse and partner lookup lists are filled once on load. Two shared view
 * handlers color cells and copy selected cells to the clipboard.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PluginInterface;

namespace Sto_Move_Zarlaga
{
    public partial class PMain : FormPlugin
    {
        /// <summary>
        /// This loads period totals for the user into table table4 and binds them to grid gridControl4.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The period bounds come from barEditItem5 and barEditItem6, the same editors the
            // print handler reads for its date label, so changing the editors after a load makes
            // the printed label differ from the loaded rows.
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = barEditItem5.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = barEditItem6.EditValue;
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            // The table name table4 ties this grid to its print handler, which looks the table up in
            // ds by the same name. Both places must use the same name.
            DBRes.Fill(ds, "zsp_rep_MoveStoPricesTotal_Sel", table4, CommandType.StoredProcedure);
            this.gridControl4.DataSource = ds.Tables[table4];
        }

        /// <summary>
        /// Loads the report for a period, a source warehouse and an optional partner into table5
        /// for gridControl5; its print handler reads the same date, warehouse and partner editors
        /// at print time.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = barEditItem7.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = barEditItem8.EditValue;
            // The warehouse id is sent as the editor holds it, with no NULL or negative check,
            // unlike the partner below.
            DBRes.AddParam(new SqlParameter("@fromWarehouse", SqlDbType.Int)).Value = barEditItem12.EditValue;
            // Convert.ToInt32 runs only when NULL does not contain the value, because || stops at
            // the first true test; a partner id of -1 or a value held in NULL sends DBNull.Value,
            // while 12 is sent as 12.
            if (NULL.Contains(barEditItem16.EditValue) || Convert.ToInt32(barEditItem16.EditValue) < 0)
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = DBNull.Value;
            else
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = barEditItem16.EditValue;

            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            // The pairing of this procedure with table5 must match barButtonItem14, which looks
            // for table5 in ds before printing.
            DBRes.Fill(ds, "zsp_rep_Move_Pricesum_Sel", table5, CommandType.StoredProcedure);
            this.gridControl5.DataSource = ds.Tables[table5];
        }
        /// <summary>
        /// Loads totals for a period and an optional partner into table6 for gridControl6, with no
        /// warehouse parameter.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = barEditItem9.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = barEditItem10.EditValue;
            // As in the two warehouse reports, no partner or a negative id is sent as SQL NULL.
            if (NULL.Contains(barEditItem11.EditValue) || Convert.ToInt32(barEditItem11.EditValue) < 0)
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = DBNull.Value;
            else
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = barEditItem11.EditValue;
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            DBRes.Fill(ds, "zsp_rep_MoveValuePriceBySupplier", table6, CommandType.StoredProcedure);
            this.gridControl6.DataSource = ds.Tables[table6];
        }

        /// <summary>
        /// Loads the report for a period, a source warehouse and an optional partner into table7;
        /// its print handler shows the warehouse but not the partner.
        /// </summary>
        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = barEditItem13.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = barEditItem14.EditValue;
            DBRes.AddParam(new SqlParameter("@fromWarehouse", SqlDbType.Int)).Value = barEditItem15.EditValue;

            if (NULL.Contains(barEditItem17.EditValue) || Convert.ToInt32(barEditItem17.EditValue) < 0)
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = DBNull.Value;
            else
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = barEditItem17.EditValue;

            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            DBRes.Fill(ds, "zsp_rep_MoveStoPriceSumTotal_Sel3", table7, CommandType.StoredProcedure);
            this.gridControl7.DataSource = ds.Tables[table7];
        }

        /// <summary>
        /// Saves bandedGridView3 as an xlsx workbook; the five handlers after it repeat these steps
        /// for other views.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            // Cancelling the dialog skips the export and goes straight to the Dispose at the end.
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    bandedGridView3.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    // Only IOException is caught, such as a target file held open by another
                    // program; the dialog is disposed here because the return skips the Dispose at
                    // the end. Other exceptions leave the handler.
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                // Reached only after the export returned without an exception; answering Yes
                // starts a process for the saved path.
                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // savePath holds the name chosen in the dialog, which DefaultExt completes
                    // with .xlsx when the user types no extension.
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        /// <summary>
        /// Same export steps as barButtonItem6, here for bandedGridView2.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    bandedGridView2.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        /// <summary>
        /// Same export steps as barButtonItem6, here for gridView1.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    gridView1.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        /// <summary>
        /// Same export steps as barButtonItem6, here for gridView2.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    gridView2.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        /// <summary>
        /// Same export steps as barButtonItem6, here for gridView3.
        /// </summary>
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    gridView3.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        /// <summary>
        /// Same export steps as barButtonItem6, here for gridView4.
        /// </summary>
        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    gridView4.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This only checks that the load for this grid has run once and created table table4. An
            // empty result table still passes, and the report is shown with no rows.
            if (ds.Tables.IndexOf(table4) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            // The report is set up through its public lbDate and dt members before ShowPrint
            // receives it.
            repTotal _report = new repTotal();
            // Both dates are formatted year-month-day from the editors' current values, not from
            // the values used in the last load.
            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                barEditItem5.EditValue, barEditItem6.EditValue);
            // Copy gives the report its own table, so a later reload into table4 does not change
            // the rows already handed to this report.
            _report.dt = ds.Tables[table4].Copy();

            ShowPrint(_report);
        }

        /// <summary>
        /// Prints table5 with date, warehouse and partner labels; like the other print handlers it
        /// stops with a message when the table was never loaded.
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(table5) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }

            repTotal1 _report = new repTotal1();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                barEditItem7.EditValue, barEditItem8.EditValue);
            _report.dt = ds.Tables[table5].Copy();

            // GetDisplayText returns the text the editor shows for its current value, so the label
            // carries that text rather than the raw id.
            _report.lbFromWarehouse.Text = barEditItem12.Edit.GetDisplayText(barEditItem12.EditValue);
            // The partner label uses the same editor as the table5 load, so it matches the loaded
            // rows only if the editor was not changed since.
            _report.lbPartner.Text = barEditItem16.Edit.GetDisplayText(barEditItem16.EditValue);

            ShowPrint(_report);
        }

        /// <summary>
        /// Prints table6 with only the date label, since this report has no warehouse editor.
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(table6) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            repTotal2 _report = new repTotal2();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                barEditItem9.EditValue, barEditItem10.EditValue);
            _report.dt = ds.Tables[table6].Copy();

            ShowPrint(_report);
        }

        /// <summary>
        /// Prints table7 with date and warehouse labels; barEditItem17, the partner editor used in
        /// its load, is not shown.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(table7) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            repTotal3 _report = new repTotal3();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                barEditItem13.EditValue, barEditItem14.EditValue);
            _report.dt = ds.Tables[table7].Copy();

            _report.lbFromWarehouse.Text = barEditItem15.Edit.GetDisplayText(barEditItem15.EditValue);

            ShowPrint(_report);
        }

        /// <summary>
        /// Shared by the grid views it is wired to; a selected cell is drawn white on blue and
        /// returns early, so selection hides the green highlight.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
                return;
            }
            // Green is applied only in column org_tophead of rows whose Is_Active value is not in
            // NULL and converts to true; the NULL test runs first, so Convert.ToBoolean is not
            // reached for those values.
            if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "Is_Active")) == false && Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Is_Active")) &&
                e.Column.FieldName == "org_tophead")
            {
                e.Appearance.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies the selected cells of any wired view: tabs between cells,
        /// CRLF between rows, as the document form's grid does.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Skipped while a cell editor is open, so the editor keeps its own copy of the text
            // being edited.
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) && view.IsEditing == false)
            {
                // Display text is copied, not raw values; for two selected rows with cells A, B
                // and C, D the clipboard gets A tab B, then CRLF, then C tab D.
                Clipboard.SetDataObject(string.Join("\r\n", view.GetSelectedRows().Select(h =>
                    string.Join("\t", view.GetSelectedCells(h).Select(c => view.GetRowCellDisplayText(h, c))))));
                // Marking the key as handled stops the view from also running its default copy
                // after this one.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Serves bandedGridView3's focus change and gridControl2's double-click. Tab 1 has no load,
        /// so there is no row to act on.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The warehouse and partner lookups get their lists once, when the window opens.
        /// </summary>
        private void PMain_Load(object sender, EventArgs e)
        {
            // The user's active warehouses, the ones the reports count for @UserID.
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;
            // Only warehouses with state 1 that are linked to the user in Sto_StorageActive are
            // kept, ordered by name, in a table named Sto_Shaardah.
            DBRes.Fill(ds, "SELECT B.id, B.inventory_code, B.inventory_name FROM Sto_Shaardah B JOIN Sto_StorageActive A ON A.Shaardah_id = B.ID " +
                "WHERE A.User_id = @UserID AND B.state = 1 ORDER BY B.inventory_name", "Sto_Shaardah");
            // All customers, with no filter, ordered by name, go into a table named Customer.
            DBRes.Fill(ds, "SELECT id, code, name FROM Customer ORDER BY name", "Customer");
            // Lookups 2 and 3 share one warehouse table and lookups 1, 4 and 5 one customer table;
            // both tables must be filled under these names before these lines read them from ds.
            repositoryItemLookUpEdit2.DataSource = repositoryItemLookUpEdit3.DataSource = ds.Tables["Sto_Shaardah"];
            repositoryItemLookUpEdit1.DataSource = repositoryItemLookUpEdit4.DataSource = repositoryItemLookUpEdit5.DataSource = ds.Tables["Customer"];
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not when called from a finalizer. The
            // base form then disposes its own components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
