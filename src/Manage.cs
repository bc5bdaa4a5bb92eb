/*
 * Edits one stock-issue document: a header with date, warehouse, request and optional requisition,
 * sales-order and result-type links, plus a grid of lines loaded from the database by stored
 * procedures. Manage_Load reads the opening parameters and either prepares a new draft, keyed by
 * systemdate, user and warehouse, or loads the saved header by full_id; LoadTable then fills the
 * lines grid. Save writes only the header. Confirm saves the header, runs a line procedure in the
 * same transaction and, in OF database mode, runs the issue check. Unconfirm runs the reversal and
 * budget procedures. The is_confirmed setter and the warehouse flags decide which actions are
 * enabled, and on close resultList hands full_id and the change flag back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Data;

namespace Sto_Move_Zarlaga
{
    public partial class Manage : PluginInterface.FormPlugin
    {
        #region Variables
        /// <summary>
        /// Every DBRes.Fill in this form loads into this DataSet, one named table per query.
        /// LoadTable, LoadAccMoveLine, the locator lookups and bbiAdd read their tables back by
        /// name, so a table name used in a Fill must match the name used when reading it.
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// Key of the document being edited; empty means not yet saved. It is set from paramList,
        /// from the requisition lookup at load, or from the insert in SaveHeaderValues. It is reset
        /// to empty after a failed check or save while isOBModified is true. Most handlers branch
        /// on whether it is empty.
        /// </summary>
        public string full_id = string.Empty;

        /// <summary>
        /// DataSet table that holds the document lines and feeds gcGridLines. bbiAdd refuses to add
        /// lines when this table has rows.
        /// </summary>
        public string tMainTable = "Sto_Move_Zarlaga";
        /// <summary>
        /// DataSet table for the accounting moves shown on the link page. btnCreateAccMove refuses
        /// to create another move when this table already has rows.
        /// </summary>
        private string tRelatedDoc = "Sto_Move_Line_Zarlaga";
        /// <summary>
        /// Source for the locator-code lookup, filled at load when a requisition is required and
        /// chosen.
        /// </summary>
        private string tOnAddShaardahForZarlaga = "Sto_OnAddShaardahForZarlaga";
        /// <summary>
        /// Source shared by the two locator-name lookups. CellValueChanged also searches it by id
        /// to find a locator's loc_code.
        /// </summary>
        private string tGetShaardahForZarlaga = "Sto_GetShaardahForZarlaga";
        #endregion Variables

        #region Defined cell's data

        /// <summary>
        /// True while the document was new when the form opened and has not yet been saved
        /// successfully. While it is set, a failed check or save clears full_id, so the next
        /// attempt inserts a new header instead of updating one.
        /// </summary>
        bool isOBModified = false;
        /// <summary>
        /// Timestamp taken at load, or from paramList[1]. The same value goes to LoadTable,
        /// AddLinesProcess, the header insert, the requisition procedure and the cleanup delete on
        /// close. Together with the user and warehouse, it is how the server finds the draft lines
        /// of an unsaved document.
        /// </summary>
        DateTime systemdate;
        /// <summary>
        /// Warehouse permission read from the chosen warehouse's isPreRequisite column. Together
        /// with isEditable it gates save, delete, new line and, when unconfirmed, grid editing. A
        /// bound requisition also clears it.
        /// </summary>
        bool activeChanged = true;
        /// <summary>
        /// Read from the warehouse's isLinRequisite column. Confirming is enabled only when it is
        /// true.
        /// </summary>
        bool isLineRequisite = true;
        /// <summary>
        /// Read from the warehouse's isCensored column. It shows bbiAdd, allows grid editing when
        /// unconfirmed, and blocks opening lines in quantity-entry mode.
        /// </summary>
        bool isCensored = false;
        /// <summary>
        /// True when the warehouse row grants engineer or accountant rights. It makes the
        /// accountant band gbGroup4 visible.
        /// </summary>
        bool isConfirmedForWH = false;
        /// <summary>
        /// Set by the caller. When true and a requisition above 1 is chosen, load fetches the
        /// locator lookups. It also makes validation require a requisition.
        /// </summary>
        public bool is_zarlaga_req_shaardah = false;

        /// <summary>
        /// Author of the document, -1 until known. Save, confirm, new line and delete compare it
        /// with UserID and refuse other users' documents unless is_can_repair_others is set.
        /// </summary>
        public int CreatedUserID = -1;
        /// <summary>
        /// Requisition to preselect when opening a new document. It is used only when the
        /// requisition picker is visible and the value is above -1.
        /// </summary>
        public int shaardah_id_for_new = -1;

        /// <summary>
        /// Filtered view that is put into an open locator editor. HiddenEditor disposes it when the
        /// editor closes.
        /// </summary>
        DataView dvLineItemIDFilter;

        /// <summary>
        /// Re-entry guard for CellValueChanged. That handler writes other cells of the row, which
        /// raises the event again; while this is false, those nested calls return at once.
        /// </summary>
        bool allowValueChanged = true;
        /// <summary>
        /// Backing field of IsDocNumSubmit. It starts false, so the setter's false branch runs only
        /// after a true value has been set.
        /// </summary>
        bool isDocNumSubmit = false;

        #endregion Defined cell's data

        /// <summary>
        /// Constructor
        /// </summary>
        /// 
        public Manage()
        {
            // The controls must exist before their images are assigned, so InitializeComponent
            // runs first. The images come from the shared resource manager by key.
            InitializeComponent();
            btnSave.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Save.ToString());
            btnClose.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Close.ToString());
            btnConfirm.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Pending.ToString());
            bbiNew.Glyph = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Plus.ToString());
            bbiOpen.Glyph = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Open.ToString());
            bbiDelete.Glyph = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Delete.ToString());
            bbiExcel.Glyph = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.TableView.ToString());
            bbiAdd.Glyph = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Add.ToString());
            zOpen_linik.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Open.ToString());
            zDelete_linik.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Delete.ToString());

            // These handlers are attached here rather than in InitializeComponent. One highlights
            // selected cells; the other handles Ctrl+C/Ctrl+Insert copy and opening a line with
            // Enter.
            gvGridLines.RowCellStyle += new RowCellStyleEventHandler(gvGridLines_RowCellStyle);
            gvGridLines.KeyDown += new KeyEventHandler(gvGridLines_KeyDown);
        }
        #region Public Variables

        /// <summary>
        /// is_confirmed
        /// </summary>
        private bool _is_confirmed = false;
        /// <summary>
        /// Confirmed state of the document, and the single place that brings the buttons and grid
        /// in line with it. Setting it to true on an unsaved document (empty full_id) is refused
        /// and the value stays false. Setting it to false on an unsaved document stores false but
        /// leaves every control as it was.
        /// </summary>
        public bool is_confirmed
        {
            get
            {
                return _is_confirmed;
            }
            set
            {
                _is_confirmed = value;
                if (_is_confirmed)
                {
                    if (full_id == string.Empty)
                    {
                        _is_confirmed = false;
                        return;
                    }

                    // Confirmed: the confirm button now offers to revert, the status label
                    // changes, and every editing action and grid editing are turned off.
                    btnConfirm.Text = "Түр хадгалах";
                    btnConfirm.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Pending.ToString());

                    labelControl1.Text = "ХААГДСАН";

                    bbiNew.Enabled = false;
                    bbiDelete.Enabled = false;
                    zDelete_linik.Enabled = false;
                    btnSave.Enabled = false;
                    gvGridLines.OptionsBehavior.Editable = false;

                    // bbiAdd is touched only while it is visible, which happens only for censored
                    // warehouses. A hidden button keeps its state.
                    if (bbiAdd.Visibility == BarItemVisibility.Always)
                    {
                        bbiAdd.Enabled = false;
                    }
                }
                else
                {
                    if (full_id == string.Empty) { return; }
                    // Unconfirmed: editing comes back only where both isEditable and activeChanged
                    // hold, so a warehouse without isPreRequisite keeps the document read-only
                    // after unconfirming.
                    btnConfirm.Text = "Баталгаажуулах";
                    btnConfirm.Image = (Image)PluginInterface._static.rm.GetObject(PluginInterface.imageKeys.Pending.ToString());

                    labelControl1.Text = "ДЭВШИЖҮҮЛЭХ";

                    bbiNew.Enabled = isEditable && activeChanged;
                    bbiDelete.Enabled = isEditable && activeChanged;
                    zDelete_linik.Enabled = isEditable && activeChanged;
                    btnSave.Enabled = isEditable && activeChanged;
                    // Grid cells become editable in ERP with the OF database, or for a censored
                    // warehouse, in both cases only with edit rights and activeChanged. Otherwise
                    // the grid stays read-only.
                    gvGridLines.OptionsBehavior.Editable = (DefaultSettings.is_OF_DB && program_code == ProgramCode.Erp && isEditable && activeChanged) ||
                        (isCensored && isEditable && activeChanged);

                    if (bbiAdd.Visibility == BarItemVisibility.Always)
                    {
                        bbiAdd.Enabled = isCensored && isEditable && activeChanged;
                    }
                }
            }
        }

        #endregion Public Variables


        #region Private Functions

        /// <summary>
        /// Paints every cell that belongs to the multi-cell selection blue on white. With
        /// CellSelect mode this shows exactly which cells the copy shortcut will take.
        /// </summary>
        private void gvGridLines_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// GVGRIDLINES KEYDOWN EVENT: сонгосон мөрүүдийг шууд Excel рүү хуулна. Нийт хуудсыг хуулахад хэт удаадаг
        /// </summary>
        private void gvGridLines_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    // Copying is skipped while a cell editor is open, so the editor copies its own
                    // text. Setting Handled stops the grid from also running its own copy.
                    if (view.IsEditing == false)
                    {
                        Clipboard.SetDataObject(GetSelected(view));
                        e.Handled = true;
                        return;
                    }
                }
            }

            // Enter opens the focused line, as the Open button does, only while that button is enabled.
            if (e.KeyCode == Keys.Return && bbiOpen.Enabled)
            {
                bbiOpen_ItemClick(null, null);
            }
        }


        /// <summary>
        /// Builds clipboard text from the selected cells: cells of one row are joined by tabs and
        /// rows by CRLF, in the order GetSelectedRows returns them. Display text is used, so
        /// n2-formatted numbers are copied as shown. Example: row 0 with cells "A" and "B" and row
        /// 2 with "C" gives A, tab, B, CRLF, C. A row with no selected cells adds an empty line.
        /// </summary>
        private string GetSelected(GridView gv)
        {
            string strRowData;
            int i;
            string strValStr;
            int iRowHandle;
            string sep = "\t";
            string rsep = "\r\n";

            strRowData = string.Empty;
            for (i = 0; i < gv.SelectedRowsCount; i++)
            {
                iRowHandle = gv.GetSelectedRows()[i];
                strValStr = string.Empty;
                foreach (GridColumn col in gv.GetSelectedCells(iRowHandle))
                {
                    strValStr = strValStr + (strValStr != string.Empty ? sep : string.Empty) + gv.GetRowCellDisplayText(iRowHandle, col);
                }
                strRowData = strRowData + (strRowData != string.Empty ? rsep : string.Empty) + strValStr;
            }
            return strRowData;
        }

        /// <summary>
        /// Reloads the lines into ds[tMainTable] through the Sto_Move_Content procedure and rebinds
        /// the grid. An unsaved document is identified by a null data_id plus systemdate, user and
        /// warehouse; a saved one only by full_id. isZarlaga carries IsDocNumSubmit in both cases.
        /// </summary>
        public void LoadTable()
        {
            // The focus is saved before rebinding and restored afterwards, clamped to the last
            // row. Example: focus on row 7 with 5 rows left moves focus to row 4; an empty result
            // gives -1. No focus (-1) is left as it is.
            int fri = gvGridLines.FocusedRowHandle;
            if (full_id == string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
                DBRes.AddParam(new SqlParameter("@systemdate", SqlDbType.DateTime)).Value = systemdate;
                DBRes.AddParam(new SqlParameter("@User_id", SqlDbType.Int)).Value = UserID;
                DBRes.AddParam(new SqlParameter("@bteFromWH", SqlDbType.Int)).Value = bteFromWH._choosed_id;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = full_id;
            }
            DBRes.AddParam(new SqlParameter("@isZarlaga", SqlDbType.Bit)).Value = IsDocNumSubmit;
            DBRes.Fill(ds, "Sto_Move_Content", tMainTable, CommandType.StoredProcedure);
            gcGridLines.DataSource = ds.Tables[tMainTable];
            if (fri > -1)
            {
                if (fri < gvGridLines.RowCount)
                {
                    gvGridLines.FocusedRowHandle = fri;
                }
                else
                {
                    gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// Loads this document's accounting moves into tRelatedDoc for the link page grid. Moves
        /// are matched by TypeCode equal to full_id and a fixed TypeName. It is called at load in
        /// OF mode and after confirm, unconfirm, creating a move or opening a changed move.
        /// </summary>
        public void LoadAccMoveLine()
        {
            DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = full_id;
            DBRes.Fill(ds, "select * from Acc_Moves where TypeCode = @data_id and TypeName = 'SHAARDAHZARLAGA'", tRelatedDoc, CommandType.Text);
            gcRelatedDoc.DataSource = ds.Tables[tRelatedDoc];
        }

        /// <summary>
        /// load_column_names
        /// </summary>
        private void load_column_names()
        {
            // Every col_type_ column is hidden first. Then one column is shown for each row of
            // Hrp_Column_Names, with that row's caption. Row i maps to col_type_(i+1) at visible
            // index i; for example, three rows show col_type_1 to col_type_3 at indexes 0 to 2.
            // The grid defines col_type_1 through col_type_10.
            for (int i = 0; i < gvGridLines.Columns.Count; i++)
            {
                if ((gvGridLines.Columns[i].FieldName.Length > 9) && (gvGridLines.Columns[i].FieldName.Substring(0, 9) == "col_type_"))
                {
                    gvGridLines.Columns[i].Visible = false;
                }
            }
            DBRes.Fill(ds, "select * from Hrp_Column_Names", "Hrp_Column_Names");

            // With no configured names, the whole extra band is hidden.
            if (ds.Tables["Hrp_Column_Names"].Rows.Count == 0)
            {
                gbGroup2.Visible = false;
            }

            for (int i = 0; i < ds.Tables["Hrp_Column_Names"].Rows.Count; i++)
            {
                gvGridLines.Columns["col_type_" + (i + 1).ToString()].Caption = ds.Tables["Hrp_Column_Names"].Rows[i]["col_name"].ToString();
                gvGridLines.Columns["col_type_" + (i + 1).ToString()].VisibleIndex = i;
            }
        }

        private bool IsDocNumSubmit
        {
            get { return isDocNumSubmit; }
            set
            {
                bool oldValue = isDocNumSubmit;
                isDocNumSubmit = value;
                if (oldValue != isDocNumSubmit)
                {
                    if (isDocNumSubmit)
                    {
                        gvGridLines.Columns["qty_balance"].Visible = true;
                        gvGridLines.Columns["balance"].Visible = true;
                        gvGridLines.OptionsBehavior.Editable = true;
                        gvGridLines.Columns["change_qty"].AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
                        gvGridLines.Columns["change_qty"].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        gvGridLines.Columns["qty_balance"].Visible = false;
                        gvGridLines.Columns["balance"].Visible = false;
                        gvGridLines.OptionsBehavior.Editable = false;
                        gvGridLines.Columns["change_qty"].AppearanceCell.BackColor = Color.Empty;
                        gvGridLines.Columns["change_qty"].OptionsColumn.AllowEdit = false;
                    }
                }
            }
        }

        #endregion Private Functions


        #region Form Events

        /// <summary>
        /// The order of steps matters here. Each picker's SQL is set before an id is chosen in it.
        /// paramList is parsed before the new-or-existing branch. LoadTable runs only after
        /// systemdate, full_id and the warehouse are final. isLoading is cleared last, so
        /// bteShaardah_ValueChanged ignores the selections made during load.
        /// </summary>
        private void Manage_Load(object sender, EventArgs e)
        {
            // Default draft timestamp; paramList[1] can replace it below.
            systemdate = System.DateTime.Now;
            #region BaseEdit of bteFromWH
            // The warehouse picker lists only active warehouses assigned to the current user. It
            // includes the flag columns that bteFromWH_EditValueChanged reads back through
            // _GetColumnValue.
            bteFromWH._moduleName = "DataView";
            bteFromWH._sSQL = "SELECT " +
            "B.ID AS ID, B.inventory_code AS 'Код', B.inventory_name AS 'Нэр', B.warehouse_from_id, B.isPreRequisite, B.isLinRequisite, B.isCensored, B.isEngineer, B.isAccounter, B.IsHRAuto, B.IsPost, B.IsNoNegative " +
            "FROM Sto_Shaardah B LEFT OUTER JOIN " +
            "Sto_StorageActive AS A ON B.ID = A.Shaardah_id WHERE     (A.User_id = " + PluginInterface.FormPlugin.UserID.ToString() + ") AND (B.[state] = 1)";
            bteFromWH._sViewValue = "col_name";
            // When the picker raises _topmost, this form turns off TopMost. The same hookup is
            // repeated for every picker below.
            bteFromWH._topmost += delegate ()
            {
                TopMost = false;
            };
            #endregion BaseEdit of bteFromWH
            #region Parameters
            // This first pass only captures the key and gives resultList two slots. The full
            // parameter parse follows after the pickers are configured.
            if (paramList != null && paramList.Length > 0)
            {
                full_id = paramList[0].ToString();
                resultList = new object[] { -1, false };
            }
            #endregion Parameters

            #region Group Columns Management
            // Hidden directly here: IsDocNumSubmit starts false, so setting it to false would not
            // run its setter.
            gvGridLines.Columns["qty_balance"].Visible = false;
            gvGridLines.Columns["balance"].Visible = false;
            // Outside ERP with the OF database, the locator band is hidden and the grid is made
            // editable from the start.
            if (!DefaultSettings.is_OF_DB || program_code != ProgramCode.Erp)
            {
                gbGroup3.Visible = false;
                gvGridLines.OptionsBehavior.Editable = true;
            }

            // Without the OF database there is no result-type picker and no accounting link page.
            if (!DefaultSettings.is_OF_DB)
            {
                btnResult_linik.Visible = false;
                labelControl22.Visible = false;

                LinkPage.PageVisible = false;
            }

            // OF database but not ERP: the accounting-move buttons stay disabled. For ERP, the end
            // of load sets them from isEditable.
            if (DefaultSettings.is_OF_DB && program_code != ProgramCode.Erp)
            {
                btnCreateAccMove.Enabled = false;
                btnOpenAccMove.Enabled = false;
            }

            #endregion Group Columns Management

            #region Load data

            // bteReq's list comes from this query on the current key.
            DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = full_id;
            DBRes.Fill(ds, "SELECT ID, ReqMainID FROM Sto_Move_Zarlaga WHERE ID = @data_id"
                , "Sto_Move", CommandType.Text);
            bteReq.Properties.DataSource = ds.Tables["Sto_Move"];

            #region settings for editing in ERP

            if (DefaultSettings.is_OF_DB)
            {
                btnResult_linik._moduleName = "Sto_EvZarlaga";
                // Lists result records whose Status is 0 or null, plus the one already linked to
                // this document. Quotes in full_id are doubled before it is placed in the SQL
                // text.
                btnResult_linik._sSQL = "select * from Sto_EvZarlaga where isnull(Status,0) = 0 or SourceID = '" + full_id.Replace("'", "''") + "'";
                btnResult_linik._sViewValue = "barcode";
                btnResult_linik._topmost += delegate ()
                {
                    TopMost = false;
                };
                labelControl12.Visible = true;
                bteBorZahialga.Visible = true;
            }

            #endregion settings for editing in ERP

            // paramList layout: [0] document key, [1] system date, [2] the id later preselected in
            // bteBorZahialga, [3] request value, [4] warehouse id, [5] description. Each slot is
            // optional and is skipped when missing or when NULL contains it.
            int iReqMainID = -1;
            if (paramList != null && paramList.Length > 0)
            {
                if (!NULL.Contains(paramList[0]))
                {
                    full_id = paramList[0].ToString();
                }

                if (paramList.Length > 1 && !NULL.Contains(paramList[1]))
                {
                    systemdate = Convert.ToDateTime(paramList[1]);
                }

                if (paramList.Length > 2 && !NULL.Contains(paramList[2]))
                {
                    iReqMainID = Convert.ToInt32(paramList[2]);
                }

                if (paramList.Length > 3 && !NULL.Contains(paramList[3]))
                {
                    bteReq.EditValue = paramList[3];
                }

                if (paramList.Length > 4 && !NULL.Contains(paramList[4]))
                {
                    bteFromWH._choosed_id = Convert.ToInt32(paramList[4]);
                }

                if (paramList.Length > 5 && !NULL.Contains(paramList[5]))
                {
                    txtDesc.EditValue = paramList[5];
                }

                // Two slots; Manage_FormClosed fills them with full_id and IsDBChanged.
                resultList = new object[] { string.Empty, false };
            }

            #region settings for editing in ERP

            // Requisition picker, ERP with the OF database only. It lists this user's entries in
            // state 1 without the NoStock flag that are either not yet tied to a document or tied
            // to this one.
            if (DefaultSettings.is_OF_DB && program_code == ProgramCode.Erp)
            {
                labelControl21.Visible = true;
                bteShaardah.Visible = true;
                bteShaardah._moduleName = "DataView";
                bteShaardah._sSQL = "select id, shaardah_id, inventory_code, inventory_name, warehouse_from_id, Doc_Number, WT_Calculations from Sto_Shaardah_Engineer where (isnull(Doc_Number, '') = '' or Doc_Number = '" + full_id.Replace("'", "''")
                + "') and User_id = " + PluginInterface.FormPlugin.UserID.ToString()
                + " and State = 1 and isnull(NoStock, 0) = 0";
                bteShaardah._sViewValue = "inventory_code";
                bteShaardah._topmost += delegate ()
                {
                    TopMost = false;
                };
            }

            #endregion settings for editing in ERP

            // New document: the form starts with a date and an editable state, and the draft is
            // tied to systemdate until the first save assigns full_id.
            if (full_id == string.Empty)
            {
                Text = "ЗАРЛАГЫН ХУУДАС // ШИНЭ";

                //date
                deDate.EditValue = systemdate;

                #region set the editable variables
                isOBModified = true;
                #endregion set the editable variables
                #region set default inventory
                // If no warehouse was passed, the session's active warehouse is looked up in the
                // picker's own loaded table. If the user cannot use it, the choice stays -1 and
                // validation will ask for a warehouse.
                if (bteFromWH._choosed_id == -1)
                {
                    DataRow[] drs = bteFromWH.ds.Tables[0].Select("id = " + DefaultSettings.active_warehouse_id.ToString());
                    if (drs.Length > 0)
                    {
                        bteFromWH._choosed_id = Convert.ToInt32(drs[0]["ID"]);
                    }
                }

                // The sales-order picker lists records with Status 0 or null and an id other than
                // iReqMainID, then preselects iReqMainID, which is -1 when none was passed.
                if (DefaultSettings.is_OF_DB)
                {
                    bteBorZahialga._moduleName = "Sto_EvZarlaga";
                    bteBorZahialga._sSQL = "select * from Sto_EvZarlaga where id <> " + iReqMainID.ToString() + " and isnull(Status,0) = 0";
                    bteBorZahialga._sViewValue = "barcode";
                    bteBorZahialga._topmost += delegate ()
                    {
                        TopMost = false;
                    };
                    bteBorZahialga._choosed_id = iReqMainID;
                }

                // A preset requisition fixes the warehouse and request from its row and turns
                // activeChanged off. It then takes the largest matching
                // Sto_Shaardah_Zarlaga_Engineer id as the document key.
                if (bteShaardah.Visible && shaardah_id_for_new > -1)
                {
                    bteShaardah._choosed_id = shaardah_id_for_new;
                    bteFromWH._choosed_id = Convert.ToInt32(bteShaardah._GetColumnValue("warehouse_from_id"));
                    activeChanged = false;
                    bteReq.EditValue = bteShaardah._GetColumnValue("inventory_name");

                    SqlCommand sqlCmd = new SqlCommand("SELECT Max(id) from Sto_Shaardah_Zarlaga_Engineer " +
                        "WHERE Engineer_id = @Engineer_id and Shaardah_id = @Shaardah_id", Conn);
                    sqlCmd.Parameters.Add("@Engineer_id", SqlDbType.DateTime).Value = systemdate;
                    sqlCmd.Parameters.Add("@shaardah_id", SqlDbType.Int).Value = bteShaardah._choosed_id;
                    sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
                    try
                    {
                        // On success the document counts as existing: full_id and the number box
                        // are filled and isOBModified is cleared. On failure (including a null
                        // result), full_id is still empty and the dialog is cancelled, so the
                        // close handler runs its draft delete.
                        full_id = sqlCmd.ExecuteScalar().ToString();
                        txtDocNo.EditValue = full_id;
                    }
                    catch (Exception ex)
                    {
                        sqlCmd.Parameters.Clear();
                        sqlCmd.Dispose();
                        SetOrShowErrMsg("Системийн цаг зөрүүтэй байна! Админд мэдэгдэнэ үү: " + ex.Message);
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    isOBModified = false;
                }
                #endregion set default inventory
                // With full_id still empty this leaves the controls as designed. If the preset
                // requisition filled full_id, it applies the unconfirmed state.
                is_confirmed = false;
            }
            else
            {
                // Existing document: the header comes from Sto_Move by the key.
                Text = "ЗАРЛАГЫН ХУУДАС // ЗАСВАР";

                #region get header information
                DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = full_id;
                DBRes.Fill(ds, "select ID, ReqMainID, DocNumber, iMonth, EngineerID, isConfirmed, CreatedUserID, OutBillID, SourceID " +
                    ", isCensored, bReq1ID, WT_Calculations, WarehouseOutID AS warehouse_from_id, isZarlaga, ShaardahID from Sto_Move where ID = @data_id"
                    , "Sto_Move_CUR", CommandType.Text);
                // The header is taken from Rows[0], so the key must exist in Sto_Move.
                DataRow dr = ds.Tables["Sto_Move_CUR"].Rows[0];

                txtDocNo.EditValue = dr["DocNumber"];

                if (!NULL.Contains(dr["iMonth"]))
                {
                    deDate.EditValue = dr["iMonth"];
                }

                txtDesc.Text = dr["WT_Calculations"].ToString();

                if (!NULL.Contains(dr["bReq1ID"]))
                {
                    bteReq.EditValue = dr["bReq1ID"];
                }

                if (!NULL.Contains(dr["isConfirmed"]))
                {
                    // The isConfirmed column drives quantity-entry mode through IsDocNumSubmit;
                    // the confirm state itself comes from isZarlaga below.
                    IsDocNumSubmit = Convert.ToBoolean(dr["isConfirmed"]);
                }

                if (!NULL.Contains(dr["CreatedUserID"]))
                {
                    CreatedUserID = Convert.ToInt32(dr["CreatedUserID"]);
                }

                bteFromWH._choosed_id = Convert.ToInt32(dr["warehouse_from_id"]);

                if (DefaultSettings.is_OF_DB)
                {
                    if (!NULL.Contains(dr["SourceID"]))
                    {
                        btnResult_linik._choosed_id = Convert.ToInt32(dr["SourceID"]);
                    }

                    // A stored requisition turns activeChanged off, as a preset one does for a new
                    // document.
                    if (program_code == ProgramCode.Erp && !NULL.Contains(dr["ShaardahID"]))
                    {
                        bteShaardah._choosed_id = Convert.ToInt32(dr["ShaardahID"]);
                        activeChanged = false;
                    }

                    if (!NULL.Contains(dr["ReqMainID"]))
                    {
                        iReqMainID = Convert.ToInt32(dr["ReqMainID"]);
                    }

                    bteBorZahialga._moduleName = "Sto_EvZarlaga";
                    bteBorZahialga._sSQL = "select * from Sto_EvZarlaga where id <> " + iReqMainID.ToString() + " and isnull(Status,0) = 0";
                    bteBorZahialga._sViewValue = "barcode";
                    bteBorZahialga._topmost += delegate ()
                    {
                        TopMost = false;
                    };
                    bteBorZahialga._choosed_id = iReqMainID;
                    // For an existing document the sales-order link cannot be changed.
                    bteBorZahialga.Properties.ReadOnly = true;
                }

                // The text in isZarlaga decides the state: one specific marker value means
                // unconfirmed, and anything else, including null (which converts to an empty
                // string), means confirmed.
                if (dr["isZarlaga"].ToString() == "ЗАРЛАГАДСАН")
                {
                    is_confirmed = false;
                }
                else
                {
                    is_confirmed = true;
                }

                #endregion get header information
            }

            #region settings for editing in ERP

            if (DefaultSettings.is_OF_DB && program_code == ProgramCode.Erp)
            {
                // Locator lookups load only when the caller requires a requisition and the chosen
                // id is above 1. Otherwise the locator band is hidden.
                if (is_zarlaga_req_shaardah && bteShaardah._choosed_id > 1)
                {
                    DBRes.AddParam(new SqlParameter("@shaardah_id", SqlDbType.Int)).Value = bteShaardah._choosed_id;
                    DBRes.Fill(ds, "Sto_MoveBalance", tOnAddShaardahForZarlaga);
                    repLocatorCode.DataSource = ds.Tables[tOnAddShaardahForZarlaga];

                    DBRes.AddParam(new SqlParameter("@shaardah_id", SqlDbType.Int)).Value = bteShaardah._choosed_id;
                    DBRes.Fill(ds, "Sto_GetShaardahForZarlagaLines", tGetShaardahForZarlaga);
                    // The two name lookups share one table, so the code and name columns list the
                    // same rows and both store loc_id.
                    repLocator.DataSource = ds.Tables[tGetShaardahForZarlaga];
                    repWLocator.DataSource = ds.Tables[tGetShaardahForZarlaga];

                    bteBorZahialga.Visible = false;
                }
                else
                {
                    gbGroup3.Visible = false;
                }
            }

            #endregion settings for editing in ERP

            // Lines load after all header state is settled; the extra column captions are applied
            // afterwards.
            LoadTable();
            load_column_names();

            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }

            #endregion Load data            

            // Users who may not see cost lose the cost band. If they also lack edit rights,
            // opening a line is disabled as well.
            if (!is_can_see_cost)
            {
                gpOrigPrice.Visible = false;

                if (!isEditable)
                {
                    bbiOpen.Enabled = false;
                    zOpen_linik.Enabled = false;
                }
            }

            // In ERP with the OF database, the accounting-move buttons follow edit rights.
            if (DefaultSettings.is_OF_DB && program_code == ProgramCode.Erp)
            {
                btnCreateAccMove.Enabled = isEditable;
                btnOpenAccMove.Enabled = isEditable;
            }

            // From here on, requisition changes made by the user run bteShaardah_ValueChanged.
            isLoading = false;
        }

        /// <summary>
        /// Runs on every close. It first writes the key and the change flag into resultList for the
        /// caller. Then, only for a cancelled document that is still unsaved, it deletes the
        /// Sto_Move row with this systemdate that has no attachment. A failed delete only shows a
        /// message.
        /// </summary>
        private void Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region save values to be returned
            if (resultList != null && resultList.Length > 1)
            {
                resultList[0] = full_id;
                resultList[1] = IsDBChanged;
            }
            #endregion save values to be returned

            #region delete data from the database
            // Saved documents and an OK close leave the database as it is. CheckAllEditableValues
            // and the save steps can clear full_id for a new document, which brings it back into
            // this branch.
            if (DialogResult == DialogResult.Cancel && full_id == string.Empty)
            {
                SqlCommand sqlCmd = new SqlCommand("delete Sto_Move where ID = (select Sto_Move.ID from Attachment " +
                "right outer join Sto_Move on Attachment.TableID = Sto_Move.ID and Attachment.TableName = 'Sto_Move_Zarlaga' " +
                "where Attachment.TableID is null and Sto_Move.SystemDate = @systemdate)", Conn);
                sqlCmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = systemdate;
                sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
                try
                {
                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    SetOrShowErrMsg("Мэдээлэл устгаж чадсангүй " + ex.Message);
                }
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
            }
            #endregion delete data from the database

            #region reselect first row out of two
            txtDocNo.Select();
            txtDocNo.SelectAll();
            System.Threading.Thread.Sleep(100);
            #endregion reselect first row out of two
        }

        /// <summary>
        /// Recomputes the permission flags from the chosen warehouse row and applies them to the
        /// buttons, bands and bbiAdd. Example: isPreRequisite 1, isLinRequisite null and isCensored
        /// 0 give activeChanged true and isLineRequisite false, so save is enabled but confirm is
        /// not, and bbiAdd is hidden.
        /// </summary>
        private void bteFromWH_EditValueChanged(object sender, EventArgs e)
        {
            // Each flag starts from false and is turned on only by a non-null value in the chosen
            // warehouse row.
            activeChanged = false;
            isLineRequisite = false;
            isCensored = false;
            isConfirmedForWH = false;

            if (!NULL.Contains(bteFromWH._GetColumnValue("isPreRequisite")))
            {
                activeChanged = Convert.ToBoolean(bteFromWH._GetColumnValue("isPreRequisite"));
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("isLinRequisite")))
            {
                isLineRequisite = Convert.ToBoolean(bteFromWH._GetColumnValue("isLinRequisite"));
            }

            if (!NULL.Contains(bteFromWH._GetColumnValue("isCensored")))
            {
                isCensored = Convert.ToBoolean(bteFromWH._GetColumnValue("isCensored"));
            }

            // Either engineer or accountant rights show the accountant band. A null in one column
            // does not hide the band when the other column is true.
            if ((!NULL.Contains(bteFromWH._GetColumnValue("isEngineer")) && Convert.ToBoolean(bteFromWH._GetColumnValue("isEngineer")))
                || (!NULL.Contains(bteFromWH._GetColumnValue("isAccounter")) && Convert.ToBoolean(bteFromWH._GetColumnValue("isAccounter"))))
            {
                isConfirmedForWH = true;
            }

            // A confirmed document keeps these actions off, whatever the warehouse allows.
            btnSave.Enabled = isEditable && activeChanged && !is_confirmed;
            bbiDelete.Enabled = isEditable && activeChanged && !is_confirmed;
            bbiNew.Enabled = isEditable && activeChanged && !is_confirmed;
            zDelete_linik.Enabled = isEditable && activeChanged && !is_confirmed;
            // Confirming needs the user's isBatlah right and a warehouse with isLinRequisite.
            btnConfirm.Enabled = isBatlah && isLineRequisite;

            if (isConfirmedForWH)
            {
                gbGroup4.Visible = true;
            }
            else
            {
                gbGroup4.Visible = false;
            }

            // bbiAdd exists only for censored warehouses; the is_confirmed setter enables or
            // disables it only while it is visible.
            if (isCensored)
            {
                bbiAdd.Visibility = BarItemVisibility.Always;
            }
            else
            {
                bbiAdd.Visibility = BarItemVisibility.Never;
            }
        }

        #endregion Form Events


        #region ButtonEdit Events

        /// <summary>
        /// Checks ownership first, then the fields, then runs SaveProcess through ShowLoading;
        /// SaveSucceeded closes the form with OK. A new document has an empty full_id, so it skips
        /// the ownership check.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Өөрийн хийсэн баримт биш тул бусдын хийсэн өгөгдлийг өөрчлөх, устгах эрхгүй.");
                return;
            }
            if (!CheckAllEditableValues())
            {
                return;
            }

            ShowLoading(SaveProcess, SaveSucceeded);
        }

        /// <summary>
        /// One button with two actions. An unconfirmed document is validated and then confirmed. A
        /// confirmed one is reverted without validation.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Өөрийн хийсэн баримт биш тул бусдын хийсэн өгөгдлийг өөрчлөх, устгах эрхгүй.");
                return;
            }
            if (!is_confirmed)
            {
                if (!CheckAllEditableValues())
                {
                    return;
                }

                ShowLoading(ConfirmProcess, ConfirmSucceeded);
                return;
            }

            ShowLoading(UnconfirmProcess, UnconfirmSucceeded);
        }

        /// <summary>
        /// Collects every failing rule into one message instead of stopping at the first, so the
        /// user sees all problems at once. Returns true only when no rule fails. On failure, a
        /// document that was new at open also loses any key filled earlier.
        /// </summary>
        private bool CheckAllEditableValues()
        {
            string sError = string.Empty;
            if (deDate.Text == string.Empty)
            {
                sError = sError + "- Огноо оруулна уу." + Environment.NewLine;
            }

            if (bteFromWH._choosed_id == -1)
            {
                sError = sError + "- Агуулах сонгоно уу." + Environment.NewLine;
            }

            // TimeSpan.Days truncates toward zero. A date 14 hours ahead gives 0 and passes; one
            // 36 hours ahead gives 1 and fails.
            if ((deDate.DateTime - System.DateTime.Now).Days > 0)
            {
                sError = sError + "- Ирээдүйн өдрөөр зарлага үүсгэж болохгүй." + Environment.NewLine;
            }

            // The requisition rules apply only while its picker is visible, which is ERP with the
            // OF database.
            if (bteShaardah.Visible)
            {
                // A chosen requisition passes this rule only when its id column reads "1". No
                // choice (-1) also passes this rule.
                if (bteShaardah._choosed_id > -1 && bteShaardah._GetColumnValue("id").ToString() != "1")
                {
                    sError = sError + "Шааардах сонгоогүй эсэх эсвэл ЕРӨНХИЙ ШААРДАХ эсэхийг шалгана уу." + Environment.NewLine;
                }

                if (is_zarlaga_req_shaardah && bteShaardah._choosed_id == -1)
                {
                    sError = sError + "Эвдрэлийн шалтгаан сонгоно уу." + Environment.NewLine;
                }

                DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 50)).Value = full_id;
                DBRes.Fill(ds, "Sto_Shaardah_GetAllForBut", "Sto_Shaardah_GetAllForBut");

                // A non-empty Doc_Number on the chosen requisition must equal full_id once hyphens
                // become underscores. For example, "A-12" matches a full_id of "A_12". An empty
                // Doc_Number passes.
                if (bteShaardah._choosed_id > -1 && bteShaardah._GetColumnValue("Doc_Number").ToString() != string.Empty
                    && bteShaardah._GetColumnValue("Doc_Number").ToString().Replace('-', '_') != full_id)
                {
                    sError = sError + "Шаардахын баримт үүсгээгүй байна. Эсвэл устгаагүй байна." + Environment.NewLine;
                }
            }
            // In OF mode a result type must be chosen.
            if (DefaultSettings.is_OF_DB && btnResult_linik._choosed_id == -1)
            {
                sError = sError + "Зарлагын төрөл сонгоно уу." + Environment.NewLine;
            }

            if (sError != string.Empty)
            {
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg(sError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts or updates the header inside the caller's transaction, depending on whether
        /// full_id is empty. The insert returns the new key through ExecuteScalar; that key becomes
        /// full_id and the current user becomes CreatedUserID. Optional links that are -1 or null
        /// are sent as DBNull. On error it rolls back the caller's transaction and returns false,
        /// so callers must stop without committing.
        /// </summary>
        private bool SaveHeaderValues(SqlTransaction trn)
        {
            SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
            sqlCmd.Transaction = trn;
            sqlCmd.CommandType = CommandType.StoredProcedure;
            if (full_id == string.Empty)
            {
                sqlCmd.CommandText = "Sto_ZarlagaHeader_Insert";
                sqlCmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = systemdate;
            }
            else
            {
                sqlCmd.CommandText = "Sto_ZarlagaHeader_Update";
                sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            }

            sqlCmd.Parameters.Add("@datatime", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), systemdate, false);
            if (!NULL.Contains(bteReq.EditValue))
            {
                sqlCmd.Parameters.Add("@bteReq", SqlDbType.Int).Value = bteReq.EditValue;
            }
            else
            {
                sqlCmd.Parameters.Add("@bteReq", SqlDbType.Int).Value = DBNull.Value;
            }
            sqlCmd.Parameters.Add("@bteFromWH", SqlDbType.Int).Value = bteFromWH._choosed_id;
            sqlCmd.Parameters.Add("@txtDesc", SqlDbType.NVarChar, 200).Value = txtDesc.Text.Trim();
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            if (bteBorZahialga._choosed_id != -1)
            {
                sqlCmd.Parameters.Add("@SourceID", SqlDbType.Int).Value = bteBorZahialga._choosed_id;
            }
            else
            {
                sqlCmd.Parameters.Add("@SourceID", SqlDbType.Int).Value = DBNull.Value;
            }

            if (bteShaardah._choosed_id != -1)
            {
                sqlCmd.Parameters.Add("@shaardah_id", SqlDbType.Int).Value = bteShaardah._choosed_id;
            }
            else
            {
                sqlCmd.Parameters.Add("@shaardah_id", SqlDbType.Int).Value = DBNull.Value;
            }

            if (btnResult_linik._choosed_id != -1)
            {
                sqlCmd.Parameters.Add("@OutBillID", SqlDbType.Int).Value = btnResult_linik._choosed_id;
            }
            else
            {
                sqlCmd.Parameters.Add("@OutBillID", SqlDbType.Int).Value = DBNull.Value;
            }

            sqlCmd.Parameters.Add("@isZarlaga", SqlDbType.Bit).Value = IsDocNumSubmit;

            try
            {
                if (full_id == string.Empty)
                {
                    full_id = sqlCmd.ExecuteScalar().ToString();
                    CreatedUserID = UserID;
                }
                else
                {
                    sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    trn.Rollback();
                }
                catch { }
                // A new document's key is dropped, so a retry inserts again instead of updating a
                // header that was rolled back.
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg("Толгой хэсгийг хадгалж чадсангүй " + ex.Message);
                return false;
            }
            sqlCmd.Dispose();
            return true;
        }

        /// <summary>
        /// Runs Sto_Move_Line_RemoveNotExists for this document in the caller's transaction, with a
        /// 600-second timeout. A failure rolls back the whole transaction, including the header
        /// ConfirmProcess saved just before.
        /// </summary>
        private bool SaveDetails(SqlTransaction trn)
        {
            SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
            sqlCmd.CommandTimeout = 600;
            sqlCmd.Transaction = trn;
            sqlCmd.CommandText = "Sto_Move_Line_RemoveNotExists";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                try
                {
                    trn.Rollback();
                }
                catch { }
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Төрөл төрлөөрх мэдээлэл устгаж чадсангүй " + ex.Message);
                return false;
            }
            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            return true;
        }

        /// <summary>
        /// Runs the monthly budget procedure in the caller's transaction. Its rollback and
        /// key-reset rules are the same as SaveDetails.
        /// </summary>
        private bool RegisterBudgetPlan(SqlTransaction trn)
        {
            SqlCommand cmd = new SqlCommand("Sto_Move_Position_BudgetManageByMonth", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            cmd.Transaction = trn;
            cmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            cmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                try { trn.Rollback(); }
                catch { }
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                cmd.Parameters.Clear();
                cmd.Dispose();
                SetOrShowErrMsg("Төлөвлөгөө бүртгэж чадсангүй. " + ex.Message);
                return false;
            }
            cmd.Parameters.Clear();
            cmd.Dispose();
            return true;
        }

        #region Erp_OF_Begin

        /// <summary>
        /// Runs Sto_Zarlaga_InountCreateCheck. It uses the given transaction while that transaction
        /// is still active, and commits only a transaction it opened itself; the caller commits its
        /// own. On error it rolls back whichever transaction it used.
        /// </summary>
        private bool InountCreateCheck(SqlTransaction trn)
        {
            bool isCallerTransaction = false;
            // SqlTransaction.Connection becomes null once the transaction is committed or rolled
            // back, so a finished transaction counts as absent and a new one is opened.
            if (trn != null && trn.Connection != null)
            {
                isCallerTransaction = true;
            }
            if (!isCallerTransaction)
            {
                trn = Conn.BeginTransaction();
            }

            SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
            sqlCmd.Transaction = trn;
            sqlCmd.CommandText = "Sto_Zarlaga_InountCreateCheck";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                try
                {
                    trn.Rollback();
                }
                catch { }
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Зарлага бүртгэж чадсангүй. " + ex.Message);
                return false;
            }
            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            if (!isCallerTransaction)
            {
                trn.Commit();
            }
            return true;
        }

        /// <summary>
        /// Same transaction rules as InountCreateCheck, for Sto_Zarlaga_UpCreateCheck;
        /// UnconfirmProcess calls it in OF mode.
        /// </summary>
        private bool UpdateCreateCheck(SqlTransaction trn)
        {
            bool isCallerTransaction = false;
            if (trn != null && trn.Connection != null)
            {
                isCallerTransaction = true;
            }
            if (!isCallerTransaction)
            {
                trn = Conn.BeginTransaction();
            }

            SqlCommand sqlCmd = new SqlCommand("Sto_Zarlaga_UpCreateCheck", Conn);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Transaction = trn;
            sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                try
                {
                    trn.Rollback();
                }
                catch { }
                if (isOBModified)
                {
                    full_id = string.Empty;
                }
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Зарлаасаа ЗАСАВАР бүртгэж чадсангүй. " + ex.Message);
                return false;
            }
            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            if (!isCallerTransaction)
            {
                trn.Commit();
            }
            return true;
        }
        #endregion Erp_OF_End

        /// <summary>
        /// Saves only the header, in one transaction. On failure SaveHeaderValues has already
        /// rolled back, so this method just returns and IsDBChanged stays as it was.
        /// </summary>
        private void SaveProcess()
        {
            SqlTransaction trn = Conn.BeginTransaction();
            if (!SaveHeaderValues(trn))
            {
                return;
            }
            trn.Commit();
            IsDBChanged = true;
            // After a successful save the document no longer counts as new, so later failures keep
            // full_id.
            if (isOBModified)
            {
                isOBModified = false;
            }
        }

        private void SaveSucceeded()
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Works in two phases. The header and line procedure commit together first. Then, in OF
        /// mode, the issue check runs in a second transaction. If that second step fails, the
        /// header and lines stay committed.
        /// </summary>
        private void ConfirmProcess()
        {
            SqlTransaction trn = Conn.BeginTransaction();
            SetProcessMsg("Толгой хэсгийг хадгалж байна.");
            if (!SaveHeaderValues(trn))
            {
                return;
            }
            SetProcessMsg("Мөрүүдийг хадгалж байна.");
            if (!SaveDetails(trn))
            {
                return;
            }
            trn.Commit();
            IsDBChanged = true;
            if (isOBModified)
            {
                isOBModified = false;
            }

            if (DefaultSettings.is_OF_DB)
            {
                trn = Conn.BeginTransaction();
                SetProcessMsg("Зарлага бүртгэж байна.");
                if (!InountCreateCheck(trn))
                {
                    return;
                }
                trn.Commit();
            }
        }

        /// <summary>
        /// Marks the document confirmed, which turns off editing, and refreshes the accounting
        /// moves in OF mode.
        /// </summary>
        private void ConfirmSucceeded()
        {
            is_confirmed = true;
            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }
        }

        /// <summary>
        /// The reversal check (OF mode only) and the budget procedure share one transaction, so
        /// both commit together or the rollback undoes both.
        /// </summary>
        private void UnconfirmProcess()
        {
            SqlTransaction trn = Conn.BeginTransaction();
            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg("Засвар бүртгэж байна.");
                if (!UpdateCreateCheck(trn))
                {
                    return;
                }
            }
            SetProcessMsg("Төлөвлөгөө бүртгэж байна.");
            if (!RegisterBudgetPlan(trn))
            {
                return;
            }
            trn.Commit();
            IsDBChanged = true;
        }

        /// <summary>
        /// Marks the document unconfirmed, which re-enables editing where the warehouse flags and
        /// edit rights allow it, and refreshes the accounting moves in OF mode.
        /// </summary>
        private void UnconfirmSucceeded()
        {
            is_confirmed = false;
            if (DefaultSettings.is_OF_DB)
            {
                LoadAccMoveLine();
            }
        }

        /// <summary>
        /// Runs the named procedure that adds lines for this document (or, unsaved, for this
        /// session's draft), in the same keys LoadTable reads them by.
        /// </summary>
        private void AddLinesProcess(string sProcName)
        {
            SqlCommand sqlCmd = new SqlCommand(sProcName, Conn);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id == string.Empty ? (object)DBNull.Value : full_id;
            sqlCmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = systemdate;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            sqlCmd.Parameters.Add("@bteFromWH", SqlDbType.Int).Value = bteFromWH._choosed_id;
            try
            {
                // Runs without a transaction. On failure only a message is shown and IsDBChanged
                // is not set.
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Гүйлгээ нэмж чадсангүй. " + ex.Message);
                return;
            }
            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            IsDBChanged = true;
        }

        private void AddLinesSucceeded()
        {
            LoadTable();
        }

        #endregion ButtonEdit Events


        #region Button Events

        /// <summary>
        /// Opens ManageLine for a new line. ManageLine receives the key, systemdate and this form
        /// as parent_form, so a draft line can be tied to an unsaved document.
        /// </summary>
        private void bbiNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                MessageBox.Show("Өөрийн хийсэн баримт биш тул бусдын хийсэн өгөгдлийг өөрчлөх, устгах эрхгүй.");
                return;
            }
            if (bteFromWH._choosed_id < 0)
            {
                MessageBox.Show("Эхлээд баримтын агуулахыг сонгоно уу!");
                return;
            }

            ManageLine f = new ManageLine();
            f.full_id = full_id;
            f.systemdate = systemdate;
            f.isEditable = isEditable;
            f.Conn = Conn;
            f.parent_form = this;
            f.CreatedUserID = CreatedUserID;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Opens the focused line in ManageLine by its prod_id. Editing there also needs an
        /// unconfirmed document and activeChanged. On OK the grid reloads and the change flag is
        /// set. A censored warehouse in quantity-entry mode does not open lines.
        /// </summary>
        private void bbiOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bteFromWH._choosed_id < 0)
            {
                MessageBox.Show("Эхлээд агуулахыг сонгоно уу!");
                return;
            }

            if (isCensored && IsDocNumSubmit)
            {
                return;
            }

            int id = -1;

            if (gvGridLines.FocusedRowHandle >= 0)
            {
                id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["prod_id"]);
            }
            else
            {
                return;
            }

            ManageLine f = new ManageLine();
            f.i_ID = id;
            f.systemdate = systemdate;
            f.full_id = full_id;
            f.Conn = Conn;
            f.parent_form = this;
            f.isEditable = isEditable && !is_confirmed && activeChanged;
            f.CreatedUserID = CreatedUserID;
            f.is_can_repair_others = is_can_repair_others;
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadTable();
                IsDBChanged = true;
            }
            f.Dispose();
        }

        /// <summary>
        /// Deletes the focused line by prod_id through Sto_Zaraga_Delete, after the ownership check
        /// and a confirmation prompt, then reloads the grid. Nothing happens when no data row is
        /// focused.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int id = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["prod_id"]);
            }
            else
            {
                return;
            }

            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                MessageBox.Show("Өөрийн хийсэн баримт биш тул бусдын хийсэн өгөгдлийг өөрчлөх, устгах эрхгүй.");
                return;
            }

            if (MessageBox.Show("Түр гүйлгээ устгана уу! Устгахдаа итгэлтэй байна уу?", "Асуултбаталгаажуулах", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            var sqlCmd = new SqlCommand("Sto_Zaraga_Delete", Conn);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add("@ID", SqlDbType.Int).Value = id;
            sqlCmd.Parameters.Add("@data_id", SqlDbType.NVarChar, 200).Value = full_id;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Гүйлгээ устгаж чадсангүй. " + ex.Message);
                return;
            }

            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            IsDBChanged = true;
            LoadTable();
        }

        /// <summary>
        /// Opens a line only when _MouseCheck accepts the double-click and the Open button is
        /// enabled, the same condition Enter uses.
        /// </summary>
        private void gcGridLines_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!PluginInterface._static._MouseCheck(e, gvGridLines))
            {
                return;
            }

            if (bbiOpen.Enabled)
            {
                bbiOpen_ItemClick(null, null);
            }
        }

        /// <summary>
        /// The context-menu Open and Delete items call the toolbar handlers, so they follow the
        /// same checks.
        /// </summary>
        private void zOpen_linik_Click(object sender, EventArgs e)
        {
            bbiOpen_ItemClick(null, null);
        }

        private void zDelete_linik_Click(object sender, EventArgs e)
        {
            bbiDelete_ItemClick(null, null);
        }

        /// <summary>
        /// The ellipsis button opens the Sto_Shaardah_Engineer module with the current request id
        /// and the user. If the module's result slot [1] is true, the lookup list is fetched again;
        /// a slot [0] value above 0 becomes the new request. The Delete button clears the value.
        /// </summary>
        private void bteReq_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                int req_id = -1;
                try
                {
                    // A value that cannot be converted leaves req_id at -1.
                    req_id = Convert.ToInt32(bteReq.EditValue);
                }
                catch { }
                object[] moduleParams = { req_id, UserID };
                object[] moduleResult = PluginInterface.FormPlugin.ShowModule("Sto_Shaardah_Engineer", moduleParams).resultList;
                if (moduleResult == null)
                {
                    MessageBox.Show("Ямар ч нэмэлт үйлдэл хийгдээгүй тул цонх хаалаа");
                    return;
                }
                if (moduleResult.Length > 1)
                {
                    if (!NULL.Contains(moduleResult[1]) && Convert.ToBoolean(moduleResult[1]))
                    {
                        DBRes.AddParam(new SqlParameter("@data_id", SqlDbType.NVarChar, 200)).Value = full_id;
                        DBRes.Fill(ds, "SELECT ID, ReqMainID FROM Sto_Move_Zarlaga WHERE ID = @data_id", "Sto_Move", CommandType.Text);
                        bteReq.Properties.DataSource = ds.Tables["Sto_Move"];
                    }
                    if (!NULL.Contains(moduleResult[0]) && Convert.ToInt32(moduleResult[0]) > 0)
                    {
                        bteReq.EditValue = Convert.ToInt32(moduleResult[0]);
                    }
                }
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                bteReq.EditValue = null;
            }
        }

        private void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToExcel("Барааны цэс болон үнийн жагсаалт", gcGridLines);
        }

        /// <summary>
        /// Adds the censored line set only to a document with no lines; once any line exists it
        /// refuses. The procedure runs through ShowLoading, and the grid then reloads.
        /// </summary>
        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ds.Tables[tMainTable].Rows.Count > 0)
            {
                SetOrShowErrMsg("Гүйлгээ аль хэдийн нэмэгдсэн байна.");
                return;
            }

            string sProcName = "Sto_Move_Line_AddCensored";
            ShowLoading(delegate ()
            {
                AddLinesProcess(sProcName);
            }, delegate ()
            {
                AddLinesSucceeded();
            });
        }

        /// <summary>
        /// Creates at most one accounting move for this document. An unsaved document is validated
        /// and its header saved first, so a key exists. The shared action then creates the move; an
        /// id above -1 refreshes the related grid, and the link page tab is then selected.
        /// </summary>
        private void btnCreateAccMove_Click(object sender, EventArgs e)
        {
            if (ds.Tables[tRelatedDoc].Rows.Count > 0)
            {
                SetOrShowErrMsg("Ажил гүйлгээ аль хэдийн үүссэн байна.");
                return;
            }
            PluginInterface.FormPlugin.Common_Output outp;
            if (full_id == string.Empty)
            {
                if (!CheckAllEditableValues())
                {
                    return;
                }

                SqlTransaction trn = Conn.BeginTransaction();
                if (!SaveHeaderValues(trn))
                {
                    return;
                }
                trn.Commit();
                // The header is committed, so the document no longer counts as new.
                isOBModified = false;
            }

            // Эндээс сонгогдсон төрлөөр бусад форм руу шилжүүлнэ.
            outp = PluginForms.SharedActions.CreateAccMoveOnForm("SHAARDAHZARLAGA", full_id, txtDocNo.Text.Trim(), deDate.DateTime, txtDesc.Text.Trim(), Conn);
            if (!outp.is_succeeded)
            {
                SetOrShowErrMsg(outp.msg);
                return;
            }

            IsDBChanged = true;

            if (!NULL.Contains(outp.data) && Convert.ToInt32(outp.data) > -1)
            {
                LoadAccMoveLine();
            }
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// A true value in outp.data means the opened move was changed, so the flag is set and the
        /// grid refreshes.
        /// </summary>
        private void btnOpenAccMove_Click(object sender, EventArgs e)
        {
            PluginInterface.FormPlugin.Common_Output outp = PluginForms.SharedActions.OpenAccMoveOnForm("SHAARDAHZARLAGA", full_id, Conn);
            if (!outp.is_succeeded)
            {
                SetOrShowErrMsg(outp.msg);
                return;
            }

            if (!NULL.Contains(outp.data) && Convert.ToBoolean(outp.data))
            {
                IsDBChanged = true;
                LoadAccMoveLine();
            }
        }

        #endregion Button Events


        #region GridControl Event

        /// <summary>
        /// Handles edits in three columns. For change_qty it recomputes balance and writes the
        /// quantity straight to the line row, outside any transaction. For wlocator_id and
        /// locator_id it keeps locator_code and the other id column in step. Other columns need
        /// nothing.
        /// </summary>
        private void gvGridLines_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!allowValueChanged)
            {
                return;
            }

            if (e.RowHandle < 0)
            {
                return;
            }

            // Values are read from and written to the focused row, which is the row being edited.
            DataRow dr = gvGridLines.GetFocusedDataRow();

            if (e.Column.FieldName == "change_qty")
            {
                // Null or unparsable values count as 0. Example: qty_balance 10 and change_qty 3
                // give balance 7; clearing the cell gives 10.
                decimal change_qty = 0;
                decimal qty_balance = 0;

                if (!NULL.Contains(e.Value))
                {
                    try
                    {
                        change_qty = Convert.ToDecimal(e.Value);
                    }
                    catch
                    {
                        change_qty = 0;
                    }
                }

                if (!NULL.Contains(dr["qty_balance"]))
                {
                    try
                    {
                        qty_balance = Convert.ToDecimal(dr["qty_balance"]);
                    }
                    catch
                    {
                        qty_balance = 0;
                    }
                }

                // Setting balance raises this handler again for the balance column, which matches
                // no branch.
                gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "balance", qty_balance - change_qty);

                // Each quantity edit is saved at once, so the header Save is not needed for it. A
                // failed update only shows a message; the cell and balance keep their new values.
                SqlCommand sqlCmd = new SqlCommand("UPDATE [Sto_Move_Line_Zarlaga] " +
                    "SET qty = @change_qty WHERE  (ID = @ID)", Conn);
                sqlCmd.Parameters.Add("@ID", SqlDbType.Int).Value = dr["prod_id"];
                sqlCmd.Parameters.Add("@change_qty", SqlDbType.Decimal).Value = change_qty;
                sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;

                try
                {
                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    MessageBox.Show("Гүйлгээ " + dr["spec"].ToString().Trim() + " хадгалж чадсангүй. Дараах алдаа тааралдав: " + ex.Message);
                    return;
                }

                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                IsDBChanged = true;
            }

            if (e.Column.FieldName == "wlocator_id")
            {
                int iLocator = -1;

                if (!NULL.Contains(e.Value))
                {
                    iLocator = Convert.ToInt32(e.Value);
                }

                // The locator row is looked up by id in the shared lookup table. A cleared value
                // (-1) matches nothing and empties locator_code.
                DataRow[] rows = ds.Tables[tGetShaardahForZarlaga].Select("id = " + iLocator.ToString());

                // With the guard off, writing locator_id does not run the locator_id branch, which
                // would write back into wlocator_id.
                allowValueChanged = false;
                if (iLocator > -1 && rows.Length != 0)
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_code", rows[0]["loc_code"]);
                }
                else
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_code", DBNull.Value);
                }

                if (iLocator > -1)
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_id", iLocator);
                }
                else
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_id", DBNull.Value);
                }
                allowValueChanged = true;

                // Only wlocator_id is stored in the database; a null choice stores NULL.
                SqlCommand sqlCmd = new SqlCommand("UPDATE Sto_Move_Line_Zarlaga SET wlocator_id = @wlocator_id WHERE (ID = @ID)", Conn);
                sqlCmd.Parameters.Add("@ID", SqlDbType.Int).Value = dr["prod_id"];
                if (iLocator > -1)
                {
                    sqlCmd.Parameters.Add("@wlocator_id", SqlDbType.Int).Value = iLocator;
                }
                else
                {
                    sqlCmd.Parameters.Add("@wlocator_id", SqlDbType.Int).Value = DBNull.Value;
                }

                try
                {
                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    MessageBox.Show("Гүйлгээ " + dr["spec"].ToString().Trim() + " хадгалж чадсангүй. Дараах алдаа тааралдав: " + ex.Message);
                    return;
                }
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                IsDBChanged = true;
            }
            if (e.Column.FieldName == "locator_id")
            {
                int iLocator = -1;

                if (!NULL.Contains(e.Value))
                {
                    iLocator = Convert.ToInt32(e.Value);
                }

                DataRow[] rows = ds.Tables[tGetShaardahForZarlaga].Select("id = " + iLocator.ToString());

                allowValueChanged = false;
                if (iLocator > -1 && rows.Length != 0)
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_code", rows[0]["loc_code"]);
                }
                else
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_code", DBNull.Value);
                }
                // With the guard back on, setting wlocator_id runs the wlocator_id branch above.
                // That branch rewrites locator_code and locator_id and updates the database row.
                allowValueChanged = true;

                if (iLocator > -1)
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "wlocator_id", iLocator);
                }
                else
                {
                    gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "wlocator_id", DBNull.Value);
                }
            }
        }

        /// <summary>
        /// When a locator lookup opens on a row that has a locator_code, its list is narrowed to
        /// rows whose source_id equals that code. The narrowing uses a DataView stored in
        /// dvLineItemIDFilter. locator_code goes through Convert.ToInt32, so it must hold a number.
        /// </summary>
        private void gvGridLines_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.FocusedRowHandle >= 0)
            {
                if (view.FocusedColumn.FieldName == "wlocator_id" || view.FocusedColumn.FieldName == "locator_id")
                {
                    if (view.ActiveEditor is LookUpEdit && !NULL.Contains(view.GetFocusedDataRow()["locator_code"]))
                    {
                        int iID = Convert.ToInt32(view.GetFocusedDataRow()["locator_code"]);
                        LookUpEdit lookUpEdit = (LookUpEdit)view.ActiveEditor;
                        DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
                        dvLineItemIDFilter = new DataView(dt);
                        dvLineItemIDFilter.RowFilter = "source_id = " + iID.ToString();
                        lookUpEdit.Properties.DataSource = dvLineItemIDFilter;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the filter view once the editor closes; the next editor that opens builds a new
        /// one.
        /// </summary>
        private void gvGridLines_HiddenEditor(object sender, EventArgs e)
        {
            if (dvLineItemIDFilter != null)
            {
                dvLineItemIDFilter.Dispose();
                dvLineItemIDFilter = null;
            }
        }

        /// <summary>
        /// The Delete button on any locator lookup clears all three locator cells. Clearing
        /// wlocator_id runs its branch in CellValueChanged, which writes NULL to the line row.
        /// </summary>
        private void repositoryLocator_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_code", DBNull.Value);
                gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "wlocator_id", DBNull.Value);
                gvGridLines.SetRowCellValue(gvGridLines.FocusedRowHandle, "locator_id", DBNull.Value);
            }
        }
        #endregion GridControl Event

        #region Edit value changed

        /// <summary>
        /// Reacts to a new requisition choice only on an unsaved document and only after loading.
        /// After the prompts, Sto_OnAddShaardahForZarlaga_InCorrect adds the requisition's lines
        /// for this user and systemdate. The grid then reloads, and the header takes the
        /// requisition's warehouse, name and description.
        /// </summary>
        private void bteShaardah_ValueChanged(object value)
        {
            if (isLoading)
            {
                return;
            }

            if (full_id != string.Empty)
            {
                return;
            }

            if (bteShaardah._choosed_id == -1)
            {
                return;
            }

            // A requisition already tied to a document (non-empty Doc_Number) asks first;
            // declining stops before the second prompt.
            if (bteShaardah._GetColumnValue("Doc_Number").ToString() != string.Empty &&
                MessageBox.Show("Шаардах хийгдсэн байна!\nШаардах авах уу?", "Асуултбаталгаажуулах", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (MessageBox.Show("Тухайн гүйлгээ устгана уу! Устгахдаа итгэлтэй байна уу?", "Асуултбаталгаажуулах", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            SqlCommand sqlCmd = new SqlCommand("Sto_OnAddShaardahForZarlaga_InCorrect", Conn);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add("@shaardah_id", SqlDbType.Int).Value = bteShaardah._choosed_id;
            sqlCmd.Parameters.Add("@User_id", SqlDbType.Int).Value = UserID;
            sqlCmd.Parameters.Add("@systemdate", SqlDbType.DateTime).Value = systemdate;

            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                SetOrShowErrMsg("Шаардахаас гүйлгээ нэмж чадсангүй. " + ex.Message);
                return;
            }
            sqlCmd.Parameters.Clear();
            sqlCmd.Dispose();
            IsDBChanged = true;

            LoadTable();

            if (Convert.ToInt32(bteShaardah._GetColumnValue("warehouse_from_id")) != bteFromWH._choosed_id)
            {
                bteFromWH._choosed_id = Convert.ToInt32(bteShaardah._GetColumnValue("warehouse_from_id"));
            }
            if (!NULL.Contains(bteShaardah._GetColumnValue("inventory_name")))
            {
                bteReq.EditValue = bteShaardah._GetColumnValue("inventory_name");
            }
            else
            {
                bteReq.EditValue = DBNull.Value;
            }

            // The description box takes the requisition row's WT_Calculations, even when it is
            // null.
            txtDesc.EditValue = bteShaardah._GetColumnValue("WT_Calculations");
        }
        #endregion Edit value changed

        #region Designer

        /// <summary>
        /// Holds components created with this container, such as the grid's context menu, so
        /// Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container's components, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires its events: the grid events, the three
        /// locator lookups sharing repositoryLocator_ButtonClick, bteFromWH's EditValueChanged,
        /// bteShaardah's _valuechanged, and Load and FormClosed. The lines grid starts read-only
        /// with cell multi-select. bbiAdd, bteShaardah, bteBorZahialga and their labels start
        /// hidden until Manage_Load shows them. btnClose returns DialogResult.Cancel, the condition
        /// for the draft delete on close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manage));
            this.components = new System.ComponentModel.Container();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barMain = new DevExpress.XtraBars.Bar();
            this.bbiNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tpLines = new DevExpress.XtraTab.XtraTabPage();
            this.gcGridLines = new DevExpress.XtraGrid.GridControl();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zOpen_linik = new System.Windows.Forms.ToolStripMenuItem();
            this.zDelete_linik = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_inventory_code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_measure_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_qty_balance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_change_qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repQty = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.col_balance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbGroup1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_amount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbGroup4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_account_code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_account_amount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gpOrigPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_orig_price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_orig_amount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbGroup5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_user_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_created_date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbGroup3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_locator_code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repLocatorCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_locator_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repLocator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_wlocator_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repWLocator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gbGroup2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_type_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_type_10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbGroup6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_desc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_created_user = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pnlDesc = new System.Windows.Forms.Panel();
            this.txtDesc = new DevExpress.XtraEditors.MemoEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.bteReq = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblReq = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.bteFromWH = new PluginInterface._btnEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.LinkPage = new DevExpress.XtraTab.XtraTabPage();
            this.gcRelatedDoc = new DevExpress.XtraGrid.GridControl();
            this.gvRelatedDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoveCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlRelatedButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCreateAccMove = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenAccMove = new DevExpress.XtraEditors.SimpleButton();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnResult_linik = new PluginInterface._btnEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.bteShaardah = new PluginInterface._btnEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.bteBorZahialga = new PluginInterface._btnEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tpLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocatorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWLocator)).BeginInit();
            this.pnlDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.LinkPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRelatedDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelatedDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatedButtons)).BeginInit();
            this.pnlRelatedButtons.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnResult_linik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteShaardah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBorZahialga.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.labelControl1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 576);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(759, 40);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 9);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(108, 23);
            this.btnConfirm.TabIndex = 46;
            this.btnConfirm.Text = "Баталгаажуулах";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(660, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Хаах";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(563, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Хадгалах";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(131, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "ДЭВШИЖҮҮЛЭХ";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.tpLines;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiNew,
            this.bbiOpen,
            this.bbiDelete,
            this.barButtonItem1,
            this.barButtonItem2,
            this.bbiExcel,
            this.bbiAdd});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 17;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.ShowFullMenus = true;
            // 
            // barMain
            // 
            this.barMain.BarName = "Main menu";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.FloatSize = new System.Drawing.Size(0, 40);
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Main menu";
            // 
            // bbiNew
            // 
            this.bbiNew.Caption = "Шинэ";
            this.bbiNew.Id = 0;
            this.bbiNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bbiNew.Name = "bbiNew";
            this.bbiNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNew_ItemClick);
            // 
            // bbiOpen
            // 
            this.bbiOpen.Caption = "Нээх";
            this.bbiOpen.Id = 1;
            this.bbiOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiOpen.Name = "bbiOpen";
            this.bbiOpen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpen_ItemClick);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Устгах";
            this.bbiDelete.Id = 2;
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiExcel
            // 
            this.bbiExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiExcel.Caption = "Excel";
            this.bbiExcel.Id = 15;
            this.bbiExcel.Name = "bbiExcel";
            this.bbiExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExcel_ItemClick);
            // 
            // bbiAdd
            // 
            this.bbiAdd.Caption = "Нэмэх";
            this.bbiAdd.Id = 16;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(753, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 468);
            this.barDockControlBottom.Size = new System.Drawing.Size(753, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 446);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(753, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 446);
            // 
            // tpLines
            // 
            this.tpLines.Controls.Add(this.gcGridLines);
            this.tpLines.Controls.Add(this.pnlDesc);
            this.tpLines.Controls.Add(this.barDockControlLeft);
            this.tpLines.Controls.Add(this.barDockControlRight);
            this.tpLines.Controls.Add(this.barDockControlBottom);
            this.tpLines.Controls.Add(this.barDockControlTop);
            this.tpLines.Name = "tpLines";
            this.tpLines.Size = new System.Drawing.Size(753, 468);
            this.tpLines.Text = "Гүйлгээ";
            // 
            // gcGridLines
            // 
            this.gcGridLines.ContextMenuStrip = this.cmsGrid;
            this.gcGridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGridLines.Location = new System.Drawing.Point(0, 22);
            this.gcGridLines.MainView = this.gvGridLines;
            this.gcGridLines.MenuManager = this.barManager1;
            this.gcGridLines.Name = "gcGridLines";
            this.gcGridLines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLocatorCode,
            this.repLocator,
            this.repWLocator,
            this.repQty});
            this.gcGridLines.Size = new System.Drawing.Size(753, 381);
            this.gcGridLines.TabIndex = 18;
            this.gcGridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.gcGridLines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcGridLines_MouseDoubleClick);
            // 
            // cmsGrid
            // 
            this.cmsGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zOpen_linik,
            this.zDelete_linik});
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.Size = new System.Drawing.Size(109, 48);
            // 
            // zOpen_linik
            // 
            this.zOpen_linik.Name = "zOpen_linik";
            this.zOpen_linik.Size = new System.Drawing.Size(108, 22);
            this.zOpen_linik.Text = "Нээх";
            this.zOpen_linik.Click += new System.EventHandler(this.zOpen_linik_Click);
            // 
            // zDelete_linik
            // 
            this.zDelete_linik.Name = "zDelete_linik";
            this.zDelete_linik.Size = new System.Drawing.Size(108, 22);
            this.zDelete_linik.Text = "Устгах";
            this.zDelete_linik.Click += new System.EventHandler(this.zDelete_linik_Click);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbMain,
            this.gbGroup1,
            this.gbGroup4,
            this.gpOrigPrice,
            this.gbGroup5,
            this.gbGroup3,
            this.gbGroup2,
            this.gbGroup6});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_created_date,
            this.col_inventory_code,
            this.col_measure_name,
            this.col_name,
            this.col_qty_balance,
            this.col_change_qty,
            this.col_balance,
            this.col_user_name,
            this.col_orig_price,
            this.col_orig_amount,
            this.col_price,
            this.col_amount,
            this.col_locator_code,
            this.col_locator_id,
            this.col_wlocator_id,
            this.col_desc,
            this.col_created_user,
            this.col_account_code,
            this.col_account_amount,
            this.col_type_1,
            this.col_type_2,
            this.col_type_3,
            this.col_type_4,
            this.col_type_5,
            this.col_type_6,
            this.col_type_7,
            this.col_type_8,
            this.col_type_9,
            this.col_type_10});
            this.gvGridLines.GridControl = this.gcGridLines;
            this.gvGridLines.Name = "gvGridLines";
            this.gvGridLines.OptionsBehavior.Editable = false;
            this.gvGridLines.OptionsPrint.AutoWidth = false;
            this.gvGridLines.OptionsSelection.MultiSelect = true;
            this.gvGridLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines.OptionsView.ShowFooter = true;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            this.gvGridLines.HiddenEditor += new System.EventHandler(this.gvGridLines_HiddenEditor);
            this.gvGridLines.ShownEditor += new System.EventHandler(this.gvGridLines_ShownEditor);
            this.gvGridLines.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGridLines_CellValueChanged);
            // 
            // gbMain
            // 
            this.gbMain.Columns.Add(this.col_inventory_code);
            this.gbMain.Columns.Add(this.col_measure_name);
            this.gbMain.Columns.Add(this.col_name);
            this.gbMain.Columns.Add(this.col_qty_balance);
            this.gbMain.Columns.Add(this.col_change_qty);
            this.gbMain.Columns.Add(this.col_balance);
            this.gbMain.Name = "gbMain";
            this.gbMain.VisibleIndex = 0;
            this.gbMain.Width = 550;
            // 
            // col_inventory_code
            // 
            this.col_inventory_code.AppearanceHeader.Options.UseTextOptions = true;
            this.col_inventory_code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_inventory_code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_inventory_code.Caption = "Код";
            this.col_inventory_code.FieldName = "inventory_code";
            this.col_inventory_code.Name = "col_inventory_code";
            this.col_inventory_code.OptionsColumn.AllowEdit = false;
            this.col_inventory_code.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "inventory_code", "{0}")});
            this.col_inventory_code.Visible = true;
            this.col_inventory_code.Width = 100;
            // 
            // col_measure_name
            // 
            this.col_measure_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_measure_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_measure_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_measure_name.Caption = "Хэмжих нэгж";
            this.col_measure_name.FieldName = "measure_name";
            this.col_measure_name.Name = "col_measure_name";
            this.col_measure_name.OptionsColumn.AllowEdit = false;
            this.col_measure_name.Visible = true;
            this.col_measure_name.Width = 100;
            // 
            // col_name
            // 
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_name.Caption = "Нэр";
            this.col_name.FieldName = "col_name";
            this.col_name.Name = "col_name";
            this.col_name.OptionsColumn.AllowEdit = false;
            this.col_name.Visible = true;
            this.col_name.Width = 150;
            // 
            // col_qty_balance
            // 
            this.col_qty_balance.AppearanceHeader.Options.UseTextOptions = true;
            this.col_qty_balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_qty_balance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_qty_balance.Caption = "Үлдэгдэл тоо";
            this.col_qty_balance.DisplayFormat.FormatString = "{0:n2}";
            this.col_qty_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_qty_balance.FieldName = "qty_balance";
            this.col_qty_balance.Name = "col_qty_balance";
            this.col_qty_balance.OptionsColumn.AllowEdit = false;
            this.col_qty_balance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty_balance", "{0:n2}")});
            this.col_qty_balance.Visible = true;
            // 
            // col_change_qty
            // 
            this.col_change_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.col_change_qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_change_qty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_change_qty.Caption = "Зарлагын тоо";
            this.col_change_qty.ColumnEdit = this.repQty;
            this.col_change_qty.DisplayFormat.FormatString = "{0:n2}";
            this.col_change_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_change_qty.FieldName = "change_qty";
            this.col_change_qty.Name = "col_change_qty";
            this.col_change_qty.OptionsColumn.AllowEdit = false;
            this.col_change_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "change_qty", "{0:n2}")});
            this.col_change_qty.Visible = true;
            // 
            // repQty
            // 
            this.repQty.AutoHeight = false;
            this.repQty.DisplayFormat.FormatString = "n2";
            this.repQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repQty.EditFormat.FormatString = "n2";
            this.repQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repQty.Mask.EditMask = "n2";
            this.repQty.Name = "repQty";
            this.repQty.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // col_balance
            // 
            this.col_balance.AppearanceHeader.Options.UseTextOptions = true;
            this.col_balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_balance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_balance.Caption = "Үлдэгдэл";
            this.col_balance.DisplayFormat.FormatString = "{0:n2}";
            this.col_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_balance.FieldName = "balance";
            this.col_balance.Name = "col_balance";
            this.col_balance.OptionsColumn.AllowEdit = false;
            this.col_balance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "balance", "{0:n2}")});
            this.col_balance.Visible = true;
            this.col_balance.Width = 50;
            // 
            // gbGroup1
            // 
            this.gbGroup1.AppearanceHeader.Options.UseTextOptions = true;
            this.gbGroup1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbGroup1.Caption = "Үнэ";
            this.gbGroup1.Columns.Add(this.col_price);
            this.gbGroup1.Columns.Add(this.col_amount);
            this.gbGroup1.Name = "gbGroup1";
            this.gbGroup1.VisibleIndex = 1;
            this.gbGroup1.Width = 200;
            // 
            // col_price
            // 
            this.col_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_price.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_price.Caption = "Үнэ";
            this.col_price.DisplayFormat.FormatString = "n2";
            this.col_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_price.FieldName = "price";
            this.col_price.Name = "col_price";
            this.col_price.OptionsColumn.AllowEdit = false;
            this.col_price.Visible = true;
            this.col_price.Width = 100;
            // 
            // col_amount
            // 
            this.col_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_amount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_amount.Caption = "Дүн";
            this.col_amount.DisplayFormat.FormatString = "n2";
            this.col_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_amount.FieldName = "amount";
            this.col_amount.Name = "col_amount";
            this.col_amount.OptionsColumn.AllowEdit = false;
            this.col_amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", "{0:#,##0.00}")});
            this.col_amount.Visible = true;
            this.col_amount.Width = 100;
            // 
            // gbGroup4
            // 
            this.gbGroup4.AppearanceHeader.Options.UseTextOptions = true;
            this.gbGroup4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbGroup4.Caption = "Нягтлан";
            this.gbGroup4.Columns.Add(this.col_account_code);
            this.gbGroup4.Columns.Add(this.col_account_amount);
            this.gbGroup4.Name = "gbGroup4";
            this.gbGroup4.VisibleIndex = 2;
            this.gbGroup4.Width = 175;
            // 
            // col_account_code
            // 
            this.col_account_code.AppearanceHeader.Options.UseTextOptions = true;
            this.col_account_code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_account_code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_account_code.Caption = "Данс";
            this.col_account_code.FieldName = "account_code";
            this.col_account_code.Name = "col_account_code";
            this.col_account_code.OptionsColumn.AllowEdit = false;
            this.col_account_code.Visible = true;
            this.col_account_code.Width = 100;
            // 
            // col_account_amount
            // 
            this.col_account_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_account_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_account_amount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_account_amount.Caption = "Дансны дүн";
            this.col_account_amount.DisplayFormat.FormatString = "n0";
            this.col_account_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_account_amount.FieldName = "account_amount";
            this.col_account_amount.Name = "col_account_amount";
            this.col_account_amount.OptionsColumn.AllowEdit = false;
            this.col_account_amount.Visible = true;
            // 
            // gpOrigPrice
            // 
            this.gpOrigPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gpOrigPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpOrigPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gpOrigPrice.Caption = "Өртөг";
            this.gpOrigPrice.Columns.Add(this.col_orig_price);
            this.gpOrigPrice.Columns.Add(this.col_orig_amount);
            this.gpOrigPrice.Name = "gpOrigPrice";
            this.gpOrigPrice.VisibleIndex = 3;
            this.gpOrigPrice.Width = 200;
            // 
            // col_orig_price
            // 
            this.col_orig_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_orig_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_orig_price.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_orig_price.Caption = "Өртөг үнэ";
            this.col_orig_price.DisplayFormat.FormatString = "n2";
            this.col_orig_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_orig_price.FieldName = "orig_price";
            this.col_orig_price.Name = "col_orig_price";
            this.col_orig_price.OptionsColumn.AllowEdit = false;
            this.col_orig_price.Visible = true;
            this.col_orig_price.Width = 100;
            // 
            // col_orig_amount
            // 
            this.col_orig_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_orig_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_orig_amount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_orig_amount.Caption = "Өртөг дүн";
            this.col_orig_amount.DisplayFormat.FormatString = "n2";
            this.col_orig_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_orig_amount.FieldName = "orig_amount";
            this.col_orig_amount.Name = "col_orig_amount";
            this.col_orig_amount.OptionsColumn.AllowEdit = false;
            this.col_orig_amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "orig_amount", "{0:#,##0.00}")});
            this.col_orig_amount.Visible = true;
            this.col_orig_amount.Width = 100;
            // 
            // gbGroup5
            // 
            this.gbGroup5.Columns.Add(this.col_user_name);
            this.gbGroup5.Columns.Add(this.col_created_date);
            this.gbGroup5.Name = "gbGroup5";
            this.gbGroup5.VisibleIndex = 4;
            this.gbGroup5.Width = 150;
            // 
            // col_user_name
            // 
            this.col_user_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_user_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_user_name.Caption = "Хэрэглэгч";
            this.col_user_name.FieldName = "user_name";
            this.col_user_name.Name = "col_user_name";
            this.col_user_name.OptionsColumn.AllowEdit = false;
            this.col_user_name.Visible = true;
            this.col_user_name.Width = 50;
            // 
            // col_created_date
            // 
            this.col_created_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_created_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_created_date.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_created_date.Caption = "Огноо";
            this.col_created_date.FieldName = "created_date";
            this.col_created_date.Name = "col_created_date";
            this.col_created_date.OptionsColumn.AllowEdit = false;
            this.col_created_date.Visible = true;
            this.col_created_date.Width = 100;
            // 
            // gbGroup3
            // 
            this.gbGroup3.AppearanceHeader.Options.UseTextOptions = true;
            this.gbGroup3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbGroup3.Caption = "Байршил";
            this.gbGroup3.Columns.Add(this.col_locator_code);
            this.gbGroup3.Columns.Add(this.col_locator_id);
            this.gbGroup3.Columns.Add(this.col_wlocator_id);
            this.gbGroup3.Name = "gbGroup3";
            this.gbGroup3.VisibleIndex = 5;
            this.gbGroup3.Width = 350;
            // 
            // col_locator_code
            // 
            this.col_locator_code.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.col_locator_code.AppearanceCell.Options.UseBackColor = true;
            this.col_locator_code.AppearanceHeader.Options.UseTextOptions = true;
            this.col_locator_code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_locator_code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_locator_code.Caption = "Эх үүсвэр";
            this.col_locator_code.ColumnEdit = this.repLocatorCode;
            this.col_locator_code.FieldName = "locator_code";
            this.col_locator_code.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_locator_code.Name = "col_locator_code";
            this.col_locator_code.Visible = true;
            this.col_locator_code.Width = 100;
            // 
            // repLocatorCode
            // 
            this.repLocatorCode.AutoHeight = false;
            this.repLocatorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repLocatorCode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("source_code", 50, "Эх үүсвэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("col_name", 150, "Нэр")});
            this.repLocatorCode.DisplayMember = "source_code";
            this.repLocatorCode.Name = "repLocatorCode";
            this.repLocatorCode.NullText = "";
            this.repLocatorCode.ValueMember = "prod_id";
            this.repLocatorCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryLocator_ButtonClick);
            // 
            // col_locator_id
            // 
            this.col_locator_id.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.col_locator_id.AppearanceCell.Options.UseBackColor = true;
            this.col_locator_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_locator_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_locator_id.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_locator_id.Caption = "Код";
            this.col_locator_id.ColumnEdit = this.repLocator;
            this.col_locator_id.FieldName = "locator_id";
            this.col_locator_id.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_locator_id.Name = "col_locator_id";
            this.col_locator_id.Visible = true;
            this.col_locator_id.Width = 100;
            // 
            // repLocator
            // 
            this.repLocator.AutoHeight = false;
            this.repLocator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repLocator.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("inventory_code", 100, "Код"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("col_name", 200, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WT_Calculations", 150, "Үлдэгдэл")});
            this.repLocator.DisplayMember = "inventory_code";
            this.repLocator.Name = "repLocator";
            this.repLocator.NullText = "";
            this.repLocator.PopupWidth = 450;
            this.repLocator.ValueMember = "loc_id";
            this.repLocator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryLocator_ButtonClick);
            // 
            // col_wlocator_id
            // 
            this.col_wlocator_id.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.col_wlocator_id.AppearanceCell.Options.UseBackColor = true;
            this.col_wlocator_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_wlocator_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_wlocator_id.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_wlocator_id.Caption = "Нэр";
            this.col_wlocator_id.ColumnEdit = this.repWLocator;
            this.col_wlocator_id.FieldName = "wlocator_id";
            this.col_wlocator_id.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_wlocator_id.Name = "col_wlocator_id";
            this.col_wlocator_id.Visible = true;
            this.col_wlocator_id.Width = 150;
            // 
            // repWLocator
            // 
            this.repWLocator.AutoHeight = false;
            this.repWLocator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repWLocator.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("inventory_code", 100, "Код"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("col_name", 200, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WT_Calculations", 150, "Үлдэгдэл")});
            this.repWLocator.DisplayMember = "col_name";
            this.repWLocator.Name = "repWLocator";
            this.repWLocator.NullText = "";
            this.repWLocator.PopupWidth = 450;
            this.repWLocator.ValueMember = "loc_id";
            this.repWLocator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryLocator_ButtonClick);
            // 
            // gbGroup2
            // 
            this.gbGroup2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbGroup2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbGroup2.Caption = "Нэмэлт";
            this.gbGroup2.Columns.Add(this.col_type_1);
            this.gbGroup2.Columns.Add(this.col_type_2);
            this.gbGroup2.Columns.Add(this.col_type_3);
            this.gbGroup2.Columns.Add(this.col_type_4);
            this.gbGroup2.Columns.Add(this.col_type_5);
            this.gbGroup2.Columns.Add(this.col_type_6);
            this.gbGroup2.Columns.Add(this.col_type_7);
            this.gbGroup2.Columns.Add(this.col_type_8);
            this.gbGroup2.Columns.Add(this.col_type_9);
            this.gbGroup2.Columns.Add(this.col_type_10);
            this.gbGroup2.Name = "gbGroup2";
            this.gbGroup2.VisibleIndex = 6;
            this.gbGroup2.Width = 800;
            // 
            // col_type_1
            // 
            this.col_type_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_1.Caption = "col_type_1";
            this.col_type_1.FieldName = "col_type_1";
            this.col_type_1.Name = "col_type_1";
            this.col_type_1.OptionsColumn.AllowEdit = false;
            this.col_type_1.Visible = true;
            this.col_type_1.Width = 80;
            // 
            // col_type_2
            // 
            this.col_type_2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_2.Caption = "col_type_2";
            this.col_type_2.FieldName = "col_type_2";
            this.col_type_2.Name = "col_type_2";
            this.col_type_2.OptionsColumn.AllowEdit = false;
            this.col_type_2.Visible = true;
            this.col_type_2.Width = 80;
            // 
            // col_type_3
            // 
            this.col_type_3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_3.Caption = "col_type_3";
            this.col_type_3.FieldName = "col_type_3";
            this.col_type_3.Name = "col_type_3";
            this.col_type_3.OptionsColumn.AllowEdit = false;
            this.col_type_3.Visible = true;
            this.col_type_3.Width = 80;
            // 
            // col_type_4
            // 
            this.col_type_4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_4.Caption = "col_type_4";
            this.col_type_4.FieldName = "col_type_4";
            this.col_type_4.Name = "col_type_4";
            this.col_type_4.OptionsColumn.AllowEdit = false;
            this.col_type_4.Visible = true;
            this.col_type_4.Width = 80;
            // 
            // col_type_5
            // 
            this.col_type_5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_5.Caption = "col_type_5";
            this.col_type_5.FieldName = "col_type_5";
            this.col_type_5.Name = "col_type_5";
            this.col_type_5.OptionsColumn.AllowEdit = false;
            this.col_type_5.Visible = true;
            this.col_type_5.Width = 80;
            // 
            // col_type_6
            // 
            this.col_type_6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_6.Caption = "col_type_6";
            this.col_type_6.FieldName = "col_type_6";
            this.col_type_6.Name = "col_type_6";
            this.col_type_6.OptionsColumn.AllowEdit = false;
            this.col_type_6.Visible = true;
            this.col_type_6.Width = 80;
            // 
            // col_type_7
            // 
            this.col_type_7.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_7.Caption = "col_type_7";
            this.col_type_7.FieldName = "col_type_7";
            this.col_type_7.Name = "col_type_7";
            this.col_type_7.OptionsColumn.AllowEdit = false;
            this.col_type_7.Visible = true;
            this.col_type_7.Width = 80;
            // 
            // col_type_8
            // 
            this.col_type_8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_8.Caption = "col_type_8";
            this.col_type_8.FieldName = "col_type_8";
            this.col_type_8.Name = "col_type_8";
            this.col_type_8.OptionsColumn.AllowEdit = false;
            this.col_type_8.Visible = true;
            this.col_type_8.Width = 80;
            // 
            // col_type_9
            // 
            this.col_type_9.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_9.Caption = "col_type_9";
            this.col_type_9.FieldName = "col_type_9";
            this.col_type_9.Name = "col_type_9";
            this.col_type_9.OptionsColumn.AllowEdit = false;
            this.col_type_9.Visible = true;
            this.col_type_9.Width = 80;
            // 
            // col_type_10
            // 
            this.col_type_10.AppearanceHeader.Options.UseTextOptions = true;
            this.col_type_10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type_10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_type_10.Caption = "col_type_10";
            this.col_type_10.FieldName = "col_type_10";
            this.col_type_10.Name = "col_type_10";
            this.col_type_10.OptionsColumn.AllowEdit = false;
            this.col_type_10.Visible = true;
            this.col_type_10.Width = 80;
            // 
            // gbGroup6
            // 
            this.gbGroup6.Columns.Add(this.col_desc);
            this.gbGroup6.Columns.Add(this.col_created_user);
            this.gbGroup6.Name = "gbGroup6";
            this.gbGroup6.VisibleIndex = 7;
            this.gbGroup6.Width = 250;
            // 
            // col_desc
            // 
            this.col_desc.AppearanceHeader.Options.UseTextOptions = true;
            this.col_desc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_desc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_desc.Caption = "Тайлбар";
            this.col_desc.FieldName = "WT_Calculations";
            this.col_desc.Name = "col_desc";
            this.col_desc.OptionsColumn.AllowEdit = false;
            this.col_desc.Visible = true;
            this.col_desc.Width = 150;
            // 
            // col_created_user
            // 
            this.col_created_user.AppearanceHeader.Options.UseTextOptions = true;
            this.col_created_user.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_created_user.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_created_user.Caption = "Бүртгэсэн";
            this.col_created_user.FieldName = "created_user";
            this.col_created_user.Name = "col_created_user";
            this.col_created_user.OptionsColumn.AllowEdit = false;
            this.col_created_user.Visible = true;
            this.col_created_user.Width = 100;
            // 
            // pnlDesc
            // 
            this.pnlDesc.Controls.Add(this.txtDesc);
            this.pnlDesc.Controls.Add(this.lblDesc);
            this.pnlDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDesc.Location = new System.Drawing.Point(0, 403);
            this.pnlDesc.Name = "pnlDesc";
            this.pnlDesc.Size = new System.Drawing.Size(753, 65);
            this.pnlDesc.TabIndex = 23;
            // 
            // txtDesc
            // 
            this.txtDesc.EditValue = "";
            this.txtDesc.Location = new System.Drawing.Point(108, 10);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(438, 41);
            this.txtDesc.TabIndex = 10;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(44, 12);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(58, 13);
            this.lblDesc.TabIndex = 5;
            this.lblDesc.Text = "Тайлбар:";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Хэвлэх";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 12;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Тийм",
            "Үгүй"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(282, 10);
            this.deDate.MenuManager = this.barManager1;
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "yyyy.MM.dd";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "\\d{4}\\.\\d{2}\\.\\d{2}";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDate.Size = new System.Drawing.Size(131, 20);
            this.deDate.TabIndex = 1;
            // 
            // bteReq
            // 
            this.bteReq.Location = new System.Drawing.Point(109, 32);
            this.bteReq.MenuManager = this.barManager1;
            this.bteReq.Name = "bteReq";
            this.bteReq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteReq.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("req_number", 150, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("req_date", 100, "Огноо"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("req_desc", 100, "Тайлбар")});
            this.bteReq.Properties.DisplayMember = "req_number";
            this.bteReq.Properties.NullText = "";
            this.bteReq.Properties.PopupWidth = 350;
            this.bteReq.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteReq.Properties.ValueMember = "prod_id";
            this.bteReq.Size = new System.Drawing.Size(304, 20);
            this.bteReq.TabIndex = 3;
            this.bteReq.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteReq_ButtonClick);
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(10, 13);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(93, 13);
            this.lblDocNo.TabIndex = 58;
            this.lblDocNo.Text = "Баримтын дугаар:";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(109, 10);
            this.txtDocNo.MenuManager = this.barManager1;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDocNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocNo.Properties.ReadOnly = true;
            this.txtDocNo.Size = new System.Drawing.Size(71, 20);
            this.txtDocNo.TabIndex = 0;
            // 
            // lblReq
            // 
            this.lblReq.Location = new System.Drawing.Point(43, 34);
            this.lblReq.Name = "lblReq";
            this.lblReq.Size = new System.Drawing.Size(60, 13);
            this.lblReq.TabIndex = 28;
            this.lblReq.Text = "Захиалга:";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(54, 56);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(48, 13);
            this.lblWarehouse.TabIndex = 30;
            this.lblWarehouse.Text = "Агуулах:";
            // 
            // bteFromWH
            // 
            this.bteFromWH._choosed_id = -1;
            this.bteFromWH._moduleName = "";
            this.bteFromWH._sSQL = "";
            this.bteFromWH._sViewValue = "";
            this.bteFromWH._user_id = -1;
            this.bteFromWH.IsForBarcode = false;
            this.bteFromWH.Location = new System.Drawing.Point(109, 54);
            this.bteFromWH.MenuManager = this.barManager1;
            this.bteFromWH.Name = "bteFromWH";
            this.bteFromWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteFromWH.Properties.NullText = "";
            this.bteFromWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteFromWH.Properties.ShowHeader = false;
            this.bteFromWH.Size = new System.Drawing.Size(304, 20);
            this.bteFromWH.TabIndex = 2;
            this.bteFromWH.EditValueChanged += new System.EventHandler(this.bteFromWH_EditValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(186, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(92, 13);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Огноо:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 80);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpLines;
            this.xtraTabControl1.Size = new System.Drawing.Size(759, 496);
            this.xtraTabControl1.TabIndex = 59;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLines,
            this.LinkPage});
            // 
            // LinkPage
            // 
            this.LinkPage.Controls.Add(this.gcRelatedDoc);
            this.LinkPage.Controls.Add(this.pnlRelatedButtons);
            this.LinkPage.Name = "LinkPage";
            this.LinkPage.Size = new System.Drawing.Size(753, 468);
            this.LinkPage.Text = "Ажил гүйлгээ";
            // 
            // gcRelatedDoc
            // 
            this.gcRelatedDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRelatedDoc.Location = new System.Drawing.Point(0, 0);
            this.gcRelatedDoc.MainView = this.gvRelatedDoc;
            this.gcRelatedDoc.MenuManager = this.barManager1;
            this.gcRelatedDoc.Name = "gcRelatedDoc";
            this.gcRelatedDoc.Size = new System.Drawing.Size(753, 432);
            this.gcRelatedDoc.TabIndex = 66;
            this.gcRelatedDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRelatedDoc});
            // 
            // gvRelatedDoc
            // 
            this.gvRelatedDoc.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvRelatedDoc.Appearance.OddRow.Options.UseBackColor = true;
            this.gvRelatedDoc.ColumnPanelRowHeight = 35;
            this.gvRelatedDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoveCode,
            this.colMoveDesc,
            this.colDebit,
            this.colCredit,
            this.colMoveAmount,
            this.colCurrency,
            this.colAccount,
            this.colMoveDate,
            this.colMoveUser});
            this.gvRelatedDoc.GridControl = this.gcRelatedDoc;
            this.gvRelatedDoc.Name = "gvRelatedDoc";
            this.gvRelatedDoc.OptionsBehavior.Editable = false;
            this.gvRelatedDoc.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvRelatedDoc.OptionsLayout.Columns.StoreAppearance = true;
            this.gvRelatedDoc.OptionsLayout.StoreAllOptions = true;
            this.gvRelatedDoc.OptionsLayout.StoreAppearance = true;
            this.gvRelatedDoc.OptionsMenu.EnableColumnMenu = false;
            this.gvRelatedDoc.OptionsMenu.EnableFooterMenu = false;
            this.gvRelatedDoc.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvRelatedDoc.OptionsSelection.MultiSelect = true;
            this.gvRelatedDoc.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvRelatedDoc.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gvRelatedDoc.OptionsView.ColumnAutoWidth = false;
            this.gvRelatedDoc.OptionsView.EnableAppearanceOddRow = true;
            this.gvRelatedDoc.OptionsView.ShowFooter = true;
            this.gvRelatedDoc.OptionsView.ShowGroupPanel = false;
            // 
            // colMoveCode
            // 
            this.colMoveCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMoveCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMoveCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMoveCode.Caption = "Код";
            this.colMoveCode.FieldName = "move_code";
            this.colMoveCode.Name = "colMoveCode";
            this.colMoveCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMoveCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "move_code", "{0}", "")});
            this.colMoveCode.Visible = true;
            this.colMoveCode.VisibleIndex = 0;
            this.colMoveCode.Width = 60;
            // 
            // colMoveDesc
            // 
            this.colMoveDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colMoveDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMoveDesc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMoveDesc.Caption = "Гүйлгээний утга";
            this.colMoveDesc.FieldName = "description";
            this.colMoveDesc.Name = "colMoveDesc";
            this.colMoveDesc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMoveDesc.Visible = true;
            this.colMoveDesc.VisibleIndex = 1;
            this.colMoveDesc.Width = 300;
            // 
            // colDebit
            // 
            this.colDebit.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colDebit.AppearanceCell.Options.UseBackColor = true;
            this.colDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.colDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDebit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDebit.Caption = "Дебет";
            this.colDebit.DisplayFormat.FormatString = "n2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDebit.FieldName = "debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit", "{0:#,##0.00}", "")});
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 2;
            this.colDebit.Width = 100;
            // 
            // colCredit
            // 
            this.colCredit.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colCredit.AppearanceCell.Options.UseBackColor = true;
            this.colCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.colCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCredit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCredit.Caption = "Кредит";
            this.colCredit.DisplayFormat.FormatString = "n2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCredit.FieldName = "credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit", "{0:#,##0.00}", "")});
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 3;
            this.colCredit.Width = 100;
            // 
            // colMoveAmount
            // 
            this.colMoveAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colMoveAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMoveAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMoveAmount.Caption = "Дүн";
            this.colMoveAmount.DisplayFormat.FormatString = "n2";
            this.colMoveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMoveAmount.FieldName = "amount_total";
            this.colMoveAmount.Name = "colMoveAmount";
            this.colMoveAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMoveAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount_total", "{0:#,##0.00}", "")});
            this.colMoveAmount.Visible = true;
            this.colMoveAmount.VisibleIndex = 4;
            this.colMoveAmount.Width = 100;
            // 
            // colCurrency
            // 
            this.colCurrency.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrency.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrency.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrency.Caption = "Валют";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 5;
            this.colCurrency.Width = 60;
            // 
            // colAccount
            // 
            this.colAccount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAccount.Caption = "Данс";
            this.colAccount.FieldName = "account";
            this.colAccount.Name = "colAccount";
            this.colAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 6;
            this.colAccount.Width = 100;
            // 
            // colMoveDate
            // 
            this.colMoveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colMoveDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMoveDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMoveDate.Caption = "Огноо";
            this.colMoveDate.FieldName = "move_date";
            this.colMoveDate.Name = "colMoveDate";
            this.colMoveDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMoveDate.Visible = true;
            this.colMoveDate.VisibleIndex = 7;
            this.colMoveDate.Width = 100;
            // 
            // colMoveUser
            // 
            this.colMoveUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colMoveUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMoveUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMoveUser.Caption = "Бүртгэсэн";
            this.colMoveUser.FieldName = "created_user";
            this.colMoveUser.Name = "colMoveUser";
            this.colMoveUser.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMoveUser.Visible = true;
            this.colMoveUser.VisibleIndex = 8;
            this.colMoveUser.Width = 100;
            // 
            // pnlRelatedButtons
            // 
            this.pnlRelatedButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRelatedButtons.Controls.Add(this.btnCreateAccMove);
            this.pnlRelatedButtons.Controls.Add(this.btnOpenAccMove);
            this.pnlRelatedButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRelatedButtons.Location = new System.Drawing.Point(0, 432);
            this.pnlRelatedButtons.Name = "pnlRelatedButtons";
            this.pnlRelatedButtons.Size = new System.Drawing.Size(753, 36);
            this.pnlRelatedButtons.TabIndex = 67;
            // 
            // btnCreateAccMove
            // 
            this.btnCreateAccMove.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateAccMove.Image")));
            this.btnCreateAccMove.Location = new System.Drawing.Point(7, 6);
            this.btnCreateAccMove.Name = "btnCreateAccMove";
            this.btnCreateAccMove.Size = new System.Drawing.Size(174, 23);
            this.btnCreateAccMove.TabIndex = 51;
            this.btnCreateAccMove.Text = "Ажил гүйлгээ үүсгэх";
            this.btnCreateAccMove.Click += new System.EventHandler(this.btnCreateAccMove_Click);
            // 
            // btnOpenAccMove
            // 
            this.btnOpenAccMove.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenAccMove.Image")));
            this.btnOpenAccMove.Location = new System.Drawing.Point(187, 6);
            this.btnOpenAccMove.Name = "btnOpenAccMove";
            this.btnOpenAccMove.Size = new System.Drawing.Size(174, 23);
            this.btnOpenAccMove.TabIndex = 50;
            this.btnOpenAccMove.Text = "Ажил гүйлгээ нээх";
            this.btnOpenAccMove.Click += new System.EventHandler(this.btnOpenAccMove_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.btnResult_linik);
            this.pnlHeader.Controls.Add(this.labelControl22);
            this.pnlHeader.Controls.Add(this.bteShaardah);
            this.pnlHeader.Controls.Add(this.labelControl21);
            this.pnlHeader.Controls.Add(this.bteBorZahialga);
            this.pnlHeader.Controls.Add(this.labelControl12);
            this.pnlHeader.Controls.Add(this.lblDocNo);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.deDate);
            this.pnlHeader.Controls.Add(this.bteFromWH);
            this.pnlHeader.Controls.Add(this.bteReq);
            this.pnlHeader.Controls.Add(this.lblWarehouse);
            this.pnlHeader.Controls.Add(this.lblReq);
            this.pnlHeader.Controls.Add(this.txtDocNo);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(759, 80);
            this.pnlHeader.TabIndex = 60;
            // 
            // btnResult_linik
            // 
            this.btnResult_linik._choosed_id = -1;
            this.btnResult_linik._moduleName = "";
            this.btnResult_linik._sSQL = "";
            this.btnResult_linik._sViewValue = "";
            this.btnResult_linik._user_id = -1;
            this.btnResult_linik.IsForBarcode = false;
            this.btnResult_linik.Location = new System.Drawing.Point(541, 54);
            this.btnResult_linik.MenuManager = this.barManager1;
            this.btnResult_linik.Name = "btnResult_linik";
            this.btnResult_linik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnResult_linik.Properties.NullText = "";
            this.btnResult_linik.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.btnResult_linik.Properties.ShowHeader = false;
            this.btnResult_linik.Size = new System.Drawing.Size(178, 20);
            this.btnResult_linik.TabIndex = 66;
            this.btnResult_linik.ToolTip = "Зарлагын төрөл";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(437, 56);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(98, 13);
            this.labelControl22.TabIndex = 65;
            this.labelControl22.Text = "Зарлагын төрөл:";
            // 
            // bteShaardah
            // 
            this.bteShaardah._choosed_id = -1;
            this.bteShaardah._moduleName = "";
            this.bteShaardah._sSQL = "";
            this.bteShaardah._sViewValue = "";
            this.bteShaardah._user_id = -1;
            this.bteShaardah.IsForBarcode = false;
            this.bteShaardah.Location = new System.Drawing.Point(541, 10);
            this.bteShaardah.MenuManager = this.barManager1;
            this.bteShaardah.Name = "bteShaardah";
            this.bteShaardah.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteShaardah.Properties.NullText = "";
            this.bteShaardah.Properties.ReadOnly = true;
            this.bteShaardah.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteShaardah.Properties.ShowHeader = false;
            this.bteShaardah.Size = new System.Drawing.Size(178, 20);
            this.bteShaardah.TabIndex = 63;
            this.bteShaardah.Visible = false;
            this.bteShaardah._valuechanged += new PluginInterface._btnEdit.valuechanged(this.bteShaardah_ValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(442, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 13);
            this.labelControl21.TabIndex = 62;
            this.labelControl21.Text = "Шаардах:";
            this.labelControl21.Visible = false;
            // 
            // bteBorZahialga
            // 
            this.bteBorZahialga._choosed_id = -1;
            this.bteBorZahialga._moduleName = "";
            this.bteBorZahialga._sSQL = "";
            this.bteBorZahialga._sViewValue = "";
            this.bteBorZahialga._user_id = -1;
            this.bteBorZahialga.IsForBarcode = false;
            this.bteBorZahialga.Location = new System.Drawing.Point(541, 32);
            this.bteBorZahialga.MenuManager = this.barManager1;
            this.bteBorZahialga.Name = "bteBorZahialga";
            this.bteBorZahialga.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.bteBorZahialga.Properties.Appearance.Options.UseBackColor = true;
            this.bteBorZahialga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteBorZahialga.Properties.NullText = "";
            this.bteBorZahialga.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteBorZahialga.Properties.ShowHeader = false;
            this.bteBorZahialga.Size = new System.Drawing.Size(178, 20);
            this.bteBorZahialga.TabIndex = 61;
            this.bteBorZahialga.ToolTip = "Зарлагын төрөл";
            this.bteBorZahialga.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(426, 34);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.TabIndex = 60;
            this.labelControl12.Text = "Борлуулалтын захиалга:";
            this.labelControl12.Visible = false;
            // 
            // Manage
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(759, 616);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlBottom);
            this.Name = "Manage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manage_FormClosed);
            this.Load += new System.EventHandler(this.Manage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tpLines.ResumeLayout(false);
            this.tpLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocatorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWLocator)).EndInit();
            this.pnlDesc.ResumeLayout(false);
            this.pnlDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.LinkPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRelatedDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelatedDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatedButtons)).EndInit();
            this.pnlRelatedButtons.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnResult_linik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteShaardah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBorZahialga.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.MemoEdit txtDesc;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem bbiNew;
        private DevExpress.XtraBars.BarButtonItem bbiOpen;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl lblReq;
        /// <summary>
        /// Confirm button; the is_confirmed setter changes its caption to switch between confirming
        /// and reverting.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblDocNo;
        /// <summary>
        /// Read-only document number box, filled from DocNumber or the requisition lookup.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem zOpen_linik;
        private System.Windows.Forms.ToolStripMenuItem zDelete_linik;
        /// <summary>
        /// Request lookup with prod_id as its value member. It is filled from the Sto_Move query
        /// and set by the Sto_Shaardah_Engineer module, by paramList[3] or by a requisition's
        /// inventory name.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit bteReq;
        /// <summary>
        /// Warehouse picker; its _choosed_id is sent with every draft load and header save.
        /// </summary>
        public PluginInterface._btnEdit bteFromWH;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.GridControl gcGridLines;
        /// <summary>
        /// Lines grid. Its Editable option is set by the is_confirmed setter, by IsDocNumSubmit and
        /// at load.
        /// </summary>
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_created_date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_inventory_code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_measure_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_change_qty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_user_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_orig_price;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_orig_amount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_account_code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_account_amount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_desc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_created_user;
        private DevExpress.XtraTab.XtraTabPage tpLines;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage LinkPage;
        private System.Windows.Forms.Panel pnlDesc;
        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraGrid.GridControl gcRelatedDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRelatedDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveUser;
        private DevExpress.XtraEditors.PanelControl pnlRelatedButtons;
        private DevExpress.XtraEditors.SimpleButton btnCreateAccMove;
        private DevExpress.XtraEditors.SimpleButton btnOpenAccMove;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Sales-order picker, visible in OF mode, hidden when requisition locators are in use, and
        /// read-only for existing documents.
        /// </summary>
        public PluginInterface._btnEdit bteBorZahialga;
        /// <summary>
        /// Requisition picker, visible only in ERP with the OF database. Its choice triggers
        /// bteShaardah_ValueChanged after load.
        /// </summary>
        public PluginInterface._btnEdit bteShaardah;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_locator_code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_locator_id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_wlocator_id;
        /// <summary>
        /// Locator-code lookup; its value member is prod_id and its source is filled from
        /// tOnAddShaardahForZarlaga.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLocatorCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLocator;
        /// <summary>
        /// Locator-name lookup storing loc_id, sharing its source table with repLocator.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repWLocator;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_type_10;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Result-type picker. It is required by validation in OF mode and is sent as OutBillID
        /// with the header.
        /// </summary>
        private PluginInterface._btnEdit btnResult_linik;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_price;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_amount;
        /// <summary>
        /// Adds the censored line set; it is shown only for censored warehouses.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_qty_balance;
        /// <summary>
        /// Calculator editor with an n2 mask and no dropdown, used for change_qty.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_balance;
        /// <summary>
        /// Bands that load and the warehouse flags show or hide: gbGroup2 holds the extra columns,
        /// gbGroup3 the locators, gbGroup4 the accountant fields and gpOrigPrice the cost.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gpOrigPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup6;

        #endregion Designer
    }
}
