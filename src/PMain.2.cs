using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PluginInterface;

namespace Sto_Move_Zarlaga
{
    public partial class PMain : FormPlugin
    {
        /// <summary>
        /// This loads period totals for the user into table jy and binds them to grid ml.
        /// </summary>
        private void barEditItem29_EditValueChanged(object sender, ItemClickEventArgs e)
        {
            // The parameters are added to DBRes before Fill, which runs the stored procedure with
            // them. Keep every AddParam above the Fill call.
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = my.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = na.EditValue;
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            // The table name jy ties this grid to its print handler, which looks the table up in
            // ds by the same name. Both places must use the same name.
            DBRes.Fill(ds, "zsp_rep_MoveStoPricesTotal_Sel", jy, CommandType.StoredProcedure);
            this.ml.DataSource = ds.Tables[jy];
        }

        private void spZsp_Move_barButton_Click(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = nq.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = ns.EditValue;
            DBRes.AddParam(new SqlParameter("@fromWarehouse", SqlDbType.Int)).Value = pq.EditValue;
            // A partner value found in NULL, or a negative id, is sent as SQL NULL instead of an
            // id. NULL.Contains is checked first, so Convert.ToInt32 is never reached for those
            // values.
            if (NULL.Contains(qs.EditValue) || Convert.ToInt32(qs.EditValue) < 0)
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = DBNull.Value;
            else
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = qs.EditValue;

            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            DBRes.Fill(ds, "zsp_rep_Move_Pricesum_Sel", jz, CommandType.StoredProcedure);
            this.nx.DataSource = ds.Tables[jz];
        }
        private void barEditItem13_EditValueChanged(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = pe.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = pg.EditValue;
            // The partner value goes to the procedure as it is, without the null or negative check
            // that the two warehouse reports use.
            DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = pj.EditValue;
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            DBRes.Fill(ds, "zsp_rep_MoveValuePriceBySupplier", ka, CommandType.StoredProcedure);
            this.ok.DataSource = ds.Tables[ka];
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            DBRes.AddParam(new SqlParameter("@startdate", SqlDbType.DateTime)).Value = py.EditValue;
            DBRes.AddParam(new SqlParameter("@enddate", SqlDbType.DateTime)).Value = qa.EditValue;
            DBRes.AddParam(new SqlParameter("@fromWarehouse", SqlDbType.Int)).Value = qc.EditValue;

            if (NULL.Contains(qu.EditValue) || Convert.ToInt32(qu.EditValue) < 0)
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = DBNull.Value;
            else
                DBRes.AddParam(new SqlParameter("@customerid", SqlDbType.Int)).Value = qu.EditValue;

            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;

            DBRes.Fill(ds, "zsp_rep_MoveStoPriceSumTotal_Sel3", kb, CommandType.StoredProcedure);
            this.qh.DataSource = ds.Tables[kb];
        }

        /// <summary>
        /// The six export handlers are the same except for the grid they export, so a change to one
        /// usually belongs in all six.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            string savePath = string.Empty;
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.FileName = "Тайлан";
            fdlg.Filter = "Microsoft Excel(*.xls)|*.xlsx";
            // DefaultExt adds .xlsx when the user types a name without an extension.
            fdlg.DefaultExt = ".xlsx";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                savePath = fdlg.FileName;
                try
                {
                    // The export writes to the file name from the dialog. savePath holds the same
                    // name so the file can be opened afterwards.
                    tu.ExportToXlsx(fdlg.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    // The dialog is disposed here because this return skips the Dispose at the end
                    // of the method.
                    fdlg.Dispose();
                    return;
                }

                if (MessageBox.Show("Тайлан Excel Файл - д хадгалагдлаа \n Файлыг файлаа?", "Анхаар !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Starting the saved file by name opens it in the program Windows associates
                    // with its extension. This only happens after the user answers Yes.
                    Process.Start(new ProcessStartInfo { FileName = savePath });
                }
            }
            fdlg.Dispose();
        }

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
                    rc.ExportToXlsx(fdlg.FileName);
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

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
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
                    mm.ExportToXlsx(fdlg.FileName);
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

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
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
                    ny.ExportToXlsx(fdlg.FileName);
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
                    ol.ExportToXlsx(fdlg.FileName);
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
                    qi.ExportToXlsx(fdlg.FileName);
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

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This only checks that the load for this grid has run once and created table jy. An
            // empty result table still passes, and the report is shown with no rows.
            if (ds.Tables.IndexOf(jy) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            repTotal _report = new repTotal();
            // Both editor values are formatted as year-month-day and joined by " -". An empty
            // editor gives an empty part.
            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                my.EditValue, na.EditValue);
            // The report gets its own copy, so reloading the grid later into the same table does
            // not change a report that is already open.
            _report.dt = ds.Tables[jy].Copy();

            ShowPrint(_report);
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(jz) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }

            repTotal1 _report = new repTotal1();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                nq.EditValue, ns.EditValue);
            _report.dt = ds.Tables[jz].Copy();

            // GetDisplayText prints the warehouse text shown in the editor, not the id that was
            // sent to the procedure.
            _report.lbFromWarehouse.Text = pq.Edit.GetDisplayText(pq.EditValue);
            // The partner label uses the same editor value that the load checked, so an empty
            // partner prints whatever text the editor shows for it.
            _report.lbPartner.Text = qs.Edit.GetDisplayText(qs.EditValue);

            ShowPrint(_report);
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(ka) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            repTotal2 _report = new repTotal2();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                pe.EditValue, pg.EditValue);
            _report.dt = ds.Tables[ka].Copy();

            ShowPrint(_report);
        }

        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables.IndexOf(kb) < 0)
            {
                MessageBox.Show("Хэвлэх хэсэг хоосон байна.");
                return;
            }
            repTotal3 _report = new repTotal3();

            _report.lbDate.Text = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}",
                py.EditValue, qa.EditValue);
            _report.dt = ds.Tables[kb].Copy();

            _report.lbFromWarehouse.Text = qc.Edit.GetDisplayText(qc.EditValue);

            ShowPrint(_report);
        }

        protected override void Dispose(bool disposing)
        {
            // ke is disposed only on an explicit dispose, not when called from a finalizer. The
            // base form then disposes its own components.
            if (disposing && (ke != null))
            {
                ke.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
