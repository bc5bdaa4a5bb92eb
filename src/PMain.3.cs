/*
 * Builds a plugin form whose fields hold tab pages, toolbar managers with their bars and dock
 * controls, grids with plain and banded views, columns and bands, a context menu, a public DataSet
 * and a set of column-name strings. The constructor first lets InitializeComponent create every
 * control. It then pulls icons from the shared resource manager in PluginInterface._static.rm and
 * sets them on toolbar buttons and menu items. Next it gives four date editors a month-and-year
 * format and mask. Last, it hooks one shared cell-style handler and one shared key handler onto
 * six grid views, and hooks focus-change and double-click handlers onto the second grid alone.
 */
namespace Sto_Move_Zarlaga
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PMain : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Container field in the usual form pattern for non-visual components; the constructor
        /// neither reads nor assigns it directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab controls and their pages are only declared in this part of the class; the
        /// constructor sets no property on any of them after InitializeComponent, so page layout is
        /// decided wherever the controls are built.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xTabl_Title;
        private DevExpress.XtraTab.XtraTabPage page_ZarlagHod;
        private DevExpress.XtraTab.XtraTabPage page_tarif;
        /// <summary>
        /// Second tab control; like xTabl_Title and xtraTabControl1, it is left untouched by the
        /// constructor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xTabl;
        private DevExpress.XtraTab.XtraTabPage page_zar_int;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        /// <summary>
        /// First bar manager with its bar and dock controls; each bar manager further down is
        /// declared next to its own bars and dock controls, and none of them is configured in the
        /// constructor beyond the icons of their buttons.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// bLoad, iOpen, iSave and iExit all get their icons in the constructor, bLoad's through a
        /// resource key produced at run time instead of a string literal.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bLoad;
        private DevExpress.XtraBars.BarButtonItem iOpen;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iExit;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        /// <summary>
        /// beiBeg is the first of the four date repository items that the constructor switches to
        /// month-and-year display, edit format and mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit beiBeg;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom2;
        /// <summary>
        /// bandedGridView1, shown by this grid, is one of the six views that share the cell-style
        /// and key handlers hooked in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.GridControl gridControl2;
        /// <summary>
        /// In the constructor gridView2 is the only view given a FocusedRowChanged handler, and
        /// gridControl2 the only control given a MouseDoubleClick handler, so row-focus and
        /// double-click reactions set up there exist on this grid alone.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn beg_date;
        private DevExpress.XtraGrid.Columns.GridColumn end_date;
        private DevExpress.XtraGrid.Columns.GridColumn index_gen;
        private DevExpress.XtraGrid.Columns.GridColumn gen_name;
        private DevExpress.XtraGrid.Columns.GridColumn DopType;
        private DevExpress.XtraGrid.Columns.GridColumn D1;
        private DevExpress.XtraGrid.Columns.GridColumn D2;
        private DevExpress.XtraGrid.Columns.GridColumn D_Sum;
        private DevExpress.XtraGrid.Columns.GridColumn Value1;
        private DevExpress.XtraGrid.Columns.GridColumn Value2;
        /// <summary>
        /// The ToolStripMenuItem fields below take their icons through the Image property, because
        /// they are standard WinForms menu items rather than bar items, which use Glyph.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem Iexecel;
        private System.Windows.Forms.ToolStripMenuItem IQuit;
        private DevExpress.XtraBars.BarButtonItem iexecel_1;
        private DevExpress.XtraBars.BarButtonItem iexecel_2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        /// <summary>
        /// iGrouping is a check item, yet it receives its icon through Glyph in the same way as the
        /// plain buttons.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem iGrouping;
        private DevExpress.XtraBars.BarButtonItem iexecel_3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Plan_Year;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Plan_Month;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn fol_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn org_tophead;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// iCheckPlan is one of the bar items that receives no icon in the constructor.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iCheckPlan;
        private DevExpress.XtraGrid.Columns.GridColumn Is_Active;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem AddNewDop;
        private DevExpress.XtraTab.XtraTabPage DopSpisPage;
        /// <summary>
        /// gridView4 shares the cell-style and key handlers with the other hooked views.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarManager barManager3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        /// <summary>
        /// LoadSpis, iLoadExcel and iOpenSpis all receive icons in the constructor, iLoadExcel the
        /// page_view image and the other two wrench_03.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem LoadSpis;
        private DevExpress.XtraBars.BarButtonItem iLoadExcel;
        private DevExpress.XtraBars.BarButtonItem iOpenSpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraTab.XtraTabPage TezDop;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarManager barManager4;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraBars.BarEditItem barEditItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        /// <summary>
        /// gridView5 is hooked to the shared cell-style and key handlers in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraTab.XtraTabPage ZarParam;
        private DevExpress.XtraBars.Bar bar6;
        /// <summary>
        /// gridView6 is the last of the six views that get the shared handlers.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarManager barManager5;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.BarEditItem barEditItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraBars.BarEditItem barEditItem12;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarEditItem barEditItem15;
        /// <summary>
        /// The lookup repository items are not configured in the constructor; their data sources
        /// and settings come from elsewhere.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraTab.XtraTabPage PlansTab;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage PlanTab2;
        private DevExpress.XtraBars.BarEditItem barEditItem18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraBars.BarManager barManager7;
        private DevExpress.XtraBars.Bar bar10;
        private DevExpress.XtraBars.BarEditItem barEditItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit13;
        private DevExpress.XtraBars.BarEditItem barEditItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit14;
        private DevExpress.XtraBars.BarEditItem barEditItem22;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        /// <summary>
        /// gridView8 gets no handler in the constructor, so the shared cell-style and key handling
        /// hooked onto the other views does not apply to it from there.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraBars.BarEditItem barEditItem25;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItem26;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        /// <summary>
        /// Bands group banded columns under common headers; no band is changed in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Banded_Plan;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Banded_DSum2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand PlanName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand FolB;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Banded_DSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Is_Zarlag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn LockedByMonth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn IsDouble;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ID_tip;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand DopBand;
        /// <summary>
        /// bandedGridView2, like bandedGridView1, is a banded view that takes the shared cell-style
        /// and key handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSumHod;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum1Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum2Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum3Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum4Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum5Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DopSum6Int;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn44;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn45;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn48;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn49;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand DopBandInt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn IsProm;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand HodBandInt;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand HodBands;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;

        /// <summary>
        /// iOpenCh is declared apart from the other controls; it is a menu item and takes the
        /// wrench_03 icon through Image.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem iOpenCh;
        /// <summary>
        /// Public DataSet created together with the form; it holds no tables at construction, so
        /// code reading it must expect it to be empty until something fills it, and since the field
        /// is public and not readonly, outside code can also replace it.
        /// </summary>
        public System.Data.DataSet StockData = new System.Data.DataSet();
        /// <summary>
        /// Column names are kept in private instance fields rather than constants, so each form
        /// instance holds its own copies. Because the fields are not readonly, code in the class
        /// could reassign one and change the name that later readers of that field get.
        /// </summary>
        private string i_item_level = "item_level";
        private string i_item_id = "item_id";
        private string i_buh_fin = "buh_fin";
        private string i_buh_fin_name = "buh_fin_name";
        /// <summary>
        /// The two plan names differ only in their numeric suffix, P1 against P12, so they are easy
        /// to swap by mistake when editing.
        /// </summary>
        private string i_plan_p1 = "Plan_P1";
        private string i_plan_p12 = "Plan_P12";
        private string i_org_id = "org_id";
        private string i_org_head_id = "org_head_id";

        /// <summary>
        /// Order inside the constructor matters: controls first, then icons and formats, then event
        /// hooks.
        /// </summary>
        public PMain()
        {
            // InitializeComponent has to come first because it creates the controls; before it
            // runs every control field is null, and each Glyph, Image, format or event assignment
            // below would throw NullReferenceException.
            InitializeComponent();
            // ResourceManager.GetObject returns object, hence the cast. A key with no matching
            // resource yields null and the button simply shows no icon, while a resource that is
            // not an Image makes the cast throw and the form is never created. Here the key comes
            // from StringLookup.bu with a fixed numeric argument, so changing that argument
            // changes which resource is loaded.
            bLoad.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject(StringLookup.bu(-1964518783)));
            iOpen.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("close_128"));
            iSave.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("cl_11"));
            // Keys repeat across buttons on different toolbars, giving matching icons to related
            // actions; renaming a resource means updating every line that uses its key.
            iexecel_1.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            iexecel_2.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            iLoadExcel.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            barButtonItem28.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            barButtonItem32.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            barButtonItem51.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("page_view"));
            iOpenSpis.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem29.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem33.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem52.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            iGrouping.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            iexecel_3.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_02"));
            // Iexecel and IQuit reuse the close_128 and cl_11 keys of iOpen and iSave, so these
            // menu entries carry the same pictures as those toolbar buttons.
            Iexecel.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("close_128"));
            IQuit.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("cl_11"));
            toolStripMenuItem2.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            toolStripMenuItem3.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            iOpenCh.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            AddNewDop.Image = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new_icon"));
            // iExit and the buttons that follow up to barButtonItem50 all take wrench_03.
            iExit.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem15.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            LoadSpis.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem27.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem31.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            barButtonItem50.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("wrench_03"));
            // user_42 and add_new2_icon alternate from barButtonItem35 through barButtonItem44,
            // forming five pairs of buttons whose icons match pair by pair.
            barButtonItem35.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("user_42"));
            barButtonItem36.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new2_icon"));
            barButtonItem37.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("user_42"));
            barButtonItem38.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new2_icon"));
            barButtonItem39.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("user_42"));
            barButtonItem40.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new2_icon"));
            barButtonItem41.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("user_42"));
            barButtonItem42.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new2_icon"));
            barButtonItem43.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("user_42"));
            barButtonItem44.Glyph = ((System.Drawing.Image) PluginInterface._static.rm.GetObject("add_new2_icon"));
            // DisplayFormat and EditFormat both use MM.yyyy, so the text does not change when the
            // editor gains focus: a value in the third month shows as 03, a dot and the four-digit
            // year, with day and time hidden.
            beiBeg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            beiBeg.DisplayFormat.FormatString = "MM.yyyy";
            beiBeg.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            beiBeg.EditFormat.FormatString = "MM.yyyy";
            // The mask type is DateTime, so the edit mask string is read as a date pattern.
            beiBeg.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            beiBeg.Mask.EditMask = "MM.yyyy;0";
            // The same month-and-year settings are repeated for repositoryItemDateEdit1, 2 and 4.
            // The other date repository items declared above are not touched here and keep
            // whatever settings they were given, so a format change made in one block does not
            // carry over to the others.
            repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.DisplayFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit1.EditFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateEdit1.Mask.EditMask = "MM.yyyy;0";
            repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.DisplayFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit2.EditFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateEdit2.Mask.EditMask = "MM.yyyy;0";
            repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit4.DisplayFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateEdit4.EditFormat.FormatString = "MM.yyyy";
            repositoryItemDateEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateEdit4.Mask.EditMask = "MM.yyyy;0";
            // gridView_RowCellStyle and gridView_KeyDown are hooked to six views: gridView2,
            // bandedGridView1, bandedGridView2, gridView4, gridView5 and gridView6. A change to
            // either handler therefore affects all six. Each hook is added once per form instance,
            // so constructing the form again gives the new instance its own subscriptions.
            gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView2.KeyDown += new KeyEventHandler(gridView_KeyDown);
            // Only gridView2 gets focus tracking, and the double-click handler below is attached
            // to the grid control rather than to the view.
            gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            gridControl2.MouseDoubleClick += new MouseEventHandler(gridControl_MouseDoubleClick);
            // BandedGridView derives from GridView, so the banded views raise the same
            // RowCellStyle event and accept the same handler delegate type as the plain views.
            bandedGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            bandedGridView1.KeyDown += new KeyEventHandler(gridView_KeyDown);
            bandedGridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            bandedGridView2.KeyDown += new KeyEventHandler(gridView_KeyDown);
            gridView4.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView4.KeyDown += new KeyEventHandler(gridView_KeyDown);
            gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView5.KeyDown += new KeyEventHandler(gridView_KeyDown);
            gridView6.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView6.KeyDown += new KeyEventHandler(gridView_KeyDown);
        }
    }
}
