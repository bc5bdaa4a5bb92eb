// The issue document (Manage) and its line dialog (ManageLine), opened as the host opens them, driven through their
// handlers. Each test makes the documents it needs and removes them again.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using Xunit;

namespace Sto_Move_Zarlaga.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so stamp, docs and
    /// messages belong to one test only.
    /// </summary>
    public class ManageTests : IDisposable
    {
        /// <summary>
        /// Shared by all instances and bumped once per instance, so two tests in one run get
        /// different stamps even if Random repeats a value.
        /// </summary>
        static int seq;
        // The session stamp of a new document: today, whole seconds, one per window.
        readonly DateTime stamp = DateTime.Today.AddSeconds(3600 + new Random().Next(70000) + seq++);
        /// <summary>
        /// Ids of every Sto_Move row a test inserted or saved, for Dispose to remove; an id may
        /// appear twice, and its second delete then matches nothing.
        /// </summary>
        readonly List<int> docs = new List<int>();
        /// <summary>
        /// Texts of the message boxes Run answered, in the order they appeared; Open clears it, so
        /// a test sees only the messages of its own steps.
        /// </summary>
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// Create opens the connection into the static DBRes on first use and sets UserID; the form
        /// itself is disposed at once, but the connection stays, so Sql works before any Manage is
        /// opened, as Doc needs in a test's first line.
        /// </summary>
        public ManageTests()
        {
            // the session connection, as the host opens it
            Fixture.Create<FormPlugin>().Dispose();
        }

        /// <summary>
        /// Removes per document first the accounting moves, whose TypeCode holds the id as text,
        /// then the header row; the final delete takes the lines still stamped with this test's
        /// session stamp and not tied to a document.
        /// </summary>
        public void Dispose()
        {
            foreach (int id in docs)
            {
                Sql("delete from Acc_Moves where TypeCode = @p0", id.ToString());
                Sql("delete from Sto_Move where ID = @p0", id);
            }
            Sql("delete from UsageLine where BalDate = @p0 and BalAutoCode is null", stamp);
        }

        static object Sql(string text, params object[] ps)
        {
            using (var cmd = new SqlCommand(text, FormPlugin.DBRes.conn))
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    // AddWithValue types the parameter from the .NET value, which is why callers
                    // pass the id as an int for Sto_Move.ID and as its string for BalAutoCode and
                    // TypeCode.
                    cmd.Parameters.AddWithValue("@p" + i, ps[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reaches private handlers by name; args must fit the method's parameters, and any
        /// exception the handler throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Static so every Run, including one nested inside another's form handler, answers a given
        /// window once even when an outer and an inner timer both see it.
        /// </summary>
        static readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>
        /// Runs step, answering the message boxes it opens with answer (recorded) and its other windows with form (only
        /// those of type T; without form they are closed). Windows open before the step are left alone.
        /// </summary>
        void Run<T>(Action step, Action<T> form, DialogResult answer = DialogResult.OK) where T : Form
        {
            // Windows open before the step, such as the ManageLine dialog when a nested Run is
            // called inside its handler, are neither answered nor closed by this run.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            try
            {
                Fixture.Modal(step, f =>
                {
                    // HashSet.Add returns false for a window another Run already took, so it is
                    // skipped.
                    if (before.Contains(f) || !handled.Add(f))
                    {
                        return;
                    }
                    // MessageText is non-null only for a message box; setting its DialogResult
                    // ends the box's modal loop and returns answer to the code that showed it.
                    if (Fixture.MessageText(f) != null)
                    {
                        messages.Add(Fixture.MessageText(f));
                        f.DialogResult = answer;
                    }
                    else if (form == null)
                    {
                        // With no handler, every other new modal window is closed unanswered, as
                        // Open does with whatever Show brings up.
                        f.Close();
                    }
                    else if (f is T)
                    {
                        // The handler owns the window from here and is expected to close it
                        // itself.
                        form((T)f);
                    }
                    else
                    {
                        // Not this run's type: released again, so an outer Run waiting for that
                        // type can still take it on a later tick.
                        handled.Remove(f);
                    }
                });
            }
            finally
            {
                // Closes what the step left modal, so a failed assertion inside a handler does not
                // leave a window blocking the next test.
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).Where(x => x.Modal).ToList())
                {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Message boxes get answer; every other window the step opens is closed.
        /// </summary>
        void Run(Action step, DialogResult answer = DialogResult.OK)
        {
            Run<Form>(step, null, answer);
        }

        /// <summary>A document of user 1 in warehouse wh with lines (code, quantity, series).</summary>
        int Doc(int wh, params object[] lines)
        {
            // Header in warehouse wh for user 1, dated today in both iMonth and SystemDate;
            // returning ID hands back the new key.
            int id = Convert.ToInt32(Sql("insert into Sto_Move(DocNumber, iMonth, WarehouseOutID, CreatedUserID, SourceID, SystemDate) "
                + "values ('T', @p0, @p1, 1, 1, @p0) returning ID", DateTime.Today, wh));
            // Registered before the lines go in, so Dispose removes the header even if a line
            // insert throws.
            docs.Add(id);
            // Lines come as triples (code, quantity, series): Doc(2, "P003", 2m, "S-2401", "P005",
            // 5m, "B-100") reads them at indexes 0 and 3; a count that is not a multiple of three
            // throws.
            for (int i = 0; i < lines.Length; i += 3)
            {
                // Quantity and Price both take the given quantity, Sum is copied from Product, and
                // StartDate is the series' own; a null series is sent as DBNull, and a code
                // missing from Product inserts no line.
                Sql("insert into UsageLine(Code, Quantity, Sum, Price, SeriesCode, StartDate, BalAutoCode, CreatedUserID, CreatedDate) "
                    + "select Code, @p1, Sum, @p1, @p2, (select StartDate from ProductSeries s where s.SeriesCode = @p2), @p3, 1, now() "
                    + "from Product where Code = @p0", lines[i], lines[i + 1], lines[i + 2] ?? (object)DBNull.Value, id.ToString());
            }
            return id;
        }

        /// <summary>Opens the document (null: a new one) as the host does, with the host's rights.</summary>
        Manage Open(int? id, bool of, Action<Manage> opener = null)
        {
            // Set on every open because tests change these statics and they outlive a test.
            FormPlugin.DefaultSettings.is_OF_DB = of;
            FormPlugin.DefaultSettings.active_warehouse_id = 1;
            FormPlugin.program_code = FormPlugin.ProgramCode.Erp;
            FormPlugin.UserRights.isEditable = FormPlugin.UserRights.is_can_see_cost = FormPlugin.UserRights.isBatlah = true;
            FormPlugin.UserRights.is_can_repair_others = false;
            Manage m = Fixture.Create<Manage>();
            // First the document id as text, empty for a new one, then the session stamp; both
            // must be in place before Show.
            m.paramList = new object[] { id.HasValue ? id.ToString() : string.Empty, stamp };
            // Runs after paramList and before Show, so whatever it sets, fields or statics, is
            // what the window loads with.
            opener?.Invoke(m);
            // Loading is done inside Run so any window or message it raises is closed or answered;
            // messages is then cleared so loading messages count in no assertion.
            Run(() => m.Show());
            messages.Clear();
            return m;
        }

        /// <summary>
        /// Handlers are invoked as (sender, e) with both null.
        /// </summary>
        static void Click(object o, string item)
        {
            Call(o, item, null, null);
        }

        /// <summary>
        /// The grid's line table, the one in ds named by tMainTable.
        /// </summary>
        static DataTable Lines(Manage m)
        {
            return m.ds.Tables[m.tMainTable];
        }

        [Fact]
        public void Open_NewDocumentTakesTheActiveWarehouseAndTheExtraColumnCaptions()
        {
            // A new document on a plain database (is_OF_DB false).
            using (Manage m = Open(null, false))
            {
                Assert.Equal("ЗАРЛАГЫН ХУУДАС // ШИНЭ", m.Text);
                // The active warehouse Open sets.
                Assert.Equal(1, m.bteFromWH._choosed_id);
                Assert.Equal("Өнгө", m.gvGridLines.Columns["col_type_1"].Caption);
                Assert.Equal("Хэмжээ", m.gvGridLines.Columns["col_type_2"].Caption);
                Assert.Empty(Lines(m).Rows);
            }
        }

        [Fact]
        public void Open_ExistingDocumentShowsHeaderLinesAndAccountingMoves()
        {
            // Document 1 is existing data: two lines, three accounting rows, confirmed.
            using (Manage m = Open(1, true))
            {
                Assert.Equal("ЗАР-000001", Fixture.Get<TextEdit>(m, "txtDocNo").Text);
                Assert.Equal(new[] { "P001", "P004" }, Lines(m).Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
                Assert.Equal(3, m.ds.Tables["Sto_Move_Line_Zarlaga"].Rows.Count);
                Assert.True(m.is_confirmed);
                Assert.Equal("ХААГДСАН", Fixture.Get<LabelControl>(m, "labelControl1").Text);
            }
        }

        [Fact]
        public void Warehouse_RowFlagsEnableEditingTheExtraBandAndBulkAdd()
        {
            using (Manage m = Open(null, false))
            {
                // WH06 is not isPreRequisite: the document is locked
                m.bteFromWH._choosed_id = 6;
                // Setting _choosed_id alone is expected to re-run the lock and visibility rules,
                // with no save or other event.
                Assert.False(Fixture.Get<SimpleButton>(m, "btnSave").Enabled);
                m.bteFromWH._choosed_id = 3;
                // Warehouse 3 unlocks save and confirm and shows bulk add but hides the gbGroup4
                // band; warehouse 1 does the opposite.
                Assert.True(Fixture.Get<SimpleButton>(m, "btnSave").Enabled);
                Assert.True(Fixture.Get<SimpleButton>(m, "btnConfirm").Enabled);
                Assert.Equal(BarItemVisibility.Always, Fixture.Get<BarButtonItem>(m, "bbiAdd").Visibility);
                Assert.False(Fixture.Get<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(m, "gbGroup4").Visible);
                m.bteFromWH._choosed_id = 1;
                Assert.Equal(BarItemVisibility.Never, Fixture.Get<BarButtonItem>(m, "bbiAdd").Visibility);
                Assert.True(Fixture.Get<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(m, "gbGroup4").Visible);
            }
        }

        /// <summary>
        /// Three windows in turn: one opened for a requisition, one that picks a requisition and
        /// saves, one that picks and clears bteReq.
        /// </summary>
        [Fact]
        public void Requisition_ChosenInItsModuleBringsItsLinesAndIsSaved_RequestIsPickedAndCleared()
        {
            // opened for a requisition: its warehouse in place of the active one, and the lines open read-only
            using (Manage m = Open(null, true, o => { o.shaardah_id_for_new = 2; FormPlugin.DefaultSettings.active_warehouse_id = 3; }))
            {
                // The opener raised the active warehouse to 3, yet the document starts in
                // warehouse 1.
                Assert.Equal(1, m.bteFromWH._choosed_id);
                // A line added by barcode, then reopened to see whether its OK button is enabled.
                Run<ManageLine>(() => Click(m, "bbiNew_ItemClick"), l =>
                {
                    Fixture.Get<TextEdit>(l, "tbBarcode").Text = "8650001000042";
                    Click(l, "simpleButton1_Click");
                    Click(l, "btok_Click");
                    l.Close();
                });
                // The focused row is the one bbiOpen opens.
                m.gvGridLines.FocusedRowHandle = 0;
                // Starts true so the assertion fails if the dialog never opened and the handler
                // never ran.
                bool editable = true;
                Run<ManageLine>(() => Click(m, "bbiOpen_ItemClick"), l =>
                {
                    editable = Fixture.Get<SimpleButton>(l, "btok").Enabled;
                    l.Close();
                });
                Assert.False(editable);
            }
            // Message boxes in this window are answered Yes.
            using (Manage m = Open(null, true))
            {
                // The ellipsis button opens a chooser; the handler types 1 into its only TextBox
                // and presses its accept button.
                var sh = Fixture.Get<_btnEdit>(m, "bteShaardah");
                Run<Form>(() => sh.PerformClick(new EditorButton(ButtonPredefines.Ellipsis)), f =>
                {
                    Fixture.All(f).OfType<TextBox>().Single().Text = "1";
                    ((Button)f.AcceptButton).PerformClick();
                }, DialogResult.Yes);
                // Requisition 1 brings two lines, 5 + 8 = 13, the total checked after saving.
                Assert.Equal(new[] { "P001:5", "P004:8" }, Lines(m).Rows.Cast<DataRow>().Select(r => r["Code"] + ":" + Convert.ToInt32(r["Quantity"])));
                Assert.Equal("Ерөнхий шаардах", Fixture.Get<MemoEdit>(m, "txtDesc").EditValue);
                // Without a chosen btnResult_linik save is refused, as the save test's third
                // message shows.
                Fixture.Get<_btnEdit>(m, "btnResult_linik")._choosed_id = 2;
                Run(() => Click(m, "btnSave_Click"));
                // full_id holds the new id only after a successful save; it is registered so
                // Dispose removes it.
                int id = Convert.ToInt32(m.full_id);
                docs.Add(id);
                Assert.Equal(1, Sql("select ShaardahID from Sto_Move where ID = @p0", id));
                Assert.Equal(13m, Sql("select sum(Quantity) from UsageLine where BalAutoCode = @p0", id.ToString()));
            }
            using (Manage m = Open(null, false))
            {
                // bteReq is driven through its own handler with a made-up ButtonPressedEventArgs:
                // Ellipsis opens the chooser, Delete clears the value.
                var req = Fixture.Get<LookUpEdit>(m, "bteReq");
                Run<Form>(() => Call(m, "bteReq_ButtonClick", req, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Ellipsis))), f =>
                {
                    Fixture.All(f).OfType<TextBox>().Single().Text = "2";
                    ((Button)f.AcceptButton).PerformClick();
                });
                Assert.Equal(2, req.EditValue);
                Call(m, "bteReq_ButtonClick", req, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Delete)));
                Assert.Null(req.EditValue);
            }
        }

        [Fact]
        public void NewLine_ByBarcodeIsSavedToTheDocumentAndTheDialogStaysOpen()
        {
            // A header with no lines in warehouse 1.
            using (Manage m = Open(Doc(1), false))
            {
                Run<ManageLine>(() => Click(m, "bbiNew_ItemClick"), l =>
                {
                    Fixture.Get<TextEdit>(l, "tbBarcode").Text = "8650001000042";
                    // Looks the barcode up; the product field then shows P004.
                    Click(l, "simpleButton1_Click");
                    Assert.Equal("P004", Fixture.Get<_btnEdit>(l, "lueProduct")._GetColumnValue("Code"));
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 2m;
                    // After OK the dialog stays open for the next line: the helper quantity resets
                    // to 1 and the shown balance drops from 200 to 200 − 2 = 198.
                    Click(l, "btok_Click");
                    Assert.Equal(1m, Fixture.Get<CalcEdit>(l, "tbHelpQty").Value);
                    Assert.Equal(198m, Fixture.Get<_btnEdit>(l, "lueProduct")._GetColumnValue("SeriesCount"));
                    l.Close();
                });
                DataRow line = Lines(m).Rows.Cast<DataRow>().Single();
                Assert.Equal("P004", line["Code"]);
                Assert.Equal(2m, line["Quantity"]);
                // The line takes the product's price, not the quantity Doc would put there.
                Assert.Equal(3500m, line["price"]);
            }
        }

        [Fact]
        public void NewLine_RefusesNoProductNoQuantityAndMoreThanTheBalance()
        {
            using (Manage m = Open(null, false))
            {
                Run<ManageLine>(() => Click(m, "bbiNew_ItemClick"), l =>
                {
                    // No product and quantity 0: one message naming both missing values.
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 0m;
                    Run(() => Click(l, "btok_Click"));
                    Fixture.Get<_btnEdit>(l, "lueGroup")._choosed_id = 4;
                    // 201 is one over the 200 in stock, so the second message reports the
                    // shortfall.
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 201m;
                    Run(() => Click(l, "btok_Click"));
                    l.Close();
                });
                Assert.Equal("-Бараа материал сонгоно уу?\n-Тоо ширхэг оруулна уу?\n", messages[0]);
                Assert.StartsWith("'", messages[1]);
                Assert.Contains("үлдэгдэл дутагдаж байна\nҮлдэгдэл = 200 ", messages[1]);
                // Neither refused attempt added a line.
                Assert.Empty(Lines(m).Rows);
            }
            // a warehouse whose IsNoNegative is NULL checks no balance
            Sql("update Sto_Shaardah set IsNoNegative = NULL where ID = 1");
            // The finally puts the flag back even if an assertion fails, so later tests again see
            // balance checks.
            try
            {
                using (Manage m = Open(null, false))
                {
                    Run<ManageLine>(() => Click(m, "bbiNew_ItemClick"), l =>
                    {
                        Fixture.Get<TextEdit>(l, "tbBarcode").Text = "8650001000042";
                        Click(l, "simpleButton1_Click");
                        Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 201m;
                        Click(l, "btok_Click");
                        l.Close();
                    });
                    // With the flag NULL the same 201 is accepted.
                    Assert.Equal(201m, Lines(m).Rows.Cast<DataRow>().Single()["Quantity"]);
                }
            }
            finally
            {
                // Restores true as the value the other tests expect.
                Sql("update Sto_Shaardah set IsNoNegative = true where ID = 1");
            }
        }

        [Fact]
        public void SeriesLine_SplitsTheQuantityOverTheChosenSeriesAndChecksEachBalance()
        {
            using (Manage m = Open(null, false))
            {
                // Warehouse 2 gives the line dialog its series mode.
                m.bteFromWH._choosed_id = 2;
                Run<ManageLine>(() => Click(m, "bbiNew_ItemClick"), l =>
                {
                    Fixture.Get<TextEdit>(l, "tbBarcode").Text = "8650001000035";
                    Click(l, "simpleButton1_Click");
                    var qty = Fixture.Get<CalcEdit>(l, "tbHelpQty");
                    // The helper quantity is set before the chooser opens.
                    qty.Value = 3m;
                    // the chooser: only the later series is ticked
                    Run<PluginForms.FChooseSeriesNo>(() => Click(l, "simpleButton3_Click"), s =>
                    {
                        s.ds.Tables[s.tSeries].Select("SeriesCode = 'S-2402'")[0]["Selected"] = true;
                        // The chooser's confirming button is found by its caption.
                        Fixture.All(s).OfType<Button>().First(b => b.Text == "Сонгох").PerformClick();
                    });
                    DataTable desc = Fixture.Get<DataSet>(l, "dsProductDetails").Tables["Desc"];
                    Assert.Equal(56000m, Fixture.Get<CalcEdit>(l, "tbQty").Value);
                    Run<PluginForms.FChooseSeriesNo>(() => Click(l, "simpleButton3_Click"), s =>
                    {
                        // This time both series are ticked, so both rows land in the dialog's Desc
                        // table.
                        s.ds.Tables[s.tSeries].Select("SeriesCode = 'S-2401'")[0]["Selected"] = true;
                        s.ds.Tables[s.tSeries].Select("SeriesCode = 'S-2402'")[0]["Selected"] = true;
                        Fixture.All(s).OfType<Button>().First(b => b.Text == "Сонгох").PerformClick();
                    });
                    // typing 15 spreads greedily in table order; the last series takes the rest
                    qty.Value = 15m;
                    // 15 splits as: first series takes all it holds, 6; the last series takes the
                    // remaining 9, though it holds only 8.
                    Assert.Equal(new[] { 6m, 9m }, desc.Rows.Cast<DataRow>().Select(r => (decimal)r["ZarlagaQty"]));
                    // Refused: 9 exceeds the 8 of S-2402, the one message this test sees; 10 then
                    // splits 6 and 4 and is accepted.
                    Run(() => Click(l, "btok_Click"));
                    qty.Value = 10m;
                    Assert.Equal(new[] { 6m, 4m }, desc.Rows.Cast<DataRow>().Select(r => (decimal)r["ZarlagaQty"]));
                    Click(l, "btok_Click");
                    l.Close();
                });
                // Only the refused 15 produced a message; the accepted split raised none.
                Assert.Single(messages);
                Assert.Contains("S-2402 Огноо: ", messages[0]);
                Assert.Contains("Үлдэгдэл дутагдаж байна\nҮлдэгдэл = 8 Та бараа", messages[0]);
                // One line per series, in the order the grid holds them.
                Assert.Equal(new[] { "S-2402:4", "S-2401:6" }, Lines(m).Rows.Cast<DataRow>().Select(r => r["SeriesCode"] + ":" + Convert.ToInt32(r["Quantity"])));
            }
        }

        [Fact]
        public void OpenLine_InSeriesModeEditsTheLineAndDeleteAsksFirst()
        {
            // Two P003 lines share series S-2401 and one P005 line is in B-100.
            int id = Doc(2, "P003", 2m, "S-2401", "P005", 5m, "B-100", "P003", 5m, "S-2401");
            // the second S-2401 line is of another receipt date, so it does not count against the first
            Sql("update UsageLine set StartDate = @p1 where BalAutoCode = @p0 and Quantity = 5 and Code = 'P003'", id.ToString(), DateTime.Today.AddDays(-30));
            // The first line's balance is 6 even with a second S-2401 line in the document, since
            // that line is moved to an earlier StartDate first.
            using (Manage m = Open(id, false))
            {
                m.gvGridLines.FocusedRowHandle = 0;
                // Enter on the grid opens the focused line the way bbiOpen does.
                Run<ManageLine>(() => Call(m, "gvGridLines_KeyDown", m.gvGridLines, new KeyEventArgs(Keys.Return)), l =>
                {
                    Assert.Equal("Үүсгэгдссэн мөр Засах", l.Text);
                    Assert.Equal(6m, Fixture.Get<DataSet>(l, "dsProductDetails").Tables["Desc"].Rows[0]["SeriesCount"]);
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 3m;
                    Run(() => Click(l, "btok_Click"));
                    l.Close();
                });
                Assert.Equal(3m, Lines(m).Rows[0]["Quantity"]);
                m.gvGridLines.FocusedRowHandle = 1;
                // Answered No: the line stays and all three remain.
                Run(() => Click(m, "bbiDelete_ItemClick"), DialogResult.No);
                Assert.Equal(3, Lines(m).Rows.Count);
                // The other delete handler, answered Yes, removes the focused P005 line.
                Run(() => Click(m, "zDelete_linik_Click"), DialogResult.Yes);
                Assert.Equal(new[] { "P003", "P003" }, Lines(m).Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
                // Counts every message since Open: the edit's, if any, and both delete steps'.
                Assert.Equal(2, messages.Count);
            }
        }

        [Fact]
        public void OpenLine_InPlainModeChecksTheBalanceOfTheDocumentDate()
        {
            // One P004 line with no series, so the line opens in plain mode.
            using (Manage m = Open(Doc(1, "P004", 1m, null), false))
            {
                m.gvGridLines.FocusedRowHandle = 0;
                Run<ManageLine>(() => Click(m, "bbiOpen_ItemClick"), l =>
                {
                    // 201 is refused against the 200 in stock; 200 is then accepted without a
                    // message.
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 201m;
                    Run(() => Click(l, "btok_Click"));
                    Fixture.Get<CalcEdit>(l, "tbHelpQty").Value = 200m;
                    Click(l, "btok_Click");
                });
                Assert.Contains("үлдэгдэл дутагдаж байна\nҮлдэгдэл = 200 ", messages.Single());
                Assert.Equal(200m, Lines(m).Rows[0]["Quantity"]);
            }
        }

        [Fact]
        public void OwnerCheck_LetsTheCreatorSaveAndRefusesAnotherUsersDocument()
        {
            int id = Doc(1, "P004", 1m, null);
            // The creator, user 1, is the session user, so save goes through silently and sets
            // DialogResult OK.
            using (Manage m = Open(id, true))
            {
                Run(() => Click(m, "btnSave_Click"));
                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, m.DialogResult);
            }
            // The document now belongs to user 2, and Open clears is_can_repair_others.
            Sql("update Sto_Move set CreatedUserID = 2 where ID = @p0", id);
            using (Manage m = Open(id, false))
            {
                Run(() => Click(m, "btnSave_Click"));
                Run(() => Click(m, "btnConfirm_Click"));
                m.gvGridLines.FocusedRowHandle = 0;
                Run(() => Click(m, "bbiDelete_ItemClick"));
                // Save, confirm and delete each refuse with the same message, three in all, and
                // the line stays.
                Assert.Equal(3, messages.Count(x => x == "Өөрийн хийсэн баримт биш тул бусдын хийсэн өгөгдлийг өөрчлөх, устгах эрхгүй."));
                Assert.Single(Lines(m).Rows);
            }
        }

        [Fact]
        public void GridEdit_WritesTheQuantityAndTheLocatorAtOnce()
        {
            int id = Doc(1, "P001", 4m, null);
            // Confirmed and tied to requisition 2; the opener's flag makes change_qty editable.
            Sql("update Sto_Move set isConfirmed = true, ShaardahID = 2 where ID = @p0", id);
            using (Manage m = Open(id, true, o => o.is_zarlaga_req_shaardah = true))
            {
                Assert.True(m.gvGridLines.Columns["change_qty"].OptionsColumn.AllowEdit);
                m.gvGridLines.FocusedRowHandle = 0;
                // A grid edit writes to the database at once; the stored quantity becomes 3 and
                // the row's balance is refreshed to 117.
                m.gvGridLines.SetRowCellValue(0, "change_qty", 3m);
                Assert.Equal(3m, Sql("select Quantity from UsageLine where BalAutoCode = @p0", id.ToString()));
                Assert.Equal(117m, Lines(m).Rows[0]["balance"]);
                // the chosen locator's requisition line becomes the line's source
                m.gvGridLines.SetRowCellValue(0, "locator_id", 2);
                Assert.Equal(Sql("select ID from Sto_Shaardah_Engineer_Line where ProductCode = 'P001' and Shaardah_Engineer_ID = 2"), Lines(m).Rows[0]["locator_code"]);
                // The chosen locator is stored in wlocator_id straight away too.
                Assert.Equal(2, Sql("select wlocator_id from UsageLine where BalAutoCode = @p0", id.ToString()));
            }
        }

        [Fact]
        public void Save_RefusesMissingValuesAndAFutureDateThenStoresTheHeader()
        {
            using (Manage m = Open(null, true))
            {
                var date = Fixture.Get<DateEdit>(m, "deDate");
                // Future date and no warehouse, with no result type chosen.
                date.EditValue = DateTime.Today.AddDays(3);
                m.bteFromWH._choosed_id = -1;
                Run(() => Click(m, "btnSave_Click"));
                // One message lists all three faults; the expected text uses the platform's line
                // break, as it is built with Environment.NewLine.
                Assert.Equal("- Агуулах сонгоно уу.\r\n- Ирээдүйн өдрөөр зарлага үүсгэж болохгүй.\r\nЗарлагын төрөл сонгоно уу.\r\n".Replace("\r\n", Environment.NewLine), messages.Single());
                date.EditValue = DateTime.Today;
                m.bteFromWH._choosed_id = 1;
                Fixture.Get<_btnEdit>(m, "btnResult_linik")._choosed_id = 2;
                // the accounting move stores the header; a refused save after it keeps that id
                Run<Form>(() => Call(m, "btnCreateAccMove_Click", null, null), f => Fixture.All(f).OfType<Button>().First(b => b.Text == "Хадгалах").PerformClick());
                string saved = m.full_id;
                docs.Add(Convert.ToInt32(saved));
                // A future date is refused again, and the id from the accounting move is kept.
                date.EditValue = DateTime.Today.AddDays(3);
                Run(() => Click(m, "btnSave_Click"));
                date.EditValue = DateTime.Today;
                Run(() => Click(m, "btnSave_Click"));
                Assert.Equal(DialogResult.OK, m.DialogResult);
                // The same id again; its second delete in Dispose matches nothing.
                docs.Add(Convert.ToInt32(m.full_id));
                Assert.Equal(saved, m.full_id);
                Assert.Equal(2, Sql("select SourceID from Sto_Move where ID = @p0", Convert.ToInt32(m.full_id)));
            }
        }

        [Fact]
        public void Confirm_LocksThePostedDocumentUntilUnconfirmedAndTheAccountingMoveIsMadeOnce()
        {
            int id = Doc(1, "P004", 2m, null);
            // A document of user 1 with two P004 on the line.
            using (Manage m = Open(id, true))
            {
                // Confirming locks save, and choosing warehouse 3, which unlocks a fresh document,
                // leaves it locked.
                Run(() => Click(m, "btnConfirm_Click"));
                Assert.True(m.is_confirmed);
                Assert.False(Fixture.Get<SimpleButton>(m, "btnSave").Enabled);
                // another warehouse does not unlock it
                m.bteFromWH._choosed_id = 3;
                Assert.False(Fixture.Get<SimpleButton>(m, "btnSave").Enabled);
                m.bteFromWH._choosed_id = 1;
                // isZarlaga holds the status text, and confirming made two accounting rows.
                Assert.Equal("БАТАЛГААЖСАН", Sql("select isZarlaga from Sto_Move where ID = @p0", id));
                Assert.Equal(2, m.ds.Tables["Sto_Move_Line_Zarlaga"].Rows.Count);
                // A second accounting move on a confirmed document is refused with one message.
                Run(() => Call(m, "btnCreateAccMove_Click", null, null));
                Assert.Equal("Ажил гүйлгээ аль хэдийн үүссэн байна.", messages.Single());
                // Clicking confirm again unconfirms: the accounting rows go and the P004 stock
                // reads 200.
                Run(() => Click(m, "btnConfirm_Click"));
                Assert.False(m.is_confirmed);
                Assert.Empty(m.ds.Tables["Sto_Move_Line_Zarlaga"].Rows);
                Assert.Equal(200m, Sql("select Quantity from ProductList where WarehouseID = 1 and ProductCode = 'P004'"));
                // Once unconfirmed the accounting move can be made again, again two rows, and the
                // window reports a database change.
                Run<Form>(() => Call(m, "btnCreateAccMove_Click", null, null), f => Fixture.All(f).OfType<Button>().First(b => b.Text == "Хадгалах").PerformClick());
                Assert.Equal(2, m.ds.Tables["Sto_Move_Line_Zarlaga"].Rows.Count);
                Assert.True(m.IsDBChanged);
            }
        }

        [Fact]
        public void BulkAdd_OnACensoredWarehouseAddsItsStockOnceOnly()
        {
            using (Manage m = Open(null, false))
            {
                // Warehouse 3 shows bulk add.
                m.bteFromWH._choosed_id = 3;
                Run(() => Click(m, "bbiAdd_ItemClick"));
                Assert.Equal(new[] { "P001", "P004", "P005" }, Lines(m).Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
                // A second bulk add is refused with one message and adds nothing, leaving three
                // lines.
                Run(() => Click(m, "bbiAdd_ItemClick"));
                Assert.Equal("Гүйлгээ аль хэдийн нэмэгдсэн байна.", messages.Single());
                Assert.Equal(3, Lines(m).Rows.Count);
            }
        }

        [Fact]
        public void Grid_ExportsToExcelCopiesAndPaintsTheSelectedCells()
        {
            string path = Path.Combine(Path.GetTempPath(), "manage_lines.xlsx");
            // Deleted first, so File.Exists proves the export wrote a new file.
            File.Delete(path);
            using (Manage m = Open(1, false))
            {
                Run<Form>(() => Click(m, "bbiExcel_ItemClick"), f =>
                {
                    // The save dialog's file-name box is the combo whose text ends in .xlsx; the
                    // path replaces it before Save.
                    Fixture.All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xlsx")).Text = path;
                    Fixture.All(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                Assert.True(File.Exists(path));
                GridView v = m.gvGridLines;
                v.SelectCell(0, v.Columns["inventory_code"]);
                v.SelectCell(1, v.Columns["inventory_code"]);
                var key = new KeyEventArgs(Keys.Control | Keys.C);
                // Ctrl+C copies the selected cells one per line and marks the key handled.
                Call(m, "gvGridLines_KeyDown", v, key);
                Assert.True(key.Handled);
                Assert.Equal("P001\r\nP004", Clipboard.GetText());
                // Row 1's inventory_code cell, being selected, is painted blue by the style
                // handler.
                var style = new RowCellStyleEventArgs(1, v.Columns["inventory_code"], new DevExpress.Utils.AppearanceObject());
                Call(m, "gvGridLines_RowCellStyle", v, style);
                Assert.Equal(System.Drawing.Color.Blue, style.Appearance.BackColor);
            }
        }

        [Fact]
        public void Close_ReturnsTheIdAndChangedFlagAndCancellingANewDocumentDeletesItsDraft()
        {
            // A draft header with SystemDate equal to this test's stamp, the stamp Open hands the
            // new window.
            int draft = Convert.ToInt32(Sql("insert into Sto_Move(SystemDate, CreatedUserID) values (@p0, 1) returning ID", stamp));
            docs.Add(draft);
            Manage m = Open(null, false);
            // Cancelling a new window returns an empty id and no change, and deletes the draft
            // that carries its stamp.
            m.DialogResult = DialogResult.Cancel;
            m.Close();
            Assert.Equal(new object[] { string.Empty, false }, m.resultList);
            Assert.Null(Sql("select ID from Sto_Move where ID = @p0", draft));
            int id = Doc(1, "P004", 1m, null);
            // A second window on an existing document: a confirmed line delete makes Close report
            // the id and a change.
            m = Open(id, false);
            m.gvGridLines.FocusedRowHandle = 0;
            Run(() => Click(m, "bbiDelete_ItemClick"), DialogResult.Yes);
            m.Close();
            Assert.Equal(new object[] { id.ToString(), true }, m.resultList);
        }
    }
}
