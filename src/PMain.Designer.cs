namespace Sto_Move_Zarlaga
{
    partial class PMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager3 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager4 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager5 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager6 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem9 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem10 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem11 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem12 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem13 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem14 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem15 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem16 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem17 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage6.Text = "Бусад";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage7);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl2);
            this.xtraTabPage1.Controls.Add(this.splitterControl1);
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.barDockControl1);
            this.xtraTabPage1.Controls.Add(this.barDockControl2);
            this.xtraTabPage1.Controls.Add(this.barDockControl3);
            this.xtraTabPage1.Controls.Add(this.barDockControl8);
            this.xtraTabPage1.Text = "Хөдөлгөөн";
            // 
            // barManager1
            // 
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl8);
            this.barManager1.Form = this.xtraTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.barEditItem2,
            this.barButtonItem6});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Size = new System.Drawing.Size(0, 0);
            this.barEditItem1.Caption = "Эхлэх огноо";
            this.barEditItem1.Edit = this.repositoryItemDateEdit1;
            this.barEditItem2.Caption = "Дуусах огноо";
            this.barEditItem2.Edit = this.repositoryItemDateEdit2;
            this.barButtonItem6.Caption = "Excel";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.ViewCollection.Add(this.bandedGridView1);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.bandedGridView3;
            this.gridControl2.ViewCollection.Add(this.bandedGridView3);
            // 
            // bandedGridView3
            // 
            this.bandedGridView3.GridControl = this.gridControl2;
            this.bandedGridView3.OptionsSelection.MultiSelect = true;
            this.bandedGridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl3);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Controls.Add(this.barDockControl5);
            this.xtraTabPage2.Controls.Add(this.barDockControl6);
            this.xtraTabPage2.Controls.Add(this.barDockControl7);
            this.xtraTabPage2.Text = "Бүлгээр";
            // 
            // barManager2
            // 
            this.barManager2.Bars.Add(this.bar2);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.DockControls.Add(this.barDockControl5);
            this.barManager2.DockControls.Add(this.barDockControl6);
            this.barManager2.DockControls.Add(this.barDockControl7);
            this.barManager2.Form = this.xtraTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem3,
            this.barEditItem4,
            this.barButtonItem7});
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4});
            // 
            // bar2
            // 
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl6.Size = new System.Drawing.Size(0, 0);
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl7.Size = new System.Drawing.Size(0, 0);
            this.barEditItem3.Caption = "Эхлэх огноо";
            this.barEditItem3.Edit = this.repositoryItemDateEdit3;
            this.barEditItem4.Caption = "Дуусах огноо";
            this.barEditItem4.Edit = this.repositoryItemDateEdit4;
            this.barButtonItem7.Caption = "Excel";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.bandedGridView2;
            this.gridControl3.ViewCollection.Add(this.bandedGridView2);
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.GridControl = this.gridControl3;
            this.bandedGridView2.OptionsSelection.MultiSelect = true;
            this.bandedGridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl4);
            this.xtraTabPage3.Controls.Add(this.barDockControl9);
            this.xtraTabPage3.Controls.Add(this.barDockControl10);
            this.xtraTabPage3.Controls.Add(this.barDockControl11);
            this.xtraTabPage3.Controls.Add(this.barDockControl24);
            this.xtraTabPage3.Text = "Нийт дүн";
            // 
            // barManager3
            // 
            this.barManager3.Bars.Add(this.bar3);
            this.barManager3.DockControls.Add(this.barDockControl9);
            this.barManager3.DockControls.Add(this.barDockControl10);
            this.barManager3.DockControls.Add(this.barDockControl11);
            this.barManager3.DockControls.Add(this.barDockControl24);
            this.barManager3.Form = this.xtraTabPage3;
            this.barManager3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem5,
            this.barEditItem6,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11});
            this.barManager3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit5,
            this.repositoryItemDateEdit6});
            // 
            // bar3
            // 
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11)});
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Size = new System.Drawing.Size(0, 0);
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Size = new System.Drawing.Size(0, 0);
            this.barEditItem5.Caption = "Эхлэх огноо";
            this.barEditItem5.Edit = this.repositoryItemDateEdit5;
            this.barEditItem6.Caption = "Дуусах огноо";
            this.barEditItem6.Edit = this.repositoryItemDateEdit6;
            this.barButtonItem9.Caption = "Ачаалах";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.barButtonItem10.Caption = "Excel";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            this.barButtonItem11.Caption = "Хэвлэх";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView1;
            this.gridControl4.ViewCollection.Add(this.gridView1);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl4;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridColumn1.Caption = "№";
            this.gridColumn1.FieldName = "line";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Код";
            this.gridColumn2.FieldName = "code";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Нэр";
            this.gridColumn3.FieldName = "name";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Хэмжих нэгж";
            this.gridColumn4.FieldName = "size";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Тоо хэмжээ";
            this.gridColumn5.FieldName = "quantity";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Дүн";
            this.gridColumn6.FieldName = "price";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Хувь";
            this.gridColumn7.FieldName = "rate";
            this.gridColumn7.VisibleIndex = 6;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl5);
            this.xtraTabPage4.Controls.Add(this.barDockControl12);
            this.xtraTabPage4.Controls.Add(this.barDockControl13);
            this.xtraTabPage4.Controls.Add(this.barDockControl14);
            this.xtraTabPage4.Controls.Add(this.barDockControl15);
            this.xtraTabPage4.Text = "Агуулахаар";
            // 
            // barManager4
            // 
            this.barManager4.Bars.Add(this.bar5);
            this.barManager4.DockControls.Add(this.barDockControl12);
            this.barManager4.DockControls.Add(this.barDockControl13);
            this.barManager4.DockControls.Add(this.barDockControl14);
            this.barManager4.DockControls.Add(this.barDockControl15);
            this.barManager4.Form = this.xtraTabPage4;
            this.barManager4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem7,
            this.barEditItem8,
            this.barEditItem12,
            this.barEditItem16,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14});
            this.barManager4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit7,
            this.repositoryItemDateEdit8,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit4});
            // 
            // bar5
            // 
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14)});
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl14.Size = new System.Drawing.Size(0, 0);
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl15.Size = new System.Drawing.Size(0, 0);
            this.barEditItem7.Caption = "Эхлэх огноо";
            this.barEditItem7.Edit = this.repositoryItemDateEdit7;
            this.barEditItem8.Caption = "Дуусах огноо";
            this.barEditItem8.Edit = this.repositoryItemDateEdit8;
            this.barEditItem12.Caption = "Агуулах";
            this.barEditItem12.Edit = this.repositoryItemLookUpEdit2;
            this.barEditItem16.Caption = "Харилцагч";
            this.barEditItem16.Edit = this.repositoryItemLookUpEdit4;
            this.barButtonItem12.Caption = "Ачаалах";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            this.barButtonItem13.Caption = "Excel";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            this.barButtonItem14.Caption = "Хэвлэх";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.MainView = this.gridView2;
            this.gridControl5.ViewCollection.Add(this.gridView2);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView2.GridControl = this.gridControl5;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridColumn8.Caption = "№";
            this.gridColumn8.FieldName = "line";
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn9.Caption = "Агуулах";
            this.gridColumn9.FieldName = "warehouse_name";
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn10.Caption = "Харилцагч";
            this.gridColumn10.FieldName = "customer_name";
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn11.Caption = "Код";
            this.gridColumn11.FieldName = "code";
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn12.Caption = "Нэр";
            this.gridColumn12.FieldName = "name";
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn13.Caption = "Хэмжих нэгж";
            this.gridColumn13.FieldName = "size";
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn14.Caption = "Тоо хэмжээ";
            this.gridColumn14.FieldName = "quantity";
            this.gridColumn14.VisibleIndex = 6;
            this.gridColumn15.Caption = "Дүн";
            this.gridColumn15.FieldName = "price";
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn16.Caption = "Хувь";
            this.gridColumn16.FieldName = "rate";
            this.gridColumn16.VisibleIndex = 8;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControl6);
            this.xtraTabPage5.Controls.Add(this.barDockControl16);
            this.xtraTabPage5.Controls.Add(this.barDockControl17);
            this.xtraTabPage5.Controls.Add(this.barDockControl18);
            this.xtraTabPage5.Controls.Add(this.barDockControl19);
            this.xtraTabPage5.Text = "Нийлүүлэгчээр";
            // 
            // barManager5
            // 
            this.barManager5.Bars.Add(this.bar7);
            this.barManager5.DockControls.Add(this.barDockControl16);
            this.barManager5.DockControls.Add(this.barDockControl17);
            this.barManager5.DockControls.Add(this.barDockControl18);
            this.barManager5.DockControls.Add(this.barDockControl19);
            this.barManager5.Form = this.xtraTabPage5;
            this.barManager5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem9,
            this.barEditItem10,
            this.barEditItem11,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17});
            this.barManager5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit9,
            this.repositoryItemDateEdit10,
            this.repositoryItemLookUpEdit1});
            // 
            // bar7
            // 
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17)});
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl18.Size = new System.Drawing.Size(0, 0);
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl19.Size = new System.Drawing.Size(0, 0);
            this.barEditItem9.Caption = "Эхлэх огноо";
            this.barEditItem9.Edit = this.repositoryItemDateEdit9;
            this.barEditItem10.Caption = "Дуусах огноо";
            this.barEditItem10.Edit = this.repositoryItemDateEdit10;
            this.barEditItem11.Caption = "Харилцагч";
            this.barEditItem11.Edit = this.repositoryItemLookUpEdit1;
            this.barButtonItem15.Caption = "Ачаалах";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            this.barButtonItem16.Caption = "Excel";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            this.barButtonItem17.Caption = "Хэвлэх";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.MainView = this.gridView3;
            this.gridControl6.ViewCollection.Add(this.gridView3);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26});
            this.gridView3.GridControl = this.gridControl6;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridColumn17.Caption = "№";
            this.gridColumn17.FieldName = "line";
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn18.Caption = "Харилцагчийн код";
            this.gridColumn18.FieldName = "customer_code";
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn19.Caption = "Харилцагч";
            this.gridColumn19.FieldName = "customer_name";
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn20.Caption = "Код";
            this.gridColumn20.FieldName = "code";
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn21.Caption = "Нэр";
            this.gridColumn21.FieldName = "name";
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn22.Caption = "Хэмжих нэгж";
            this.gridColumn22.FieldName = "size";
            this.gridColumn22.VisibleIndex = 5;
            this.gridColumn23.Caption = "Бүлэг";
            this.gridColumn23.FieldName = "gr";
            this.gridColumn23.VisibleIndex = 6;
            this.gridColumn24.Caption = "Тоо хэмжээ";
            this.gridColumn24.FieldName = "quantity";
            this.gridColumn24.VisibleIndex = 7;
            this.gridColumn25.Caption = "Дүн";
            this.gridColumn25.FieldName = "price";
            this.gridColumn25.VisibleIndex = 8;
            this.gridColumn26.Caption = "Хувь";
            this.gridColumn26.FieldName = "rate";
            this.gridColumn26.VisibleIndex = 9;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gridControl7);
            this.xtraTabPage7.Controls.Add(this.barDockControl20);
            this.xtraTabPage7.Controls.Add(this.barDockControl21);
            this.xtraTabPage7.Controls.Add(this.barDockControl22);
            this.xtraTabPage7.Controls.Add(this.barDockControl23);
            this.xtraTabPage7.Text = "Агуулахын нийт";
            // 
            // barManager6
            // 
            this.barManager6.Bars.Add(this.bar8);
            this.barManager6.DockControls.Add(this.barDockControl20);
            this.barManager6.DockControls.Add(this.barDockControl21);
            this.barManager6.DockControls.Add(this.barDockControl22);
            this.barManager6.DockControls.Add(this.barDockControl23);
            this.barManager6.Form = this.xtraTabPage7;
            this.barManager6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem13,
            this.barEditItem14,
            this.barEditItem15,
            this.barEditItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20});
            this.barManager6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit11,
            this.repositoryItemDateEdit12,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit5});
            // 
            // bar8
            // 
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl22.Size = new System.Drawing.Size(0, 0);
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl23.Size = new System.Drawing.Size(0, 0);
            this.barEditItem13.Caption = "Эхлэх огноо";
            this.barEditItem13.Edit = this.repositoryItemDateEdit11;
            this.barEditItem14.Caption = "Дуусах огноо";
            this.barEditItem14.Edit = this.repositoryItemDateEdit12;
            this.barEditItem15.Caption = "Агуулах";
            this.barEditItem15.Edit = this.repositoryItemLookUpEdit3;
            this.barEditItem17.Caption = "Харилцагч";
            this.barEditItem17.Edit = this.repositoryItemLookUpEdit5;
            this.barButtonItem18.Caption = "Ачаалах";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            this.barButtonItem19.Caption = "Excel";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            this.barButtonItem20.Caption = "Хэвлэх";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.MainView = this.gridView4;
            this.gridControl7.ViewCollection.Add(this.gridView4);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35});
            this.gridView4.GridControl = this.gridControl7;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridColumn27.Caption = "№";
            this.gridColumn27.FieldName = "line";
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn28.Caption = "Агуулах";
            this.gridColumn28.FieldName = "warehouse_name";
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn29.Caption = "Код";
            this.gridColumn29.FieldName = "code";
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn30.Caption = "Нэр";
            this.gridColumn30.FieldName = "name";
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn31.Caption = "Хэмжих нэгж";
            this.gridColumn31.FieldName = "size";
            this.gridColumn31.VisibleIndex = 4;
            this.gridColumn32.Caption = "Бүлэг";
            this.gridColumn32.FieldName = "gr";
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn33.Caption = "Тоо хэмжээ";
            this.gridColumn33.FieldName = "quantity";
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn34.Caption = "Дүн";
            this.gridColumn34.FieldName = "price";
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn35.Caption = "Хувь";
            this.gridColumn35.FieldName = "rate";
            this.gridColumn35.VisibleIndex = 8;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lookups
            // 
            this.repositoryItemLookUpEdit2.DisplayMember = "inventory_name";
            this.repositoryItemLookUpEdit2.ValueMember = "id";
            this.repositoryItemLookUpEdit3.DisplayMember = "inventory_name";
            this.repositoryItemLookUpEdit3.ValueMember = "id";
            this.repositoryItemLookUpEdit1.DisplayMember = "name";
            this.repositoryItemLookUpEdit1.ValueMember = "id";
            this.repositoryItemLookUpEdit4.DisplayMember = "name";
            this.repositoryItemLookUpEdit4.ValueMember = "id";
            this.repositoryItemLookUpEdit5.DisplayMember = "name";
            this.repositoryItemLookUpEdit5.ValueMember = "id";
            // 
            // PMain
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PMain";
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Тайлан";
            this.Load += new System.EventHandler(this.PMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
