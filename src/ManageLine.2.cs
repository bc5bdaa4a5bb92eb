/*
 * Dialog for adding or editing one line of the parent Manage form's grid, with the mode set by
 * i_ID: -1 adds lines one after another and keeps the dialog open, and any other value edits that
 * stored line and closes on save. A line is picked by scanning a barcode into tbBarcode or through
 * the lueProduct and lueSeries pickers, which mirror one shared id. Picking fills the sale price,
 * the last price and the barcode, and for some warehouses opens FChooseSeriesNo to take a series
 * number, a price and an available quantity. btnOk_Click checks required fields and stock against
 * quantities already on the parent's grid lines, then inserts or updates inside a transaction on
 * Conn and refreshes the parent. State shared across these steps is kept in fields such as
 * oldControl, is_series_wasnt_saved and _available_quantity, and in the single DataSet ds, whose
 * scratch tables several methods refill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginForms;
namespace Sto_Move_Zarlaga
{
    public partial class ManageLine : PluginInterface.FormPlugin
    {
        /// <summary>
        /// systemdate is sent with a new line only when full_id is empty. move_date is the date
        /// passed to the last-price query in EditGridLineAfterChooseSeries and btnLastPrice_Click.
        /// The caller sets both.
        /// </summary>
        public DateTime systemdate, move_date;
        /// <summary>
        /// Load reads this unconditionally (warehouse picker, date, grid table), so it must be set
        /// before the dialog is shown.
        /// </summary>
        public Manage parent_form;
        /// <summary>
        /// Holds every table this form fills. The same table key is refilled by Load in edit mode,
        /// series_no_exists, EditGridLineAfterChooseSeries and btnLastPrice_Click, so that table
        /// holds only the result of whichever of these ran last.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Whether this is empty decides three things in btnOk_Click: the owner check against
        /// CreatedUserID, which of two alternative insert parameters gets a value, and whether a
        /// second statement runs in the same transaction. It is also passed to the price queries.
        /// </summary>
        public string full_id = String.Empty;
        /// <summary>
        /// -1 means add mode; any other value is the id of the line being edited. In add mode
        /// btnOk_Click holds the new row's id here only long enough to focus that row on the parent
        /// grid, then sets it back to -1 for the next line.
        /// </summary>
        public int i_ID = -1;
        /// <summary>
        /// Compared with UserID in btnOk_Click when full_id is set and is_can_repair_others is
        /// false.
        /// </summary>
        public int CreatedUserID = -1;
        /// <summary>
        /// Key of the DataSet table that GetProductsForUnits fills. Barcode lookups in
        /// tbBarcode_Leave and EditGridLineAfterChooseSeries search this table.
        /// </summary>
        private string mtProductList = StringLookup.bu(-1964507195);
        /// <summary>
        /// Name of the control entered before the current one. c_Enter keeps it to detect focus
        /// leaving the two pickers.
        /// </summary>
        private string ActiveFormName = String.Empty;
        /// <summary>
        /// Quantity of the series picked in FChooseSeriesNo. The per-series stock check in
        /// btnOk_Click uses it, and it is reset to 0 after each successful save.
        /// </summary>
        private decimal _available_quantity;
        /// <summary>
        /// is_series_wasnt_saved becomes true when a series is taken from FChooseSeriesNo for a
        /// warehouse whose flag column is true, and it switches btnOk_Click to the per-series stock
        /// check. isEditingStatus is a reentrancy guard, so copying one picker's id to the other
        /// does not bounce back.
        /// </summary>
        private bool is_series_wasnt_saved = false, isEditingStatus = true;
        /// <summary>
        /// The last of tbBarcode, lueProduct and lueSeries to be entered. It decides where focus
        /// returns after an insert, and whether EditGridLineAfterChooseSeries fills the barcode in
        /// from the picked row.
        /// </summary>
        private Control oldControl;

        /// <summary>
        /// Key from the latest tbBarcode KeyDown. txtPrice_KeyPress, which is attached to
        /// tbBarcode's KeyPress, reads it to rewrite the typed character.
        /// </summary>
        private Keys _lastKeyDown;
        /// <summary>
        /// Loads the two button images from the plugin resource manager and hooks the pickers'
        /// _dbchange events: lueProduct's to lueSeries__dbchange and lueSeries's to
        /// lueProduct__Enter.
        /// </summary>
        public ManageLine()
        {
            InitializeComponent();
            btnOk.Image = PluginInterface._static.rm.GetObject(StringLookup.bu(-1964518737)) as System.Drawing.Image;
            btnCancel.Image = PluginInterface._static.rm.GetObject(StringLookup.bu(-1964518758)) as System.Drawing.Image;
            lueProduct._dbchange += new PluginInterface._btnEdit.dbchange(lueSeries__dbchange);
            lueSeries._dbchange += new PluginInterface._btnEdit.dbchange(lueProduct__Enter);
        }
        /// <summary>
        /// Subscribed to both pickers' _topmost events in add mode, so the dialog drops TopMost
        /// whenever a picker raises that event.
        /// </summary>
        private void SetTopMostToFalse()
        {
            this.TopMost = false;
        }
        /// <summary>
        /// Attaches c_Enter to each top-level control and enables btnLastPrice for warehouses whose
        /// flag is null or false. It then either configures the pickers for add mode or loads the
        /// stored line for edit mode. In both modes it sets numeric formats on the pickers'
        /// sale-price column, and on their quantity column where the loaded table has it.
        /// </summary>
        private void ManageLine_Load(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                c.Enter += new System.EventHandler(c_Enter);
            }
            // Last-price lookup is offered only when this flag column of the source warehouse is
            // null or false. When the flag is true, prices come from FChooseSeriesNo instead.
            if (NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) || !Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))))
            {
                btnLastPrice.Enabled = true;
            }
            // Add mode: builds both pickers' query and view columns and loads the product list
            // used for barcode lookups.
            if (i_ID == -1)
            {
                Text = StringLookup.bu(-1964507368);
                DBRes.Fill(ds, StringLookup.bu(-1964507291), StringLookup.bu(-1964519025));
                // Builds one numbered fragment per row of the loaded table, counting from 1, so
                // two rows give fragments tagged 1 and 2. An empty table leaves units empty and
                // the view values unchanged.
                string units = string.Empty;
                for (int i = 0; i < ds.Tables[StringLookup.bu(-1964519025)].Rows.Count; i++)
                {
                    units += StringLookup.bu(-1964507952) + (i + 1).ToString() + StringLookup.bu(-1964507962) +
                        ds.Tables[StringLookup.bu(-1964519025)].Rows[i][StringLookup.bu(-1964518530)];
                }
                lueProduct._moduleName = StringLookup.bu(-1964508099);
                // The picker query embeds the parent's date, the source warehouse id and full_id.
                // Single quotes in full_id are doubled so it stays inside its quoted literal.
                lueProduct._sSQL = StringLookup.bu(-1964508125) +
                    string.Format(StringLookup.bu(-1964507864), parent_form.deDate.EditValue) +
                    StringLookup.bu(-1964507890) + parent_form.bteFromWH._choosed_id.ToString() +
                    StringLookup.bu(-1964507811) + (full_id ?? String.Empty).Replace("'", "''") + StringLookup.bu(-1964514641);
                lueProduct._sViewValue = StringLookup.bu(-1964513978) + units;
                lueProduct._topmost += new PluginInterface._btnEdit.topmost(SetTopMostToFalse);
                lueSeries._moduleName = StringLookup.bu(-1964508099);
                // lueSeries takes lueProduct's table and query as they stand after the assignment
                // above, instead of loading its own, so both pickers share the same rows and ids.
                lueSeries.SetWithoutLoad(lueProduct.ds.Tables[0], lueProduct._sSQL);
                lueSeries._sViewValue = StringLookup.bu(-1964512333) + units;
                lueSeries._topmost += new PluginInterface._btnEdit.topmost(SetTopMostToFalse);
                // Fills the mtProductList table for the chosen warehouse. The sale price starts at
                // 0 until something is picked.
                GetProductsForUnits();
                txtSalePrice.Value = 0;
            }
            else
            {
                // Edit mode: reads the stored line by i_ID, points both pickers at the source
                // warehouse narrowed by a value from that line, and copies the stored values into
                // the editors.
                Text = StringLookup.bu(-1964513108);
                CancelButton = btnCancel;
                oldControl = tbBarcode;
                DBRes.Fill(ds, StringLookup.bu(-1964513025) + i_ID.ToString(), StringLookup.bu(-1964517369));
                tbBarcode.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964510825)].ToString();
                lueProduct._moduleName = StringLookup.bu(-1964508099);
                lueProduct._sSQL = StringLookup.bu(-1964513193) + parent_form.bteFromWH._choosed_id.ToString() + StringLookup.bu(-1964512955) + ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964511596)].ToString();
                lueProduct._sViewValue = StringLookup.bu(-1964511611);
                lueSeries._moduleName = StringLookup.bu(-1964508099);
                lueSeries.SetWithoutLoad(lueProduct.ds.Tables[0], lueProduct._sSQL);
                lueSeries._sViewValue = StringLookup.bu(-1964511525);
                txtQuantity.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964510952)];
                txtPrice.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964509565)];
                // The sale price is held in a local and written only after lueSeries._choosed_id
                // is set below, so it is the last value written to txtSalePrice in this branch.
                object txtSalePriceEditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964511548)];
                txtComment.Text = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964517284)].ToString();
                tbSeriesNo.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964509592)];
                deProductionDate.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964509304)];
                // The series is selected only when the picker table has a row matching the line's
                // group value; otherwise lueSeries._choosed_id stays -1.
                if (lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964511691) + ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964511142)].ToString() + StringLookup.bu(-1964517361)).Length > 0)
                {
                    lueSeries._choosed_id = Convert.ToInt32(lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964511691) + ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964511142)].ToString() + StringLookup.bu(-1964517361))[0][StringLookup.bu(-1964517921)]);
                }
                txtSalePrice.EditValue = txtSalePriceEditValue;
                // Product, series and barcode are fixed in edit mode. Disabling btnAddInList also
                // makes tbBarcode_Leave return at once.
                lueProduct.Properties.ReadOnly = true;
                lueSeries.Properties.ReadOnly = true;
                tbBarcode.Properties.ReadOnly = true;
                btnAddInList.Enabled = false;
            }
            lueProduct.Properties.Columns[StringLookup.bu(-1964511548)].FormatType = DevExpress.Utils.FormatType.Numeric;
            lueProduct.Properties.Columns[StringLookup.bu(-1964511548)].FormatString = StringLookup.bu(-1964511717);
            lueSeries.Properties.Columns[StringLookup.bu(-1964511548)].FormatType = DevExpress.Utils.FormatType.Numeric;
            lueSeries.Properties.Columns[StringLookup.bu(-1964511548)].FormatString = StringLookup.bu(-1964511717);
            // Checked with IndexOf because the loaded table may not contain this column.
            if (lueProduct.ds.Tables[0].Columns.IndexOf(StringLookup.bu(-1964511728)) >= 0)
            {
                lueProduct.Properties.Columns[StringLookup.bu(-1964511728)].FormatType = DevExpress.Utils.FormatType.Numeric;
                lueProduct.Properties.Columns[StringLookup.bu(-1964511728)].FormatString = StringLookup.bu(-1964511717);
            }
            if (lueSeries.ds.Tables[0].Columns.IndexOf(StringLookup.bu(-1964511728)) >= 0)
            {
                lueSeries.Properties.Columns[StringLookup.bu(-1964511728)].FormatType = DevExpress.Utils.FormatType.Numeric;
                lueSeries.Properties.Columns[StringLookup.bu(-1964511728)].FormatString = StringLookup.bu(-1964511717);
            }
            // btnOk follows isEditable, and isLoading is cleared only after every editor has been
            // filled.
            btnOk.Enabled = isEditable;
            isLoading = false;
        }
        /// <summary>
        /// Runs in add mode only and records the name of the control being entered. Focus may pass
        /// from lueProduct or lueSeries to a control other than those two, btnCancel, panelControl1
        /// or tbBarcode (the lookup keys match the designer's names for them). If so, and either
        /// flag column of the source warehouse is true, the series chooser opens for the picked
        /// item.
        /// </summary>
        void c_Enter(object sender, EventArgs e)
        {
            if (i_ID > -1)
                return;
            string windowName = ((Control)sender).Name;
            if (ActiveFormName == StringLookup.bu(-1964511741) || ActiveFormName == StringLookup.bu(-1964511628))
            {
                if (windowName != StringLookup.bu(-1964511741) && windowName != StringLookup.bu(-1964511628) &&
                    windowName != StringLookup.bu(-1964510558) && windowName != StringLookup.bu(-1964520114) && windowName != StringLookup.bu(-1964511655))
                {
                    // && binds tighter than ||, so this reads as (first flag set) or (second flag
                    // set); a null in either counts as not set.
                    if (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) &&
                        Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) ||
                        (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964511671))) &&
                        Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964511671)))))
                    {
                        btnChooseSeriesNo_Click();
                    }
                }
            }
            ActiveFormName = windowName;
        }
        /// <summary>
        /// Refills the mtProductList table for the source warehouse id. It runs on load and again
        /// after a product or barcode is created, so the new barcode can be found.
        /// </summary>
        private void GetProductsForUnits()
        {
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511310), System.Data.SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
            DBRes.Fill(ds, StringLookup.bu(-1964511322), mtProductList);
        }
        /// <summary>
        /// Validates and saves the line. Errors are collected in msg and shown together. On
        /// success, add mode inserts and stays open for the next line, while edit mode updates and
        /// closes with DialogResult.OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // When full_id is set, only the line's creator can save it, unless
            // is_can_repair_others allows other users.
            if (full_id != String.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg(StringLookup.bu(-1964517110));
                return;
            }
            if (!isEditable)
            {
                return;
            }
            string msg = String.Empty;
            // A missing series and a zero quantity are reported together with any stock shortfall
            // found below.
            if (lueSeries._choosed_id == -1)
            {
                msg += StringLookup.bu(-1964512036);
            }
            if (txtQuantity.Value == 0)
            {
                msg += StringLookup.bu(-1964512245);
            }
            // The stock check runs only when this warehouse column is true; a NULL is false.
            if (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964512186))) &&
                Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964512186))))
            {
                // Series-level check. Available stock comes from the picker row in add mode or
                // from a stored procedure in edit mode, minus what other grid lines of the same
                // group already take.
                if (!is_series_wasnt_saved)
                {
                    decimal maxOfQuantity = 0;
                    if (i_ID == -1)
                    {
                        // A null quantity leaves maxOfQuantity at 0, so any positive quantity
                        // fails the check.
                        if (!NULL.Contains(lueSeries._GetColumnValue(StringLookup.bu(-1964511728))))
                        {
                            maxOfQuantity = Convert.ToDecimal(lueSeries._GetColumnValue(StringLookup.bu(-1964511728)));
                        }
                    }
                    else
                    {
                        // Edit mode asks the database for the group's quantity at the parent's
                        // date in the source warehouse.
                        DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511821), System.Data.SqlDbType.NVarChar, 200)).Value = lueSeries._GetColumnValue(StringLookup.bu(-1964511142));
                        DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511840), System.Data.SqlDbType.DateTime)).Value = parent_form.deDate.EditValue;
                        DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511310), System.Data.SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
                        DBRes.Fill(ds, StringLookup.bu(-1964511844), StringLookup.bu(-1964511745),
                            CommandType.StoredProcedure);
                        // A null from the procedure also leaves the maximum at 0.
                        if (!NULL.Contains(ds.Tables[StringLookup.bu(-1964511745)].Rows[0][StringLookup.bu(-1964511728)]))
                        {
                            maxOfQuantity = Convert.ToDecimal(ds.Tables[StringLookup.bu(-1964511745)].Rows[0][StringLookup.bu(-1964511728)]);
                        }

                    }

                    // Sums the quantities of parent grid lines with the same group, comparing
                    // trimmed text. The line being edited is skipped by its id, so its old
                    // quantity is not counted alongside the new one.
                    decimal currentQuantity = 0;
                    foreach (DataRow dr in parent_form.ds.Tables[parent_form.tMainTable].Rows)
                    {
                        if (dr[StringLookup.bu(-1964511142)].ToString().Trim() == (lueSeries._GetColumnValue(StringLookup.bu(-1964511142))).ToString().Trim() &&
                            Convert.ToInt32(dr[StringLookup.bu(-1964517921)]) != i_ID)
                        {
                            currentQuantity += Convert.ToDecimal(dr[StringLookup.bu(-1964510952)]);
                        }
                    }
                    if ((Math.Round(maxOfQuantity - currentQuantity, 2) < Math.Round(txtQuantity.Value, 2)))
                    {
                        msg = msg + StringLookup.bu(-1964517361) + lueSeries.Text +
                            StringLookup.bu(-1964511767) + String.Format(StringLookup.bu(-1964511942),
                            maxOfQuantity - currentQuantity) + StringLookup.bu(-1964511945);
                    }
                }
                else
                {
                    // The per-series check runs only in add mode. When editing with a series taken
                    // from FChooseSeriesNo, no stock check is made.
                    if (i_ID == -1)
                    {
                        // Another line counts against the series only if its group, series number
                        // and price rounded to 2 decimals all match. A null price counts as 0.
                        decimal sum_of_quantity_alr_created = 0;
                        foreach (DataRow dr in parent_form.ds.Tables[parent_form.tMainTable].Rows)
                        {
                            decimal lp_price = 0;
                            if (!NULL.Contains(dr[StringLookup.bu(-1964509565)]))
                            {
                                lp_price = Convert.ToDecimal(dr[StringLookup.bu(-1964509565)]);
                            }
                            if (dr[StringLookup.bu(-1964511142)].ToString().Trim() == (lueSeries._GetColumnValue(StringLookup.bu(-1964511142))).ToString().Trim() &&
                                dr[StringLookup.bu(-1964509592)].ToString().Trim() == tbSeriesNo.EditValue.ToString().Trim() &&
                                Math.Round(lp_price, 2) == Math.Round(txtPrice.Value, 2) &&
                                Convert.ToInt32(dr[StringLookup.bu(-1964517921)]) != i_ID)
                            {
                                sum_of_quantity_alr_created += Convert.ToDecimal(dr[StringLookup.bu(-1964510952)]);
                            }
                        }
                        if (Math.Round(_available_quantity - sum_of_quantity_alr_created, 2) < Math.Round(txtQuantity.Value, 2))
                        {
                            msg += StringLookup.bu(-1964517361) + lueSeries.Text +
                                StringLookup.bu(-1964511898) + tbSeriesNo.Text + StringLookup.bu(-1964511933) +
                                String.Format(StringLookup.bu(-1964511942), (_available_quantity - sum_of_quantity_alr_created)) +
                                StringLookup.bu(-1964511945);
                        }
                    }
                }

            }

            // Any collected message stops the save before anything is written.
            if (msg != String.Empty)
            {
                SetOrShowErrMsg(msg);
                return;
            }
            System.Data.SqlClient.SqlCommand cmd;
            if (i_ID == -1)
            {
                // Add mode: the insert and the optional follow-up statement share one transaction,
                // which is committed only after both succeed.
                cmd = new System.Data.SqlClient.SqlCommand(String.Empty, Conn);
                System.Data.SqlClient.SqlTransaction trans = Conn.BeginTransaction();
                cmd.Transaction = trans;
                cmd.CommandText = StringLookup.bu(-1964535138);
                cmd.Parameters.Add(StringLookup.bu(-1964535756), SqlDbType.NVarChar, 200).Value = ((Control)tbBarcode).Text.Trim();
                cmd.Parameters.Add(StringLookup.bu(-1964511821), SqlDbType.NVarChar, 200).Value = lueSeries._GetColumnValue(StringLookup.bu(-1964511142)).ToString();
                cmd.Parameters.Add(StringLookup.bu(-1964535772), SqlDbType.Decimal).Value = txtQuantity.Value;
                cmd.Parameters.Add(StringLookup.bu(-1964535789), SqlDbType.Decimal).Value = txtSalePrice.Value;
                cmd.Parameters.Add(StringLookup.bu(-1964522749), SqlDbType.NVarChar, 200).Value = txtComment.Text.Trim();
                // The date parameter is the current clock time, not the parent's date.
                cmd.Parameters.Add(StringLookup.bu(-1964511840), SqlDbType.DateTime).Value = DateTime.Now;
                // Two alternative parameters start as DBNull. A non-empty full_id fills the first;
                // otherwise the second gets systemdate.
                cmd.Parameters.Add(StringLookup.bu(-1964519185), SqlDbType.NVarChar, 200).Value = DBNull.Value;
                cmd.Parameters.Add(StringLookup.bu(-1964519202), SqlDbType.DateTime).Value = DBNull.Value;
                if (full_id != String.Empty)
                    cmd.Parameters[StringLookup.bu(-1964519185)].Value = full_id;
                else
                    cmd.Parameters[StringLookup.bu(-1964519202)].Value = systemdate;
                cmd.Parameters.Add(StringLookup.bu(-1964519220), SqlDbType.Int).Value = UserID;
                // Price, series number and production date are sent as DBNull when their editors
                // are empty.
                if (!NULL.Contains(txtPrice.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535807), SqlDbType.Decimal).Value = txtPrice.Value;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535807), SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!NULL.Contains(tbSeriesNo.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535683), SqlDbType.NVarChar, 200).Value = tbSeriesNo.EditValue;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535683), SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }
                if (!NULL.Contains(deProductionDate.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535706), SqlDbType.DateTime).Value = deProductionDate.EditValue;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535706), SqlDbType.DateTime).Value = DBNull.Value;
                }
                try
                {
                    // ExecuteScalar returns the new line's id, which is kept in i_ID until the row
                    // is focused on the parent grid.
                    i_ID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // A failing rollback is swallowed, so the SQL error message is what the user
                    // sees.
                    try { trans.Rollback(); }
                    catch { }
                    SetOrShowErrMsg(StringLookup.bu(-1964535722) + ex.Message);
                    return;
                }
                if (full_id != String.Empty)
                {
                    cmd.Parameters.Clear();
                    // Follow-up statement built from the current UserID and bound to full_id. It
                    // runs in the same transaction, so if it fails the insert is undone too.
                    cmd.CommandText = StringLookup.bu(-1964535417) + UserID.ToString() +
                        StringLookup.bu(-1964535493);
                    cmd.Parameters.Add(StringLookup.bu(-1964519185), SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        try { trans.Rollback(); }
                        catch { }
                        SetOrShowErrMsg(StringLookup.bu(-1964535722) + ex.Message);
                        return;
                    }
                }
                // After commit, the parent reloads its table and the new row is focused by id;
                // this step is skipped when no parent is set.
                cmd.Dispose(); trans.Commit();
                IsDBChanged = true;
                if (parent_form != null)
                {
                    parent_form.LoadTable();
                    SetFocusNewRow_OnGrid(parent_form.gvGridLines,
                        parent_form.ds.Tables[parent_form.tMainTable], i_ID, StringLookup.bu(-1964517921));
                    parent_form.IsDBChanged = true;
                }
                // When stock came from the picker row, the picked rows in both pickers have their
                // quantity lowered by the saved amount, so the next line's check sees it. Example:
                // 10 in stock and 3 saved leaves 7. Both rows get the value computed from
                // lueSeries's quantity, and a null there counts as 0.
                if (!is_series_wasnt_saved)
                {
                    decimal seriesQuantity = 0;
                    if (!NULL.Contains(lueSeries._GetColumnValue(StringLookup.bu(-1964511728))))
                    {
                        seriesQuantity = Convert.ToDecimal(lueSeries._GetColumnValue(StringLookup.bu(-1964511728)));
                    }
                    DataRow[] rows = lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964535444) + lueSeries._choosed_id.ToString());
                    if (rows.Length > 0)
                    {
                        rows[0][StringLookup.bu(-1964511728)] = seriesQuantity - txtQuantity.Value;
                    }
                    DataRow[] rows2 = lueProduct.ds.Tables[0].Select(StringLookup.bu(-1964535444) + lueProduct._choosed_id.ToString());
                    if (rows2.Length > 0)
                    {
                        rows2[0][StringLookup.bu(-1964511728)] = seriesQuantity - txtQuantity.Value;
                    }
                }
                // Reset for the next entry: back to add mode, quantity 1, and focus returned to
                // where the user started. After a scan, the barcode text is selected so the next
                // scan replaces it.
                i_ID = -1;
                txtQuantity.Value = 1;
                if (oldControl.Name == tbBarcode.Name)
                {
                    tbBarcode.Select();
                    tbBarcode.SelectAll();
                }
                else
                {
                    oldControl.Select();
                }
                // Clearing AcceptButton stops Enter from being routed to a default button.
                AcceptButton = null;
            }
            else
            {
                // Edit mode: updates the line whose id is appended to the statement, with the same
                // optional parameters as the insert.
                cmd = new System.Data.SqlClient.SqlCommand(String.Empty, Conn);
                System.Data.SqlClient.SqlTransaction trans = Conn.BeginTransaction();
                cmd.Transaction = trans;
                cmd.CommandText = StringLookup.bu(-1964535464) + i_ID.ToString();
                // Quantity is bound from the editor's trimmed text rather than from its Value.
                cmd.Parameters.Add(StringLookup.bu(-1964535772), SqlDbType.Decimal).Value = ((Control)txtQuantity).Text.Trim();
                cmd.Parameters.Add(StringLookup.bu(-1964535789), SqlDbType.Decimal).Value = txtSalePrice.Value;
                cmd.Parameters.Add(StringLookup.bu(-1964522749), SqlDbType.NVarChar, 200).Value = txtComment.Text.Trim();
                cmd.Parameters.Add(StringLookup.bu(-1964511840), SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add(StringLookup.bu(-1964519220), SqlDbType.Int).Value = UserID;
                if (!NULL.Contains(txtPrice.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535807), SqlDbType.Decimal).Value = txtPrice.Value;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535807), SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!NULL.Contains(tbSeriesNo.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535683), SqlDbType.NVarChar, 200).Value = tbSeriesNo.EditValue;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535683), SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }
                if (!NULL.Contains(deProductionDate.EditValue))
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535706), SqlDbType.DateTime).Value = deProductionDate.EditValue;
                }
                else
                {
                    cmd.Parameters.Add(StringLookup.bu(-1964535706), SqlDbType.DateTime).Value = DBNull.Value;
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    try { trans.Rollback(); }
                    catch { }
                    SetOrShowErrMsg(StringLookup.bu(-1964535722) + ex.Message);
                    return;
                }
                // Same follow-up statement as after an insert, in the same transaction.
                if (full_id != String.Empty)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = StringLookup.bu(-1964535417) + UserID.ToString() +
                        StringLookup.bu(-1964535493);
                    cmd.Parameters.Add(StringLookup.bu(-1964519185), SqlDbType.NVarChar, 200).Value = full_id;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        try { trans.Rollback(); }
                        catch { }
                        SetOrShowErrMsg(StringLookup.bu(-1964535722) + ex.Message);
                        return;
                    }
                }
                cmd.Dispose(); trans.Commit();
                IsDBChanged = true;
                // Setting DialogResult closes the modal dialog, and the caller sees OK.
                DialogResult = DialogResult.OK;
            }
            // Reached only after a successful save, since every failure above returns first, so a
            // series chosen in FChooseSeriesNo survives a failed attempt.
            is_series_wasnt_saved = false;
            _available_quantity = 0;
        }
        /// <summary>
        /// Asks the database about gn or pc within the source warehouse and returns true when a row
        /// comes back. lueSeries's text is sent whichever caller asks. The method only reports
        /// problems: one message when a column of the row is set, and another when its boolean
        /// column is false, each worded for gn or pc. When nothing is found, a message is shown
        /// only for gn.
        /// </summary>
        private bool series_no_exists(string gn, string pc)
        {
            bool rv = false;
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511310), SqlDbType.Int)).Value = parent_form.bteFromWH._choosed_id;
            if (gn != String.Empty)
            {
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511821), SqlDbType.NVarChar, 200)).Value = gn;
            }
            else
            {
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511821), SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            if (lueSeries.Text.Trim() != String.Empty)
            {
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964534151), SqlDbType.NVarChar, 200)).Value = lueSeries.Text.Trim();
            }
            else
            {
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964534151), SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            // The result goes into the shared scratch table, replacing whatever Load or a price
            // query left there.
            DBRes.Fill(ds, StringLookup.bu(-1964534155), StringLookup.bu(-1964517369));
            if (ds.Tables[StringLookup.bu(-1964517369)].Rows.Count > 0)
            {
                rv = true;
                // Only the first returned row is examined.
                DataRow row = ds.Tables[StringLookup.bu(-1964517369)].Rows[0];
                if (!NULL.Contains(row[StringLookup.bu(-1964534621)]))
                {
                    if (gn != String.Empty)
                    {
                        SetOrShowErrMsg(StringLookup.bu(-1964534639) + gn + StringLookup.bu(-1964534647));
                    }
                    if (pc != String.Empty)
                    {
                        SetOrShowErrMsg(StringLookup.bu(-1964534639) + pc + StringLookup.bu(-1964534658));
                    }
                }
                if (!Convert.ToBoolean(row[StringLookup.bu(-1964534275)]))
                {
                    if (gn != String.Empty)
                    {
                        SetOrShowErrMsg(StringLookup.bu(-1964534639) + gn + StringLookup.bu(-1964534291));
                    }
                    if (pc != String.Empty)
                    {
                        SetOrShowErrMsg(StringLookup.bu(-1964534639) + pc + StringLookup.bu(-1964534446));
                    }
                }
            }
            else
            {
                if (gn != String.Empty)
                {
                    SetOrShowErrMsg(StringLookup.bu(-1964534639) + gn + StringLookup.bu(-1964533039));
                }
            }
            return rv;
        }
        /// <summary>
        /// Copies lueSeries's id to lueProduct with isEditingStatus false, so lueProduct__dbchange
        /// returns at once instead of copying the id back. In add mode it then refreshes the
        /// dependent fields.
        /// </summary>
        private void lueSeries__dbchange(object sender, EventArgs es)
        {
            if (!isEditingStatus)
            {
                return;
            }
            isEditingStatus = false;
            lueProduct._choosed_id = lueSeries._choosed_id;
            isEditingStatus = true;
            if (i_ID == -1)
            {
                EditGridLineAfterChooseSeries();
            }
        }
        /// <summary>
        /// Mirror of lueSeries__dbchange for changes made in lueProduct.
        /// </summary>
        private void lueProduct__dbchange(object sender, EventArgs es)
        {
            if (!isEditingStatus)
            {
                return;
            }
            isEditingStatus = false;
            lueSeries._choosed_id = lueProduct._choosed_id;
            isEditingStatus = true;
            if (i_ID == -1)
            {
                EditGridLineAfterChooseSeries();
            }
        }
        /// <summary>
        /// Enter runs the barcode lookup at once rather than waiting for focus to leave. Every key
        /// is remembered for txtPrice_KeyPress.
        /// </summary>
        private void tbBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _lastKeyDown = Keys.Return;
                tbBarcode_Leave(null, null);
            }
            else
            {
                _lastKeyDown = e.KeyCode;
            }
        }
        /// <summary>
        /// Focus memory read by btnOk_Click and EditGridLineAfterChooseSeries.
        /// </summary>
        void lueSeries__Enter(object sender, EventArgs es)
        {
            oldControl = lueSeries;
        }
        void lueProduct__Enter(object sender, EventArgs es)
        {
            oldControl = lueProduct;
        }
        /// <summary>
        /// Runs from btnAddInList.Click, from Enter in tbBarcode, and again after a barcode or
        /// product is created. It looks up the trimmed barcode in mtProductList. A hit selects the
        /// item, may open the series chooser, and moves to quantity. A miss lets the user pick
        /// FAddBarcode or FCreateProduct through ActionChoiceForm.
        /// </summary>
        void tbBarcode_Leave(object sender, EventArgs es)
        {
            if (tbBarcode.Text.Trim().Length == 0)
            {
                return;
            }
            // The button is disabled in edit mode, so scanning cannot change the line there.
            if (!btnAddInList.Enabled)
            {
                return;
            }
            oldControl = tbBarcode;
            // Clears the previous series details before a new lookup.
            tbSeriesNo.EditValue = DBNull.Value;
            deProductionDate.EditValue = DBNull.Value;
            txtPrice.Value = 0;
            // Exact match on the trimmed barcode, passed through EscapeEqualOperator.
            DataRow[] rows = ds.Tables[mtProductList].Select(StringLookup.bu(-1964533126) + EscapeEqualOperator(tbBarcode.Text.Trim()) + StringLookup.bu(-1964517361));
            if (rows.Length > 0)
            {
                // A found barcode whose boolean column is false is refused, and the text is
                // reselected for a rescan.
                if (!Convert.ToBoolean(rows[0][StringLookup.bu(-1964534275)]))
                {
                    tbBarcode.Select();
                    tbBarcode.SelectAll();
                    SetOrShowErrMsg(tbBarcode.Text.Trim() + StringLookup.bu(-1964533143));
                    return;
                }
                // Setting the id drives the pickers' change handlers. The series chooser runs only
                // after that, and it returns at once if no id is set.
                lueSeries._choosed_id = Convert.ToInt32(rows[0][StringLookup.bu(-1964517921)]);
                if (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) &&
                    Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) ||
                    (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964511671))) &&
                    Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964511671)))))
                {
                    btnChooseSeriesNo_Click();
                }
                txtQuantity.Value = 1;
                txtQuantity.Select(); txtQuantity.SelectAll();
            }
            else
            {
                DataTable dt;
                string barcode = tbBarcode.EditValue.ToString().Trim();
                // Clearing the selection may run EditGridLineAfterChooseSeries, whose no-selection
                // branch blanks tbBarcode, so the scanned text is saved first and written back.
                lueSeries._choosed_id = -1;
                tbBarcode.EditValue = barcode;
                // Closing the choice dialog any way other than OK leaves the barcode in place and
                // does nothing else.
                ActionChoiceForm cTo = new ActionChoiceForm();
                if (cTo.ShowDialog() != DialogResult.OK)
                {
                    cTo.Dispose();
                    return;
                }
                int answer = cTo.answer_is;
                cTo.Dispose();
                // Answer 1 opens FAddBarcode and answer 2 opens FCreateProduct; any other value
                // does nothing.
                if (answer == 1)
                {
                    DBRes.Fill(ds, StringLookup.bu(-1964532778), StringLookup.bu(-1964532945));
                    // FAddBarcode is refused when the queried table's first row has a non-zero
                    // value in this column and DefaultSettings.is_only_import_price_from_0 is set.
                    if (ds.Tables[StringLookup.bu(-1964532945)].Rows.Count > 0 &&
                        !NULL.Contains(ds.Tables[StringLookup.bu(-1964532945)].Rows[0][StringLookup.bu(-1964532962)]) &&
                        Convert.ToInt32(ds.Tables[StringLookup.bu(-1964532945)].Rows[0][StringLookup.bu(-1964532962)]) != 0 &&
                        DefaultSettings.is_only_import_price_from_0)
                    {
                        SetOrShowErrMsg(StringLookup.bu(-1964532977));
                        return;
                    }
                    FAddBarcode f = new FAddBarcode();
                    f.Conn = Conn;
                    f.tbBarcode.Text = barcode;
                    dt = new DataTable();
                    // FAddBarcode's two lookups get a copy of the product picker table, so changes
                    // made there do not touch lueProduct's rows.
                    dt = lueProduct.ds.Tables[0].Copy();
                    f.lueProductCode.Properties.DataSource = dt;
                    f.lueProductName.Properties.DataSource = dt;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // After success, the product list and both pickers are refreshed and the
                        // lookup reruns. If the barcode is still not found, the choice dialog
                        // opens again.
                        GetProductsForUnits();
                        RefreshlueSeries();
                        RefreshlueProduct();
                        f.Dispose();
                        tbBarcode_Leave(null, null);
                    }
                    else
                    {
                        f.Dispose();
                    }
                }
                if (answer == 2)
                {
                    // The new product keeps the scanned barcode as a read-only field.
                    FCreateProduct frm = new FCreateProduct();
                    frm.Conn = Conn;
                    frm.isEditable = isEditable;
                    frm.warehouse_id = parent_form.bteFromWH._choosed_id;
                    frm.tbBarCode.Text = tbBarcode.Text.Trim();
                    frm.tbBarCode.Properties.ReadOnly = true;
                    frm.tbName.Select();
                    frm.tbName.SelectAll();

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        GetProductsForUnits();
                        RefreshlueSeries();
                        RefreshlueProduct();
                        frm.Dispose();
                        tbBarcode_Leave(null, null);
                        return;
                    }
                    else
                    {
                        frm.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the fields that depend on the picked item. It clears series number, production
        /// date and price. With an item picked, it sets the sale price from its column (0 if null),
        /// fetches the last price in add mode when the warehouse flag is null or false, and fills
        /// tbBarcode unless the pick came from a scan. With nothing picked, or a null in the
        /// checked column, it blanks barcode and sale price.
        /// </summary>
        private void EditGridLineAfterChooseSeries()
        {
            tbSeriesNo.EditValue = DBNull.Value;
            deProductionDate.EditValue = DBNull.Value;
            txtPrice.Value = 0;
            if (lueSeries._choosed_id > -1 && !NULL.Contains(lueSeries._GetColumnValue(StringLookup.bu(-1964518530))))
            {
                if (!NULL.Contains(lueSeries._GetColumnValue(StringLookup.bu(-1964511548))))
                {
                    txtSalePrice.EditValue = lueSeries._GetColumnValue(StringLookup.bu(-1964511548));
                }
                else
                {
                    txtSalePrice.EditValue = 0;
                }
                if (i_ID == -1)
                {
                    // When the flag is set, the price stays 0 here and comes from FChooseSeriesNo
                    // instead. Otherwise the same last-price query as btnLastPrice_Click runs.
                    if (NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) ||
                        !Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))))
                    {
                        DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511840), System.Data.SqlDbType.DateTime)).Value = move_date;
                        DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511821), System.Data.SqlDbType.NVarChar, 200)).Value = lueSeries._GetColumnValue(StringLookup.bu(-1964511142)).ToString();
                        if (full_id != string.Empty)
                        {
                            DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964519185), System.Data.SqlDbType.NVarChar, 50)).Value = full_id;
                        }
                        else
                        {
                            DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964519185), System.Data.SqlDbType.NVarChar, 50)).Value = DBNull.Value;
                        }
                        DBRes.Fill(ds, StringLookup.bu(-1964533552) + parent_form.bteFromWH._choosed_id.ToString() +
                            StringLookup.bu(-1964533742), StringLookup.bu(-1964517369));
                        // Only the first cell of the first row is used; no row or a null gives 0.
                        if (ds.Tables[StringLookup.bu(-1964517369)].Rows.Count > 0 && !NULL.Contains(ds.Tables[StringLookup.bu(-1964517369)].Rows[0][0]))
                        {
                            txtPrice.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][0];
                        }
                        else
                            txtPrice.Value = 0;
                    }
                }
                // After a scan the barcode already holds the scanned text, so it is looked up only
                // when the pick came from a picker. An id with no row in mtProductList blanks it.
                if (oldControl != tbBarcode)
                {
                    DataRow[] rows = ds.Tables[mtProductList].Select(StringLookup.bu(-1964517919) + lueSeries._choosed_id.ToString());
                    if (rows.Length > 0)
                    {
                        tbBarcode.Text = rows[0][StringLookup.bu(-1964510825)].ToString();
                    }
                    else
                    {
                        tbBarcode.Text = string.Empty;
                    }
                    return;
                }
            }
            else
            {
                tbBarcode.Text = string.Empty;
                txtSalePrice.Value = 0;
            }
        }
        /// <summary>
        /// Opens FChooseSeriesNo for the picked group, source warehouse and parent date. On OK it
        /// copies the focused row's series number, price and production date into the read-only
        /// editors. For a warehouse whose flag is true, it also records the row's quantity (0 if
        /// null) and sets is_series_wasnt_saved, so btnOk_Click checks against that quantity.
        /// Cancel changes nothing.
        /// </summary>
        void btnChooseSeriesNo_Click()
        {
            if (lueSeries._choosed_id == -1)
            {
                return;
            }
            FChooseSeriesNo frm = new FChooseSeriesNo();
            frm.Conn = Conn;
            frm.group_num = lueSeries._GetColumnValue(StringLookup.bu(-1964511142)).ToString();
            frm.warehouse_id = parent_form.bteFromWH._choosed_id;
            frm.date_end = parent_form.deDate.DateTime;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // All three values come from the row focused when the dialog closed.
                tbSeriesNo.EditValue = frm.gvSeries.GetFocusedDataRow()[StringLookup.bu(-1964509592)];
                txtPrice.EditValue = frm.gvSeries.GetFocusedDataRow()[StringLookup.bu(-1964533745)];
                deProductionDate.EditValue = frm.gvSeries.GetFocusedDataRow()[StringLookup.bu(-1964509304)];
                if (!NULL.Contains(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))) &&
                    Convert.ToBoolean(parent_form.bteFromWH._GetColumnValue(StringLookup.bu(-1964507340))))
                {
                    is_series_wasnt_saved = true;
                    if (!NULL.Contains(frm.gvSeries.GetFocusedDataRow()[StringLookup.bu(-1964511728)]))
                    {
                        _available_quantity = Convert.ToDecimal(frm.gvSeries.GetFocusedDataRow()[StringLookup.bu(-1964511728)]);
                    }
                    else
                    {
                        _available_quantity = 0;
                    }
                }
            }
            else
            {
                frm.Dispose(); return;
            }
            frm.Dispose();
        }
        /// <summary>
        /// A quantity change refreshes both totals. Example: quantity 3 with sale price 2.50 and
        /// price 2.00 gives 7.50 and 6.00.
        /// </summary>
        void UpdateQuantityTotal(object sender, EventArgs e)
        {
            counter5.Value = txtQuantity.Value * txtSalePrice.Value;
            counter1.Value = txtPrice.Value * txtQuantity.Value;
        }
        /// <summary>
        /// A sale-price change refreshes only the sale total.
        /// </summary>
        void UpdateTotalForShipment(object sender, EventArgs e)
        {
            counter5.Value = txtQuantity.Value * txtSalePrice.Value;
        }
        /// <summary>
        /// A price change refreshes only the price total.
        /// </summary>
        void UpdateTotalForPrice(object sender, EventArgs e)
        {
            counter1.Value = txtPrice.Value * txtQuantity.Value;
        }
        /// <summary>
        /// Enter in the quantity field saves the line, so scan, quantity and Enter add a line
        /// without the mouse.
        /// </summary>
        void txtQuantity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
            }
        }
        /// <summary>
        /// On Enter, if the popup is open and a filter built with EscapeLikeValue matches some row,
        /// the text is selected and nothing else happens. If no row matches the text exactly,
        /// series_no_exists shows why, and the selection is cleared while the typed text is kept.
        /// Otherwise quantity is reset to 1 and focused.
        /// </summary>
        void lueProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lueProduct.IsPopupOpen && lueProduct.ds.Tables[0].Select(StringLookup.bu(-1964533635) + EscapeLikeValue(lueProduct.Text.Trim()) + StringLookup.bu(-1964533660)).Length > 0)
                {
                    lueProduct.SelectAll();
                    return;
                }
                if (lueProduct.ds.Tables[0].Select(StringLookup.bu(-1964511691) + EscapeEqualOperator(lueProduct.Text.Trim()) + StringLookup.bu(-1964517361)).Length == 0 && lueProduct.Text.Trim().Length > 0)
                {
                    series_no_exists(lueProduct.Text.Trim(), String.Empty);
                    // The typed text is saved and written back so it stays visible after the id is
                    // cleared.
                    string _Warehouse_ = lueProduct.Text.Trim();
                    lueProduct._choosed_id = -1;
                    lueProduct.Text = _Warehouse_; 
                }
                else
                {
                    txtQuantity.Value = 1;
                    txtQuantity.Select();
                    txtQuantity.SelectAll();
                }
            }
        }
        /// <summary>
        /// On Enter, handles the popup and exact match the same way as lueProduct_KeyDown, but
        /// ignores empty text and allows creating an unknown entry. If series_no_exists finds
        /// nothing and the user answers Yes, FCreateProduct opens with the typed text as a fixed
        /// name. On OK the pickers are refreshed and the new row is selected by that name.
        /// </summary>
        void lueSeries_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lueSeries.IsPopupOpen && lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964533667) +
                    EscapeLikeValue(lueSeries.Text.Trim()) + StringLookup.bu(-1964533660)).Length != 0)
                {
                    lueSeries.SelectAll();
                    return;
                }
                if (lueSeries.Text.Trim().Length == 0)
                {
                    return;
                }
                if (lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964533693) +
                    EscapeEqualOperator(lueSeries.Text.Trim()) + StringLookup.bu(-1964517361)).Length == 0)
                {
                    // && short-circuits: the question appears only when series_no_exists returns
                    // false, and that call's messages come first.
                    if (!series_no_exists(String.Empty, lueSeries.Text.Trim()) &&
                        MessageBox.Show(lueSeries.Text.Trim() + StringLookup.bu(-1964533316), StringLookup.bu(-1964519815), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        FCreateProduct frm = new FCreateProduct();
                        frm.Conn = Conn;
                        frm.isEditable = isEditable;
                        frm.warehouse_id = parent_form.bteFromWH._choosed_id;
                        frm.tbName.Text = lueSeries.Text.Trim();
                        frm.tbName.Properties.ReadOnly = true;
                        frm.tbName.TabStop = false;
                        frm.tbBarCode.Select();
                        frm.tbBarCode.SelectAll();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            GetProductsForUnits();
                            RefreshlueSeries();
                            RefreshlueProduct();
                            // The name is read before Dispose.
                            string name = frm.tbName.Text.Trim();
                            frm.Dispose();
                            if (lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964533693) + EscapeEqualOperator(name) + StringLookup.bu(-1964517361)).Length > 0)
                            {
                                lueSeries._choosed_id = Convert.ToInt32(lueSeries.ds.Tables[0].Select(StringLookup.bu(-1964533693) + EscapeEqualOperator(name) + StringLookup.bu(-1964517361))[0][StringLookup.bu(-1964517921)]);
                            }
                        }
                        else
                        {
                            string _Warehouse_ = lueSeries.Text.Trim();
                            lueSeries._choosed_id = -1;
                            lueSeries.Text = _Warehouse_;
                            frm.Dispose();
                        }
                    }
                    else
                    {
                        // A known-but-unusable entry, or a No answer, clears the id but keeps the
                        // text and stays in the picker.
                        string _Warehouse_ = lueSeries.Text.Trim();
                        lueSeries._choosed_id = -1;
                        lueSeries.Text = _Warehouse_;
                        return;
                    }
                }
                // Reached after an exact match or after the create dialog, whether or not it
                // succeeded.
                txtQuantity.Value = 1;
                txtQuantity.Select(); txtQuantity.SelectAll();
            }
        }
        /// <summary>
        /// Assigns _sSQL its own value, so whatever the picker's setter does on assignment runs
        /// again. This happens only in add mode, because edit mode narrows the query to the stored
        /// line.
        /// </summary>
        private void RefreshlueProduct()
        {
            if (i_ID == -1)
            {
                lueProduct._sSQL = lueProduct._sSQL;
            }            
        }
        private void RefreshlueSeries()
        {
            if (i_ID == -1)
            {
                lueSeries._sSQL = lueSeries._sSQL;
            }            
        }
        /// <summary>
        /// Attached to tbBarcode's KeyPress. When the preceding KeyDown was a top-row digit key,
        /// the character is replaced by that digit, so D5 always types '5' whatever the keyboard
        /// layout or Shift produced. Other keys, numeric keypad ones included, pass unchanged.
        /// </summary>
        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_lastKeyDown >= Keys.D0 && _lastKeyDown <= Keys.D9)
            switch (_lastKeyDown)
            {                
                case Keys.D0:
                    e.KeyChar = '0';
                    break;
                case Keys.D1:
                    e.KeyChar = '1';
                    break;
                case Keys.D2:
                    e.KeyChar = '2';
                    break;
                case Keys.D3:
                    e.KeyChar = '3';
                    break;
                case Keys.D4:
                    e.KeyChar = '4';
                    break;
                case Keys.D5:
                    e.KeyChar = '5';
                    break;
                case Keys.D6:
                    e.KeyChar = '6';
                    break;
                case Keys.D7:
                    e.KeyChar = '7';
                    break;
                case Keys.D8:
                    e.KeyChar = '8';
                    break;
                case Keys.D9:
                    e.KeyChar = '9';
                    break;
            }
        }
        /// <summary>
        /// With an item picked, fetches the last price for its group in the source warehouse at
        /// move_date, passing full_id or DBNull, and shows it. No result gives 0.
        /// </summary>
        private void btnLastPrice_Click(object sender, EventArgs e)
        {
            if (lueSeries._choosed_id > -1)
            {
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511840), System.Data.SqlDbType.DateTime)).Value = move_date;
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964511821), System.Data.SqlDbType.NVarChar, 200)).Value = lueSeries._GetColumnValue(StringLookup.bu(-1964511142)).ToString();
                if (full_id != string.Empty)
                {
                    DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964519185), System.Data.SqlDbType.NVarChar, 50)).Value = full_id;
                }
                else
                {
                    DBRes.AddParam(new System.Data.SqlClient.SqlParameter(StringLookup.bu(-1964519185), System.Data.SqlDbType.NVarChar, 50)).Value = DBNull.Value;
                }
                DBRes.Fill(ds, StringLookup.bu(-1964533552) + parent_form.bteFromWH._choosed_id.ToString() +
                    StringLookup.bu(-1964533742), StringLookup.bu(-1964517369));
                if (ds.Tables[StringLookup.bu(-1964517369)].Rows.Count > 0 && !NULL.Contains(ds.Tables[StringLookup.bu(-1964517369)].Rows[0][0]))
                {
                    txtPrice.EditValue = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][0];
                }
                else
                    txtPrice.Value = 0;
            }
        }
        /// <summary>
        /// Button handler that forwards to the parameterless overload, which c_Enter and
        /// tbBarcode_Leave also call.
        /// </summary>
        private void btnChooseSeriesNo_Click(object sender, EventArgs e)
        {
            btnChooseSeriesNo_Click();
        }
    }
}
