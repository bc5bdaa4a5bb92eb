/*
 * Drives the PMain reports window through its bar editors and buttons, checking that each report
 * tab loads its period, treats a null or negative partner as any partner, exports grids to xlsx,
 * previews print pages and copies selected cells. Load is the shared path: it sets editors by
 * name, clicks a button and reads the grid's bound DataTable. Print and Style reach protected or
 * private members through reflection to observe the preview pages and cell painting. Each test
 * builds its own form with Fixture.Create and disposes it at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Sto_Move_Zarlaga.Tests
{
    /// <summary>The reports window (PMain) against the seed: moves of the last days in warehouses 1 and 2.</summary>
    public class PMainTests
    {
        /// <summary>
        /// Dates count back from today, so the requested periods are relative to the day the tests
        /// run; D3 to D1 spans three days.
        /// </summary>
        static readonly DateTime D1 = DateTime.Today.AddDays(-1), D2 = DateTime.Today.AddDays(-2), D3 = DateTime.Today.AddDays(-3);

        /// <summary>Sets the bar editors (name, value pairs), clicks the load button and returns the grid's table.</summary>
        static DataTable Load(PMain f, string button, string grid, params object[] editors)
        {
            // The editors array alternates name and value, so it steps by two and must hold an
            // even count.
            for (int i = 0; i < editors.Length; i += 2)
            {
                Fixture.Get<BarEditItem>(f, (string)editors[i]).EditValue = editors[i + 1];
            }
            // The data source is read only after the click, so it is whatever table that button's
            // load bound; the cast requires a DataTable.
            Fixture.Get<BarItem>(f, button).PerformClick();
            return (DataTable)Fixture.Get<GridControl>(f, grid).DataSource;
        }

        static string[] Codes(DataTable t)
        {
            // Sorting makes the assertions independent of the order in which a report returns its
            // rows.
            return t.Rows.Cast<DataRow>().Select(r => (string)r["code"]).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void EachReportTab_LoadsItsPeriodFromStoredMoves()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                // A single-day period, D2 to D2, on the first report: P001 and P002 must come
                // back, with P001 at quantity 5.
                DataTable t3 = Load(f, "barButtonItem9", "gridControl4", "barEditItem5", D2, "barEditItem6", D2);
                Assert.Equal(new[] { "P001", "P002" }, Codes(t3));
                Assert.Equal(5m, t3.Select("code = 'P001'")[0]["quantity"]);
                Assert.Equal(new[] { "P001", "P002" }, Codes(Load(f, "barButtonItem12", "gridControl5",
                    "barEditItem7", D3, "barEditItem8", D1, "barEditItem12", 1, "barEditItem16", 1)));
                Assert.Equal(new[] { "P003", "P005" }, Codes(Load(f, "barButtonItem15", "gridControl6",
                    "barEditItem9", D3, "barEditItem10", D1, "barEditItem11", 2)));
                // Unlike the other reports, this one's period ends today rather than D1.
                Assert.Equal(new[] { "P003", "P005" }, Codes(Load(f, "barButtonItem18", "gridControl7",
                    "barEditItem13", D3, "barEditItem14", DateTime.Today, "barEditItem15", 2)));
            }
        }

        [Fact]
        public void NullOrNegativePartner_IsSentAsNull_SoEveryPartnerCounts()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                object[] period = { "barEditItem7", D3, "barEditItem8", D1, "barEditItem12", 1 };
                // The period and first filter stay fixed while only the partner editor changes: 1,
                // then null, then -1.
                int one = Load(f, "barButtonItem12", "gridControl5", period.Concat(new object[] { "barEditItem16", 1 }).ToArray()).Rows.Count;
                int none = Load(f, "barButtonItem12", "gridControl5", period.Concat(new object[] { "barEditItem16", null }).ToArray()).Rows.Count;
                int negative = Load(f, "barButtonItem12", "gridControl5", period.Concat(new object[] { "barEditItem16", -1 }).ToArray()).Rows.Count;
                // Null must return more rows than partner 1, and -1 exactly as many as null, so
                // both reach the query as no partner filter.
                Assert.True(none > one);
                Assert.Equal(none, negative);
                // the supplier report does the same
                int all = Load(f, "barButtonItem15", "gridControl6", "barEditItem9", D3, "barEditItem10", D1, "barEditItem11", null).Rows.Count;
                Assert.True(all > 2);
                // Only the partner editor is set here; the period editors still hold the values
                // from the load just above.
                Assert.Equal(all, Load(f, "barButtonItem15", "gridControl6", "barEditItem11", -1).Rows.Count);
            }
        }

        [Fact]
        public void EachGrid_ExportsItsRowsToXlsx()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                // Only this report is loaded, over D3 to D1, and its row count is the size
                // expected from its export.
                int loaded = Load(f, "barButtonItem9", "gridControl4", "barEditItem5", D3, "barEditItem6", D1).Rows.Count;
                foreach (string button in new[] { "barButtonItem6", "barButtonItem7", "barButtonItem10", "barButtonItem13", "barButtonItem16", "barButtonItem19" })
                {
                    string path = Path.Combine(Path.GetTempPath(), "pmain_" + button + ".xlsx");
                    // Removing any earlier file ensures the workbook opened below was written by
                    // this export.
                    File.Delete(path);
                    var messages = new List<string>();
                    // A window that carries message text is recorded and answered No; any other
                    // window is taken as the save dialog, whose file-name combo (found by its
                    // current text) receives the path before Save is clicked.
                    Fixture.Modal(() => Fixture.Get<BarItem>(f, button).PerformClick(), m =>
                    {
                        if (Fixture.MessageText(m) != null)
                        {
                            messages.Add(Fixture.MessageText(m));
                            m.DialogResult = DialogResult.No;
                            return;
                        }
                        Fixture.All(m).OfType<ComboBox>().First(c => c.Text == "Тайлан").Text = path;
                        Fixture.All(m).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    });
                    // Each export must raise exactly one message box besides the save dialog.
                    Assert.Single(messages);
                    using (var wb = new XLWorkbook(path))
                    {
                        // Row 1 is the header, so data rows are the last used row number minus
                        // one; an empty sheet returns null and counts as 0.
                        int rows = (wb.Worksheet(1).LastRowUsed()?.RowNumber() ?? 1) - 1;
                        // barButtonItem10 exports the loaded grid; the other grids were never
                        // loaded and must export no data rows.
                        Assert.Equal(button == "barButtonItem10" ? loaded : 0, rows);
                    }
                }
            }
        }

        /// <summary>Clicks the print button and returns the texts of the previewed pages (the preview is then closed).</summary>
        static string Print(PMain f, string button)
        {
            var texts = new List<string>();
            Fixture.Modal(() => Fixture.Get<BarItem>(f, button).PerformClick(), m =>
            {
                var doc = ((PrintPreviewDialog)m).Document;
                // PrintPage is a private delegate field of PrintDocument; its target is the object
                // that holds the pages being previewed.
                var handler = (Delegate)typeof(PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);
                // The page list is located by its field type, List<ReportPage>, not by field name.
                var pages = handler.Target.GetType().GetFields().Select(x => x.GetValue(handler.Target)).OfType<List<ReportPage>>().First();
                texts.AddRange(pages.SelectMany(p => p.Texts));
                // Closing the preview ends the modal, so the click that opened it returns.
                m.Close();
            });
            // Joining all page texts lets one Contains check search every page at once.
            return string.Join("|", texts);
        }

        [Fact]
        public void EachReport_PreviewsTheLoadedRowsWithItsHeadingsAndTotals()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                f.Show(); // Load fills the warehouse and partner lookups the report headings show
                // With D2 at both ends the heading shows that date twice, formatted yyyy-MM-dd.
                string period = string.Format("Огноо: {0:yyyy-MM-dd} -{1:yyyy-MM-dd}", D2, D2);
                Load(f, "barButtonItem9", "gridControl4", "barEditItem5", D2, "barEditItem6", D2);
                string tab3 = Print(f, "barButtonItem11");
                Assert.Contains(period, tab3);
                Assert.Contains("Гагнуурын электрод 3мм", tab3);
                Assert.Contains("11.00", tab3);
                Load(f, "barButtonItem12", "gridControl5", "barEditItem7", D2, "barEditItem8", D2, "barEditItem12", 1, "barEditItem16", 1);
                string tab4 = Print(f, "barButtonItem14");
                Assert.Contains("Төв агуулах", tab4);
                Assert.Contains("Эрдэнэс ХХК", tab4);
                Load(f, "barButtonItem15", "gridControl6", "barEditItem9", D1, "barEditItem10", D1, "barEditItem11", 2);
                Assert.Contains("Боолт М12", Print(f, "barButtonItem17"));
                Load(f, "barButtonItem18", "gridControl7", "barEditItem13", D1, "barEditItem14", D1, "barEditItem15", 2);
                string tab7 = Print(f, "barButtonItem20");
                Assert.Contains("Сэлбэгийн агуулах", tab7);
                Assert.Contains("54.00", tab7);
            }
        }

        [Fact]
        public void PrintBeforeLoad_SaysThePrintPartIsEmpty()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                // Without a prior load the print click shows one message, which is closed to end
                // the modal.
                var shown = Fixture.Modal(() => Fixture.Get<BarItem>(f, "barButtonItem11").PerformClick(), m => m.Close());
                Assert.Equal("Хэвлэх хэсэг хоосон байна.", Fixture.MessageText(shown.Single()));
            }
        }

        [Fact]
        public void CtrlC_CopiesTheSelectedCells_WhichPaintBlue()
        {
            using (PMain f = Fixture.Create<PMain>())
            {
                Load(f, "barButtonItem9", "gridControl4", "barEditItem5", D2, "barEditItem6", D2);
                GridView view = Fixture.Get<GridView>(f, "gridView1");
                DataGridView dgv = Fixture.All(Fixture.Get<GridControl>(f, "gridControl4")).OfType<DataGridView>().Single();
                // Clearing the default selection leaves only the three cells selected below.
                dgv.ClearSelection();
                view.SelectCell(0, view.Columns["code"]);
                view.SelectCell(0, view.Columns["quantity"]);
                view.SelectCell(1, view.Columns["code"]);
                // OnKeyDown is protected, so Ctrl+C is sent through reflection as if typed into
                // the grid.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                // Cells in a row are joined by tabs and rows by CRLF; row 1 has only its code
                // selected, so the text ends at P002, and the quantity shows four decimals.
                Assert.Equal("P001\t5.0000\r\nP002", Clipboard.GetText());
                // A selected cell paints blue, while row 1's unselected quantity cell must not.
                Assert.Equal(Color.Blue, Style(dgv, 0, view.Columns["code"].VisibleIndex).BackColor);
                Assert.NotEqual(Color.Blue, Style(dgv, 1, view.Columns["quantity"].VisibleIndex).BackColor);
            }
        }

        /// <summary>The style the grid paints a cell with (its CellFormatting, where RowCellStyle runs).</summary>
        static DataGridViewCellStyle Style(DataGridView dgv, int row, int col)
        {
            // A fresh style is passed in so that only the grid's formatting handlers set its
            // colours; the value is null and typed as string.
            var e = new DataGridViewCellFormattingEventArgs(col, row, null, typeof(string), new DataGridViewCellStyle());
            typeof(DataGridView).GetMethod("OnCellFormatting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { e });
            return e.CellStyle;
        }
    }
}
