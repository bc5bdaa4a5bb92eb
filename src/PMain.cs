/*
 * Declares the controls and state of the plugin form PMain, and a constructor that builds the
 * designer layout and then finishes part of the setup in code. The fields cover tab pages, six
 * BarManager toolbars with date, lookup, check and button items, grid controls with plain and
 * banded views, and a context menu. The public DataSet ds and the strings table1 to table8 are
 * instance state that the rest of the class can share. The constructor first calls
 * InitializeComponent, then loads toolbar and menu images through PluginInterface._static.rm, sets
 * date formats and a regular-expression mask on four date editors, and attaches shared handlers to
 * six grid views and one grid control. Every later step touches objects that InitializeComponent
 * creates, so that call has to stay first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sto_Move_Zarlaga
{
	public partial class PMain : FormPlugin
	{
		/// <summary>
		/// Starts as false, and this constructor does not change it.
		/// </summary>
		private bool isLoaded;
		/// <summary>
		/// Designer container, passed to components that InitializeComponent creates when they need
		/// an owner.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Outer tab control; xtraTabControl2 further down is a second, separate tab control.
		/// </summary>
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		private SplitterControl splitterControl1;
		/// <summary>
		/// First of six BarManager fields. Each manager has its own Bar and BarDockControl fields,
		/// and a bar item works only inside the manager that owns it, so moving an item between
		/// toolbars means moving it between managers.
		/// </summary>
		private BarManager barManager1;
		private Bar bar1;
		private BarDockControl barDockControl1;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl3;
		private BarButtonItem barButtonItem1;
		private BarButtonItem barButtonItem2;
		private BarButtonItem barButtonItem3;
		private BarButtonItem barButtonItem4;
		/// <summary>
		/// Toolbar editors such as this one get their editing behaviour from the repository item
		/// declared after them; barEditItem1 uses repositoryItemDateEdit1, and so on.
		/// </summary>
		private BarEditItem barEditItem1;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem barEditItem2;
		private RepositoryItemDateEdit repositoryItemDateEdit2;
		private BarManager barManager2;
		private Bar bar2;
		private BarDockControl barDockControl4;
		private BarDockControl barDockControl5;
		private BarDockControl barDockControl6;
		private BarDockControl barDockControl7;
		private BarEditItem barEditItem3;
		private RepositoryItemDateEdit repositoryItemDateEdit3;
		private BarEditItem barEditItem4;
		private RepositoryItemDateEdit repositoryItemDateEdit4;
		private BarButtonItem barButtonItem5;
		private BarDockControl barDockControl8;
		/// <summary>
		/// gridControl1 hosts bandedGridView1; the grid controls and views are declared in separate
		/// fields, and a view only shows data once it is attached to a control.
		/// </summary>
		private GridControl gridControl1;
		private BandedGridView bandedGridView1;
		private BandedGridColumn bandedGridColumn1;
		private BandedGridColumn bandedGridColumn2;
		private BandedGridColumn bandedGridColumn3;
		private BandedGridColumn bandedGridColumn4;
		private BandedGridColumn bandedGridColumn5;
		private BandedGridColumn bandedGridColumn6;
		private GridControl gridControl2;
		/// <summary>
		/// Context menu whose items toolStripMenuItem1 to toolStripMenuItem8 get their images in
		/// the constructor rather than in the designer.
		/// </summary>
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private BarButtonItem barButtonItem6;
		private BarButtonItem barButtonItem7;
		private GridControl gridControl3;
		/// <summary>
		/// Check item, not a plain button, so it keeps an on/off state; it shares its image
		/// argument with barButtonItem4, 5, 9, 12, 15 and 18.
		/// </summary>
		private BarCheckItem barCheckItem1;
		private BandedGridColumn bandedGridColumn7;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private BandedGridColumn bandedGridColumn8;
		private BandedGridColumn bandedGridColumn9;
		private BandedGridColumn bandedGridColumn10;
		private BandedGridColumn bandedGridColumn11;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private BarButtonItem barButtonItem8;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem toolStripMenuItem5;
		private XtraTabPage xtraTabPage3;
		private GridControl gridControl4;
		private GridView gridView1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private BarDockControl barDockControl9;
		private BarDockControl barDockControl10;
		private BarDockControl barDockControl11;
		/// <summary>
		/// barManager3 and the managers after it each serve another tab page's toolbar, and each
		/// has its own date editors and buttons.
		/// </summary>
		private BarManager barManager3;
		private Bar bar3;
		private BarEditItem barEditItem5;
		private RepositoryItemDateEdit repositoryItemDateEdit5;
		private BarEditItem barEditItem6;
		private RepositoryItemDateEdit repositoryItemDateEdit6;
		private BarButtonItem barButtonItem9;
		private BarButtonItem barButtonItem10;
		private BarButtonItem barButtonItem11;
		private GridColumn gridColumn7;
		private XtraTabPage xtraTabPage4;
		private Bar bar4;
		private BarDockControl barDockControl12;
		private BarDockControl barDockControl13;
		private BarDockControl barDockControl14;
		private BarDockControl barDockControl15;
		private BarManager barManager4;
		private Bar bar5;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarEditItem barEditItem7;
		private RepositoryItemDateEdit repositoryItemDateEdit7;
		private BarEditItem barEditItem8;
		private RepositoryItemDateEdit repositoryItemDateEdit8;
		private BarButtonItem barButtonItem12;
		private BarButtonItem barButtonItem13;
		private BarButtonItem barButtonItem14;
		private GridControl gridControl5;
		private GridView gridView2;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private XtraTabPage xtraTabPage5;
		private Bar bar6;
		private GridControl gridControl6;
		private GridView gridView3;
		private GridColumn gridColumn17;
		private GridColumn gridColumn18;
		private GridColumn gridColumn19;
		private GridColumn gridColumn20;
		private GridColumn gridColumn21;
		private GridColumn gridColumn22;
		private GridColumn gridColumn23;
		private GridColumn gridColumn24;
		private GridColumn gridColumn25;
		private GridColumn gridColumn26;
		private BarDockControl barDockControl16;
		private BarDockControl barDockControl17;
		private BarDockControl barDockControl18;
		private BarDockControl barDockControl19;
		private BarManager barManager5;
		private Bar bar7;
		private BarEditItem barEditItem9;
		private RepositoryItemDateEdit repositoryItemDateEdit9;
		private BarEditItem barEditItem10;
		private RepositoryItemDateEdit repositoryItemDateEdit10;
		private BarButtonItem barButtonItem15;
		private BarEditItem barEditItem11;
		/// <summary>
		/// Lookup editor for a toolbar item; the list it offers is not set in this constructor.
		/// </summary>
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private BarButtonItem barButtonItem16;
		private BarButtonItem barButtonItem17;
		private XtraTabPage xtraTabPage6;
		private XtraTabControl xtraTabControl2;
		private XtraTabPage xtraTabPage7;
		private BarEditItem barEditItem12;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private BarDockControl barDockControl20;
		private BarDockControl barDockControl21;
		private BarDockControl barDockControl22;
		private BarDockControl barDockControl23;
		private BarManager barManager6;
		private Bar bar8;
		private BarEditItem barEditItem13;
		private RepositoryItemDateEdit repositoryItemDateEdit11;
		private BarEditItem barEditItem14;
		private RepositoryItemDateEdit repositoryItemDateEdit12;
		private BarEditItem barEditItem15;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
		private BarButtonItem barButtonItem18;
		private BarButtonItem barButtonItem19;
		private BarButtonItem barButtonItem20;
		private GridControl gridControl7;
		private GridView gridView4;
		private GridColumn gridColumn27;
		private GridColumn gridColumn28;
		private GridColumn gridColumn29;
		private GridColumn gridColumn30;
		private GridColumn gridColumn31;
		private GridColumn gridColumn32;
		private GridColumn gridColumn33;
		private GridColumn gridColumn34;
		private GridColumn gridColumn35;
		private BarEditItem barEditItem16;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
		private BarEditItem barEditItem17;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
		private BandedGridColumn bandedGridColumn12;
		private BarDockControl barDockControl24;
		private BandedGridColumn bandedGridColumn13;
		private BandedGridColumn bandedGridColumn14;
		private BandedGridColumn bandedGridColumn15;
		private BandedGridColumn bandedGridColumn16;
		private BandedGridView bandedGridView2;
		private BandedGridColumn bandedGridColumn17;
		private BandedGridColumn bandedGridColumn18;
		private BandedGridColumn bandedGridColumn19;
		private BandedGridColumn bandedGridColumn20;
		private BandedGridColumn bandedGridColumn21;
		private BandedGridColumn bandedGridColumn22;
		private BandedGridColumn bandedGridColumn23;
		private BandedGridColumn bandedGridColumn24;
		private BandedGridColumn bandedGridColumn25;
		private BandedGridColumn bandedGridColumn26;
		private BandedGridColumn bandedGridColumn27;
		private BandedGridColumn bandedGridColumn28;
		private BandedGridColumn bandedGridColumn29;
		private BandedGridColumn bandedGridColumn30;
		private BandedGridColumn bandedGridColumn31;
		private BandedGridColumn bandedGridColumn32;
		private BandedGridColumn bandedGridColumn33;
		private BandedGridColumn bandedGridColumn34;
		private BandedGridColumn bandedGridColumn35;
		private BandedGridColumn bandedGridColumn36;
		private BandedGridColumn bandedGridColumn37;
		private BandedGridColumn bandedGridColumn38;
		private BandedGridColumn bandedGridColumn39;
		private BandedGridColumn bandedGridColumn40;
		private BandedGridColumn bandedGridColumn41;
		private BandedGridColumn bandedGridColumn42;
		private BandedGridColumn bandedGridColumn43;
		private BandedGridColumn bandedGridColumn44;
		private BandedGridColumn bandedGridColumn45;
		private BandedGridColumn bandedGridColumn46;
		private ToolStripMenuItem toolStripMenuItem6;
		private BandedGridColumn bandedGridColumn47;
		private BandedGridColumn bandedGridColumn48;
		private BandedGridColumn bandedGridColumn49;
		private BandedGridColumn bandedGridColumn50;
		private BandedGridColumn bandedGridColumn51;
		private BandedGridColumn bandedGridColumn52;
		private BandedGridColumn bandedGridColumn53;
		private BandedGridColumn bandedGridColumn54;
		private BandedGridColumn bandedGridColumn55;
		private BandedGridColumn bandedGridColumn56;
		private BandedGridColumn bandedGridColumn57;
		private BandedGridColumn bandedGridColumn58;
		private BandedGridColumn bandedGridColumn59;
		private BandedGridColumn bandedGridColumn60;
		private BandedGridColumn bandedGridColumn61;
		private BandedGridColumn bandedGridColumn62;
		private BandedGridColumn bandedGridColumn63;
		private BandedGridColumn bandedGridColumn64;
		private BandedGridColumn bandedGridColumn65;
		private BandedGridColumn bandedGridColumn66;
		private ToolStripMenuItem toolStripMenuItem7;
		/// <summary>
		/// Banded views show a column only while it sits in a GridBand's Columns collection, so a
		/// BandedGridColumn removed from every band disappears from the grid even though its field
		/// still exists.
		/// </summary>
		private GridBand gridBand1;
		private BandedGridColumn bandedGridColumn67;
		private GridBand gridBand2;
		private GridBand gridBand3;
		private GridBand gridBand4;
		private GridBand gridBand5;
		private GridBand gridBand6;
		private GridBand gridBand7;
		private GridBand gridBand8;
		private GridBand gridBand9;
		private GridBand gridBand10;
		private GridBand gridBand11;
		private GridBand gridBand12;
		private GridBand gridBand13;
		private GridBand gridBand14;
		private ToolStripMenuItem toolStripMenuItem8;
		private BandedGridView bandedGridView3;
		private GridBand gridBand15;
		private BandedGridColumn bandedGridColumn68;
		private BandedGridColumn bandedGridColumn69;
		private BandedGridColumn bandedGridColumn70;
		private BandedGridColumn bandedGridColumn71;
		private BandedGridColumn bandedGridColumn72;
		private GridBand gridBand16;
		private BandedGridColumn bandedGridColumn73;
		private BandedGridColumn bandedGridColumn74;
		private BandedGridColumn bandedGridColumn75;
		private GridBand gridBand17;
		private BandedGridColumn bandedGridColumn76;
		private BandedGridColumn bandedGridColumn77;
		private BandedGridColumn bandedGridColumn78;
		private GridBand gridBand18;
		private BandedGridColumn bandedGridColumn79;
		private BandedGridColumn bandedGridColumn80;
		private BandedGridColumn bandedGridColumn81;
		private BandedGridColumn bandedGridColumn82;
		private BandedGridColumn bandedGridColumn83;
		private BandedGridColumn bandedGridColumn84;
		private BandedGridColumn bandedGridColumn85;
		/// <summary>
		/// Created by a field initializer, so it is not null when the constructor body starts, but
		/// it is public and any code can replace it.
		/// </summary>
		public DataSet ds = new DataSet();
		/// <summary>
		/// table1 to table8 are computed in field initializers, which run before the constructor
		/// body, so their values are ready before InitializeComponent and the handler wiring run.
		/// </summary>
		private string table1 = r.bw(-1781692493);
		private string table2 = r.bw(-1781664376);
		private string table3 = r.bw(-1781664362);
		private string table4 = r.bw(-1781664415);
		private string table5 = r.bw(-1781664397);
		private string table6 = r.bw(-1781664420);
		private string table7 = r.bw(-1781664471);
		private string table8 = r.bw(-1781664454);

		/// <summary>
		/// The order of the steps matters: controls are created first, then styled, then wired to
		/// handlers.
		/// </summary>
		public PMain()
		{
			// Creates and lays out every control field. The assignments below would throw
			// NullReferenceException if they ran before this call.
			this.InitializeComponent();
			// Each image comes from PluginInterface._static.rm.GetObject and is cast to Image. A
			// resource of another type makes the cast throw InvalidCastException and stops
			// construction, while a null result just leaves the button with no picture.
			this.barButtonItem1.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692637));
			this.barButtonItem2.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692619));
			this.barButtonItem3.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692658));
			this.barButtonItem6.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			// barButtonItem6, 7, 10, 13, 16 and 19 all pass the same argument that barButtonItem6
			// uses, and toolStripMenuItem7 uses it too.
			this.barButtonItem7.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			this.barButtonItem10.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			this.barButtonItem13.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			this.barButtonItem16.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			this.barButtonItem19.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			// barButtonItem11, 14, 17 and 20 share one argument, which toolStripMenuItem3, 4, 6
			// and 8 reuse further down.
			this.barButtonItem11.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.barButtonItem14.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.barButtonItem17.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.barButtonItem20.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			// barCheckItem1 uses the same argument as the button group set below.
			this.barCheckItem1.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			// Menu items are WinForms ToolStripMenuItem objects, so they take Image where the
			// DevExpress bar items take Glyph; barButtonItem2 and barButtonItem3 use the same two
			// arguments.
			this.toolStripMenuItem1.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692619));
			this.toolStripMenuItem2.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692658));
			this.toolStripMenuItem3.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.toolStripMenuItem4.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.toolStripMenuItem6.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			this.toolStripMenuItem8.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664502));
			// toolStripMenuItem5 is the only item that uses this argument.
			this.toolStripMenuItem5.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664019));
			this.toolStripMenuItem7.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781692643));
			// barButtonItem4, 5, 9, 12, 15 and 18 all share one argument.
			this.barButtonItem4.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			this.barButtonItem5.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			this.barButtonItem9.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			this.barButtonItem12.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			this.barButtonItem15.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			this.barButtonItem18.Glyph = (Image)PluginInterface._static.rm.GetObject(r.bw(-1781664482));
			// Display and edit formats get the same string, so a date looks the same while it is
			// being edited as when it is only shown.
			this.repositoryItemDateEdit1.DisplayFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit1.DisplayFormat.FormatString = r.bw(-1781675202);
			this.repositoryItemDateEdit1.EditFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit1.EditFormat.FormatString = r.bw(-1781675202);
			((RepositoryItemTextEdit)this.repositoryItemDateEdit1).Mask.MaskType = MaskType.RegEx;
			((RepositoryItemTextEdit)this.repositoryItemDateEdit1).Mask.EditMask = r.bw(-1781664029);
			// The same four format settings and mask are repeated for date editors 2, 3 and 4.
			// Keep them in step, because dates typed in one toolbar are compared against dates
			// from another. Editors 5 to 12 keep whatever InitializeComponent gives them.
			this.repositoryItemDateEdit2.DisplayFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit2.DisplayFormat.FormatString = r.bw(-1781675202);
			this.repositoryItemDateEdit2.EditFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit2.EditFormat.FormatString = r.bw(-1781675202);
			((RepositoryItemTextEdit)this.repositoryItemDateEdit2).Mask.MaskType = MaskType.RegEx;
			((RepositoryItemTextEdit)this.repositoryItemDateEdit2).Mask.EditMask = r.bw(-1781664029);
			// Third copy of the date setup; it must match editors 1, 2 and 4.
			this.repositoryItemDateEdit3.DisplayFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit3.DisplayFormat.FormatString = r.bw(-1781675202);
			this.repositoryItemDateEdit3.EditFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit3.EditFormat.FormatString = r.bw(-1781675202);
			((RepositoryItemTextEdit)this.repositoryItemDateEdit3).Mask.MaskType = MaskType.RegEx;
			((RepositoryItemTextEdit)this.repositoryItemDateEdit3).Mask.EditMask = r.bw(-1781664029);
			// Fourth and last date editor set up here.
			this.repositoryItemDateEdit4.DisplayFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit4.DisplayFormat.FormatString = r.bw(-1781675202);
			this.repositoryItemDateEdit4.EditFormat.FormatType = FormatType.DateTime;
			this.repositoryItemDateEdit4.EditFormat.FormatString = r.bw(-1781675202);
			((RepositoryItemTextEdit)this.repositoryItemDateEdit4).Mask.MaskType = MaskType.RegEx;
			((RepositoryItemTextEdit)this.repositoryItemDateEdit4).Mask.EditMask = r.bw(-1781664029);
			// Only bandedGridView3 gets a FocusedRowChanged handler in this constructor; gridView4
			// gets no handlers here at all.
			this.bandedGridView3.RowCellStyle += this.gridView_RowCellStyle;
			this.bandedGridView3.KeyDown += this.gridView_KeyDown;
			this.bandedGridView3.FocusedRowChanged += this.gridView_FocusedRowChanged;
			// gridView_FocusedRowChanged is attached both to FocusedRowChanged and to a
			// MouseDoubleClick. Delegate contravariance allows this only if its second parameter
			// is a shared base type such as EventArgs, so changing that parameter to either
			// specific argument type breaks one of the two subscriptions.
			this.gridControl2.MouseDoubleClick += this.gridView_FocusedRowChanged;
			// One RowCellStyle handler and one KeyDown handler serve six views on different tabs.
			// Any change to them affects every one of those grids.
			this.bandedGridView1.RowCellStyle += this.gridView_RowCellStyle;
			// Handlers are added with += in the constructor. Adding them again anywhere else would
			// make them run twice for each key press or cell paint.
			this.bandedGridView1.KeyDown += this.gridView_KeyDown;
			// bandedGridView2 is wired like bandedGridView1, with no FocusedRowChanged handler.
			this.bandedGridView2.RowCellStyle += this.gridView_RowCellStyle;
			this.bandedGridView2.KeyDown += this.gridView_KeyDown;
			// The plain GridViews take the same handlers as the banded ones, so those handlers can
			// only rely on members that both view types have.
			this.gridView1.RowCellStyle += this.gridView_RowCellStyle;
			this.gridView1.KeyDown += this.gridView_KeyDown;
			this.gridView2.RowCellStyle += this.gridView_RowCellStyle;
			this.gridView2.KeyDown += this.gridView_KeyDown;
			// Last of the six views; any new grid view needs its own lines here to get the shared
			// styling and keys.
			this.gridView3.RowCellStyle += this.gridView_RowCellStyle;
			this.gridView3.KeyDown += this.gridView_KeyDown;
		}
	}
}
