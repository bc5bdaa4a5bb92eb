/*
 * Lays out a DevExpress report with a header, numbered detail rows and footer totals for the one
 * record chosen by full_id, and fills it from the database just before printing. The BeforePrint
 * handler loads the company header, the record's own row and then its line items into one shared
 * DataSet. It then numbers the rows, binds each detail cell and adds report-wide sums.
 * of_type_value is shared by both handlers: BeforePrint sets it from the record, and a preview
 * click on the type cell lets the user change it through a dialog that writes back to the
 * database. full_id must be set before the report is printed or previewed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SqlClient;
using PluginInterface;
using PluginForms;
namespace Sto_Move_Zarlaga
{
   
    public class repBarimtByCost : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds every result set loaded in BeforePrint and becomes the report's DataSource. All
        /// three fills target the same table name, so each read of Rows[0] or the row loop depends
        /// on the fill just before it.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Key of the record to print. It is sent as a parameter, spliced into the item query text
        /// and passed to the update in the click handler.
        /// </summary>
        public string full_id = string.Empty;
        

        /// <summary>
        /// Current type text, shared between BeforePrint, which sets it from the record, and the
        /// preview click handler, which replaces it once the database update succeeds.
        /// </summary>
        private string of_type_value = string.Empty;
        
        public repBarimtByCost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before layout so the labels and bindings exist by the time the bands render. Steps
        /// run in a fixed order: company header, then record header, then item rows, then the data
        /// source and bindings.
        /// </summary>
        private void repBarimtByCost_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // The setting picks which of two header queries fills the table; both write into the
            // same table name.
            if(FormPlugin.DefaultSettings.is_OF_DB)
            {
                FormPlugin.DBRes.Fill(ds, StringLookup.bu(-1964556147), StringLookup.bu(-1964517369));
            }
            else
            {
                FormPlugin.DBRes.Fill(ds, StringLookup.bu(-1964556090), StringLookup.bu(-1964517369));
            }
            


            // Guarded so an empty header result leaves xrHeader and xrHeaderAddress at their
            // designer text.
            if (ds.Tables[StringLookup.bu(-1964517369)].Rows.Count > 0)
            {
                this.xrHeader.Text = ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964518530)].ToString() ;

                // The address is wrapped in a fixed prefix and suffix only when it is non-blank
                // after trimming, so a blank address adds no stray punctuation.
                if (ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964556168)].ToString().Trim() != string.Empty)
                {
                    xrHeaderAddress.Text = StringLookup.bu(-1964556177) + ds.Tables[StringLookup.bu(-1964517369)].Rows[0][StringLookup.bu(-1964556168)].ToString().Trim() + StringLookup.bu(-1964556223);
                }

            }

            // The parameter is attached to the shared DBRes helper just before the Fill that
            // consumes it.
            FormPlugin.DBRes.AddParam(new SqlParameter(StringLookup.bu(-1964519185), SqlDbType.NVarChar, 50)).Value = this.full_id;
            FormPlugin.DBRes.Fill(ds, StringLookup.bu(-1964555842), StringLookup.bu(-1964517369));

            // Assumes the query returned at least one row for full_id.
            DataRow dr = ds.Tables[StringLookup.bu(-1964517369)].Rows[0];

            xrCopyNo.Text = dr[StringLookup.bu(-1964517261)].ToString();
            xrAddress.Text = dr[StringLookup.bu(-1964517800)].ToString();
            xrOrgName.Text = string.Format(StringLookup.bu(-1964554354), dr[StringLookup.bu(-1964517268)]);
            xrRegNum.Text = dr[StringLookup.bu(-1964551982)].ToString();
            xrCustName.Text = dr[StringLookup.bu(-1964517284)].ToString();

            // Falls back to the second column only when the first is blank. For example, first ""
            // and second "X" gives "X"; first "A" and second "B" gives "A"; if both are blank the
            // result is "".
            if(dr[StringLookup.bu(-1964554251)].ToString().Trim() == string.Empty && dr[StringLookup.bu(-1964554276)].ToString().Trim() != string.Empty)
            {
                of_type_value = dr[StringLookup.bu(-1964554276)].ToString().Trim();
            }
            else
            {
                of_type_value = dr[StringLookup.bu(-1964554251)].ToString().Trim();
            }

            // When the value is empty, xrType keeps its designer default, which is the same text
            // the click handler restores for an empty value.
            if (of_type_value != string.Empty)
            {
                xrType.Text = StringLookup.bu(-1964554301) + of_type_value + StringLookup.bu(-1964556223);


            }

            

            // Single quotes in full_id are doubled so the id can sit inside a quoted literal in
            // the concatenated query. A null id becomes an empty string.
            FormPlugin.DBRes.Fill(ds, StringLookup.bu(-1964554440) + (this.full_id ?? string.Empty).Replace("'", "''") + StringLookup.bu(-1964554771), StringLookup.bu(-1964517369));


            // Writes a running line number into each row, for example 1, 2, 3 for three rows.
            // xrLineNo is bound to this column below.
            int nu = 1;
            foreach (DataRow dr1 in ds.Tables[StringLookup.bu(-1964517369)].Rows)
            {
                dr1[StringLookup.bu(-1964550932)] = nu;
                nu++;
            }
            // Setting DataMember makes the Detail band repeat once per row of the item table.
            this.DataSource = ds;
            DataMember = StringLookup.bu(-1964517369);


            xrLineNo.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964550932), StringLookup.bu(-1964554983));
            xrCode.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964510825));
            xrUnitName.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964518530));

            xrQuantity.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964554998));
            xrCurrency.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964510952), StringLookup.bu(-1964510924));


            xrUnitPrice.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964509592));
            xrDiscPrice.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964509304), StringLookup.bu(-1964555007));
            xrVatRate.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964509565), StringLookup.bu(-1964509650));
            xrLineTotal.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964509493), StringLookup.bu(-1964509650));





            // The footer totals reuse the columns bound to xrCurrency and xrLineTotal. Each
            // summary adds its column over the whole report rather than per page, and then formats
            // the sum.
            xrTotValue.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964510952));
            xrTotValue.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, StringLookup.bu(-1964510924));

            xrTotDistValue.DataBindings.Add(StringLookup.bu(-1964554974), this.ds, StringLookup.bu(-1964509493));
            xrTotDistValue.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, StringLookup.bu(-1964509650));
            




        }

        /// <summary>
        /// Opens the dialog seeded with the current value. On OK it sends full_id, the trimmed new
        /// value and the user id to the database. Only after that succeeds does it update
        /// of_type_value and the clicked brick, then refresh the preview so the change shows
        /// without rebuilding the report.
        /// </summary>
        private void xrLabel1_PreviewClick(object sender, DevExpress.XtraReports.UI.PreviewMouseEventArgs e)
        {

            ManageCashRep f = new ManageCashRep();
            f.tb_value.Text = of_type_value;

            if(f.ShowDialog() == DialogResult.OK)
            {



                // Runs on the plugin's shared connection as it is; the connection is not opened
                // here.
                var cmd = new SqlCommand(StringLookup.bu(-1964554902), FormPlugin.DBRes.conn);


                cmd.Parameters.Add(StringLookup.bu(-1964519185), SqlDbType.NVarChar, 50).Value = this.full_id;
                cmd.Parameters.Add(StringLookup.bu(-1964553500), SqlDbType.NVarChar, 50).Value = f.tb_value.Text.Trim();
                cmd.Parameters.Add(StringLookup.bu(-1964519220), SqlDbType.Int).Value = FormPlugin.UserID;

                try
                {
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    // On a SQL error the dialog is disposed and the method returns early. Both
                    // of_type_value and the shown text stay as they were.
                    f.Dispose();
                    MessageBox.Show(StringLookup.bu(-1964553524) + ex.Message);
                    return;
                }


                of_type_value = f.tb_value.Text.Trim();

                if (of_type_value != string.Empty)
                {
                    // Uses the same prefix and suffix as BeforePrint, so a changed value looks the
                    // same as one that was loaded.
                    e.Brick.Text = StringLookup.bu(-1964554301) + of_type_value + StringLookup.bu(-1964556223);


                }
                else
                {
                    e.Brick.Text = StringLookup.bu(-1964553293);
                }

                e.PreviewControl.Refresh();

            }
           
            // Reached on Cancel and after a successful update; the error path disposes the dialog
            // itself before returning.
            f.Dispose();

            
        }

        /// <summary>
        /// Wired to xrType. It shows a hand cursor while the pointer is over the clickable type
        /// cell in preview.
        /// </summary>
        private void xrLabel1_PreviewMouseMove(object sender, DevExpress.XtraReports.UI.PreviewMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// Restores the default cursor once the mouse button is released on the type cell.
        /// </summary>
        private void xrLabel1_PreviewMouseUp(object sender, DevExpress.XtraReports.UI.PreviewMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bands and controls and wires BeforePrint and the xrType preview events. The
        /// page is A4 at 827 by 1169 hundredths of an inch; with left and right margins of 38 and
        /// 23 that leaves 766 across, so the 763-wide tables fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLineNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDiscPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCurrency = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVatRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrCustNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRegNumCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRegNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTopNoteRight = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTopNoteLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddressCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCopyNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHdrLineNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrDiscPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrCurrency = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrVatRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrOrgNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrOrgName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrSignCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableSign2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableSign2Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSign2Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableSign1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableSign1Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSign1Caption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSign1Value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotDistValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCutLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableType = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableTypeRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTypeCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTypeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrType = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSign2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSign1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 16F;
            this.Detail.Name = StringLookup.bu(-1964553335);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableDetail.Font = new System.Drawing.Font(StringLookup.bu(-1964553222), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = StringLookup.bu(-1964553236);
            this.xrTableDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableDetailRow});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(763F, 16F);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UsePadding = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableDetailRow
            // 
            this.xrTableDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLineNo,
            this.xrCode,
            this.xrUnitName,
            this.xrQuantity,
            this.xrUnitPrice,
            this.xrDiscPrice,
            this.xrCurrency,
            this.xrVatRate,
            this.xrLineTotal});
            this.xrTableDetailRow.Name = StringLookup.bu(-1964553249);
            this.xrTableDetailRow.Weight = 0.6400000000000001D;
            // 
            // xrLineNo
            // 
            this.xrLineNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLineNo.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLineNo.Name = StringLookup.bu(-1964553415);
            this.xrLineNo.StylePriority.UseBorders = false;
            this.xrLineNo.StylePriority.UseFont = false;
            this.xrLineNo.Weight = 0.0847457627118644D;
            // 
            // xrCode
            // 
            this.xrCode.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCode.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCode.Name = StringLookup.bu(-1964553420);
            this.xrCode.StylePriority.UseBorders = false;
            this.xrCode.StylePriority.UseFont = false;
            this.xrCode.Weight = 0.26876644680708994D;
            // 
            // xrUnitName
            // 
            this.xrUnitName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrUnitName.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrUnitName.Name = StringLookup.bu(-1964553436);
            this.xrUnitName.StylePriority.UseBorders = false;
            this.xrUnitName.StylePriority.UseFont = false;
            this.xrUnitName.Weight = 0.5002780644787432D;
            // 
            // xrQuantity
            // 
            this.xrQuantity.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrQuantity.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrQuantity.Name = StringLookup.bu(-1964553455);
            this.xrQuantity.StylePriority.UseBorders = false;
            this.xrQuantity.StylePriority.UseFont = false;
            this.xrQuantity.Weight = 0.14552420865389554D;
            // 
            // xrUnitPrice
            // 
            this.xrUnitPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrUnitPrice.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrUnitPrice.Name = StringLookup.bu(-1964553470);
            this.xrUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrUnitPrice.StylePriority.UseBorders = false;
            this.xrUnitPrice.StylePriority.UseFont = false;
            this.xrUnitPrice.StylePriority.UsePadding = false;
            this.xrUnitPrice.StylePriority.UseTextAlignment = false;
            this.xrUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrUnitPrice.Weight = 0.300233570719289D;
            // 
            // xrDiscPrice
            // 
            this.xrDiscPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDiscPrice.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrDiscPrice.Name = StringLookup.bu(-1964553357);
            this.xrDiscPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrDiscPrice.StylePriority.UseBorders = false;
            this.xrDiscPrice.StylePriority.UseFont = false;
            this.xrDiscPrice.StylePriority.UsePadding = false;
            this.xrDiscPrice.StylePriority.UseTextAlignment = false;
            this.xrDiscPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDiscPrice.Weight = 0.2401868998761207D;
            // 
            // xrCurrency
            // 
            this.xrCurrency.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCurrency.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCurrency.Name = StringLookup.bu(-1964553373);
            this.xrCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrCurrency.StylePriority.UseBorders = false;
            this.xrCurrency.StylePriority.UseFont = false;
            this.xrCurrency.StylePriority.UsePadding = false;
            this.xrCurrency.StylePriority.UseTextAlignment = false;
            this.xrCurrency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCurrency.Weight = 0.21016454398916584D;
            // 
            // xrVatRate
            // 
            this.xrVatRate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrVatRate.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrVatRate.Name = StringLookup.bu(-1964553377);
            this.xrVatRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrVatRate.StylePriority.UseBorders = false;
            this.xrVatRate.StylePriority.UseFont = false;
            this.xrVatRate.StylePriority.UsePadding = false;
            this.xrVatRate.StylePriority.UseTextAlignment = false;
            this.xrVatRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrVatRate.Weight = 0.2577293327070951D;
            // 
            // xrLineTotal
            // 
            this.xrLineTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLineTotal.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLineTotal.Name = StringLookup.bu(-1964553395);
            this.xrLineTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrLineTotal.StylePriority.UseBorders = false;
            this.xrLineTotal.StylePriority.UseFont = false;
            this.xrLineTotal.StylePriority.UsePadding = false;
            this.xrLineTotal.StylePriority.UseTextAlignment = false;
            this.xrLineTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLineTotal.Weight = 0.2831546131176629D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 35F;
            this.TopMargin.Name = StringLookup.bu(-1964554064);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 34F;
            this.BottomMargin.Name = StringLookup.bu(-1964554080);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCustNameCaption,
            this.xrCustName,
            this.xrRegNumCaption,
            this.xrRegNum,
            this.xrTopNoteRight,
            this.xrTopNoteLeft,
            this.xrAddress,
            this.xrAddressCaption,
            this.xrCopyNo,
            this.xrTableHeader,
            this.xrOrgNameCaption,
            this.xrOrgName,
            this.xrHeader,
            this.xrHeaderCaption,
            this.xrTitle,
            this.xrPageBreak1});
            this.ReportHeader.HeightF = 121.3751F;
            this.ReportHeader.Name = StringLookup.bu(-1964554089);
            // 
            // xrCustNameCaption
            // 
            this.xrCustNameCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCustNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(332.8455F, 77.20836F);
            this.xrCustNameCaption.Name = StringLookup.bu(-1964553990);
            this.xrCustNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustNameCaption.SizeF = new System.Drawing.SizeF(99.99997F, 18F);
            this.xrCustNameCaption.StylePriority.UseFont = false;
            this.xrCustNameCaption.StylePriority.UseTextAlignment = false;
            this.xrCustNameCaption.Text = StringLookup.bu(-1964533305);
            this.xrCustNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCustName
            // 
            this.xrCustName.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCustName.LocationFloat = new DevExpress.Utils.PointFloat(432.8454F, 77.20836F);
            this.xrCustName.Name = StringLookup.bu(-1964553995);
            this.xrCustName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustName.SizeF = new System.Drawing.SizeF(330.1548F, 18F);
            this.xrCustName.StylePriority.UseFont = false;
            this.xrCustName.StylePriority.UseTextAlignment = false;
            this.xrCustName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRegNumCaption
            // 
            this.xrRegNumCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRegNumCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.20833F);
            this.xrRegNumCaption.Name = StringLookup.bu(-1964554010);
            this.xrRegNumCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRegNumCaption.SizeF = new System.Drawing.SizeF(117.7456F, 18F);
            this.xrRegNumCaption.StylePriority.UseFont = false;
            this.xrRegNumCaption.StylePriority.UseTextAlignment = false;
            this.xrRegNumCaption.Text = StringLookup.bu(-1964554031);
            this.xrRegNumCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrRegNum
            // 
            this.xrRegNum.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRegNum.LocationFloat = new DevExpress.Utils.PointFloat(117.7457F, 77.20833F);
            this.xrRegNum.Name = StringLookup.bu(-1964554184);
            this.xrRegNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRegNum.SizeF = new System.Drawing.SizeF(215.0998F, 18F);
            this.xrRegNum.StylePriority.UseFont = false;
            this.xrRegNum.StylePriority.UseTextAlignment = false;
            this.xrRegNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTopNoteRight
            // 
            this.xrTopNoteRight.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTopNoteRight.LocationFloat = new DevExpress.Utils.PointFloat(432.8454F, 0F);
            this.xrTopNoteRight.Name = StringLookup.bu(-1964554206);
            this.xrTopNoteRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTopNoteRight.SizeF = new System.Drawing.SizeF(330.1546F, 30.20833F);
            this.xrTopNoteRight.StylePriority.UseFont = false;
            this.xrTopNoteRight.StylePriority.UseTextAlignment = false;
            this.xrTopNoteRight.Text = StringLookup.bu(-1964554211);
            this.xrTopNoteRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTopNoteLeft
            // 
            this.xrTopNoteLeft.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTopNoteLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999998F);
            this.xrTopNoteLeft.Name = StringLookup.bu(-1964553976);
            this.xrTopNoteLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTopNoteLeft.SizeF = new System.Drawing.SizeF(117.7457F, 28.20833F);
            this.xrTopNoteLeft.StylePriority.UseFont = false;
            this.xrTopNoteLeft.StylePriority.UseTextAlignment = false;
            this.xrTopNoteLeft.Text = StringLookup.bu(-1964553861);
            this.xrTopNoteLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrAddress
            // 
            this.xrAddress.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(432.8454F, 57.20835F);
            this.xrAddress.Name = StringLookup.bu(-1964553904);
            this.xrAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(330.1549F, 18F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.StylePriority.UseTextAlignment = false;
            this.xrAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddressCaption
            // 
            this.xrAddressCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAddressCaption.LocationFloat = new DevExpress.Utils.PointFloat(332.8455F, 57.20835F);
            this.xrAddressCaption.Name = StringLookup.bu(-1964553920);
            this.xrAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddressCaption.SizeF = new System.Drawing.SizeF(99.99994F, 18F);
            this.xrAddressCaption.StylePriority.UseFont = false;
            this.xrAddressCaption.StylePriority.UseTextAlignment = false;
            this.xrAddressCaption.Text = StringLookup.bu(-1964508678);
            this.xrAddressCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCopyNo
            // 
            this.xrCopyNo.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCopyNo.LocationFloat = new DevExpress.Utils.PointFloat(432.8454F, 32.20835F);
            this.xrCopyNo.Name = StringLookup.bu(-1964552525);
            this.xrCopyNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCopyNo.SizeF = new System.Drawing.SizeF(150.0002F, 17.99999F);
            this.xrCopyNo.StylePriority.UseFont = false;
            this.xrCopyNo.StylePriority.UseTextAlignment = false;
            this.xrCopyNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.xrTableHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableHeader.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.20836F);
            this.xrTableHeader.Name = StringLookup.bu(-1964552532);
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableHeaderRow});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(763F, 24.16671F);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableHeaderRow
            // 
            this.xrTableHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHdrLineNo,
            this.xrHdrCode,
            this.xrHdrName,
            this.xrHdrQuantity,
            this.xrHdrUnitPrice,
            this.xrHdrDiscPrice,
            this.xrHdrCurrency,
            this.xrHdrVatRate,
            this.xrHdrLineTotal});
            this.xrTableHeaderRow.Name = StringLookup.bu(-1964552545);
            this.xrTableHeaderRow.Weight = 1D;
            // 
            // xrHdrLineNo
            // 
            this.xrHdrLineNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrLineNo.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrLineNo.Name = StringLookup.bu(-1964552563);
            this.xrHdrLineNo.StylePriority.UseBorders = false;
            this.xrHdrLineNo.StylePriority.UseFont = false;
            this.xrHdrLineNo.Text = StringLookup.bu(-1964550921);
            this.xrHdrLineNo.Weight = 0.08474578470823967D;
            // 
            // xrHdrCode
            // 
            this.xrHdrCode.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrCode.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrCode.Name = StringLookup.bu(-1964552464);
            this.xrHdrCode.StylePriority.UseBorders = false;
            this.xrHdrCode.StylePriority.UseFont = false;
            this.xrHdrCode.Text = StringLookup.bu(-1964510816);
            this.xrHdrCode.Weight = 0.27489418000811083D;
            // 
            // xrHdrName
            // 
            this.xrHdrName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrName.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrName.Multiline = true;
            this.xrHdrName.Name = StringLookup.bu(-1964552476);
            this.xrHdrName.StylePriority.UseBorders = false;
            this.xrHdrName.StylePriority.UseFont = false;
            this.xrHdrName.Text = StringLookup.bu(-1964510732);
            this.xrHdrName.Weight = 0.5089497702008965D;
            // 
            // xrHdrQuantity
            // 
            this.xrHdrQuantity.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrQuantity.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrQuantity.Name = StringLookup.bu(-1964552504);
            this.xrHdrQuantity.StylePriority.UseBorders = false;
            this.xrHdrQuantity.StylePriority.UseFont = false;
            this.xrHdrQuantity.Text = StringLookup.bu(-1964510972);
            this.xrHdrQuantity.Weight = 0.14804672480635586D;
            // 
            // xrHdrUnitPrice
            // 
            this.xrHdrUnitPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrUnitPrice.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrUnitPrice.Name = StringLookup.bu(-1964552644);
            this.xrHdrUnitPrice.StylePriority.UseBorders = false;
            this.xrHdrUnitPrice.StylePriority.UseFont = false;
            this.xrHdrUnitPrice.Text = StringLookup.bu(-1964509685);
            this.xrHdrUnitPrice.Weight = 0.30543788312538617D;
            // 
            // xrHdrDiscPrice
            // 
            this.xrHdrDiscPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrDiscPrice.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrDiscPrice.Name = StringLookup.bu(-1964552669);
            this.xrHdrDiscPrice.StylePriority.UseBorders = false;
            this.xrHdrDiscPrice.StylePriority.UseFont = false;
            this.xrHdrDiscPrice.Text = StringLookup.bu(-1964552682);
            this.xrHdrDiscPrice.Weight = 0.24435047781479885D;
            // 
            // xrHdrCurrency
            // 
            this.xrHdrCurrency.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrCurrency.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrCurrency.Name = StringLookup.bu(-1964552591);
            this.xrHdrCurrency.StylePriority.UseBorders = false;
            this.xrHdrCurrency.StylePriority.UseFont = false;
            this.xrHdrCurrency.Text = StringLookup.bu(-1964510777);
            this.xrHdrCurrency.Weight = 0.21380699527717553D;
            // 
            // xrHdrVatRate
            // 
            this.xrHdrVatRate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrVatRate.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrVatRate.Name = StringLookup.bu(-1964552604);
            this.xrHdrVatRate.StylePriority.UseBorders = false;
            this.xrHdrVatRate.StylePriority.UseFont = false;
            this.xrHdrVatRate.Text = StringLookup.bu(-1964510897);
            this.xrHdrVatRate.Weight = 0.262197167303758D;
            // 
            // xrHdrLineTotal
            // 
            this.xrHdrLineTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHdrLineTotal.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHdrLineTotal.Name = StringLookup.bu(-1964552629);
            this.xrHdrLineTotal.StylePriority.UseBorders = false;
            this.xrHdrLineTotal.StylePriority.UseFont = false;
            this.xrHdrLineTotal.Text = StringLookup.bu(-1964509460);
            this.xrHdrLineTotal.Weight = 0.2880627220863539D;
            // 
            // xrOrgNameCaption
            // 
            this.xrOrgNameCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrOrgNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(582.8457F, 32.20835F);
            this.xrOrgNameCaption.Name = StringLookup.bu(-1964552258);
            this.xrOrgNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrOrgNameCaption.SizeF = new System.Drawing.SizeF(85.8429F, 18F);
            this.xrOrgNameCaption.StylePriority.UseFont = false;
            this.xrOrgNameCaption.StylePriority.UseTextAlignment = false;
            this.xrOrgNameCaption.Text = StringLookup.bu(-1964552279);
            this.xrOrgNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrOrgName
            // 
            this.xrOrgName.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrOrgName.LocationFloat = new DevExpress.Utils.PointFloat(668.6886F, 32.20835F);
            this.xrOrgName.Name = StringLookup.bu(-1964552292);
            this.xrOrgName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrOrgName.SizeF = new System.Drawing.SizeF(94.3114F, 18F);
            this.xrOrgName.StylePriority.UseFont = false;
            this.xrOrgName.StylePriority.UseTextAlignment = false;
            this.xrOrgName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrHeader
            // 
            this.xrHeader.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeader.LocationFloat = new DevExpress.Utils.PointFloat(117.7456F, 57.20835F);
            this.xrHeader.Name = StringLookup.bu(-1964552311);
            this.xrHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader.SizeF = new System.Drawing.SizeF(215.0999F, 18F);
            this.xrHeader.StylePriority.UseFont = false;
            this.xrHeader.StylePriority.UseTextAlignment = false;
            this.xrHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrHeaderCaption
            // 
            this.xrHeaderCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderCaption.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 57.20833F);
            this.xrHeaderCaption.Name = StringLookup.bu(-1964552199);
            this.xrHeaderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderCaption.SizeF = new System.Drawing.SizeF(117.7456F, 18F);
            this.xrHeaderCaption.StylePriority.UseFont = false;
            this.xrHeaderCaption.StylePriority.UseTextAlignment = false;
            this.xrHeaderCaption.Text = StringLookup.bu(-1964552201);
            this.xrHeaderCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(117.7457F, 32.20835F);
            this.xrTitle.Name = StringLookup.bu(-1964552244);
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(315.0997F, 17.99999F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = StringLookup.bu(-1964552385);
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = StringLookup.bu(-1964552440);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableType,
            this.xrSignCaption,
            this.xrTableSign2,
            this.xrTableSign1,
            this.xrTableTotal,
            this.xrCutLine});
            this.ReportFooter.HeightF = 95.08331F;
            this.ReportFooter.Name = StringLookup.bu(-1964552321);
            // 
            // xrSignCaption
            // 
            this.xrSignCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSignCaption.LocationFloat = new DevExpress.Utils.PointFloat(27.74566F, 50.08332F);
            this.xrSignCaption.Name = StringLookup.bu(-1964552350);
            this.xrSignCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSignCaption.SizeF = new System.Drawing.SizeF(89.99999F, 18F);
            this.xrSignCaption.StylePriority.UseFont = false;
            this.xrSignCaption.StylePriority.UseTextAlignment = false;
            this.xrSignCaption.Text = StringLookup.bu(-1964552355);
            this.xrSignCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableSign2
            // 
            this.xrTableSign2.LocationFloat = new DevExpress.Utils.PointFloat(117.7457F, 68.08332F);
            this.xrTableSign2.Name = StringLookup.bu(-1964552380);
            this.xrTableSign2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableSign2Row});
            this.xrTableSign2.SizeF = new System.Drawing.SizeF(465.0999F, 18F);
            // 
            // xrTableSign2Row
            // 
            this.xrTableSign2Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSign2Caption,
            this.xrHeaderAddress});
            this.xrTableSign2Row.Name = StringLookup.bu(-1964553033);
            this.xrTableSign2Row.Weight = 0.72D;
            // 
            // xrSign2Caption
            // 
            this.xrSign2Caption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSign2Caption.Name = StringLookup.bu(-1964553051);
            this.xrSign2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrSign2Caption.StylePriority.UseFont = false;
            this.xrSign2Caption.StylePriority.UsePadding = false;
            this.xrSign2Caption.StylePriority.UseTextAlignment = false;
            this.xrSign2Caption.Text = StringLookup.bu(-1964553079);
            this.xrSign2Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSign2Caption.Weight = 2.1509978159254937D;
            // 
            // xrHeaderAddress
            // 
            this.xrHeaderAddress.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderAddress.Name = StringLookup.bu(-1964553008);
            this.xrHeaderAddress.StylePriority.UseFont = false;
            this.xrHeaderAddress.StylePriority.UseTextAlignment = false;
            this.xrHeaderAddress.Text = StringLookup.bu(-1964553157);
            this.xrHeaderAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrHeaderAddress.Weight = 2.5000013525074216D;
            // 
            // xrTableSign1
            // 
            this.xrTableSign1.LocationFloat = new DevExpress.Utils.PointFloat(117.7456F, 50.08332F);
            this.xrTableSign1.Name = StringLookup.bu(-1964553102);
            this.xrTableSign1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableSign1Row});
            this.xrTableSign1.SizeF = new System.Drawing.SizeF(465.1001F, 18F);
            // 
            // xrTableSign1Row
            // 
            this.xrTableSign1Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSign1Caption,
            this.xrSign1Value});
            this.xrTableSign1Row.Name = StringLookup.bu(-1964553107);
            this.xrTableSign1Row.Weight = 0.72D;
            // 
            // xrSign1Caption
            // 
            this.xrSign1Caption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSign1Caption.Name = StringLookup.bu(-1964553133);
            this.xrSign1Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrSign1Caption.StylePriority.UseFont = false;
            this.xrSign1Caption.StylePriority.UsePadding = false;
            this.xrSign1Caption.StylePriority.UseTextAlignment = false;
            this.xrSign1Caption.Text = StringLookup.bu(-1964553145);
            this.xrSign1Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSign1Caption.Weight = 2.150998742022092D;
            // 
            // xrSign1Value
            // 
            this.xrSign1Value.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrSign1Value.Name = StringLookup.bu(-1964552796);
            this.xrSign1Value.StylePriority.UseFont = false;
            this.xrSign1Value.StylePriority.UseTextAlignment = false;
            this.xrSign1Value.Text = StringLookup.bu(-1964553157);
            this.xrSign1Value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrSign1Value.Weight = 2.500002429094974D;
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableTotal.Font = new System.Drawing.Font(StringLookup.bu(-1964553222), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.xrTableTotal.Name = StringLookup.bu(-1964552824);
            this.xrTableTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableTotalRow});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(763F, 18F);
            this.xrTableTotal.StylePriority.UseBorderColor = false;
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            this.xrTableTotal.StylePriority.UsePadding = false;
            this.xrTableTotal.StylePriority.UseTextAlignment = false;
            this.xrTableTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableTotalRow
            // 
            this.xrTableTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalCaption,
            this.xrTotValue,
            this.xrTotDistValue});
            this.xrTableTotalRow.Name = StringLookup.bu(-1964552709);
            this.xrTableTotalRow.Weight = 0.7200000000000001D;
            // 
            // xrTotalCaption
            // 
            this.xrTotalCaption.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTotalCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalCaption.Name = StringLookup.bu(-1964552727);
            this.xrTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalCaption.StylePriority.UseBorders = false;
            this.xrTotalCaption.StylePriority.UseFont = false;
            this.xrTotalCaption.StylePriority.UsePadding = false;
            this.xrTotalCaption.StylePriority.UseTextAlignment = false;
            this.xrTotalCaption.Text = StringLookup.bu(-1964552740);
            this.xrTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalCaption.Weight = 1.5397352129360697D;
            // 
            // xrTotValue
            // 
            this.xrTotValue.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTotValue.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTotValue.Name = StringLookup.bu(-1964552753);
            this.xrTotValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTotValue.StylePriority.UseBorders = false;
            this.xrTotValue.StylePriority.UseFont = false;
            this.xrTotValue.StylePriority.UsePadding = false;
            this.xrTotValue.StylePriority.UseTextAlignment = false;
            this.xrTotValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotValue.Weight = 0.21016419444112977D;
            // 
            // xrTotDistValue
            // 
            this.xrTotDistValue.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTotDistValue.Name = StringLookup.bu(-1964552909);
            this.xrTotDistValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTotDistValue.StylePriority.UseFont = false;
            this.xrTotDistValue.StylePriority.UsePadding = false;
            this.xrTotDistValue.StylePriority.UseTextAlignment = false;
            this.xrTotDistValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotDistValue.Weight = 0.5408843579254773D;
            // 
            // xrCutLine
            // 
            this.xrCutLine.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.xrCutLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90.08332F);
            this.xrCutLine.Name = StringLookup.bu(-1964552923);
            this.xrCutLine.SizeF = new System.Drawing.SizeF(749.9999F, 4.999987F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfoDate,
            this.xrPageInfoPage});
            this.PageFooter.HeightF = 18F;
            this.PageFooter.Name = StringLookup.bu(-1964552937);
            // 
            // xrPageInfoDate
            // 
            this.xrPageInfoDate.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.xrPageInfoDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrPageInfoDate.Format = StringLookup.bu(-1964552956);
            this.xrPageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfoDate.Name = StringLookup.bu(-1964543305);
            this.xrPageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoDate.SizeF = new System.Drawing.SizeF(284.3752F, 18F);
            this.xrPageInfoDate.StylePriority.UseFont = false;
            this.xrPageInfoDate.StylePriority.UseForeColor = false;
            this.xrPageInfoDate.StylePriority.UseTextAlignment = false;
            this.xrPageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.xrPageInfoPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrPageInfoPage.Format = StringLookup.bu(-1964543323);
            this.xrPageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(668.6886F, 0F);
            this.xrPageInfoPage.Name = StringLookup.bu(-1964543234);
            this.xrPageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPage.SizeF = new System.Drawing.SizeF(94.3114F, 18F);
            this.xrPageInfoPage.StylePriority.UseFont = false;
            this.xrPageInfoPage.StylePriority.UseForeColor = false;
            this.xrPageInfoPage.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableType
            // 
            this.xrTableType.LocationFloat = new DevExpress.Utils.PointFloat(117.7458F, 32.08332F);
            this.xrTableType.Name = StringLookup.bu(-1964543252);
            this.xrTableType.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableTypeRow});
            this.xrTableType.SizeF = new System.Drawing.SizeF(465.1F, 18F);
            // 
            // xrTableTypeRow
            // 
            this.xrTableTypeRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTypeCaption,
            this.xrTypeLabel,
            this.xrType});
            this.xrTableTypeRow.Name = StringLookup.bu(-1964543265);
            this.xrTableTypeRow.Weight = 0.72D;
            // 
            // xrTypeCaption
            // 
            this.xrTypeCaption.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTypeCaption.Name = StringLookup.bu(-1964543283);
            this.xrTypeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTypeCaption.StylePriority.UseFont = false;
            this.xrTypeCaption.StylePriority.UsePadding = false;
            this.xrTypeCaption.StylePriority.UseTextAlignment = false;
            this.xrTypeCaption.Text = StringLookup.bu(-1964543440);
            this.xrTypeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTypeCaption.Weight = 2.150998734687636D;
            // 
            // xrTypeLabel
            // 
            this.xrTypeLabel.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTypeLabel.Name = StringLookup.bu(-1964543375);
            this.xrTypeLabel.StylePriority.UseFont = false;
            this.xrTypeLabel.StylePriority.UseTextAlignment = false;
            this.xrTypeLabel.Text = StringLookup.bu(-1964543386);
            this.xrTypeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTypeLabel.Weight = 0.8999991083690189D;
            // 
            // xrType
            // 
            this.xrType.Font = new System.Drawing.Font(StringLookup.bu(-1964553267), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrType.Name = StringLookup.bu(-1964543419);
            this.xrType.StylePriority.UseFont = false;
            this.xrType.StylePriority.UseTextAlignment = false;
            this.xrType.Text = StringLookup.bu(-1964553293);
            this.xrType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrType.Weight = 1.600002824835156D;
            this.xrType.PreviewMouseMove += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.xrLabel1_PreviewMouseMove);
            this.xrType.PreviewMouseUp += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.xrLabel1_PreviewMouseUp);
            this.xrType.PreviewClick += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.xrLabel1_PreviewClick);
            // 
            // repBarimtByCost
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new System.Drawing.Font(StringLookup.bu(-1964553222), 8F);
            this.Margins = new System.Drawing.Printing.Margins(38, 23, 35, 34);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = StringLookup.bu(-1964543060);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.repBarimtByCost_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSign2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSign1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrHeader;
        private DevExpress.XtraReports.UI.XRLabel xrHeaderCaption;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrOrgName;
        private DevExpress.XtraReports.UI.XRLabel xrOrgNameCaption;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLineNo;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrName;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrQuantity;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableDetailRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLineNo;
        private DevExpress.XtraReports.UI.XRTableCell xrUnitName;
        private DevExpress.XtraReports.UI.XRTableCell xrQuantity;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableTotalRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTotValue;
        private DevExpress.XtraReports.UI.XRLabel xrSignCaption;
        private DevExpress.XtraReports.UI.XRTable xrTableSign2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableSign2Row;
        private DevExpress.XtraReports.UI.XRTableCell xrSign2Caption;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderAddress;
        private DevExpress.XtraReports.UI.XRTable xrTableSign1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableSign1Row;
        private DevExpress.XtraReports.UI.XRTableCell xrSign1Caption;
        private DevExpress.XtraReports.UI.XRTableCell xrSign1Value;
        private DevExpress.XtraReports.UI.XRLabel xrCopyNo;
        private DevExpress.XtraReports.UI.XRLine xrCutLine;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.XRTableCell xrUnitPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrDiscPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnitPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrDiscPrice;
        private DevExpress.XtraReports.UI.XRLabel xrAddress;
        private DevExpress.XtraReports.UI.XRLabel xrAddressCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrVatRate;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLineTotal;
        private DevExpress.XtraReports.UI.XRTableCell xrVatRate;
        private DevExpress.XtraReports.UI.XRTableCell xrLineTotal;
        /// <summary>
        /// Bound and summed in BeforePrint; it sits below the line-total column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTotDistValue;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPage;
        private DevExpress.XtraReports.UI.XRTableCell xrCurrency;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrCurrency;
        private DevExpress.XtraReports.UI.XRLabel xrTopNoteLeft;
        private DevExpress.XtraReports.UI.XRLabel xrTopNoteRight;
        private DevExpress.XtraReports.UI.XRLabel xrCustNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xrCustName;
        private DevExpress.XtraReports.UI.XRLabel xrRegNumCaption;
        private DevExpress.XtraReports.UI.XRLabel xrRegNum;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrCode;
        private DevExpress.XtraReports.UI.XRTableCell xrCode;
        private DevExpress.XtraReports.UI.XRTable xrTableType;
        private DevExpress.XtraReports.UI.XRTableRow xrTableTypeRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTypeCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTypeLabel;
        /// <summary>
        /// The only cell with preview mouse handlers. Its text is replaced both in BeforePrint and
        /// on a successful click update.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrType;
    }
}
