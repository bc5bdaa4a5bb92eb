/*
 * Edits one inventory move document: header fields (date, reference, source and optional
 * destination warehouse, order, description) and a grid of lines filled from a stored procedure
 * into the shared Data set. Manage_Load reads paramList into full_id and defaults, fills the
 * lookups, then either prepares a new document or reads the stored header and sets is_confirmed,
 * and finally calls LoadTable and initializeValues. Save and confirm hand a process delegate and a
 * success delegate to ShowLoading. Each process opens transactions on the shared Conn and chains
 * header, line and posting procedures; each step rolls back on a SqlException and empties full_id
 * again while the document is still new. full_id, systemdate and UserID are the keys passed to
 * every procedure and to the ManageLine dialogs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace Sto_Move_Zarlaga
{
    public partial class Manage : FormPlugin
    {
        #region Public Variables
        /// <summary>
        /// Holds every table this form loads: the grid lines under tMainTable, the tag list, the
        /// reference and destination lookups, and the stored header row.
        /// </summary>
        public DataSet Data = new DataSet();
        public string full_id = string.Empty;
        /// <summary>
        /// Name of the table inside Data that LoadTable fills and binds to the grid.
        /// </summary>
        public string tMainTable = StringLookup.bu(-1964518722);
        #endregion

        #region Private Variables
        /// <summary>
        /// True only while the document is new; it is cleared after the first successful commit.
        /// While true, each failing step resets full_id to empty so that a retry inserts again
        /// instead of updating a header that was rolled back.
        /// </summary>
        bool cmdSave;
        /// <summary>
        /// Copied from the chosen warehouse's Editable column; together with isEditable it decides
        /// whether new, delete and save are enabled.
        /// </summary>
        bool cmdNew = true;
        private bool confirmed;
        /// <summary>
        /// Set to DateTime.Now at load, or to paramList[1] if given. Paired with UserID, it is the
        /// key used by LoadTable, the header insert and the cancel cleanup whenever full_id is
        /// still empty.
        /// </summary>
        private DateTime systemdate;
        /// <summary>
        /// Setting true on a document with an empty full_id is refused and the flag stays false.
        /// Setting false on such a document changes the flag only and leaves the controls alone.
        /// Otherwise true locks new, delete and save and turns the confirm button into a cancel
        /// button, while false re-enables those items when isEditable and cmdNew are both true.
        /// </summary>
        public bool is_confirmed
        {
            get
            {
                return confirmed;
            }
            set
            {
                confirmed = value;
                if (confirmed)
                {
                    // An unsaved document cannot be confirmed, so the assignment is undone here.
                    if (full_id == string.Empty)
                    {
                        confirmed = false;
                        return;
                    }
                    sbtnCollapseLcation.Text = "Батлагааг цуцлах";
                    sbtnCollapseLcation.Image = (Bitmap)_static.rm.GetObject("close");
                    labelControl15.Text = "Батлагаа: ОЛГОГДСОН";
                    barButtonItem1.Enabled = false;
                    barButtonItem3.Enabled = false;
                    miDelete.Enabled = false;
                    btnOk.Enabled = false;
                }
                else
                {
                    if (full_id == string.Empty) return;
                    sbtnCollapseLcation.Text = "Баталгаажуулах";
                    sbtnCollapseLcation.Image = (Bitmap)_static.rm.GetObject("collapse");
                    labelControl15.Text = "Батлагаа: ";
                    // Unlocking uses the same permission and warehouse rule as
                    // bteFromWH_EditValueChanged, so the two places agree after a confirmation is
                    // cancelled.
                    barButtonItem1.Enabled = isEditable && cmdNew;
                    barButtonItem3.Enabled = isEditable && cmdNew;
                    miDelete.Enabled = isEditable && cmdNew;
                    btnOk.Enabled = isEditable && cmdNew;
                }
            }
        }

        /// <summary>
        /// Copied from the warehouse's CanSignable column; with isBatlah it decides whether the
        /// confirm button is enabled.
        /// </summary>
        private bool fc_SignedCanEdit = true;
        #endregion

        /// <summary>
        /// Stays -1 until an insert sets it to UserID. btnOk, the confirm button and line deletion
        /// compare it with UserID, and users without is_can_repair_others pass only when the two
        /// match.
        /// </summary>
        public int CreatedUserID = -1;

        #region Үндсэн бусад функциуд
        public Manage()
        {
            // Must run first because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            btnOk.Image = (Bitmap)_static.rm.GetObject(StringLookup.bu(-1964518737));
            btnCancel.Image = (Bitmap)_static.rm.GetObject("Zahialga_ex");
            sbtnCollapseLcation.Image = (Bitmap)_static.rm.GetObject("collapse");
            barButtonItem1.Glyph = (Bitmap)_static.rm.GetObject("new");
            barButtonItem2.Glyph = (Bitmap)_static.rm.GetObject("edit");
            barButtonItem3.Glyph = (Bitmap)_static.rm.GetObject("delete");
            biPrint.Glyph = (Bitmap)_static.rm.GetObject("print");
            miEdit.Image = (Bitmap)_static.rm.GetObject("edit");
            miDelete.Image = (Bitmap)_static.rm.GetObject("delete");
            biSaveSetting.Glyph = (Bitmap)_static.rm.GetObject("save");
            biResetSetting.Glyph = (Bitmap)_static.rm.GetObject(StringLookup.bu(-1964518705));

            // Агуулах
            bteFromWH._moduleName = "StockWarehouse";
            // UserID is an int, so the concatenated query lists warehouses whose STATUS matches
            // 'using' and whose USERID is 0 or the current user, sorted by name.
            bteFromWH._sSQL = "SELECT ID,NAME FROM Sto_Warehouse WHERE STATUS like 'using' AND USERID IN (0," + UserID + ") ORDER BY NAME";
            bteFromWH._sViewValue = "NAME";
            // Both pickers raise _topmost; TopmostFix is subscribed here for bteFromWH and in
            // InitOrderEdit for orderEdit.
            bteFromWH._topmost += new _btnEdit.topmost(TopmostFix);
            gvGridLines.RowCellStyle += gvGridLines_RowCellStyle;
            gvGridLines.KeyDown += gvGridLines_KeyDown;
        }
        #endregion

        #region Формын функциуд
        #region Column Color function
        /// <summary>
        /// The designer sets the grid to cell multi-select, so each selected cell is painted white
        /// on blue to make the selection visible.
        /// </summary>
        private void gvGridLines_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Builds clipboard text from the selected cells: display texts joined by tabs within a
        /// row, and rows joined by newlines. For example, two selected rows with cells A,B and C,D
        /// give "A\tB\nC\tD". No selection gives an empty string.
        /// </summary>
        private string GetMarkedCellsString(GridView gridView1)
        {
            string strMessage, r, s2;
            int i, j;
            const string Spacer = "\t";
            const string Separator = "\n";
            strMessage = string.Empty;
            for (i = 0; i < gridView1.SelectedRowsCount; ++i)
            {
                j = gridView1.GetSelectedRows()[i];
                r = string.Empty;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.GetSelectedCells(j))
                {
                    r += (r != string.Empty) ? Spacer : string.Empty;
                    r += gridView1.GetRowCellDisplayText(j, column);
                }
                strMessage += (strMessage != string.Empty) ? Separator : string.Empty;
                strMessage += r;
            }
            return strMessage;
        }
        /// <summary>
        /// Ctrl+C and Ctrl+Insert copy the marked cells unless an in-place editor is open, and mark
        /// the key as handled so the grid does not copy as well. Enter opens the focused line the
        /// same way the edit toolbar item does.
        /// </summary>
        private void gvGridLines_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(GetMarkedCellsString(view));
                        e.Handled = true;
                    }
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                barButtonItem2_ItemClick(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Clears this form's TopMost flag whenever a picker raises its _topmost event.
        /// </summary>
        private void TopmostFix()
        {
            TopMost = false;
        }
        public void LoadTable()
        {
            int rind = gvGridLines.FocusedRowHandle;
            if (full_id == string.Empty)
            {
                DBRes.AddParam(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
                DBRes.AddParam(new SqlParameter("@SystemDate", SqlDbType.DateTime)).Value = systemdate;
                DBRes.AddParam(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;
                DBRes.AddParam(new SqlParameter("@FROMWH", SqlDbType.Int)).Value = bteFromWH._choosed_id;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            }
            DBRes.Fill(Data, "sp_REPOrder_Move", tMainTable, CommandType.StoredProcedure);
            gridControl1.DataSource = Data.Tables[tMainTable];
            if (rind > -1)
            {
                if (rind < gvGridLines.RowCount)
                    gvGridLines.FocusedRowHandle = rind;
                else
                    gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;
            }
        }
        /// <summary>
        /// Hides every column whose field name starts with "NewTitle_"; the length check keeps
        /// Substring from failing on names shorter than 9 characters. It then shows one column per
        /// tag row. With 3 tags, NewTitle_1 to NewTitle_3 get the tag names as captions and
        /// VisibleIndex 0 to 2, and the grid shows them again. The rest stay hidden, and the whole
        /// tag band is hidden when there are no tags.
        /// </summary>
        private void initializeValues()
        {
            for (int x = 0; x < gvGridLines.Columns.Count; ++x)
            {
                if (gvGridLines.Columns[x].FieldName.Length > 9 && gvGridLines.Columns[x].FieldName.Substring(0, 9) == "NewTitle_")
                {
                    gvGridLines.Columns[x].Visible = false;
                }
            }
            DBRes.Fill(Data, "select * from sp_gen_getTagList", "TagList");
            if (Data.Tables["TagList"].Rows.Count == 0)
            {
                bandTags.Visible = false;
            }
            for (int i = 0; i < Data.Tables["TagList"].Rows.Count; ++i)
            {
                gvGridLines.Columns["NewTitle_" + (i + 1)].Caption = Data.Tables["TagList"].Rows[i]["NAME"].ToString();
                gvGridLines.Columns["NewTitle_" + (i + 1)].VisibleIndex = i;
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can be placed inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string QuoteSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Fills the reference lookup from a query built around full_id. It runs at load, and again
        /// when the reference module reports a change.
        /// </summary>
        private void LoadReferenceList()
        {
            DBRes.Fill(Data, StringLookup.bu(-1964518927) + QuoteSafe(full_id) + StringLookup.bu(-1964517765), StringLookup.bu(-1964517800));
            ReferenceType.Properties.DataSource = Data.Tables[StringLookup.bu(-1964517800)];
        }
        /// <summary>
        /// Points the order picker at a query built around orderId and preselects that id; -1
        /// leaves it empty. It is called only when DefaultSettings.is_OF_DB is set.
        /// </summary>
        private void InitOrderEdit(int orderId)
        {
            orderEdit._moduleName = StringLookup.bu(-1964517932);
            orderEdit._sSQL = StringLookup.bu(-1964517945) + orderId.ToString() + StringLookup.bu(-1964518100);
            orderEdit._sViewValue = StringLookup.bu(-1964516467);
            orderEdit._topmost += new _btnEdit.topmost(TopmostFix);
            orderEdit._choosed_id = orderId;
        }

        #endregion

        #region Формын эвентүүд

        private void Manage_Load(object sender, EventArgs e)
        {
            #region Вариантууд
            if (paramList != null && paramList.Length != 0)
            {
                // Sets the permission flags (isEditable, is_can_see_cost and others) before the
                // code below reads them.
                SetPermissionVars();

                if (!NULL.Contains(paramList[0]))
                {
                    full_id = paramList[0].ToString();
                }

                resultList = new object[] { -1, false };
            }
            // Default session time; paramList[1] below can override it.
            systemdate = DateTime.Now;
            #endregion

            LoadReferenceList();
            // When is_OF_DB is off, the destination lookup and its label are hidden, and
            // CheckBeforeSave and the save procedure skip the destination too.
            if (DefaultSettings.is_OF_DB)
            {
                DBRes.Fill(Data, StringLookup.bu(-1964517814) + QuoteSafe(full_id) + StringLookup.bu(-1964517557), StringLookup.bu(-1964518270));
                ToWH.Properties.DataSource = Data.Tables[StringLookup.bu(-1964518270)];
            }
            else
            {
                labelControl3.Visible = false;
                ToWH.Visible = false;
            }

            int orderId = -1;
            // Optional positional parameters: 0 document id, 1 system date, 2 order id, 3
            // reference, 4 source warehouse id, 5 description. Each is applied only when present
            // and not listed in NULL.
            if (paramList != null && paramList.Length != 0)
            {
                if (!NULL.Contains(paramList[0]))
                    full_id = paramList[0].ToString();
                if (paramList.Length > 1 && !NULL.Contains(paramList[1]))
                    systemdate = Convert.ToDateTime(paramList[1]);
                if (paramList.Length > 2 && !NULL.Contains(paramList[2]))
                    orderId = Convert.ToInt32(paramList[2]);
                if (paramList.Length > 3 && !NULL.Contains(paramList[3]))
                    ReferenceType.EditValue = paramList[3];
                if (paramList.Length > 4 && !NULL.Contains(paramList[4]))
                    bteFromWH._choosed_id = Convert.ToInt32(paramList[4]);
                if (paramList.Length > 5 && !NULL.Contains(paramList[5]))
                    meDescription.EditValue = paramList[5];
                resultList = new object[] { string.Empty, false };
            }

            // Restores the grid layout saved by biSaveSetting from the startup folder. A corrupt
            // file is reported, and the designer layout is kept.
            if (File.Exists(Application.StartupPath + @"\ManageLinesLayout.xml"))
            {
                try
                {
                    gvGridLines.RestoreLayoutFromXml(Application.StartupPath + @"\ManageLinesLayout.xml");
                }
                catch (Exception ex)
                {
                    SetOrShowErrMsg(StringLookup.bu(-1964518199) + ex.Message);
                }
            }

            // New document: the date defaults to systemdate, cmdSave is set, and the source
            // warehouse falls back to the picker row that matches
            // DefaultSettings.active_warehouse_id. If no row matches, the id stays -1 and
            // CheckBeforeSave rejects the save.
            if (full_id == string.Empty)
            {
                Text = StringLookup.bu(-1964517994);
                deDate.EditValue = systemdate;
                cmdSave = true;
                is_confirmed = false;
                if (bteFromWH._choosed_id == -1)
                {
                    DataRow[] rows = bteFromWH.ds.Tables[0].Select(StringLookup.bu(-1964517919) + DefaultSettings.active_warehouse_id.ToString());
                    if (rows.Length != 0)
                        bteFromWH._choosed_id = Convert.ToInt32(rows[0]["ID"]);
                }
                if (DefaultSettings.is_OF_DB)
                {
                    InitOrderEdit(orderId);
                }
            }
            else
            {
                // Stored document: the header query must return at least one row, because Rows[0]
                // is read at once. The source warehouse column must hold a number for
                // Convert.ToInt32.
                Text = StringLookup.bu(-1964517200);
                DBRes.Fill(Data, StringLookup.bu(-1964517231) + QuoteSafe(full_id) + StringLookup.bu(-1964517361), StringLookup.bu(-1964517369));
                DataRow row = Data.Tables[StringLookup.bu(-1964517369)].Rows[0];
                teCode.EditValue = row[StringLookup.bu(-1964517261)];
                if (!NULL.Contains(row[StringLookup.bu(-1964517268)]))
                    deDate.EditValue = row[StringLookup.bu(-1964517268)];
                meDescription.Text = row[StringLookup.bu(-1964517284)].ToString();
                if (!NULL.Contains(row[StringLookup.bu(-1964517301)]))
                    ReferenceType.EditValue = row[StringLookup.bu(-1964517301)];
                if (DefaultSettings.is_OF_DB && !NULL.Contains(row[StringLookup.bu(-1964516936)]))
                    ToWH.EditValue = row[StringLookup.bu(-1964516936)];
                bteFromWH._choosed_id = Convert.ToInt32(row[StringLookup.bu(-1964516958)]);
                if (DefaultSettings.is_OF_DB)
                {
                    if (!NULL.Contains(row[StringLookup.bu(-1964516982)]))
                        orderId = Convert.ToInt32(row[StringLookup.bu(-1964516982)]);
                    InitOrderEdit(orderId);
                    // The order cannot be changed once the document exists.
                    orderEdit.Properties.ReadOnly = true;
                }
                // A status column equal to the fixed value means unconfirmed; any other value is
                // treated as confirmed, which locks the editing buttons.
                if (row[StringLookup.bu(-1964516872)].ToString() == StringLookup.bu(-1964516888))
                    is_confirmed = false;
                else
                    is_confirmed = true;
            }

            // Runs only after full_id, systemdate and the source warehouse are final, because
            // LoadTable sends them as parameters.
            LoadTable();
            initializeValues();
            // Users who may not see cost lose the cost band. Within that same case, users who also
            // may not edit lose the edit item and menu.
            if (!is_can_see_cost)
            {
                bandCost.Visible = false;
                if (!isEditable)
                {
                    barButtonItem2.Enabled = false;
                    miEdit.Enabled = false;
                }
            }
            isLoading = false;
        }

        /// <summary>
        /// Runs the owner check, then CheckBeforeSave, then hands the header save and the close
        /// step to ShowLoading.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Та энэ баримтыг хөрвүүлэх, засах, устгах эрхгүй байна.");
                return;
            }

            if (!CheckBeforeSave()) return;
            ShowLoading(DoTheProcessIfSaveBefore, DoTheActionIfSucceedIfSaveBefore);
        }

        /// <summary>
        /// Toggles confirmation. An unconfirmed document is checked, then its header and lines are
        /// saved and posted; a confirmed one has its posting reversed. Both paths apply the same
        /// owner check as btnOk.
        /// </summary>
        private void sbtnCollapseLcation_Click(object sender, EventArgs e)
        {
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Та энэ баримтыг хөрвүүлэх, засах, устгах эрхгүй байна.");
                return;
            }
            if (!is_confirmed)
            {
                if (!CheckBeforeSave()) return;
                ShowLoading(DoTheProcessIfCollapseBefore, DoTheActionIfSucceedIfCollapseBefore);
            }
            else
            {
                ShowLoading(DoTheProcessIfCollapseBeforeCancel, DoTheActionIfSucceedIfCollapseBeforeCancel);
            }
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first. Days
        /// truncates: with now at 15:00 and a chosen date of tomorrow at 00:00, the gap is 9 hours,
        /// so Days is 0 and the date passes. Two days ahead gives Days 1 and is rejected.
        /// </summary>
        private bool CheckBeforeSave()
        {
            string errMsg = string.Empty;
            if (deDate.Text == string.Empty)
                errMsg += StringLookup.bu(-1964515681);
            if (bteFromWH._choosed_id == -1)
                errMsg += " Агуулах2 сонгох !";
            if ((deDate.DateTime - DateTime.Now).Days > 0)
                errMsg += StringLookup.bu(-1964515745);
            if (DefaultSettings.is_OF_DB && NULL.Contains(ToWH.EditValue))
                errMsg += StringLookup.bu(-1964515566);

            if (errMsg != string.Empty)
            {
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg(errMsg);
                return false;
            }
            return true;
        }

        private void Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hands the final document id and the changed flag back to the caller through
            // resultList.
            if (resultList != null && resultList.Length > 1)
            {
                resultList[0] = full_id;
                resultList[1] = IsDBChanged;
            }

            // A cancelled, never-saved document runs a cleanup command keyed by systemdate and
            // UserID, the same pair that LoadTable uses for unsaved lines. An SQL error is only
            // shown.
            if (DialogResult == DialogResult.Cancel && full_id == string.Empty)
            {
                SqlCommand cmdDel = new SqlCommand(StringLookup.bu(-1964516892), Conn);
                cmdDel.Parameters.Add(new SqlParameter("@SystemDate", SqlDbType.DateTime)).Value = systemdate;
                cmdDel.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;
                try
                {
                    cmdDel.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                }
            }
        }
        #endregion

        #region Түүхийн функциуд

        #region Хадгалах функцууд
        /// <summary>
        /// Saves only the header, in its own transaction. On failure UpdateSto_InventoryMove has
        /// already rolled back, so this method returns without committing. The line procedure runs
        /// only in the confirm path.
        /// </summary>
        private void DoTheProcessIfSaveBefore()
        {
            SqlTransaction transaction = Conn.BeginTransaction();
            if (!UpdateSto_InventoryMove(transaction)) return;
            transaction.Commit();
            IsDBChanged = true;
            // After the first commit full_id refers to a stored header, so later failures must no
            // longer empty it.
            if (cmdSave) cmdSave = false;
        }
        private void DoTheActionIfSucceedIfSaveBefore()
        {
            // Setting DialogResult on a modal form closes it, which then triggers
            // Manage_FormClosed to report full_id.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Rollback errors are swallowed so that the original SQL error is the one the user sees.
        /// </summary>
        private void Sto_Transaction_Rollback(SqlTransaction trans)
        {
            try
            {
                trans.Rollback();
            }
            catch
            {
            }
        }
        private bool UpdateSto_InventoryMove(SqlTransaction trans)
        {
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            cmd.Transaction = trans;
            cmd.CommandType = CommandType.StoredProcedure;
            if (full_id == string.Empty)
            {
                // Шинээр нэмэх
                cmd.CommandText = "SP_NEW_InventoryMove";
                cmd.Parameters.Add(new SqlParameter("@SystemDate", SqlDbType.DateTime)).Value = systemdate;
            }
            else
            {
                // Засах
                cmd.CommandText = "SP_UPDATE_InventoryMove";
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            }
            // Огноо
            cmd.Parameters.Add(new SqlParameter("@SYSDATE", SqlDbType.DateTime)).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), systemdate, false);

            // Референс төрөл
            if (!NULL.Contains(ReferenceType.EditValue))
                cmd.Parameters.Add(new SqlParameter("@REFERENCE", SqlDbType.Int)).Value = ReferenceType.EditValue;
            else
                cmd.Parameters.Add(new SqlParameter("@REFERENCE", SqlDbType.Int)).Value = DBNull.Value;
            // Агуулах 1
            cmd.Parameters.Add(new SqlParameter("@FROMWH", SqlDbType.Int)).Value = bteFromWH._choosed_id;
            // Тайлбар
            cmd.Parameters.Add(new SqlParameter("@DESCRIPTION", SqlDbType.NVarChar, 200)).Value = meDescription.Text.Trim();
            // Хэрэглэгч
            cmd.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;
            // Захиалга
            if (orderEdit._choosed_id != -1)
                cmd.Parameters.Add(new SqlParameter("@ORDERID", SqlDbType.Int)).Value = orderEdit._choosed_id;
            else
                cmd.Parameters.Add(new SqlParameter("@ORDERID", SqlDbType.Int)).Value = DBNull.Value;
            // Агуулах 2
            if (DefaultSettings.is_OF_DB && !NULL.Contains(ToWH.EditValue))
                cmd.Parameters.Add(new SqlParameter("@TOWH", SqlDbType.Int)).Value = ToWH.EditValue;
            else
                cmd.Parameters.Add(new SqlParameter("@TOWH", SqlDbType.Int)).Value = DBNull.Value;

            try
            {
                if (full_id == string.Empty)
                {
                    // The insert returns the new document id as its scalar result. From here on it
                    // is full_id, so the line and posting steps in the same transaction use it.
                    full_id = cmd.ExecuteScalar().ToString();
                    CreatedUserID = UserID;
                }
                else
                    cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Rolls back the caller's transaction and returns false, which makes every caller
                // return before its Commit.
                Sto_Transaction_Rollback(trans);
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg("trans2 SaveSto_InventoryMove: " + ex.Message);
                return false;
            }
            cmd.Dispose();
            return true;
        }

        /// <summary>
        /// Saves the document's lines with one procedure call inside the caller's transaction. The
        /// 600-second timeout allows for long line sets.
        /// </summary>
        private bool DoTheInventoryMoveLine(SqlTransaction trans)
        {
            SqlCommand cmdRes = new SqlCommand(string.Empty, Conn);
            cmdRes.CommandTimeout = 600;
            cmdRes.Transaction = trans;

            cmdRes.CommandText = "SP_SAVE_INVENTORYMOVELINE";
            cmdRes.CommandType = CommandType.StoredProcedure;
            cmdRes.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            cmdRes.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;

            try
            {
                cmdRes.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                Sto_Transaction_Rollback(trans);
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg("trans1 SaveSto_InventoryMove: " + ex.Message);
                return false;
            }
            cmdRes.Dispose();
            return true;
        }
        #endregion
        #region Хадгалах үед хөрвүүлэх цэгийн өмнө хооронд хөрвүүлдэг функц
        /// <summary>
        /// Uses the given transaction if it still has a connection; otherwise it opens one and
        /// commits it itself. SqlTransaction.Connection becomes null after a commit or rollback, so
        /// passing a finished transaction makes the method run on its own.
        /// DoTheProcessIfCollapseBefore passes a fresh one, so the caller does the commit.
        /// </summary>
        private bool DoTheInventoryMoveTranslateV2(SqlTransaction trans)
        {
            bool connBeginNewTransaction = false;
            if (trans != null && trans.Connection != null) connBeginNewTransaction = true;

            if (!connBeginNewTransaction)
                trans = Conn.BeginTransaction();

            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            cmd.Transaction = trans;

            cmd.CommandText = "SP_MOVE_ZARLAGA_FIRST";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            cmd.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                Sto_Transaction_Rollback(trans);
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg(StringLookup.bu(-1964520850) + ex.Message);
                return false;
            }
            cmd.Dispose();
            if (!connBeginNewTransaction)
                trans.Commit();
            return true;
        }
        #endregion
        #region Хадгалах үед хөрвүүлэх цэгийн өмнө хооронд хөрвүүлдэг функц
        /// <summary>
        /// Has no transaction of its own: the caller must pass an open one, and the caller commits
        /// it.
        /// </summary>
        private bool DoTheInventoryCurrency(SqlTransaction trans)
        {
            SqlCommand cmd = new SqlCommand("SP_MOVE_ZARLAGA_SECOND", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 600;
            cmd.Transaction = trans;
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            cmd.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                Sto_Transaction_Rollback(trans);
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg(StringLookup.bu(-1964521953) + ex.Message);
                return false;
            }
            cmd.Dispose();
            return true;
        }
        #endregion
        #region Батаглагаа цуцлах үед хөрвүүлсэн хөрвүүлэгдсэн гүйлгээнүүдийг ид шид ажиллуулж устгадаг хэсэг
        /// <summary>
        /// Uses the same borrow-or-own transaction pattern as DoTheInventoryMoveTranslateV2. The
        /// command runs as plain text because CommandType is not set.
        /// </summary>
        private bool StoEntryLineByPid(SqlTransaction trans)
        {
            bool connBeginNewTransaction = false;
            if (trans != null && trans.Connection != null) connBeginNewTransaction = true;

            if (!connBeginNewTransaction)
                trans = Conn.BeginTransaction();

            SqlCommand cmd = new SqlCommand(StringLookup.bu(-1964520557), Conn);
            cmd.Transaction = trans;
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            cmd.Parameters.Add(new SqlParameter("@USERID", SqlDbType.Int)).Value = UserID;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                Sto_Transaction_Rollback(trans);
                if (cmdSave) full_id = string.Empty;
                SetOrShowErrMsg("trans3 StoEntryLineByPid: " + ex.Message);
                return false;
            }
            cmd.Dispose();
            if (!connBeginNewTransaction)
                trans.Commit();
            return true;
        }
        #endregion
        #endregion

        #region Хадгалах хэсэг
        /// <summary>
        /// Confirms in two transactions. Header and lines commit first; then, when is_OF_DB is set,
        /// posting runs in a second transaction. A posting failure rolls back only the second one,
        /// so the saved header and lines remain, with IsDBChanged already true.
        /// </summary>
        private void DoTheProcessIfCollapseBefore()
        {
            SqlTransaction transaction = Conn.BeginTransaction();
            SetProcessMsg("Уншиж байна");
            if (!UpdateSto_InventoryMove(transaction)) return;
            SetProcessMsg("Хөрвүүлэж байна");
            if (!DoTheInventoryMoveLine(transaction)) return;
            transaction.Commit();
            IsDBChanged = true;
            if (cmdSave) cmdSave = false;
            #region Томчилж буй хэсэг
            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg("Санхүүгийн нягтлан бодох бүртгэлд хөрвүүлж байна");
                transaction = Conn.BeginTransaction();
                if (!DoTheInventoryMoveTranslateV2(transaction)) return;
                transaction.Commit();
            }
            #endregion
        }
        /// <summary>
        /// Applies the lock that the is_confirmed setter carries out.
        /// </summary>
        private void DoTheActionIfSucceedIfCollapseBefore()
        {
            is_confirmed = true;
        }
        /// <summary>
        /// Reverses a confirmation in a single transaction. When is_OF_DB is set, the posted
        /// entries are removed first, then the second move procedure runs, and both commit
        /// together. StoEntryLineByPid borrows the transaction here, so it does not commit on its
        /// own.
        /// </summary>
        private void DoTheProcessIfCollapseBeforeCancel()
        {
            SqlTransaction transaction = Conn.BeginTransaction();
            #region Томчиллоо
            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg("Санхүүгийн нягтлан бодох бүртгэлээс устгаж байна.");
                if (!StoEntryLineByPid(transaction)) return;
            }
            #endregion
            SetProcessMsg("Хярж байна");
            if (!DoTheInventoryCurrency(transaction)) return;
            transaction.Commit();
            IsDBChanged = true;
            if (cmdSave) cmdSave = false;
        }
        private void DoTheActionIfSucceedIfCollapseBeforeCancel()
        {
            is_confirmed = false;
        }
        #endregion

        #region Меню, хэвлэх, шүүх функциуд
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lines belong to a source warehouse, so both the new and the edit actions refuse to
            // start until one is chosen.
            if (bteFromWH._choosed_id < 0)
            {
                SetOrShowErrMsg(StringLookup.bu(-1964519779));
                return;
            }
            // The dialog shares this form's connection and keys. Unlike the edit handler, this one
            // does not reload the grid; ManageLine receives this form as parent_form.
            ManageLine frmWay = new ManageLine();
            frmWay.full_id = full_id;
            frmWay.systemdate = systemdate;
            frmWay.isEditable = isEditable;
            frmWay.Conn = Conn;
            frmWay.parent_form = this;
            frmWay.move_date = deDate.DateTime;
            frmWay.CreatedUserID = CreatedUserID;
            frmWay.ShowDialog();
            frmWay.Dispose();
        }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (bteFromWH._choosed_id < 0)
            {
                SetOrShowErrMsg(StringLookup.bu(-1964519779));
                return;
            }
            int idValue = -1;
            // Without a focused data row there is no line ID to open, so the handler returns
            // silently.
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                idValue = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
            }
            else
            {
                return;
            }

            ManageLine frmWay = new ManageLine();
            frmWay.i_ID = idValue;
            frmWay.systemdate = systemdate;
            frmWay.full_id = full_id;
            frmWay.Conn = Conn;
            frmWay.parent_form = this;
            // A confirmed document opens its lines read-only.
            frmWay.isEditable = isEditable && !is_confirmed;
            frmWay.move_date = deDate.DateTime;
            frmWay.CreatedUserID = CreatedUserID;
            // Only an OK result reloads the grid and marks the document as changed.
            if (frmWay.ShowDialog() == DialogResult.OK)
            {
                LoadTable();
                IsDBChanged = true;
            }
            frmWay.Dispose();
        }
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            int idValue = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                idValue = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
            }
            else
            {
                return;
            }

            // The owner check runs after the row check, so an empty grid never shows the
            // permission message.
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Та энэ баримтыг хөрвүүлэх, засах, устгах эрхгүй байна.");
                return;
            }

            if (MessageBox.Show("Тухайн мөрийг устгах уу?", "Нягтлан бодох", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The delete is limited to lines whose ParentId equals full_id, which is the empty
            // string while the document is unsaved.
            SqlCommand cmdId = new SqlCommand("delete from Sto_InventoryMoveLine where ID = @LineID and ParentId = @ID", Conn);
            cmdId.Parameters.Add(new SqlParameter("@LineID", SqlDbType.Int)).Value = idValue;
            cmdId.Parameters.Add(new SqlParameter("@ID", SqlDbType.NVarChar, 200)).Value = full_id;
            try
            {
                cmdId.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                SetOrShowErrMsg("Устгах явцад алдаа гарлаа. Алдааны код: " + ex.Message);
                return;
            }
            cmdId.Dispose();
            IsDBChanged = true;
            LoadTable();
        }
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicks outside a data row, as judged by _MouseCheck, are ignored, and so are
            // double-clicks while editing is disabled.
            if (!_static._MouseCheck(e, gvGridLines)) return;
            if (barButtonItem2.Enabled)
                barButtonItem2_ItemClick(null, null);
        }
        private void miEdit_Click(object sender, EventArgs e)
        {
            barButtonItem2_ItemClick(null, null);
        }
        private void miDelete_Click(object sender, EventArgs e)
        {
            barButtonItem3_ItemClick(null, null);
        }
        #endregion

        #region Доод хэсгийн формын функциуд
        private void ReferenceType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                int referenceId = -1;
                try
                {
                    // Convert.ToInt32 turns a null EditValue into 0. A value it cannot convert
                    // throws and is swallowed, leaving -1.
                    referenceId = Convert.ToInt32(ReferenceType.EditValue);
                }
                catch
                {
                }
                object[] moduleParams = new object[] { referenceId, UserID };
                object[] moduleResult = ShowModule(StringLookup.bu(-1964519556), moduleParams).resultList;
                // A null result from the reference module is reported, and the current selection
                // is kept.
                if (moduleResult == null)
                {
                    SetOrShowErrMsg(StringLookup.bu(-1964519582));
                    return;
                }
                if (moduleResult.Length > 1)
                {
                    // moduleResult[1] true means the module changed references, so the lookup is
                    // reloaded before the returned id is selected.
                    if (!NULL.Contains(moduleResult[1]) && Convert.ToBoolean(moduleResult[1]))
                        LoadReferenceList();
                    if (!NULL.Contains(moduleResult[0]) && Convert.ToInt32(moduleResult[0]) > 0)
                        ReferenceType.EditValue = Convert.ToInt32(moduleResult[0]);
                }
            }
            // The delete button clears the reference, which the save procedure then sends as
            // DBNull.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ReferenceType.EditValue = null;
            }
        }
        #endregion

        private void biSaveSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Writes the same startup-folder file that Manage_Load restores from.
                gvGridLines.SaveLayoutToXml(Application.StartupPath + @"\ManageLinesLayout.xml");
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("Амжилттай хадгаллаа");
        }
        private void biResetSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removing the file affects the next opening of the form only; the grid on screen
            // keeps its current layout.
            if (MessageBox.Show("Ямар нэг тохиргоог устгаж, загвар тохируулгийг анх оруулж ирснээр болгоно. Итгэлтэй байна уу?", "Нягтлан бодох", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (System.IO.File.Exists(Application.StartupPath + @"\ManageLinesLayout.xml"))
            {
                try
                {
                    System.IO.File.Delete(Application.StartupPath + @"\ManageLinesLayout.xml");
                }
                catch (IOException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                    return;
                }
            }
            SetOrShowErrMsg("Амжилттай боллоо");
        }

        #region Xeplelt
        private void bteFromWH_EditValueChanged(object sender, EventArgs e)
        {
            // A missing Editable or CanSignable value keeps the previous flag, which starts as
            // true.
            if (!NULL.Contains(bteFromWH._GetColumnValue("Editable")))
                cmdNew = Convert.ToBoolean(bteFromWH._GetColumnValue("Editable"));
            if (!NULL.Contains(bteFromWH._GetColumnValue("CanSignable")))
                fc_SignedCanEdit = Convert.ToBoolean(bteFromWH._GetColumnValue("CanSignable"));
            // A confirmed document stays locked whatever the warehouse.
            btnOk.Enabled = isEditable && cmdNew && !is_confirmed;
            barButtonItem3.Enabled = isEditable && cmdNew && !is_confirmed;
            barButtonItem1.Enabled = isEditable && cmdNew && !is_confirmed;
            miDelete.Enabled = isEditable && cmdNew && !is_confirmed;
            // The confirm button ignores is_confirmed, so a confirmed document can still be
            // cancelled.
            sbtnCollapseLcation.Enabled = isBatlah && fc_SignedCanEdit;
        }

        private void biPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as currently shown through ToExcel under a fixed title.
            ToExcel(StringLookup.bu(-1964520095), gridControl1);
        }
        #endregion

    }
}
