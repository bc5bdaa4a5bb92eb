namespace Sto_Move_Zarlaga
{
    partial class Manage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbtnCollapseLcation = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrint = new DevExpress.XtraBars.BarButtonItem();
            this.biSaveSetting = new DevExpress.XtraBars.BarButtonItem();
            this.biResetSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ROW_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.InventoryCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Barcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.InventoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Amount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.UnitCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ACCAMOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TotalPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandTags = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTag1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTag10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandDescription = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESCRIPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.tcSimpleBt = new DevExpress.XtraTab.XtraTabControl();
            this.tpLocation = new DevExpress.XtraTab.XtraTabPage();
            this.ToWH = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.orderEdit = new PluginInterface._btnEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.ReferenceType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.bteFromWH = new PluginInterface._btnEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSimpleBt)).BeginInit();
            this.tcSimpleBt.SuspendLayout();
            this.tpLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sbtnCollapseLcation);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 576);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(759, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // sbtnCollapseLcation
            // 
            this.sbtnCollapseLcation.Location = new System.Drawing.Point(8, 9);
            this.sbtnCollapseLcation.Name = "sbtnCollapseLcation";
            this.sbtnCollapseLcation.Size = new System.Drawing.Size(108, 23);
            this.sbtnCollapseLcation.TabIndex = 46;
            this.sbtnCollapseLcation.Text = "Баталгаажуулах";
            this.sbtnCollapseLcation.Click += new System.EventHandler(this.sbtnCollapseLcation_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(660, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Гарах";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(563, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Хадгалах";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(131, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 13);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "Батлагаа: ";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.groupControl1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.biSaveSetting,
            this.biResetSetting,
            this.biPrint});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 16;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.ShowFullMenus = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatSize = new System.Drawing.Size(0, 40);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.biSaveSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.biResetSetting)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Шинэ";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Засах";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Устгах";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // biPrint
            // 
            this.biPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.biPrint.Caption = "Хэвлэх";
            this.biPrint.Id = 15;
            this.biPrint.Name = "biPrint";
            this.biPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrint_ItemClick);
            // 
            // biSaveSetting
            // 
            this.biSaveSetting.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.biSaveSetting.Caption = "Загвар хадгалах";
            this.biSaveSetting.Id = 13;
            this.biSaveSetting.Name = "biSaveSetting";
            this.biSaveSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSaveSetting_ItemClick);
            // 
            // biResetSetting
            // 
            this.biResetSetting.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.biResetSetting.Caption = StringLookup.bu(-1964510254);
            this.biResetSetting.Id = 14;
            this.biResetSetting.Name = "biResetSetting";
            this.biResetSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biResetSetting_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Size = new System.Drawing.Size(741, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 394);
            this.barDockControlBottom.Size = new System.Drawing.Size(741, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 42);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 352);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(743, 42);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 352);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.barDockControlLeft);
            this.groupControl1.Controls.Add(this.barDockControlRight);
            this.groupControl1.Controls.Add(this.barDockControlBottom);
            this.groupControl1.Controls.Add(this.barDockControlTop);
            this.groupControl1.Location = new System.Drawing.Point(3, 92);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(745, 396);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Барааны дэлгэрэнгүй";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 42);
            this.gridControl1.MainView = this.gvGridLines;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(741, 352);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEdit,
            this.miDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(110, 48);
            // 
            // miEdit
            // 
            this.miEdit.Name = "miEdit";
            this.miEdit.Size = new System.Drawing.Size(109, 22);
            this.miEdit.Text = "Засах";
            this.miEdit.Click += new System.EventHandler(this.miEdit_Click);
            // 
            // miDelete
            // 
            this.miDelete.Name = "miDelete";
            this.miDelete.Size = new System.Drawing.Size(109, 22);
            this.miDelete.Text = "Устгах";
            this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandMain,
            this.bandCost,
            this.bandInfo,
            this.bandTags,
            this.bandDescription});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.ROW_NUMBER,
            this.InventoryCode,
            this.Barcode,
            this.InventoryName,
            this.Amount,
            this.MeasureUnit,
            this.UnitCost,
            this.TotalCost,
            this.DESCRIPTION,
            this.colRemark,
            this.ACCAMOUNT,
            this.TotalPrice,
            this.colTag1,
            this.colTag2,
            this.colTag3,
            this.colTag4,
            this.colTag5,
            this.colTag6,
            this.colTag7,
            this.colTag8,
            this.colTag9,
            this.colTag10});
            this.gvGridLines.GridControl = this.gridControl1;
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
            // 
            // bandMain
            // 
            this.bandMain.Columns.Add(this.ROW_NUMBER);
            this.bandMain.Columns.Add(this.InventoryCode);
            this.bandMain.Columns.Add(this.Barcode);
            this.bandMain.Columns.Add(this.InventoryName);
            this.bandMain.Columns.Add(this.Amount);
            this.bandMain.Columns.Add(this.MeasureUnit);
            this.bandMain.Name = "bandMain";
            this.bandMain.VisibleIndex = 0;
            this.bandMain.Width = 575;
            // 
            // ROW_NUMBER
            // 
            this.ROW_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUMBER.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ROW_NUMBER.Caption = StringLookup.bu(-1964511181);
            this.ROW_NUMBER.FieldName = StringLookup.bu(-1964511196);
            this.ROW_NUMBER.Name = "ROW_NUMBER";
            this.ROW_NUMBER.Visible = true;
            this.ROW_NUMBER.Width = 100;
            // 
            // InventoryCode
            // 
            this.InventoryCode.AppearanceHeader.Options.UseTextOptions = true;
            this.InventoryCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InventoryCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.InventoryCode.Caption = StringLookup.bu(-1964511105);
            this.InventoryCode.FieldName = StringLookup.bu(-1964511142);
            this.InventoryCode.Name = "InventoryCode";
            this.InventoryCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringLookup.bu(-1964511142), StringLookup.bu(-1964510797))});
            this.InventoryCode.Visible = true;
            this.InventoryCode.Width = 100;
            // 
            // Barcode
            // 
            this.Barcode.AppearanceHeader.Options.UseTextOptions = true;
            this.Barcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Barcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Barcode.Caption = StringLookup.bu(-1964510816);
            this.Barcode.FieldName = StringLookup.bu(-1964510825);
            this.Barcode.Name = "Barcode";
            this.Barcode.Visible = true;
            this.Barcode.Width = 100;
            // 
            // InventoryName
            // 
            this.InventoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.InventoryName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InventoryName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.InventoryName.Caption = StringLookup.bu(-1964510732);
            this.InventoryName.FieldName = "NAME";
            this.InventoryName.Name = "InventoryName";
            this.InventoryName.Visible = true;
            this.InventoryName.Width = 150;
            // 
            // Amount
            // 
            this.Amount.AppearanceHeader.Options.UseTextOptions = true;
            this.Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Amount.Caption = StringLookup.bu(-1964510777);
            this.Amount.DisplayFormat.FormatString = StringLookup.bu(-1964510924);
            this.Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amount.FieldName = StringLookup.bu(-1964510952);
            this.Amount.Name = "Amount";
            this.Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(-1964510952), StringLookup.bu(-1964510924))});
            this.Amount.Visible = true;
            // 
            // MeasureUnit
            // 
            this.MeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.MeasureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MeasureUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.MeasureUnit.Caption = StringLookup.bu(-1964510972);
            this.MeasureUnit.FieldName = StringLookup.bu(-1964510857);
            this.MeasureUnit.Name = "MeasureUnit";
            this.MeasureUnit.Visible = true;
            this.MeasureUnit.Width = 50;
            // 
            // bandCost
            // 
            this.bandCost.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandCost.Caption = StringLookup.bu(-1964510897);
            this.bandCost.Columns.Add(this.UnitCost);
            this.bandCost.Columns.Add(this.TotalCost);
            this.bandCost.Name = "bandCost";
            this.bandCost.VisibleIndex = 1;
            this.bandCost.Width = 200;
            // 
            // UnitCost
            // 
            this.UnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.UnitCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.UnitCost.Caption = StringLookup.bu(-1964509521);
            this.UnitCost.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.UnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitCost.FieldName = StringLookup.bu(-1964509565);
            this.UnitCost.Name = "UnitCost";
            this.UnitCost.Visible = true;
            this.UnitCost.Width = 100;
            // 
            // TotalCost
            // 
            this.TotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.TotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TotalCost.Caption = StringLookup.bu(-1964509460);
            this.TotalCost.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.TotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalCost.FieldName = StringLookup.bu(-1964509493);
            this.TotalCost.Name = "TotalCost";
            this.TotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringLookup.bu(-1964509493), StringLookup.bu(-1964509650))});
            this.TotalCost.Visible = true;
            this.TotalCost.Width = 100;
            // 
            // bandInfo
            // 
            this.bandInfo.Columns.Add(this.ACCAMOUNT);
            this.bandInfo.Columns.Add(this.TotalPrice);
            this.bandInfo.Name = "bandInfo";
            this.bandInfo.VisibleIndex = 2;
            this.bandInfo.Width = 175;
            // 
            // ACCAMOUNT
            // 
            this.ACCAMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCAMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCAMOUNT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ACCAMOUNT.Caption = StringLookup.bu(-1964509685);
            this.ACCAMOUNT.FieldName = StringLookup.bu(-1964509592);
            this.ACCAMOUNT.Name = "ACCAMOUNT";
            this.ACCAMOUNT.Visible = true;
            this.ACCAMOUNT.Width = 100;
            // 
            // TotalPrice
            // 
            this.TotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.TotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TotalPrice.Caption = StringLookup.bu(-1964509628);
            this.TotalPrice.DisplayFormat.FormatString = StringLookup.bu(-1964509285);
            this.TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPrice.FieldName = StringLookup.bu(-1964509304);
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.Visible = true;
            // 
            // bandTags
            // 
            this.bandTags.AppearanceHeader.Options.UseTextOptions = true;
            this.bandTags.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandTags.Caption = StringLookup.bu(-1964509213);
            this.bandTags.Columns.Add(this.colTag1);
            this.bandTags.Columns.Add(this.colTag2);
            this.bandTags.Columns.Add(this.colTag3);
            this.bandTags.Columns.Add(this.colTag4);
            this.bandTags.Columns.Add(this.colTag5);
            this.bandTags.Columns.Add(this.colTag6);
            this.bandTags.Columns.Add(this.colTag7);
            this.bandTags.Columns.Add(this.colTag8);
            this.bandTags.Columns.Add(this.colTag9);
            this.bandTags.Columns.Add(this.colTag10);
            this.bandTags.Name = "bandTags";
            this.bandTags.VisibleIndex = 3;
            this.bandTags.Width = 800;
            // 
            // colTag1
            // 
            this.colTag1.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag1.Caption = StringLookup.bu(-1964509413);
            this.colTag1.FieldName = StringLookup.bu(-1964509413);
            this.colTag1.Name = "colTag1";
            this.colTag1.Visible = true;
            this.colTag1.Width = 80;
            // 
            // colTag2
            // 
            this.colTag2.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag2.Caption = StringLookup.bu(-1964509328);
            this.colTag2.FieldName = StringLookup.bu(-1964509328);
            this.colTag2.Name = "colTag2";
            this.colTag2.Visible = true;
            this.colTag2.Width = 80;
            // 
            // colTag3
            // 
            this.colTag3.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag3.Caption = StringLookup.bu(-1964509367);
            this.colTag3.FieldName = StringLookup.bu(-1964509367);
            this.colTag3.Name = "colTag3";
            this.colTag3.Visible = true;
            this.colTag3.Width = 80;
            // 
            // colTag4
            // 
            this.colTag4.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag4.Caption = StringLookup.bu(-1964510042);
            this.colTag4.FieldName = StringLookup.bu(-1964510042);
            this.colTag4.Name = "colTag4";
            this.colTag4.Visible = true;
            this.colTag4.Width = 80;
            // 
            // colTag5
            // 
            this.colTag5.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag5.Caption = StringLookup.bu(-1964509953);
            this.colTag5.FieldName = StringLookup.bu(-1964509953);
            this.colTag5.Name = "colTag5";
            this.colTag5.Visible = true;
            this.colTag5.Width = 80;
            // 
            // colTag6
            // 
            this.colTag6.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag6.Caption = StringLookup.bu(-1964509996);
            this.colTag6.FieldName = StringLookup.bu(-1964509996);
            this.colTag6.Name = "colTag6";
            this.colTag6.Visible = true;
            this.colTag6.Width = 80;
            // 
            // colTag7
            // 
            this.colTag7.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag7.Caption = StringLookup.bu(-1964510174);
            this.colTag7.FieldName = StringLookup.bu(-1964510174);
            this.colTag7.Name = "colTag7";
            this.colTag7.Visible = true;
            this.colTag7.Width = 80;
            // 
            // colTag8
            // 
            this.colTag8.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag8.Caption = StringLookup.bu(-1964510088);
            this.colTag8.FieldName = StringLookup.bu(-1964510088);
            this.colTag8.Name = "colTag8";
            this.colTag8.Visible = true;
            this.colTag8.Width = 80;
            // 
            // colTag9
            // 
            this.colTag9.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag9.Caption = StringLookup.bu(-1964510122);
            this.colTag9.FieldName = StringLookup.bu(-1964510122);
            this.colTag9.Name = "colTag9";
            this.colTag9.Visible = true;
            this.colTag9.Width = 80;
            // 
            // colTag10
            // 
            this.colTag10.AppearanceHeader.Options.UseTextOptions = true;
            this.colTag10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTag10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTag10.Caption = StringLookup.bu(-1964509780);
            this.colTag10.FieldName = StringLookup.bu(-1964509780);
            this.colTag10.Name = "colTag10";
            this.colTag10.Visible = true;
            this.colTag10.Width = 80;
            // 
            // bandDescription
            // 
            this.bandDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDescription.Columns.Add(this.DESCRIPTION);
            this.bandDescription.Columns.Add(this.colRemark);
            this.bandDescription.Name = "bandDescription";
            this.bandDescription.VisibleIndex = 4;
            this.bandDescription.Width = 250;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESCRIPTION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESCRIPTION.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DESCRIPTION.Caption = StringLookup.bu(-1964509717);
            this.DESCRIPTION.FieldName = StringLookup.bu(-1964517284);
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Visible = true;
            this.DESCRIPTION.Width = 150;
            // 
            // colRemark
            // 
            this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemark.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemark.Caption = StringLookup.bu(-1964509754);
            this.colRemark.FieldName = StringLookup.bu(-1964509933);
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.Width = 100;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = StringLookup.bu(-1964509834);
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = StringLookup.bu(-1964508482);
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            StringLookup.bu(-1964508509),
            StringLookup.bu(-1964508430)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tcSimpleBt
            // 
            this.tcSimpleBt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSimpleBt.Location = new System.Drawing.Point(0, 0);
            this.tcSimpleBt.Name = "tcSimpleBt";
            this.tcSimpleBt.SelectedTabPage = this.tpLocation;
            this.tcSimpleBt.Size = new System.Drawing.Size(759, 576);
            this.tcSimpleBt.TabIndex = 0;
            this.tcSimpleBt.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLocation});
            // 
            // tpLocation
            // 
            this.tpLocation.Controls.Add(this.ToWH);
            this.tpLocation.Controls.Add(this.labelControl3);
            this.tpLocation.Controls.Add(this.orderEdit);
            this.tpLocation.Controls.Add(this.labelControl7);
            this.tpLocation.Controls.Add(this.deDate);
            this.tpLocation.Controls.Add(this.ReferenceType);
            this.tpLocation.Controls.Add(this.labelControl6);
            this.tpLocation.Controls.Add(this.teCode);
            this.tpLocation.Controls.Add(this.groupControl1);
            this.tpLocation.Controls.Add(this.labelControl1);
            this.tpLocation.Controls.Add(this.labelControl4);
            this.tpLocation.Controls.Add(this.bteFromWH);
            this.tpLocation.Controls.Add(this.labelControl2);
            this.tpLocation.Controls.Add(this.meDescription);
            this.tpLocation.Controls.Add(this.labelControl12);
            this.tpLocation.Name = "tpLocation";
            this.tpLocation.Size = new System.Drawing.Size(753, 548);
            this.tpLocation.Text = "Мэдээлэл";
            // 
            // ToWH
            // 
            this.ToWH.Location = new System.Drawing.Point(542, 34);
            this.ToWH.MenuManager = this.barManager1;
            this.ToWH.Name = "ToWH";
            this.ToWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToWH.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", 200, StringLookup.bu(-1964508248)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.bu(-1964508267), 150, StringLookup.bu(-1964508281))});
            this.ToWH.Properties.DisplayMember = "NAME";
            this.ToWH.Properties.NullText = "";
            this.ToWH.Properties.ValueMember = "ID";
            this.ToWH.Size = new System.Drawing.Size(178, 20);
            this.ToWH.TabIndex = 69;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(438, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 13);
            this.labelControl3.TabIndex = 67;
            this.labelControl3.Text = StringLookup.bu(-1964508210);
            // 
            // orderEdit
            // 
            this.orderEdit._choosed_id = -1;
            this.orderEdit._moduleName = "";
            this.orderEdit._sSQL = "";
            this.orderEdit._sViewValue = "";
            this.orderEdit._user_id = -1;
            this.orderEdit.IsForBarcode = false;
            this.orderEdit.Location = new System.Drawing.Point(542, 12);
            this.orderEdit.MenuManager = this.barManager1;
            this.orderEdit.Name = "orderEdit";
            this.orderEdit.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.orderEdit.Properties.Appearance.Options.UseBackColor = true;
            this.orderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.orderEdit.Properties.NullText = "";
            this.orderEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.orderEdit.Properties.ShowHeader = false;
            this.orderEdit.Size = new System.Drawing.Size(178, 20);
            this.orderEdit.TabIndex = 63;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(426, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.TabIndex = 62;
            this.labelControl7.Text = StringLookup.bu(-1964508289);
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(109, 12);
            this.deDate.MenuManager = this.barManager1;
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = StringLookup.bu(-1964509022);
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDate.Size = new System.Drawing.Size(131, 20);
            this.deDate.TabIndex = 1;
            // 
            // ReferenceType
            // 
            this.ReferenceType.Location = new System.Drawing.Point(109, 34);
            this.ReferenceType.MenuManager = this.barManager1;
            this.ReferenceType.Name = "ReferenceType";
            this.ReferenceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ReferenceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.bu(-1964508986), 150, StringLookup.bu(-1964509130)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.bu(-1964509149), 100, StringLookup.bu(-1964509153)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringLookup.bu(-1964509184), 100, StringLookup.bu(-1964509069))});
            this.ReferenceType.Properties.DisplayMember = StringLookup.bu(-1964508986);
            this.ReferenceType.Properties.NullText = "";
            this.ReferenceType.Properties.PopupWidth = 350;
            this.ReferenceType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.ReferenceType.Properties.ValueMember = "ID";
            this.ReferenceType.Size = new System.Drawing.Size(304, 20);
            this.ReferenceType.TabIndex = 3;
            this.ReferenceType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ReferenceType_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(253, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 13);
            this.labelControl6.TabIndex = 58;
            this.labelControl6.Text = StringLookup.bu(-1964509100);
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(355, 12);
            this.teCode.MenuManager = this.barManager1;
            this.teCode.Name = "teCode";
            this.teCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teCode.Properties.Appearance.Options.UseFont = true;
            this.teCode.Properties.ReadOnly = true;
            this.teCode.Size = new System.Drawing.Size(58, 20);
            this.teCode.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = StringLookup.bu(-1964508678);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(55, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Агуулах 1";
            // 
            // bteFromWH
            // 
            this.bteFromWH._choosed_id = -1;
            this.bteFromWH._moduleName = "";
            this.bteFromWH._sSQL = "";
            this.bteFromWH._sViewValue = "";
            this.bteFromWH._user_id = -1;
            this.bteFromWH.IsForBarcode = false;
            this.bteFromWH.Location = new System.Drawing.Point(109, 57);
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
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(43, 496);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = StringLookup.bu(-1964508903);
            // 
            // meDescription
            // 
            this.meDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.meDescription.EditValue = "";
            this.meDescription.Location = new System.Drawing.Point(107, 494);
            this.meDescription.Name = "meDescription";
            this.meDescription.Size = new System.Drawing.Size(438, 41);
            this.meDescription.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 15);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = StringLookup.bu(-1964508838);
            // 
            // Manage
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(759, 616);
            this.Controls.Add(this.tcSimpleBt);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.Name = "Manage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manage_FormClosed);
            this.Load += new System.EventHandler(this.Manage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSimpleBt)).EndInit();
            this.tcSimpleBt.ResumeLayout(false);
            this.tpLocation.ResumeLayout(false);
            this.tpLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraTab.XtraTabControl tcSimpleBt;
        private DevExpress.XtraTab.XtraTabPage tpLocation;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meDescription;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnCollapseLcation;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teCode;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miEdit;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private DevExpress.XtraEditors.LookUpEdit ReferenceType;
        public PluginInterface._btnEdit bteFromWH;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem biSaveSetting;
        private DevExpress.XtraBars.BarButtonItem biResetSetting;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ROW_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn InventoryCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Barcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn InventoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Amount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MeasureUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UnitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCAMOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TotalPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESCRIPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        public PluginInterface._btnEdit orderEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarButtonItem biPrint;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandMain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTags;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTag10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDescription;
        private DevExpress.XtraEditors.LookUpEdit ToWH;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
