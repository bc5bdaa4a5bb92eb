/*
 * Builds an A4 tabular report from a table named StoreMove. When printing starts, the BeforePrint
 * handler fills the shared DataSet ds through FormPlugin.DBRes and copies in the rows a caller
 * placed in the public dt. It then binds the detail cells to columns and the footer cells to
 * report-wide sums. The caller must fill dt and set lbDate before printing, because nothing else
 * in the class writes them. InitializeComponent only lays out the bands and wires the handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PluginInterface;

namespace Sto_Move_Zarlaga
{
	public class repTotal2 : DevExpress.XtraReports.UI.XtraReport
	{
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private XRLabel lbMfo;
		private XRLabel lbFirmCaption;
		private XRLabel lbTitle;
		private XRLabel lbDateCaption;
		private XRTable tblHeader;
		private XRTableRow rowHeader;
		private XRTableCell hdrLine;
		private XRTableCell hdrName;
		private XRTableCell hdrSeries;
		private XRTable tblDetail;
		private XRTableRow rowDetail;
		private XRTableCell lblLine;
		private XRTableCell lblName;
		private ReportFooterBand ReportFooter;
		private XRTable tblTotal;
		private XRTableRow rowTotal;
		private XRTableCell cellTotalCaption;
		private XRTableCell cellTotalSeries;
		private XRTable tblReceived;
		private XRTableRow rowReceived;
		private XRTableCell cellReceivedCaption;
		private XRTableCell cellReceivedSign;
		private XRTable tblReleased;
		private XRTableRow rowReleased;
		private XRTableCell cellReleasedCaption;
		private XRTableCell cellReleasedSign;
		private XRLine lineCut;
		private XRPageBreak pageBreak;
		private XRTableCell lblSeries;
		private XRTableCell lblQuantity;
		private XRTableCell hdrQuantity;
		private XRTableCell hdrPrice;
		private XRTableCell lblPrice;
		private XRTableCell lblRate;
		private XRTableCell cellTotalQuantity;
		private PageFooterBand PageFooter;
		private XRPageInfo pageInfoDate;
		private XRPageInfo pageInfoNumber;
		private XRTableCell hdrRate;
		private XRTableCell cellTotalPrice;
		private XRTableCell cellTotalRate;
		/// <summary>
		/// Public so the caller can set the date text; no code in this class assigns it.
		/// </summary>
		public XRLabel lbDate;
		private XRTableCell hdrGroup;
		private XRTableCell lblGroup;
		private XRTableCell hdrSize;
		private XRTableCell lblSize;

		/// <summary>
		/// Both Fill calls write into this set, and it also serves as the report's data source, so
		/// one StoreMove table carries the company name and the printed rows.
		/// </summary>
		DataSet ds = new DataSet();
		/// <summary>
		/// Rows added here before printing are imported into StoreMove; ImportRow copies only the
		/// values whose column names match.
		/// </summary>
		public DataTable dt = new DataTable();
		
		public repTotal2()
		{
            InitializeComponent();
			
		}

        private void  repTotal2_BeforePrint(object sender, PrintEventArgs e)
        {

            //------------------------------Фирма
            FormPlugin.DBRes.Fill(ds, Environment.CurrentDirectory + "\\Rep2.xml", "StoreMove");
            // The Tables indexer returns null when no StoreMove table exists, so this line depends
            // on Fill having produced one; with zero rows the company label stays blank.
            if (ds.Tables["StoreMove"].Rows.Count > 0)
            {
                lbMfo.Text = ds.Tables["StoreMove"].Rows[0]["name"].ToString();
            }
            //---------------------Таблица
            FormPlugin.DBRes.Fill(ds, Environment.CurrentDirectory + "\\Rep2.Prm", "StoreMove");
            // Runs after the second Fill, so the caller's rows print along with whatever that call
            // loaded.
            foreach (DataRow row in dt.Rows)
            {
                ds.Tables["StoreMove"].ImportRow(row);
            }
            DataSource = ds;
            DataMember = "StoreMove";
            // Each format string shapes one column: "{0:0}" prints 3.0 as 3, "{0:### ##0.00}"
            // prints 1234.5 as 1 234.50, and "{0:0.00}" prints 0.5 as 0.50.
            lblLine.DataBindings.Add("Text", ds, "line", "{0:0}");
            lblSize.DataBindings.Add("Text", ds, "size");
            lblGroup.DataBindings.Add("Text", ds, "gr");
            lblName.DataBindings.Add("Text", ds, "name");
            lblSeries.DataBindings.Add("Text", ds, "series", "{0:### ##0.00}");
            lblQuantity.DataBindings.Add("Text", ds, "quantity", "{0:### ##0.00}");
            lblPrice.DataBindings.Add("Text", ds, "price", "{0:### ##0.00}");
            lblRate.DataBindings.Add("Text", ds, "rate", "{0:0.00}");
            // Footer cells bind to the same columns but show a sum over every report row, so
            // quantities 1000 and 234.5 print 1 234.50; the rate column gets no total.
            cellTotalSeries.DataBindings.Add("Text", ds, "series");
            cellTotalSeries.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:### ##0.00}");
            cellTotalQuantity.DataBindings.Add("Text", ds, "quantity");
            cellTotalQuantity.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:### ##0.00}");
            cellTotalPrice.DataBindings.Add("Text", ds, "price");
            cellTotalPrice.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:### ##0.00}");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose(true) and when one exists, then
            // lets the base report release its bands.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.lblLine = new XRTableCell();
            this.lblSize = new XRTableCell();
            this.lblGroup = new XRTableCell();
            this.lblName = new XRTableCell();
            this.lblSeries = new XRTableCell();
            this.lblQuantity = new XRTableCell();
            this.lblPrice = new XRTableCell();
            this.lblRate = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.tblHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.hdrLine = new XRTableCell();
            this.hdrSize = new XRTableCell();
            this.hdrGroup = new XRTableCell();
            this.hdrName = new XRTableCell();
            this.hdrSeries = new XRTableCell();
            this.hdrQuantity = new XRTableCell();
            this.hdrPrice = new XRTableCell();
            this.hdrRate = new XRTableCell();
            this.lbDateCaption = new XRLabel();
            this.lbDate = new XRLabel();
            this.lbMfo = new XRLabel();
            this.lbFirmCaption = new XRLabel();
            this.lbTitle = new XRLabel();
            this.pageBreak = new XRPageBreak();
            this.ReportFooter = new ReportFooterBand();
            this.tblReleased = new XRTable();
            this.rowReleased = new XRTableRow();
            this.cellReleasedCaption = new XRTableCell();
            this.cellReleasedSign = new XRTableCell();
            this.tblReceived = new XRTable();
            this.rowReceived = new XRTableRow();
            this.cellReceivedCaption = new XRTableCell();
            this.cellReceivedSign = new XRTableCell();
            this.tblTotal = new XRTable();
            this.rowTotal = new XRTableRow();
            this.cellTotalCaption = new XRTableCell();
            this.cellTotalSeries = new XRTableCell();
            this.cellTotalQuantity = new XRTableCell();
            this.cellTotalPrice = new XRTableCell();
            this.cellTotalRate = new XRTableCell();
            this.lineCut = new XRLine();
            this.PageFooter = new PageFooterBand();
            this.pageInfoDate = new XRPageInfo();
            this.pageInfoNumber = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReleased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = Color.WhiteSmoke;
            this.tblDetail.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.tblDetail.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new SizeF(763.0001F, 18F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.lblLine,
            this.lblSize,
            this.lblGroup,
            this.lblName,
            this.lblSeries,
            this.lblQuantity,
            this.lblPrice,
            this.lblRate});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.7200000000000001D;
            // 
            // lblLine
            // 
            this.lblLine.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top)));
            this.lblLine.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLine.Name = "lblLine";
            this.lblLine.StylePriority.UseBorders = false;
            this.lblLine.StylePriority.UseFont = false;
            this.lblLine.Weight = 0.0847457627118644D;
            // 
            // lblSize
            // 
            this.lblSize.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top)));
            this.lblSize.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Name = "lblSize";
            this.lblSize.StylePriority.UseBorders = false;
            this.lblSize.StylePriority.UseFont = false;
            this.lblSize.Weight = 0.2987897305671531D;
            // 
            // lblGroup
            // 
            this.lblGroup.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top)));
            this.lblGroup.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.StylePriority.UseBorders = false;
            this.lblGroup.StylePriority.UseFont = false;
            this.lblGroup.Weight = 0.30023368672036516D;
            // 
            // lblName
            // 
            this.lblName.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top)));
            this.lblName.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Name = "lblName";
            this.lblName.StylePriority.UseBorders = false;
            this.lblName.StylePriority.UseFont = false;
            this.lblName.Weight = 0.4203272597987878D;
            // 
            // lblSeries
            // 
            this.lblSeries.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.lblSeries.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSeries.Name = "lblSeries";
            this.lblSeries.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            this.lblSeries.StylePriority.UseBorders = false;
            this.lblSeries.StylePriority.UseFont = false;
            this.lblSeries.StylePriority.UsePadding = false;
            this.lblSeries.StylePriority.UseTextAlignment = false;
            this.lblSeries.TextAlignment = TextAlignment.MiddleRight;
            this.lblSeries.Weight = 0.30023354463681484D;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.lblQuantity.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            this.lblQuantity.StylePriority.UseBorders = false;
            this.lblQuantity.StylePriority.UseFont = false;
            this.lblQuantity.StylePriority.UsePadding = false;
            this.lblQuantity.StylePriority.UseTextAlignment = false;
            this.lblQuantity.TextAlignment = TextAlignment.MiddleRight;
            this.lblQuantity.Weight = 0.3002336888435739D;
            // 
            // lblPrice
            // 
            this.lblPrice.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.lblPrice.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            this.lblPrice.StylePriority.UseBorders = false;
            this.lblPrice.StylePriority.UseFont = false;
            this.lblPrice.StylePriority.UsePadding = false;
            this.lblPrice.StylePriority.UseTextAlignment = false;
            this.lblPrice.TextAlignment = TextAlignment.MiddleRight;
            this.lblPrice.Weight = 0.240186937373072D;
            // 
            // lblRate
            // 
            this.lblRate.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) 
            | BorderSide.Bottom)));
            this.lblRate.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Name = "lblRate";
            this.lblRate.Padding = new PaddingInfo(3, 2, 0, 0, 100F);
            this.lblRate.StylePriority.UseBorders = false;
            this.lblRate.StylePriority.UseFont = false;
            this.lblRate.StylePriority.UsePadding = false;
            this.lblRate.StylePriority.UseTextAlignment = false;
            this.lblRate.TextAlignment = TextAlignment.MiddleRight;
            this.lblRate.Weight = 0.10508163076925703D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 35F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 34F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.tblHeader,
            this.lbDateCaption,
            this.lbDate,
            this.lbMfo,
            this.lbFirmCaption,
            this.lbTitle,
            this.pageBreak});
            this.ReportHeader.HeightF = 88.625F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = SystemColors.GradientActiveCaption;
            this.tblHeader.Borders = BorderSide.All;
            this.tblHeader.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.45833F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new SizeF(763.0001F, 34.16667F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new XRTableCell[] {
            this.hdrLine,
            this.hdrSize,
            this.hdrGroup,
            this.hdrName,
            this.hdrSeries,
            this.hdrQuantity,
            this.hdrPrice,
            this.hdrRate});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // hdrLine
            // 
            this.hdrLine.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrLine.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrLine.Name = "hdrLine";
            this.hdrLine.StylePriority.UseBorders = false;
            this.hdrLine.StylePriority.UseFont = false;
            this.hdrLine.Text = "No.";
            this.hdrLine.Weight = 0.08474578470823967D;
            // 
            // hdrSize
            // 
            this.hdrSize.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrSize.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrSize.Name = "hdrSize";
            this.hdrSize.StylePriority.UseBorders = false;
            this.hdrSize.StylePriority.UseFont = false;
            this.hdrSize.StylePriority.UseTextAlignment = false;
            this.hdrSize.Text = "Size";
            this.hdrSize.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrSize.Weight = 0.3054379171889232D;
            // 
            // hdrGroup
            // 
            this.hdrGroup.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrGroup.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrGroup.Name = "hdrGroup";
            this.hdrGroup.StylePriority.UseBorders = false;
            this.hdrGroup.StylePriority.UseFont = false;
            this.hdrGroup.Text = "Group";
            this.hdrGroup.Weight = 0.30543791735875886D;
            // 
            // hdrName
            // 
            this.hdrName.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrName.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrName.Multiline = true;
            this.hdrName.Name = "hdrName";
            this.hdrName.StylePriority.UseBorders = false;
            this.hdrName.StylePriority.UseFont = false;
            this.hdrName.Text = "Name";
            this.hdrName.Weight = 0.4276131042345509D;
            // 
            // hdrSeries
            // 
            this.hdrSeries.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrSeries.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrSeries.Name = "hdrSeries";
            this.hdrSeries.StylePriority.UseBorders = false;
            this.hdrSeries.StylePriority.UseFont = false;
            this.hdrSeries.Text = "Series";
            this.hdrSeries.Weight = 0.3054379299697002D;
            // 
            // hdrQuantity
            // 
            this.hdrQuantity.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrQuantity.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrQuantity.Name = "hdrQuantity";
            this.hdrQuantity.StylePriority.UseBorders = false;
            this.hdrQuantity.StylePriority.UseFont = false;
            this.hdrQuantity.Text = "Quantity";
            this.hdrQuantity.Weight = 0.3054379138912746D;
            // 
            // hdrPrice
            // 
            this.hdrPrice.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.hdrPrice.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrPrice.Name = "hdrPrice";
            this.hdrPrice.StylePriority.UseBorders = false;
            this.hdrPrice.StylePriority.UseFont = false;
            this.hdrPrice.Text = "Price";
            this.hdrPrice.Weight = 0.24435032600000706D;
            // 
            // hdrRate
            // 
            this.hdrRate.Borders = BorderSide.All;
            this.hdrRate.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hdrRate.Name = "hdrRate";
            this.hdrRate.StylePriority.UseBorders = false;
            this.hdrRate.StylePriority.UseFont = false;
            this.hdrRate.Text = "Rate";
            this.hdrRate.Weight = 0.10690327075930652D;
            // 
            // lbDateCaption
            // 
            this.lbDateCaption.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.8871794F, 25F);
            this.lbDateCaption.Name = "lbDateCaption";
            this.lbDateCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDateCaption.SizeF = new SizeF(134.5294F, 18F);
            this.lbDateCaption.StylePriority.UseFont = false;
            this.lbDateCaption.StylePriority.UseTextAlignment = false;
            this.lbDateCaption.Text = "Date:";
            this.lbDateCaption.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbDate
            // 
            this.lbDate.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDate.LocationFloat = new DevExpress.Utils.PointFloat(135.4166F, 25F);
            this.lbDate.Name = "lbDate";
            this.lbDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDate.SizeF = new SizeF(235.4167F, 18F);
            this.lbDate.StylePriority.UseFont = false;
            this.lbDate.StylePriority.UseTextAlignment = false;
            this.lbDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbMfo
            // 
            this.lbMfo.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbMfo.LocationFloat = new DevExpress.Utils.PointFloat(532.2919F, 25F);
            this.lbMfo.Name = "lbMfo";
            this.lbMfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMfo.SizeF = new SizeF(230.7082F, 18F);
            this.lbMfo.StylePriority.UseFont = false;
            this.lbMfo.StylePriority.UseTextAlignment = false;
            this.lbMfo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbFirmCaption
            // 
            this.lbFirmCaption.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFirmCaption.LocationFloat = new DevExpress.Utils.PointFloat(409.375F, 25F);
            this.lbFirmCaption.Name = "lbFirmCaption";
            this.lbFirmCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFirmCaption.SizeF = new SizeF(122.9169F, 18F);
            this.lbFirmCaption.StylePriority.UseFont = false;
            this.lbFirmCaption.StylePriority.UseTextAlignment = false;
            this.lbFirmCaption.Text = "Company:";
            this.lbFirmCaption.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.LocationFloat = new DevExpress.Utils.PointFloat(169.3461F, 1.999998F);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitle.SizeF = new SizeF(412.9458F, 23F);
            this.lbTitle.StylePriority.UseFont = false;
            this.lbTitle.StylePriority.UseTextAlignment = false;
            this.lbTitle.Text = "Report";
            this.lbTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // pageBreak
            // 
            this.pageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreak.Name = "pageBreak";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.tblReleased,
            this.tblReceived,
            this.tblTotal,
            this.lineCut});
            this.ReportFooter.HeightF = 73.08331F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tblReleased
            // 
            this.tblReleased.LocationFloat = new DevExpress.Utils.PointFloat(169.3461F, 50.08332F);
            this.tblReleased.Name = "tblReleased";
            this.tblReleased.Rows.AddRange(new XRTableRow[] {
            this.rowReleased});
            this.tblReleased.SizeF = new SizeF(426.0416F, 18F);
            // 
            // rowReleased
            // 
            this.rowReleased.Cells.AddRange(new XRTableCell[] {
            this.cellReleasedCaption,
            this.cellReleasedSign});
            this.rowReleased.Name = "rowReleased";
            this.rowReleased.Weight = 0.72D;
            // 
            // cellReleasedCaption
            // 
            this.cellReleasedCaption.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cellReleasedCaption.Name = "cellReleasedCaption";
            this.cellReleasedCaption.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellReleasedCaption.StylePriority.UseFont = false;
            this.cellReleasedCaption.StylePriority.UsePadding = false;
            this.cellReleasedCaption.StylePriority.UseTextAlignment = false;
            this.cellReleasedCaption.Text = "Released by:";
            this.cellReleasedCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellReleasedCaption.Weight = 1.864583153386624D;
            // 
            // cellReleasedSign
            // 
            this.cellReleasedSign.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cellReleasedSign.Name = "cellReleasedSign";
            this.cellReleasedSign.StylePriority.UseFont = false;
            this.cellReleasedSign.StylePriority.UseTextAlignment = false;
            this.cellReleasedSign.Text = "____________________";
            this.cellReleasedSign.TextAlignment = TextAlignment.MiddleLeft;
            this.cellReleasedSign.Weight = 2.3958332589668916D;
            // 
            // tblReceived
            // 
            this.tblReceived.LocationFloat = new DevExpress.Utils.PointFloat(169.3461F, 32.08332F);
            this.tblReceived.Name = "tblReceived";
            this.tblReceived.Rows.AddRange(new XRTableRow[] {
            this.rowReceived});
            this.tblReceived.SizeF = new SizeF(426.0416F, 18F);
            // 
            // rowReceived
            // 
            this.rowReceived.Cells.AddRange(new XRTableCell[] {
            this.cellReceivedCaption,
            this.cellReceivedSign});
            this.rowReceived.Name = "rowReceived";
            this.rowReceived.Weight = 0.72D;
            // 
            // cellReceivedCaption
            // 
            this.cellReceivedCaption.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cellReceivedCaption.Name = "cellReceivedCaption";
            this.cellReceivedCaption.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellReceivedCaption.StylePriority.UseFont = false;
            this.cellReceivedCaption.StylePriority.UsePadding = false;
            this.cellReceivedCaption.StylePriority.UseTextAlignment = false;
            this.cellReceivedCaption.Text = "Received by:";
            this.cellReceivedCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellReceivedCaption.Weight = 1.86458284821081D;
            // 
            // cellReceivedSign
            // 
            this.cellReceivedSign.Font = new Font("Times New Roman", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cellReceivedSign.Name = "cellReceivedSign";
            this.cellReceivedSign.StylePriority.UseFont = false;
            this.cellReceivedSign.StylePriority.UseTextAlignment = false;
            this.cellReceivedSign.Text = "____________________";
            this.cellReceivedSign.TextAlignment = TextAlignment.MiddleLeft;
            this.cellReceivedSign.Weight = 2.3958335641427055D;
            // 
            // tblTotal
            // 
            this.tblTotal.BorderColor = Color.WhiteSmoke;
            this.tblTotal.Borders = BorderSide.None;
            this.tblTotal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.tblTotal.Rows.AddRange(new XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new SizeF(763F, 18F);
            this.tblTotal.StylePriority.UseBorderColor = false;
            this.tblTotal.StylePriority.UseBorders = false;
            this.tblTotal.StylePriority.UseFont = false;
            this.tblTotal.StylePriority.UsePadding = false;
            this.tblTotal.StylePriority.UseTextAlignment = false;
            this.tblTotal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new XRTableCell[] {
            this.cellTotalCaption,
            this.cellTotalSeries,
            this.cellTotalQuantity,
            this.cellTotalPrice,
            this.cellTotalRate});
            this.rowTotal.Name = "rowTotal";
            this.rowTotal.Weight = 0.7200000000000001D;
            // 
            // cellTotalCaption
            // 
            this.cellTotalCaption.Borders = BorderSide.Top;
            this.cellTotalCaption.Font = new Font("Times New Roman", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalCaption.Name = "cellTotalCaption";
            this.cellTotalCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cellTotalCaption.StylePriority.UseBorders = false;
            this.cellTotalCaption.StylePriority.UseFont = false;
            this.cellTotalCaption.StylePriority.UsePadding = false;
            this.cellTotalCaption.StylePriority.UseTextAlignment = false;
            this.cellTotalCaption.Text = "Total:";
            this.cellTotalCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalCaption.Weight = 1.1040966482992802D;
            // 
            // cellTotalSeries
            // 
            this.cellTotalSeries.Borders = BorderSide.Top;
            this.cellTotalSeries.Font = new Font("Times New Roman", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalSeries.Name = "cellTotalSeries";
            this.cellTotalSeries.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalSeries.StylePriority.UseBorders = false;
            this.cellTotalSeries.StylePriority.UseFont = false;
            this.cellTotalSeries.StylePriority.UsePadding = false;
            this.cellTotalSeries.StylePriority.UseTextAlignment = false;
            this.cellTotalSeries.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalSeries.Weight = 0.3002337767710938D;
            // 
            // cellTotalQuantity
            // 
            this.cellTotalQuantity.Borders = BorderSide.Top;
            this.cellTotalQuantity.Font = new Font("Times New Roman", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalQuantity.Name = "cellTotalQuantity";
            this.cellTotalQuantity.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalQuantity.StylePriority.UseBorders = false;
            this.cellTotalQuantity.StylePriority.UseFont = false;
            this.cellTotalQuantity.StylePriority.UsePadding = false;
            this.cellTotalQuantity.StylePriority.UseTextAlignment = false;
            this.cellTotalQuantity.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalQuantity.Weight = 0.3002337687512093D;
            // 
            // cellTotalPrice
            // 
            this.cellTotalPrice.Borders = BorderSide.Top;
            this.cellTotalPrice.Font = new Font("Times New Roman", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalPrice.Name = "cellTotalPrice";
            this.cellTotalPrice.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalPrice.StylePriority.UseBorders = false;
            this.cellTotalPrice.StylePriority.UseFont = false;
            this.cellTotalPrice.StylePriority.UsePadding = false;
            this.cellTotalPrice.StylePriority.UseTextAlignment = false;
            this.cellTotalPrice.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalPrice.Weight = 0.2401870066664386D;
            // 
            // cellTotalRate
            // 
            this.cellTotalRate.Borders = BorderSide.Top;
            this.cellTotalRate.Font = new Font("Times New Roman", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalRate.Name = "cellTotalRate";
            this.cellTotalRate.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalRate.StylePriority.UseBorders = false;
            this.cellTotalRate.StylePriority.UseFont = false;
            this.cellTotalRate.StylePriority.UsePadding = false;
            this.cellTotalRate.StylePriority.UseTextAlignment = false;
            this.cellTotalRate.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalRate.Weight = 0.10508181564141321D;
            // 
            // lineCut
            // 
            this.lineCut.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.lineCut.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.08332F);
            this.lineCut.Name = "lineCut";
            this.lineCut.SizeF = new SizeF(749.9999F, 4.999987F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.pageInfoDate,
            this.pageInfoNumber});
            this.PageFooter.HeightF = 18F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.pageInfoDate.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pageInfoDate.Format = "{0:dd.MM.yyyy HH:mm}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = PageInfo.DateTime;
            this.pageInfoDate.SizeF = new SizeF(251.0417F, 18F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseForeColor = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageInfoNumber
            // 
            this.pageInfoNumber.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.pageInfoNumber.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pageInfoNumber.Format = "Page {0} of {1}";
            this.pageInfoNumber.LocationFloat = new DevExpress.Utils.PointFloat(625.5F, 0F);
            this.pageInfoNumber.Name = "pageInfoNumber";
            this.pageInfoNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoNumber.SizeF = new SizeF(137.5F, 18F);
            this.pageInfoNumber.StylePriority.UseFont = false;
            this.pageInfoNumber.StylePriority.UseForeColor = false;
            this.pageInfoNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoNumber.TextAlignment = TextAlignment.MiddleRight;
            // 
            // repTotal2
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Margins = new Margins(38, 23, 35, 34);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "15.2";
            this.BeforePrint += new PrintEventHandler(this.repTotal2_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReleased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
