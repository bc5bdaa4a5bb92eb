/*
 * Builds the dialog's layout and wires its events: the totals handlers on quantity, sale price and
 * price; the pickers' change, Enter and key handlers; btnAddInList.Click to tbBarcode_Leave; and
 * tbBarcode.KeyPress to txtPrice_KeyPress. Price, sale price, both totals, series number and
 * production date are read-only and out of the tab order, so only code fills them, and btnCancel
 * closes with DialogResult.Cancel.
 */
namespace Sto_Move_Zarlaga
{
    partial class ManageLine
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
            // components is disposed only on an explicit Dispose call, not on the finalizer path.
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.txtSalePrice = new DevExpress.XtraEditors.CalcEdit();
            this.counter5 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueSeries = new PluginInterface._btnEdit();
            this.btnAddInList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lueProduct = new PluginInterface._btnEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tbBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.CalcEdit();
            this.counter1 = new DevExpress.XtraEditors.CalcEdit();
            this.btnLastPrice = new DevExpress.XtraEditors.SimpleButton();
            this.tbSeriesNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.deProductionDate = new DevExpress.XtraEditors.DateEdit();
            this.btnChooseSeriesNo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.counter5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.counter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProductionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProductionDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 281);
            this.panelControl1.Name = StringLookup.bu(-1964520114);
            this.panelControl1.Size = new System.Drawing.Size(420, 45);
            this.panelControl1.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(317, 10);
            this.btnCancel.Name = StringLookup.bu(-1964510558);
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = StringLookup.bu(-1964510563);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(220, 10);
            this.btnOk.Name = StringLookup.bu(-1964510590);
            this.btnOk.Size = new System.Drawing.Size(91, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = StringLookup.bu(-1964510465);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(125, 240);
            this.txtComment.Name = StringLookup.bu(-1964508806);
            this.txtComment.Size = new System.Drawing.Size(271, 32);
            this.txtComment.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(44, 243);
            this.labelControl6.Name = StringLookup.bu(-1964509088);
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = StringLookup.bu(-1964533305);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(44, 59);
            this.labelControl1.Name = StringLookup.bu(-1964508405);
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = StringLookup.bu(-1964533470);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(93, 151);
            this.labelControl3.Name = StringLookup.bu(-1964508875);
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = StringLookup.bu(-1964533491);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(93, 85);
            this.labelControl5.Name = StringLookup.bu(-1964508810);
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = StringLookup.bu(-1964533394);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(184, 82);
            this.txtQuantity.Name = StringLookup.bu(-1964533431);
            this.txtQuantity.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964510924);
            this.txtQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantity.Properties.EditFormat.FormatString = StringLookup.bu(-1964533435);
            this.txtQuantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantity.Properties.Mask.EditMask = StringLookup.bu(-1964532072);
            this.txtQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantity.Properties.NullText = StringLookup.bu(-1964531973);
            this.txtQuantity.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.txtQuantity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantity.Size = new System.Drawing.Size(91, 20);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.EditValueChanged += new System.EventHandler(this.UpdateQuantityTotal);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuantity_KeyDown);
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(184, 148);
            this.txtSalePrice.Name = StringLookup.bu(-1964531981);
            this.txtSalePrice.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.txtSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalePrice.Properties.EditFormat.FormatString = StringLookup.bu(-1964509558);
            this.txtSalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalePrice.Properties.Mask.EditMask = StringLookup.bu(-1964509558);
            this.txtSalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSalePrice.Properties.NullText = StringLookup.bu(-1964531999);
            this.txtSalePrice.Properties.ReadOnly = true;
            this.txtSalePrice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.txtSalePrice.Size = new System.Drawing.Size(91, 20);
            this.txtSalePrice.TabIndex = 6;
            this.txtSalePrice.TabStop = false;
            this.txtSalePrice.EditValueChanged += new System.EventHandler(this.UpdateTotalForShipment);
            // 
            // counter5
            // 
            this.counter5.Location = new System.Drawing.Point(184, 170);
            this.counter5.Name = StringLookup.bu(-1964532004);
            this.counter5.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.counter5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.counter5.Properties.EditFormat.FormatString = StringLookup.bu(-1964509558);
            this.counter5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.counter5.Properties.Mask.EditMask = StringLookup.bu(-1964509558);
            this.counter5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.counter5.Properties.NullText = StringLookup.bu(-1964531999);
            this.counter5.Properties.ReadOnly = true;
            this.counter5.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.counter5.Size = new System.Drawing.Size(91, 20);
            this.counter5.TabIndex = 7;
            this.counter5.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(93, 173);
            this.labelControl7.Name = StringLookup.bu(-1964532025);
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = StringLookup.bu(-1964532181);
            // 
            // lueSeries
            // 
            this.lueSeries._choosed_id = -1;
            this.lueSeries._moduleName = "";
            this.lueSeries._sSQL = "";
            this.lueSeries._sViewValue = "";
            this.lueSeries._user_id = -1;
            this.lueSeries.IsForBarcode = false;
            this.lueSeries.Location = new System.Drawing.Point(125, 56);
            this.lueSeries.Name = StringLookup.bu(-1964511628);
            this.lueSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueSeries.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueSeries.Properties.NullText = "";
            this.lueSeries.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueSeries.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueSeries.Properties.ShowHeader = false;
            this.lueSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueSeries.Size = new System.Drawing.Size(271, 20);
            this.lueSeries.TabIndex = 2;
            this.lueSeries.EditValueChanged += new System.EventHandler(this.lueSeries__dbchange);
            this.lueSeries.Enter += new System.EventHandler(this.lueSeries__Enter);
            this.lueSeries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSeries_KeyDown);
            // 
            // btnAddInList
            // 
            this.btnAddInList.Location = new System.Drawing.Point(326, 10);
            this.btnAddInList.Name = StringLookup.bu(-1964532208);
            this.btnAddInList.Size = new System.Drawing.Size(70, 23);
            this.btnAddInList.TabIndex = 43;
            this.btnAddInList.TabStop = false;
            this.btnAddInList.Text = StringLookup.bu(-1964532212);
            this.btnAddInList.Click += new System.EventHandler(this.tbBarcode_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(44, 15);
            this.labelControl8.Name = StringLookup.bu(-1964532109);
            this.labelControl8.Size = new System.Drawing.Size(50, 13);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = StringLookup.bu(-1964532124);
            // 
            // lueProduct
            // 
            this.lueProduct._choosed_id = -1;
            this.lueProduct._moduleName = "";
            this.lueProduct._sSQL = "";
            this.lueProduct._sViewValue = "";
            this.lueProduct._user_id = -1;
            this.lueProduct.IsForBarcode = false;
            this.lueProduct.Location = new System.Drawing.Point(125, 34);
            this.lueProduct.Name = StringLookup.bu(-1964511741);
            this.lueProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueProduct.Properties.NullText = "";
            this.lueProduct.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueProduct.Properties.ShowHeader = false;
            this.lueProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueProduct.Size = new System.Drawing.Size(271, 20);
            this.lueProduct.TabIndex = 1;
            this.lueProduct.EditValueChanged += new System.EventHandler(this.lueProduct__dbchange);
            this.lueProduct.Enter += new System.EventHandler(this.lueProduct__Enter);
            this.lueProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueProduct_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(44, 37);
            this.labelControl9.Name = StringLookup.bu(-1964532145);
            this.labelControl9.Size = new System.Drawing.Size(65, 13);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = StringLookup.bu(-1964531792);
            // 
            // tbBarcode
            // 
            this.tbBarcode.Location = new System.Drawing.Point(125, 12);
            this.tbBarcode.Name = StringLookup.bu(-1964511655);
            this.tbBarcode.Size = new System.Drawing.Size(195, 20);
            this.tbBarcode.TabIndex = 0;
            this.tbBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBarcode_KeyDown);
            this.tbBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(93, 107);
            this.labelControl10.Name = StringLookup.bu(-1964531811);
            this.labelControl10.Size = new System.Drawing.Size(88, 13);
            this.labelControl10.TabIndex = 47;
            this.labelControl10.Text = StringLookup.bu(-1964531839);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(93, 129);
            this.labelControl11.Name = StringLookup.bu(-1964531752);
            this.labelControl11.Size = new System.Drawing.Size(61, 13);
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = StringLookup.bu(-1964531764);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(184, 104);
            this.txtPrice.Name = StringLookup.bu(-1964531927);
            this.txtPrice.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.txtPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrice.Properties.EditFormat.FormatString = StringLookup.bu(-1964509558);
            this.txtPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrice.Properties.Mask.EditMask = StringLookup.bu(-1964509558);
            this.txtPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrice.Properties.NullText = StringLookup.bu(-1964531999);
            this.txtPrice.Properties.ReadOnly = true;
            this.txtPrice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.txtPrice.Size = new System.Drawing.Size(91, 20);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.TabStop = false;
            this.txtPrice.EditValueChanged += new System.EventHandler(this.UpdateTotalForPrice);
            // 
            // counter1
            // 
            this.counter1.Location = new System.Drawing.Point(184, 126);
            this.counter1.Name = StringLookup.bu(-1964531942);
            this.counter1.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964509558);
            this.counter1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.counter1.Properties.EditFormat.FormatString = StringLookup.bu(-1964509558);
            this.counter1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.counter1.Properties.Mask.EditMask = StringLookup.bu(-1964509558);
            this.counter1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.counter1.Properties.NullText = StringLookup.bu(-1964531999);
            this.counter1.Properties.ReadOnly = true;
            this.counter1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.counter1.Size = new System.Drawing.Size(91, 20);
            this.counter1.TabIndex = 5;
            this.counter1.TabStop = false;
            // 
            // btnLastPrice
            // 
            this.btnLastPrice.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLastPrice.Appearance.Options.UseBackColor = true;
            this.btnLastPrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnLastPrice.Location = new System.Drawing.Point(277, 104);
            this.btnLastPrice.Name = StringLookup.bu(-1964531960);
            this.btnLastPrice.Size = new System.Drawing.Size(20, 20);
            this.btnLastPrice.TabIndex = 50;
            this.btnLastPrice.Text = StringLookup.bu(-1964531844);
            this.btnLastPrice.ToolTip = StringLookup.bu(-1964531862);
            this.btnLastPrice.Click += new System.EventHandler(this.btnLastPrice_Click);
            // 
            // tbSeriesNo
            // 
            this.tbSeriesNo.Location = new System.Drawing.Point(125, 196);
            this.tbSeriesNo.Name = StringLookup.bu(-1964531895);
            this.tbSeriesNo.Properties.ReadOnly = true;
            this.tbSeriesNo.Size = new System.Drawing.Size(150, 20);
            this.tbSeriesNo.TabIndex = 8;
            this.tbSeriesNo.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(44, 199);
            this.labelControl12.Name = StringLookup.bu(-1964532558);
            this.labelControl12.Size = new System.Drawing.Size(57, 13);
            this.labelControl12.TabIndex = 52;
            this.labelControl12.Text = StringLookup.bu(-1964532570);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(44, 221);
            this.labelControl13.Name = StringLookup.bu(-1964532595);
            this.labelControl13.Size = new System.Drawing.Size(73, 13);
            this.labelControl13.TabIndex = 88;
            this.labelControl13.Text = StringLookup.bu(-1964532490);
            // 
            // deProductionDate
            // 
            this.deProductionDate.EditValue = null;
            this.deProductionDate.Location = new System.Drawing.Point(125, 218);
            this.deProductionDate.Name = StringLookup.bu(-1964532521);
            this.deProductionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deProductionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProductionDate.Properties.DisplayFormat.FormatString = StringLookup.bu(-1964509285);
            this.deProductionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProductionDate.Properties.EditFormat.FormatString = StringLookup.bu(-1964509285);
            this.deProductionDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProductionDate.Properties.Mask.EditMask = StringLookup.bu(-1964532537);
            this.deProductionDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deProductionDate.Properties.ReadOnly = true;
            this.deProductionDate.Size = new System.Drawing.Size(150, 20);
            this.deProductionDate.TabIndex = 9;
            this.deProductionDate.TabStop = false;
            // 
            // btnChooseSeriesNo
            // 
            this.btnChooseSeriesNo.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnChooseSeriesNo.Appearance.Options.UseBackColor = true;
            this.btnChooseSeriesNo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnChooseSeriesNo.Location = new System.Drawing.Point(277, 196);
            this.btnChooseSeriesNo.Name = StringLookup.bu(-1964532722);
            this.btnChooseSeriesNo.Size = new System.Drawing.Size(20, 20);
            this.btnChooseSeriesNo.TabIndex = 107;
            this.btnChooseSeriesNo.Text = StringLookup.bu(-1964531844);
            this.btnChooseSeriesNo.ToolTip = StringLookup.bu(-1964532623);
            this.btnChooseSeriesNo.Click += new System.EventHandler(this.btnChooseSeriesNo_Click);
            // 
            // ManageLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 326);
            this.Controls.Add(this.btnChooseSeriesNo);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.deProductionDate);
            this.Controls.Add(this.tbSeriesNo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.btnLastPrice);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.counter1);
            this.Controls.Add(this.tbBarcode);
            this.Controls.Add(this.btnAddInList);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lueProduct);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lueSeries);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.counter5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringLookup.bu(-1964532320);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringLookup.bu(-1964532320);
            this.Load += new System.EventHandler(this.ManageLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.counter5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.counter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProductionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProductionDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit txtQuantity;
        private DevExpress.XtraEditors.CalcEdit txtSalePrice;
        private DevExpress.XtraEditors.CalcEdit counter5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnAddInList;
        private DevExpress.XtraEditors.TextEdit tbBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit txtPrice;
        private DevExpress.XtraEditors.CalcEdit counter1;
        private DevExpress.XtraEditors.SimpleButton btnLastPrice;
        private DevExpress.XtraEditors.TextEdit tbSeriesNo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit deProductionDate;
        private DevExpress.XtraEditors.SimpleButton btnChooseSeriesNo;

        /// <summary>
        /// Both pickers start with _choosed_id -1, the no-selection value the partial class tests
        /// throughout.
        /// </summary>
        private PluginInterface._btnEdit lueProduct;
        private PluginInterface._btnEdit lueSeries;
    }
}
