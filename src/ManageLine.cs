/*
 * Adds or edits lines of the UsageLine table for the warehouse and date chosen on the parent
 * Manage form. ManageLine_Load picks the mode from i_ID (-1 means add), sets up the two linked
 * product lookups and, in edit mode, reloads the stored line and its series balance. A product can
 * be picked by barcode, code or name, which fills the price and balance fields. When the warehouse
 * has IsHRAuto or IsPost set, the quantity is split over series rows held in the in-memory Desc
 * table and chosen through a series picker. btok_Click checks the entry against cached balances,
 * then either inserts one UsageLine per Desc row and stays open for the next line, or updates the
 * edited line and closes.
 */
namespace Sto_Move_Zarlaga
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PluginInterface;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Conn, isEditable, isLoading, IsDBChanged and is_can_repair_others are inherited from
    /// FormPlugin. Every parameterised query through FormPlugin.DBRes adds its parameters with
    /// AddParam immediately before the Fill that uses them.
    /// </summary>
    public class ManageLine : PluginInterface.FormPlugin
    {
        public DateTime systemdate;

        /// <summary>
        /// Supplies the warehouse (bteFromWH), the document date (deDate), the confirmation flag
        /// and the parent's table of existing lines. The load handler and btok_Click dereference
        /// it, so it must be set before the form loads.
        /// </summary>
        public Manage parent_form;

        /// <summary>
        /// Read from the warehouse's IsHRAuto column at load. When true, balance checks run per
        /// series row, and the lookups' cached SeriesCount is not lowered after saving.
        /// </summary>
        private bool isHRAuto = false;

        /// <summary>
        /// Read from the warehouse's IsPost column at load. Together with isHRAuto it turns on
        /// series mode. In that mode Desc must hold rows whose ZarlagaQty total matches the entered
        /// quantity.
        /// </summary>
        private bool isPost = false;

        /// <summary>
        /// Control that gets focus back after a successful insert. When it is tbBarcode,
        /// fillProductDetInfo leaves the barcode text alone.
        /// </summary>
        private Control real_active_cntrl;

        /// <summary>
        /// Last key code seen by tbBarcode_KeyDown. tbBarcode_KeyPress reads it, and that handler
        /// fires after KeyDown for the same key.
        /// </summary>
        private Keys key_data;

        private IContainer components;

        private PanelControl panelControl2;

        private SimpleButton btclose;

        private SimpleButton btok;

        private LabelControl label1;

        private LabelControl label3;

        private LabelControl label5;

        private MemoEdit meDescription;

        private CalcEdit tbQty;

        private CalcEdit tbPrice;

        private CalcEdit tbSum;

        private LabelControl label7;

        private LabelControl label8;

        private _btnEdit lueGroup;

        private _btnEdit lueProduct;

        private LabelControl label2;

        private LabelControl label9;

        private SimpleButton simpleButton1;

        private TextEdit tbBarcode;

        private LabelControl label4;

        private LabelControl label6;

        private CalcEdit tbHelpQty;

        private CalcEdit tbHelpPrice;

        private SimpleButton simpleButton2;

        private GridControl gcGridLines;

        private GridView gvGridLines;

        private GridColumn clProductCode;

        private GridColumn clProductName;

        private GridColumn clStartDate;

        private GridColumn clZarlagaSanhuu;

        private GridColumn clZarlagaQty;

        private RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private LabelControl labelControl4;

        private LabelControl labelControl6;

        private LabelControl labelControl8;

        private LabelControl labelControl7;

        private LabelControl labelControl5;

        private Panel panel2;

        private Panel panel3;

        private SimpleButton simpleButton3;

        private Panel panel1;

        /// <summary>
        /// Holds the Desc table bound to the grid, plus every table that queries here fill: dt0,
        /// dtUsageLine, dtSeries, Product, dtProduct and dtCheck.
        /// </summary>
        private DataSet dsProductDetails = new DataSet();

        public string full_id = string.Empty;

        /// <summary>
        /// -1 selects add mode; any other value is the UsageLine ID being edited. During an insert
        /// it briefly holds the identity returned by the last INSERT, then is reset to -1.
        /// </summary>
        public int i_ID = -1;

        public int CreatedUserID = -1;

        private string tDescTable = "Desc";

        private string tProduct = "Product";

        /// <summary>
        /// Name of the top-level control entered last. ManageLine_Enter compares against it to
        /// detect focus leaving tbHelpQty.
        /// </summary>
        private string real_active_name = string.Empty;

        /// <summary>
        /// Re-entrancy guard for the two lookup change handlers, so syncing one lookup to the other
        /// does not bounce back.
        /// </summary>
        private bool is_status = true;

        /// <summary>
        /// Button images come from the shared resource manager by key. Both lookups' _dbchange
        /// events are wired so that a data change in one reassigns the other's query in add mode.
        /// </summary>
        public ManageLine()
        {
            this.InitializeComponent();
            this.btok.Image = (Image)PluginInterface._static.rm.GetObject("Check");
            this.btclose.Image = (Image)PluginInterface._static.rm.GetObject("Exit2");
            this.lueGroup._dbchange += new PluginInterface._btnEdit.dbchange(this.lueGroup__dbchange);
            this.lueProduct._dbchange += new PluginInterface._btnEdit.dbchange(this.lueProduct__dbchange);
        }

        /// <summary>
        /// Attached to the lookups' _topmost event in add mode; it only clears TopMost on this
        /// form.
        /// </summary>
        private void _topmost()
        {
            base.TopMost = false;
        }

        /// <summary>
        /// The warehouse flags are read first because the Desc setup and both branches depend on
        /// them. isLoading is cleared last so tbHelpQty_EditValueChanging does not redistribute
        /// quantities while values are being loaded. The Enter handler is attached only to direct
        /// children of the form, so controls inside panel2 or panelControl2 report through their
        /// container's Enter.
        /// </summary>
        private void ManageLine_Load(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                control.Enter += new EventHandler(this.ManageLine_Enter);
            }
            // FormPlugin.NULL holds the values treated as empty. A flag that is empty keeps its
            // false default.
            if (!PluginInterface.FormPlugin.NULL.Contains(this.parent_form.bteFromWH._GetColumnValue("IsHRAuto")))
            {
                this.isHRAuto = Convert.ToBoolean(this.parent_form.bteFromWH._GetColumnValue("IsHRAuto"));
            }
            if (!PluginInterface.FormPlugin.NULL.Contains(this.parent_form.bteFromWH._GetColumnValue("IsPost")))
            {
                this.isPost = Convert.ToBoolean(this.parent_form.bteFromWH._GetColumnValue("IsPost"));
            }
            // Desc has one row per series the line draws from. SeriesCode and StartDate identify
            // the series, SeriesCount is its available balance, and ZarlagaQty is the part of this
            // line's quantity taken from it. ZarlagaHuvi is written to the UsageLine Price column.
            DataTable descTable = new DataTable();
            descTable.TableName = this.tDescTable;
            descTable.Columns.Add("SeriesCode", typeof(string));
            descTable.Columns.Add("StartDate", typeof(DateTime));
            descTable.Columns.Add("ZarlagaHuvi", typeof(decimal));
            descTable.Columns.Add("SeriesCount", typeof(decimal));
            descTable.Columns.Add("ZarlagaQty", typeof(decimal));
            this.dsProductDetails.Tables.Add(descTable);
            this.gcGridLines.DataSource = this.dsProductDetails.Tables[this.tDescTable];
            // Without either flag the series panel is hidden, and the line is saved as a single
            // row built by AddNullRow.
            if (!this.isHRAuto && !this.isPost)
            {
                this.simpleButton2.Enabled = true;
                this.panel2.Visible = false;
            }
            if (this.i_ID == -1)
            {
                // dt0 lists active products that appear in Tatvar, in active ProductWOperation or
                // in active SemiProduct. Only its IDs are used, to build viewUnion.
                FormPlugin.DBRes.Fill(this.dsProductDetails, "SELECT ID,Code,Name FROM Product WHERE IsActive=1 and (ID IN (SELECT ProductID FROM Tatvar) OR ID IN (SELECT ProductID FROM ProductWOperation OH WHERE OH.IsActive=1) OR ID IN(SELECT ProductID FROM SemiProduct OH WHERE OH.IsActive=1)) ", "dt0");
                // For IDs 7, 9 and 12 in dt0, the loop yields " UNION SELECT 1, 7 UNION SELECT 2,
                // 9 UNION SELECT 3, 12", which is appended to "SELECT 1 Id, NULL Name" for both
                // view queries.
                string viewUnion = string.Empty;
                for (int i = 0; i < this.dsProductDetails.Tables["dt0"].Rows.Count; i++)
                {
                    viewUnion = viewUnion + " UNION SELECT " + (i + 1).ToString() + ", " + this.dsProductDetails.Tables["dt0"].Rows[i]["ID"].ToString();
                }
                this.Text = "Үүсгэгдссэн мөр нэмэх";
                this.lueGroup._moduleName = "frmProduct2";
                // Offers only products with a BalResult row for this warehouse on the document
                // date, with that row's quantity as SeriesCount. The date literal is formatted
                // yyyy/MM/dd.
                this.lueGroup._sSQL = "SELECT Code,Name,ID,Sum,Quantity SeriesCount FROM Product,BalResult  WHERE IsActive=1 and (ID IN (SELECT ProductID FROM Tatvar) OR ID IN (SELECT ProductID FROM ProductWOperation OH WHERE OH.IsActive=1) OR ID IN(SELECT ProductID FROM SemiProduct OH WHERE OH.IsActive=1)) AND Code=materialCode AND (BalDate='" + string.Format("{0:yyyy/MM/dd}", this.parent_form.deDate.EditValue) + "' AND WarehouseCode=" + this.parent_form.bteFromWH._choosed_id.ToString() + " " + ")";
                this.lueGroup._sViewValue = "SELECT 1 Id, NULL Name" + viewUnion;
                this.lueGroup._topmost += new PluginInterface._btnEdit.topmost(this._topmost);
                this.lueProduct._moduleName = "frmProduct2";
                // lueProduct works from lueGroup's first table and query. btok_Click still updates
                // SeriesCount in each lookup's own table, by ID.
                this.lueProduct.SetWithoutLoad(this.lueGroup.ds.Tables[0], this.lueGroup._sSQL);
                this.lueProduct._sViewValue = "SELECT 1 Id, NULL Name" + viewUnion;
                this.lueProduct._topmost += new PluginInterface._btnEdit.topmost(this._topmost);
                // Loads the Product table used for barcode lookups. tbHelpPrice starts at 0 until
                // a product is picked.
                this.fillBalInfo();
                this.tbHelpPrice.Value = 0m;
            }
            else
            {
                this.Text = "Үүсгэгдссэн мөр Засах";
                // Edit mode expects one active UsageLine row for i_ID, read at index 0.
                base.CancelButton = this.btclose;
                this.real_active_cntrl = this.tbBarcode;
                FormPlugin.DBRes.Fill(this.dsProductDetails, "SELECT * FROM UsageLine WHERE IsActive=1 AND ID=" + this.i_ID.ToString(), "dtUsageLine");
                DataRow usageLineRow = this.dsProductDetails.Tables["dtUsageLine"].Rows[0];
                this.tbBarcode.EditValue = usageLineRow["Barcode"].ToString();
                this.lueGroup._moduleName = "frmProduct2";
                // Lists active products in Tatvar or active ProductWOperation that have BalResult
                // rows for the warehouse at any date; SeriesCount comes from the document date
                // only. Because SQL binds AND tighter than OR, the trailing OR adds the line's own
                // product regardless of all the other filters.
                this.lueGroup._sSQL = "SELECT Code,Name,ID,Sum,(SELECT Quantity FROM BalResult WHERE materialCode=Code AND BalDate='" + string.Format("{0:yyyy/MM/dd}", this.parent_form.deDate.EditValue) + "' AND WarehouseCode=" + this.parent_form.bteFromWH._choosed_id.ToString() + ")SeriesCount FROM Product WHERE IsActive=1 and (ID IN (SELECT ProductID FROM Tatvar) OR ID IN (SELECT ProductID FROM ProductWOperation OH WHERE OH.IsActive=1)) AND Code IN (SELECT materialCode FROM BalResult WHERE WarehouseCode=" + this.parent_form.bteFromWH._choosed_id.ToString() + ") OR ID IN (" + usageLineRow["ProductID"].ToString() + ")";
                this.lueGroup._sViewValue = "SELECT 1 Id, NULL Name";
                this.lueProduct._moduleName = "frmProduct2";
                this.lueProduct.SetWithoutLoad(this.lueGroup.ds.Tables[0], this.lueGroup._sSQL);
                this.lueProduct._sViewValue = "SELECT 1 Id, NULL Name";
                // The column mapping mirrors the INSERT: UsageLine.Price holds the value shown in
                // tbQty (ZarlagaHuvi), and UsageLine.Sum holds the value shown in tbHelpPrice.
                this.tbHelpQty.EditValue = usageLineRow["Quantity"];
                this.tbQty.EditValue = usageLineRow["Price"];
                this.tbHelpPrice.EditValue = usageLineRow["Sum"];
                this.meDescription.Text = usageLineRow["Details"].ToString();
                // Edit mode rebuilds Desc from the stored line alone; its SeriesCount is filled in
                // further down.
                DataRow detailRow = this.dsProductDetails.Tables[this.tDescTable].NewRow();
                detailRow["SeriesCode"] = usageLineRow["SeriesCode"];
                detailRow["StartDate"] = usageLineRow["StartDate"];
                detailRow["ZarlagaHuvi"] = usageLineRow["Price"];
                detailRow["ZarlagaQty"] = usageLineRow["Quantity"];
                this.dsProductDetails.Tables[this.tDescTable].Rows.Add(detailRow);
                // The product is selected only if it is in the lookup list; otherwise _choosed_id
                // keeps its current value.
                if (this.lueProduct.ds.Tables[0].Select("Id =" + usageLineRow["ProductID"].ToString()).Length != 0)
                {
                    this.lueProduct._choosed_id = Convert.ToInt32(usageLineRow["ProductID"]);
                }
                string tableName = "dtSeries";
                decimal seriesCount = 0m;
                // spGetSeriesR3 runs unless the warehouse is IsHRAuto, and spGetSeriesHRAuto runs
                // when it is IsHRAuto or IsPost. With IsPost alone, both fill dtSeries. A failed
                // fill ends the load at once.
                if (!this.isHRAuto)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = usageLineRow["Code"].ToString();
                    FormPlugin.DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = this.parent_form.deDate.EditValue;
                    FormPlugin.DBRes.AddParam(new SqlParameter("@WarehouseCode", SqlDbType.Int)).Value = this.parent_form.bteFromWH._choosed_id;
                    if (!FormPlugin.DBRes.Fill(this.dsProductDetails, "spGetSeriesR3", tableName, CommandType.StoredProcedure))
                    {
                        return;
                    }
                }
                if (this.isHRAuto || this.isPost)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = usageLineRow["Code"].ToString();
                    FormPlugin.DBRes.AddParam(new SqlParameter("@WarehouseCode", SqlDbType.Int)).Value = this.parent_form.bteFromWH._choosed_id;
                    FormPlugin.DBRes.AddParam(new SqlParameter("@StartDate", SqlDbType.DateTime)).Value = this.parent_form.deDate.EditValue;
                    FormPlugin.DBRes.AddParam(new SqlParameter("@SeriesCode", SqlDbType.NVarChar, 200)).Value = usageLineRow["SeriesCode"].ToString();
                    FormPlugin.DBRes.AddParam(new SqlParameter("@ZarlagaQty", SqlDbType.Decimal)).Value = usageLineRow["Price"];
                    if (!FormPlugin.DBRes.Fill(this.dsProductDetails, "spGetSeriesHRAuto", tableName, CommandType.StoredProcedure))
                    {
                        return;
                    }
                }
                // Only the first dtSeries row's SeriesCount is used; no row, or an empty value,
                // leaves 0.
                if (this.dsProductDetails.Tables[tableName].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.dsProductDetails.Tables[tableName].Rows[0]["SeriesCount"]))
                {
                    seriesCount = Convert.ToDecimal(this.dsProductDetails.Tables[tableName].Rows[0]["SeriesCount"]);
                }
                // On a confirmed document this line's own quantity is added back. For example, a
                // balance of 8 with a line quantity of 3 gives 11, so the line passes the balance
                // check at its present quantity.
                if (this.parent_form.is_confirmed)
                {
                    seriesCount += this.tbHelpQty.Value;
                }
                // Non-HRAuto checks read SeriesCount from the selected lookup row, and HRAuto/Post
                // checks read it from the Desc row, so each mode stores it where its check looks.
                // Select(...)[0] expects the product to be in the lookup list.
                if (!this.isHRAuto)
                {
                    this.lueProduct.ds.Tables[0].Select("Id =" + usageLineRow["ProductID"].ToString())[0]["SeriesCount"] = seriesCount;
                }
                if (this.isHRAuto || this.isPost)
                {
                    detailRow["SeriesCount"] = seriesCount;
                }
                // The product and barcode cannot change in edit mode. Disabling simpleButton1 also
                // blocks the Enter-key barcode search, which checks Enabled.
                this.lueGroup.Properties.ReadOnly = true;
                this.lueProduct.Properties.ReadOnly = true;
                this.tbBarcode.Properties.ReadOnly = true;
                this.simpleButton1.Enabled = false;
            }
            // Saving is allowed only when isEditable. Once isLoading is cleared, quantity edits
            // redistribute over Desc.
            this.btok.Enabled = this.isEditable;
            this.isLoading = false;
        }

        /// <summary>
        /// Runs only in add mode. When focus moves from tbHelpQty to a control other than the
        /// lookups, the barcode box, btclose or the button panel, series mode opens the series
        /// picker so the new quantity is split. For example, tabbing from tbHelpQty to
        /// meDescription opens it, while clicking btclose does not. real_active_name is updated on
        /// every call.
        /// </summary>
        private void ManageLine_Enter(object sender, EventArgs e)
        {
            if (this.i_ID > -1)
            {
                return;
            }
            string name = ((Control)sender).Name;
            if (this.real_active_name == "tbHelpQty" && name != "tbHelpQty" && name != "lueGroup" && name != "lueProduct" && name != "btclose" && name != "panelControl2" && name != "tbBarcode")
            {
                if (this.isHRAuto || this.isPost)
                {
                    this.fillProductSeries();
                }
            }
            this.real_active_name = name;
        }

        /// <summary>
        /// Fills the Product table with spGetUsageBalInfo for the warehouse. simpleButton1_Click
        /// looks barcodes up in that table, and fillProductDetInfo reads the chosen product's
        /// barcode from it. Called again after a product or barcode is created.
        /// </summary>
        private void fillBalInfo()
        {
            FormPlugin.DBRes.AddParam(new SqlParameter("@WarehouseCode", SqlDbType.Int)).Value = this.parent_form.bteFromWH._choosed_id;
            FormPlugin.DBRes.Fill(this.dsProductDetails, "spGetUsageBalInfo", this.tProduct);
        }

        /// <summary>
        /// Validation collects every problem into one message and shows them together; nothing is
        /// written while any message exists. Add mode writes one UsageLine per Desc row and keeps
        /// the dialog open; edit mode updates the one row and closes with DialogResult.OK.
        /// </summary>
        private void btok_Click(object sender, EventArgs e)
        {
            // Lines tied to full_id may be changed only by the user who created them, unless
            // is_can_repair_others is set.
            if (this.full_id != string.Empty && !this.is_can_repair_others && this.CreatedUserID != FormPlugin.UserID)
            {
                FormPlugin.SetOrShowErrMsg("Бөгөөдөөс үүссэн тул засварлаж болохгүй!");
                return;
            }
            if (!this.isEditable)
            {
                return;
            }
            string message = string.Empty;
            if (this.lueProduct._choosed_id == -1)
            {
                message += "-Бараа материал сонгоно уу?\n";
            }
            if (this.tbHelpQty.Value == 0m)
            {
                message += "-Тоо ширхэг оруулна уу?\n";
            }
            // The balance checks below apply only when the source warehouse has IsNoNegative set.
            if (!FormPlugin.NULL.Contains(this.parent_form.bteFromWH._GetColumnValue("IsNoNegative")) && Convert.ToBoolean(this.parent_form.bteFromWH._GetColumnValue("IsNoNegative")))
            {
                // Other lines are matched by trimmed Code. With no product chosen the
                // null-conditional gives null, and no line's code then matches.
                string productCode = this.lueProduct._GetColumnValue("Code")?.ToString().Trim();
                if (!this.isHRAuto)
                {
                    decimal otherLinesQty = 0m;
                    decimal seriesCount = 0m;
                    foreach (DataRow lineRow in this.parent_form.ds.Tables[this.parent_form.tMainTable].Rows)
                    {
                        if (lineRow["Code"].ToString().Trim() == productCode && Convert.ToInt32(lineRow["Id"]) != this.i_ID)
                        {
                            otherLinesQty += Convert.ToDecimal(lineRow["Quantity"]);
                        }
                    }
                    if (!FormPlugin.NULL.Contains(this.lueProduct._GetColumnValue("SeriesCount")))
                    {
                        seriesCount = Convert.ToDecimal(this.lueProduct._GetColumnValue("SeriesCount"));
                    }
                    if (seriesCount < otherLinesQty + this.tbHelpQty.Value)
                    {
                        message = string.Concat(new string[]
                        {
                            message,
                            "'",
                            this.lueProduct.Text,
                            " материалын үлдэгдэл дутагдаж байна\nҮлдэгдэл = ",
                            string.Format("{0:#,##0.##}", seriesCount - otherLinesQty),
                            " Таны оруулсан тоо ширхэгийг бууруулна уу?\n"
                        });
                    }
                }
                else
                {
                    foreach (DataRow detailRow in this.dsProductDetails.Tables[this.tDescTable].Rows)
                    {
                        // HRAuto: each Desc row is checked against other lines with the same
                        // product, SeriesCode and StartDate. Dates are compared as yyyy/MM/dd
                        // text, so time parts are ignored. For example, SeriesCount 5, ZarlagaQty
                        // 3 and matching other lines of 4 give 5 < 7, which fails.
                        decimal seriesCount = 0m;
                        decimal zarlagaQty = 0m;
                        if (!FormPlugin.NULL.Contains(detailRow["SeriesCount"]))
                        {
                            seriesCount = Convert.ToDecimal(detailRow["SeriesCount"]);
                        }
                        if (!FormPlugin.NULL.Contains(detailRow["ZarlagaQty"]))
                        {
                            zarlagaQty = Convert.ToDecimal(detailRow["ZarlagaQty"]);
                        }
                        decimal otherLinesQty = 0m;
                        foreach (DataRow lineRow in this.parent_form.ds.Tables[this.parent_form.tMainTable].Rows)
                        {
                            if (lineRow["Code"].ToString().Trim() == productCode && Convert.ToInt32(lineRow["Id"]) != this.i_ID && detailRow["SeriesCode"].ToString() == lineRow["SeriesCode"].ToString() && string.Format("{0:yyyy/MM/dd}", detailRow["StartDate"]) == string.Format("{0:yyyy/MM/dd}", lineRow["StartDate"]))
                            {
                                otherLinesQty += Convert.ToDecimal(lineRow["Quantity"]);
                            }
                        }
                        if (seriesCount < zarlagaQty + otherLinesQty)
                        {
                            // The wording differs depending on whether other lines already draw
                            // from this series.
                            if (otherLinesQty == 0m)
                            {
                                message = string.Concat(new object[]
                                {
                                    message,
                                    "'",
                                    detailRow["SeriesCode"].ToString(),
                                    " Огноо: ",
                                    string.Format("{0:yyyy/MM/dd}", detailRow["StartDate"]),
                                    " Үлдэгдэл дутагдаж байна\nҮлдэгдэл = ",
                                    string.Format("{0:#,##0.##}", seriesCount),
                                    " Та бараа материал сонгоно уу\n"
                                });
                            }
                            else
                            {
                                message = string.Concat(new object[]
                                {
                                    message,
                                    "'",
                                    detailRow["SeriesCode"].ToString(),
                                    " Огноо: ",
                                    string.Format("{0:yyyy/MM/dd}", detailRow["StartDate"]),
                                    " Үлдэгдэл дутагдаж байна\nҮлдэгдэл = ",
                                    string.Format("{0:#,##0.##}", seriesCount),
                                    " - Таны оруулсан ",
                                    string.Format("{0:#,##0.##}", otherLinesQty),
                                    " Та бараа материал сонгоно уу?\n"
                                });
                            }
                        }
                    }
                }
            }
            // Series mode needs at least one Desc row, and the ZarlagaQty total must equal
            // tbHelpQty at 4 decimals. For example, rows of 2.00004 and 3 round to 5.0000 and
            // match an entry of 5.
            if (this.isHRAuto || this.isPost)
            {
                if (this.dsProductDetails.Tables[this.tDescTable].Rows.Count == 0)
                {
                    message += "-Үлдэгдэл дутагдаж байна\n";
                }
                else
                {
                    decimal totalZarlagaQty = 0m;
                    foreach (DataRow detailRow in this.dsProductDetails.Tables[this.tDescTable].Rows)
                    {
                        if (!FormPlugin.NULL.Contains(detailRow["ZarlagaQty"]))
                        {
                            totalZarlagaQty += Convert.ToDecimal(detailRow["ZarlagaQty"]);
                        }
                    }
                    if (Math.Round(this.tbHelpQty.Value, 4) != Math.Round(totalZarlagaQty, 4))
                    {
                        message = string.Concat(new string[]
                        {
                            message,
                            "-Үүссэн мөрөөс  ",
                            string.Format("{0:#,##0.##}", totalZarlagaQty),
                            " ЗЗХ-г хувиарлаж чадахгүй байна\n Үлдэгдэлгүй бараа материал сонгоно уу\n"
                        });
                    }
                }
            }
            if (message != string.Empty)
            {
                FormPlugin.SetOrShowErrMsg(message);
                return;
            }
            if (this.i_ID == -1)
            {
                // The INSERT maps @Price (tbHelpPrice) to the Sum column and @ZarlagaHuvi to the
                // Price column, and returns the new identity through SELECT @@IDENTITY.
                SqlCommand insertCommand = new SqlCommand(string.Empty, this.Conn);
                insertCommand.CommandText = "INSERT INTO UsageLine(Barcode, Code, Quantity, Sum, Details, CreatedDate, BalAutoCode, BalDate, CreatedUserID, Price, SeriesCode, StartDate) VALUES(@Barcode, @ProductCode, @Quantity, @Price, @Details, @Date, @BalAutoCode, @BalDate, @UserID, @ZarlagaHuvi, @SeriesCode, @StartDate); SELECT @@IDENTITY;";
                // Without series rows, one placeholder row carries tbQty as ZarlagaHuvi and the
                // whole quantity, so exactly one line is written.
                if (this.dsProductDetails.Tables[this.tDescTable].Rows.Count == 0)
                {
                    this.AddNullRow();
                    this.dsProductDetails.Tables[this.tDescTable].Rows[0]["ZarlagaHuvi"] = this.tbQty.Value;
                    this.dsProductDetails.Tables[this.tDescTable].Rows[0]["ZarlagaQty"] = this.tbHelpQty.Value;
                }
                // Rows are inserted from last to first, so i_ID ends up holding the identity of
                // Desc row 0, which the parent grid then focuses. Parameters are cleared and added
                // again for each row.
                for (int i = this.dsProductDetails.Tables[this.tDescTable].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow detailRow = this.dsProductDetails.Tables[this.tDescTable].Rows[i];
                    insertCommand.Parameters.Clear();
                    insertCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = this.tbBarcode.Text.Trim();
                    insertCommand.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 200).Value = this.lueProduct._GetColumnValue("Code").ToString();
                    insertCommand.Parameters.Add("@Quantity", SqlDbType.Decimal).Value = detailRow["ZarlagaQty"];
                    insertCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.tbHelpPrice.Value;
                    insertCommand.Parameters.Add("@Details", SqlDbType.NVarChar, 200).Value = this.meDescription.Text.Trim();
                    insertCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                    insertCommand.Parameters.Add("@BalAutoCode", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    insertCommand.Parameters.Add("@BalDate", SqlDbType.DateTime).Value = DBNull.Value;
                    // Each inserted line gets exactly one non-null value out of BalAutoCode and
                    // BalDate: full_id when it is set, otherwise systemdate.
                    if (this.full_id != string.Empty)
                    {
                        insertCommand.Parameters["@BalAutoCode"].Value = this.full_id;
                    }
                    else
                    {
                        insertCommand.Parameters["@BalDate"].Value = this.systemdate;
                    }
                    insertCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
                    if (!FormPlugin.NULL.Contains(detailRow["ZarlagaHuvi"]))
                    {
                        insertCommand.Parameters.Add("@ZarlagaHuvi", SqlDbType.Decimal).Value = detailRow["ZarlagaHuvi"];
                    }
                    else
                    {
                        insertCommand.Parameters.Add("@ZarlagaHuvi", SqlDbType.Decimal).Value = DBNull.Value;
                    }
                    if (!FormPlugin.NULL.Contains(detailRow["SeriesCode"]))
                    {
                        insertCommand.Parameters.Add("@SeriesCode", SqlDbType.NVarChar, 200).Value = detailRow["SeriesCode"];
                    }
                    else
                    {
                        insertCommand.Parameters.Add("@SeriesCode", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    }
                    if (!FormPlugin.NULL.Contains(detailRow["StartDate"]))
                    {
                        insertCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = detailRow["StartDate"];
                    }
                    else
                    {
                        insertCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = DBNull.Value;
                    }
                    // On failure the command is disposed, the error is shown, and the dialog stays
                    // open with its values.
                    try
                    {
                        this.i_ID = Convert.ToInt32(insertCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        insertCommand.Parameters.Clear();
                        insertCommand.Dispose();
                        FormPlugin.SetOrShowErrMsg("Хадгалахад алдаа гарлаа. " + ex.Message);
                        return;
                    }
                }
                insertCommand.Parameters.Clear();
                insertCommand.Dispose();
                this.IsDBChanged = true;
                // The parent reloads its lines and focuses the new one by its Id.
                if (this.parent_form != null)
                {
                    this.parent_form.LoadTable();
                    base.SetFocusNewRow_OnGrid(this.parent_form.gvGridLines, this.parent_form.ds.Tables[this.parent_form.tMainTable], this.i_ID, "Id");
                    this.parent_form.IsDBChanged = true;
                }
                // Non-HRAuto: the cached SeriesCount in both lookup tables is lowered by the saved
                // quantity, for example 10 - 4 = 6, so the next line's balance check sees what is
                // left without a reload.
                if (!this.isHRAuto)
                {
                    decimal seriesCount = 0m;
                    if (!FormPlugin.NULL.Contains(this.lueProduct._GetColumnValue("SeriesCount")))
                    {
                        seriesCount = Convert.ToDecimal(this.lueProduct._GetColumnValue("SeriesCount"));
                    }
                    DataRow[] productRows = this.lueProduct.ds.Tables[0].Select("Id=" + this.lueProduct._choosed_id.ToString());
                    if (productRows.Length != 0)
                    {
                        productRows[0]["SeriesCount"] = seriesCount - this.tbHelpQty.Value;
                    }
                    DataRow[] groupRows = this.lueGroup.ds.Tables[0].Select("Id=" + this.lueGroup._choosed_id.ToString());
                    if (groupRows.Length != 0)
                    {
                        groupRows[0]["SeriesCount"] = seriesCount - this.tbHelpQty.Value;
                    }
                }
                // Resets for the next entry: add mode again, quantity 1, Desc cleared, and focus
                // back where the user started. When that was tbBarcode, its text is selected for
                // the next scan.
                this.i_ID = -1;
                this.tbHelpQty.Value = 1m;
                this.setForGroup();
                if (this.real_active_cntrl.Name == this.tbBarcode.Name)
                {
                    this.tbBarcode.Select();
                    this.tbBarcode.SelectAll();
                }
                else
                {
                    this.real_active_cntrl.Select();
                }
                // Clearing AcceptButton means Enter does not click a form button afterwards.
                this.AcceptButton = null;
                return;
            }
            // Edit mode updates only the fields that may change; the product and barcode stay as
            // stored. @Quantity is given tbHelpQty's trimmed text rather than its Value.
            SqlCommand updateCommand = new SqlCommand(string.Empty, this.Conn);
            updateCommand.CommandText = "UPDATE UsageLine SET Quantity=@Quantity, Sum=@Price, Details=@Details, ModifiedDate=@Date, ModifiedUserID=@UserID, Price=@ZarlagaHuvi, SeriesCode=@SeriesCode, StartDate=@StartDate WHERE ID=" + this.i_ID.ToString();
            updateCommand.Parameters.Add("@Quantity", SqlDbType.Decimal).Value = this.tbHelpQty.Text.Trim();
            updateCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.tbHelpPrice.Value;
            updateCommand.Parameters.Add("@Details", SqlDbType.NVarChar, 200).Value = this.meDescription.Text.Trim();
            updateCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
            updateCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
            if (!FormPlugin.NULL.Contains(this.tbQty.EditValue))
            {
                updateCommand.Parameters.Add("@ZarlagaHuvi", SqlDbType.Decimal).Value = this.tbQty.Value;
            }
            else
            {
                updateCommand.Parameters.Add("@ZarlagaHuvi", SqlDbType.Decimal).Value = DBNull.Value;
            }
            // Only Desc row 0 supplies SeriesCode and StartDate, matching the single row the
            // series picker allows in edit mode. With no Desc row, both are written as NULL.
            if (this.dsProductDetails.Tables[this.tDescTable].Rows.Count > 0)
            {
                updateCommand.Parameters.Add("@SeriesCode", SqlDbType.NVarChar, 200).Value = FormPlugin.ISNULL(this.dsProductDetails.Tables[this.tDescTable].Rows[0]["SeriesCode"], DBNull.Value);
            }
            else
            {
                updateCommand.Parameters.Add("@SeriesCode", SqlDbType.NVarChar, 200).Value = DBNull.Value;
            }
            if (this.dsProductDetails.Tables[this.tDescTable].Rows.Count > 0)
            {
                updateCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = FormPlugin.ISNULL(this.dsProductDetails.Tables[this.tDescTable].Rows[0]["StartDate"], DBNull.Value);
            }
            else
            {
                updateCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = DBNull.Value;
            }
            try
            {
                updateCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                updateCommand.Parameters.Clear();
                updateCommand.Dispose();
                FormPlugin.SetOrShowErrMsg("Хадгалахад алдаа гарлаа. " + ex.Message);
                return;
            }
            updateCommand.Parameters.Clear();
            updateCommand.Dispose();
            this.IsDBChanged = true;
            // Only the update path closes the dialog; the insert path keeps it open.
            base.DialogResult = DialogResult.OK;
        }

        private bool check_product(string product_code, string full_name)
        {
            // Returns true whenever spIsActiveProduct finds a row, even when the messages below
            // report no balance or an inactive product. Returns false only when nothing is found.
            // product_code is sent as @ProductCode; full_name only picks the message wording.
            bool result = false;
            FormPlugin.DBRes.AddParam(new SqlParameter("@WarehouseCode", SqlDbType.Int)).Value = this.parent_form.bteFromWH._choosed_id;
            if (product_code != string.Empty)
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = product_code;
            }
            else
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            // @Name always comes from lueProduct's text, whichever lookup called this.
            if (this.lueProduct.Text.Trim() != string.Empty)
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@Name", SqlDbType.NVarChar, 200)).Value = this.lueProduct.Text.Trim();
            }
            else
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@Name", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
            }
            FormPlugin.DBRes.Fill(this.dsProductDetails, "spIsActiveProduct", "dtProduct");
            if (this.dsProductDetails.Tables["dtProduct"].Rows.Count > 0)
            {
                result = true;
                DataRow productRow = this.dsProductDetails.Tables["dtProduct"].Rows[0];
                // A non-empty NoBalance and an inactive product can both be reported in one call.
                // Each is reported once for every non-empty argument.
                if (!FormPlugin.NULL.Contains(productRow["NoBalance"]))
                {
                    if (product_code != string.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg("-" + product_code + " кодтэй бараа  үлдэгдэлгүй байна. Боловсруулах мөр хадгалагдсангүй!!");
                    }
                    if (full_name != string.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg("-" + full_name + " нэртэй бараа үлдэгдэлгүй байна. Боловсруулах мөр хадгалагдсангүй!!");
                    }
                }
                if (!Convert.ToBoolean(productRow["IsActive"]))
                {
                    if (product_code != string.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg("-" + product_code + " кодтэй бараа идэвхгүй байна. Боловсруулах мөр хадгалагдсангүй!!");
                    }
                    if (full_name != string.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg("-" + full_name + " нэртэй бараа идэвхгүй байна. Боловсруулах мөр хадгалагдсангүй!!");
                    }
                }
            }
            else if (product_code != string.Empty)
            {
                FormPlugin.SetOrShowErrMsg("-" + product_code + " кодтэй бараа олдсонгүй. Боловсруулах мөр хадгалагдсангүй!!");
            }
            return result;
        }

        /// <summary>
        /// Copies the selection to lueProduct with is_status cleared, so if that assignment raises
        /// lueProduct_EditValueChanged, the handler returns at once instead of copying back.
        /// Details are refreshed only in add mode, which keeps the values loaded in edit mode.
        /// </summary>
        private void lueGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.is_status)
            {
                return;
            }
            this.is_status = false;
            this.lueProduct._choosed_id = this.lueGroup._choosed_id;
            this.is_status = true;
            if (this.i_ID == -1)
            {
                this.fillProductDetInfo();
            }
        }

        /// <summary>
        /// Mirrors lueGroup_EditValueChanged in the other direction, with the same guard and the
        /// same add-mode-only refresh.
        /// </summary>
        private void lueProduct_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.is_status)
            {
                return;
            }
            this.is_status = false;
            this.lueGroup._choosed_id = this.lueProduct._choosed_id;
            this.is_status = true;
            if (this.i_ID == -1)
            {
                this.fillProductDetInfo();
            }
        }

        /// <summary>
        /// Enter runs the barcode search directly, without the button. Every key is recorded for
        /// tbBarcode_KeyPress.
        /// </summary>
        private void tbBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.key_data = Keys.Return;
                this.simpleButton1_Click(null, null);
                return;
            }
            this.key_data = e.KeyCode;
        }

        /// <summary>
        /// Makes lueGroup the control that gets focus back after a save when the user started from
        /// it.
        /// </summary>
        private void lueGroup_Enter(object sender, EventArgs e)
        {
            this.real_active_cntrl = this.lueGroup;
        }

        private void lueProduct_Enter(object sender, EventArgs e)
        {
            this.real_active_cntrl = this.lueProduct;
        }

        /// <summary>
        /// Searches the Product table for the trimmed barcode. The Enabled check matters because
        /// tbBarcode_KeyDown calls this without the button, and edit mode disables it. A match
        /// selects the product and moves to quantity 1. With no match, FD1 offers to add the
        /// barcode to an existing product (answer 1) or create a new product (answer 2); afterwards
        /// the lists are reloaded and the search runs again.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.tbBarcode.Text.Trim().Length == 0)
            {
                return;
            }
            if (!this.simpleButton1.Enabled)
            {
                return;
            }
            this.real_active_cntrl = this.tbBarcode;
            // Desc and tbQty are cleared before the search, so a failed search leaves no stale
            // series.
            this.setForGroup();
            this.tbQty.Value = 0m;
            DataRow[] barcodeRows = this.dsProductDetails.Tables[this.tProduct].Select("Barcode ='" + FormPlugin.EscapeEqualOperator(this.tbBarcode.Text.Trim()) + "'");
            if (barcodeRows.Length != 0)
            {
                if (!Convert.ToBoolean(barcodeRows[0]["IsActive"]))
                {
                    this.tbBarcode.Select();
                    this.tbBarcode.SelectAll();
                    FormPlugin.SetOrShowErrMsg(this.tbBarcode.Text.Trim() + " баркодтой бараа идэвхгүй байна.\nИдэвхждэх боломжгүй тул дараагийн үйлдэл рүү шилжих боломжгүй!!");
                    return;
                }
                // If selecting the product raises lueProduct's change handler, fillProductDetInfo
                // keeps the scanned barcode text because real_active_cntrl is tbBarcode.
                this.lueProduct._choosed_id = Convert.ToInt32(barcodeRows[0]["Id"]);
                this.tbHelpQty.Value = 1m;
                this.tbHelpQty.Select();
                this.tbHelpQty.SelectAll();
                return;
            }
            // The barcode is saved and restored around clearing the product, so the typed text
            // survives whatever the clearing does to the editor.
            string barcode = this.tbBarcode.EditValue.ToString().Trim();
            this.lueProduct._choosed_id = -1;
            this.tbBarcode.EditValue = barcode;
            PluginForms.FD1 answerDialog = new PluginForms.FD1();
            if (answerDialog.ShowDialog() != DialogResult.OK)
            {
                answerDialog.Dispose();
                return;
            }
            int answer_is = answerDialog.answer_is;
            answerDialog.Dispose();
            if (answer_is == 1)
            {
                // Adding a barcode is refused only when is_only_import_price_from_0 is on and at
                // least one active confirmed document exists. An empty or zero count lets it
                // proceed.
                FormPlugin.DBRes.Fill(this.dsProductDetails, "SELECT COUNT(ID) Cnt FROM Document WHERE IsActive=1 AND IsConfirmed=1", "dtCheck");
                if (this.dsProductDetails.Tables["dtCheck"].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.dsProductDetails.Tables["dtCheck"].Rows[0]["Cnt"]) && Convert.ToInt32(this.dsProductDetails.Tables["dtCheck"].Rows[0]["Cnt"]) != 0 && FormPlugin.DefaultSettings.is_only_import_price_from_0)
                {
                    FormPlugin.SetOrShowErrMsg("Баталгаажсан бичилт байхгүй ерөнхий бараа үүсгэх боломжгүй");
                    return;
                }
                PluginForms.FAddBarcode fAddBarcode = new PluginForms.FAddBarcode();
                fAddBarcode.Conn = this.Conn;
                fAddBarcode.tbBarcode.Text = barcode;
                // FAddBarcode gets a copy of the product list as the data source for both its code
                // and name lookups, so edits there do not touch lueGroup's table.
                DataTable productTable = this.lueGroup.ds.Tables[0].Copy();
                fAddBarcode.lueProductCode.Properties.DataSource = productTable;
                fAddBarcode.lueProductName.Properties.DataSource = productTable;
                if (fAddBarcode.ShowDialog() == DialogResult.OK)
                {
                    // After a successful add, the balances and both lookup lists are refreshed and
                    // the search repeats, now expecting a match. If there is still none, the FD1
                    // dialog appears again.
                    this.fillBalInfo();
                    this.lueGroup__dbchange();
                    this.lueProduct__dbchange();
                    fAddBarcode.Dispose();
                    this.simpleButton1_Click(null, null);
                }
                else
                {
                    fAddBarcode.Dispose();
                }
            }
            if (answer_is == 2)
            {
                // FCreateProduct opens with the barcode locked and focus in the name field.
                PluginForms.FCreateProduct fCreateProduct = new PluginForms.FCreateProduct();
                fCreateProduct.Conn = this.Conn;
                fCreateProduct.isEditable = this.isEditable;
                fCreateProduct.warehouse_id = this.parent_form.bteFromWH._choosed_id;
                fCreateProduct.tbBarCode.Text = barcode;
                fCreateProduct.tbBarCode.Properties.ReadOnly = true;
                fCreateProduct.tbName.Select();
                fCreateProduct.tbName.SelectAll();
                if (fCreateProduct.ShowDialog() == DialogResult.OK)
                {
                    this.fillBalInfo();
                    this.lueGroup__dbchange();
                    this.lueProduct__dbchange();
                    fCreateProduct.Dispose();
                    this.simpleButton1_Click(null, null);
                    return;
                }
                fCreateProduct.Dispose();
            }
        }

        /// <summary>
        /// Runs on a product change in add mode. It clears Desc; with a product chosen, it sets
        /// tbHelpPrice from the product's Sum column (0 when empty) and, unless HRAuto, tbQty from
        /// ProductList. With no product it clears the barcode, tbHelpPrice and tbQty.
        /// </summary>
        private void fillProductDetInfo()
        {
            this.setForGroup();
            if (this.lueProduct._choosed_id > -1 && !FormPlugin.NULL.Contains(this.lueProduct._GetColumnValue("ID")))
            {
                this.tbQty.Value = 0m;
                if (!FormPlugin.NULL.Contains(this.lueProduct._GetColumnValue("Sum")))
                {
                    this.tbHelpPrice.EditValue = this.lueProduct._GetColumnValue("Sum");
                }
                else
                {
                    this.tbHelpPrice.EditValue = 0;
                }
                if (this.i_ID == -1 && !this.isHRAuto)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = this.parent_form.deDate.EditValue;
                    FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = this.lueProduct._GetColumnValue("Code").ToString();
                    if (this.full_id != string.Empty)
                    {
                        FormPlugin.DBRes.AddParam(new SqlParameter("@BalAutoCode", SqlDbType.NVarChar, 50)).Value = this.full_id;
                    }
                    else
                    {
                        FormPlugin.DBRes.AddParam(new SqlParameter("@BalAutoCode", SqlDbType.NVarChar, 50)).Value = DBNull.Value;
                    }
                    // The value is ProductList.Quantity for the warehouse plus the sum of Price on
                    // active UsageLine rows of the product dated up to the document date. For
                    // example, 12 plus lines of 3 and 2 gives 17. No ProductList row, or a NULL
                    // result, gives 0.
                    FormPlugin.DBRes.Fill(this.dsProductDetails, "SELECT (Quantity+ISNULL((SELECT SUM(UD.Price) FROM UsageLine UD WHERE UD.IsActive=1 AND UD.BalDate<=@Date AND UD.Code=@ProductCode),0)) FROM ProductList WHERE IsActive=1 AND WarehouseID=" + this.parent_form.bteFromWH._choosed_id.ToString() + " AND ProductCode=@ProductCode", "dtProduct");
                    if (this.dsProductDetails.Tables["dtProduct"].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.dsProductDetails.Tables["dtProduct"].Rows[0][0]))
                    {
                        this.tbQty.EditValue = this.dsProductDetails.Tables["dtProduct"].Rows[0][0];
                    }
                    else
                    {
                        this.tbQty.Value = 0m;
                    }
                }
                // The barcode text is synced from the Product table only when the user did not
                // start from tbBarcode, so a scanned barcode is not overwritten. A product with no
                // row there clears the text.
                if (this.real_active_cntrl != this.tbBarcode)
                {
                    DataRow[] barcodeRows = this.dsProductDetails.Tables[this.tProduct].Select("Id =" + this.lueProduct._choosed_id.ToString());
                    if (barcodeRows.Length != 0)
                    {
                        this.tbBarcode.Text = barcodeRows[0]["Barcode"].ToString();
                        return;
                    }
                    this.tbBarcode.Text = string.Empty;
                    return;
                }
            }
            else
            {
                this.tbBarcode.Text = string.Empty;
                this.tbHelpPrice.Value = 0m;
                this.tbQty.Value = 0m;
            }
        }

        /// <summary>
        /// Opens FChooseSeriesNo for the selected product, warehouse and document date. Add mode
        /// may pick several series; edit mode may pick one, and the current Desc rows are passed in
        /// as used, marked IsConfirmed "true" on a confirmed document. On OK, Desc is replaced by
        /// the selected rows and tbHelpQty takes the picker's total. On cancel, Desc is left
        /// unchanged.
        /// </summary>
        private void fillProductSeries()
        {
            if (this.lueProduct._choosed_id == -1)
            {
                return;
            }
            PluginForms.FChooseSeriesNo fChooseSeriesNo = new PluginForms.FChooseSeriesNo();
            fChooseSeriesNo.Conn = this.Conn;
            fChooseSeriesNo.group_num = this.lueProduct._GetColumnValue("Code").ToString();
            fChooseSeriesNo.warehouse_id = this.parent_form.bteFromWH._choosed_id;
            fChooseSeriesNo.date_end = this.parent_form.deDate.DateTime;
            if (this.i_ID == -1)
            {
                fChooseSeriesNo.is_choose_only_one_row = false;
            }
            else
            {
                fChooseSeriesNo.is_choose_only_one_row = true;
            }
            if (this.i_ID > -1)
            {
                foreach (DataRow detailRow in this.dsProductDetails.Tables[this.tDescTable].Rows)
                {
                    DataRow usedSeriesRow = fChooseSeriesNo.dtTemp_Used_Series.NewRow();
                    usedSeriesRow["SeriesCode"] = detailRow["SeriesCode"];
                    usedSeriesRow["ZarlagaHuvi"] = detailRow["ZarlagaHuvi"];
                    usedSeriesRow["StartDate"] = detailRow["StartDate"];
                    usedSeriesRow["ZarlagaQty"] = detailRow["ZarlagaQty"];
                    usedSeriesRow["IsConfirmed"] = (this.parent_form.is_confirmed ? "true" : string.Empty);
                    fChooseSeriesNo.dtTemp_Used_Series.Rows.Add(usedSeriesRow);
                }
            }
            fChooseSeriesNo.tbQtyZarlaga.EditValue = this.tbHelpQty.EditValue;
            if (fChooseSeriesNo.ShowDialog() == DialogResult.OK)
            {
                this.dsProductDetails.Tables[this.tDescTable].Rows.Clear();
                foreach (DataRow seriesRow in fChooseSeriesNo.ds.Tables[fChooseSeriesNo.tSeries].Rows)
                {
                    if (!FormPlugin.NULL.Contains(seriesRow["Selected"]) && Convert.ToBoolean(seriesRow["Selected"]))
                    {
                        DataRow detailRow = this.dsProductDetails.Tables[this.tDescTable].NewRow();
                        detailRow["SeriesCode"] = seriesRow["SeriesCode"];
                        detailRow["ZarlagaHuvi"] = seriesRow["ZarlagaHuvi"];
                        detailRow["StartDate"] = seriesRow["StartDate"];
                        detailRow["SeriesCount"] = seriesRow["SeriesCount"];
                        detailRow["ZarlagaQty"] = seriesRow["ZarlagaQty"];
                        this.dsProductDetails.Tables[this.tDescTable].Rows.Add(detailRow);
                    }
                }
                this.tbHelpQty.Value = fChooseSeriesNo.tbQtyZarlaga.Value;
                // tbQty takes ZarlagaHuvi from the first selected row; with none selected it keeps
                // its value.
                if (this.dsProductDetails.Tables[this.tDescTable].Rows.Count > 0)
                {
                    this.tbQty.EditValue = this.dsProductDetails.Tables[this.tDescTable].Rows[0]["ZarlagaHuvi"];
                }
            }
            fChooseSeriesNo.Dispose();
        }

        /// <summary>
        /// Placeholder for saving without series. SeriesCode, StartDate and ZarlagaHuvi start as
        /// DBNull, and btok_Click overwrites ZarlagaHuvi and ZarlagaQty right after adding the row,
        /// so the INSERT writes NULL only for the series and date.
        /// </summary>
        private void AddNullRow()
        {
            DataRow nullRow = this.dsProductDetails.Tables[this.tDescTable].NewRow();
            nullRow["SeriesCode"] = DBNull.Value;
            nullRow["StartDate"] = DBNull.Value;
            nullRow["ZarlagaHuvi"] = DBNull.Value;
            nullRow["SeriesCount"] = 0;
            nullRow["ZarlagaQty"] = 0;
            this.dsProductDetails.Tables[this.tDescTable].Rows.Add(nullRow);
        }

        /// <summary>
        /// Empties Desc. It is called on every product or barcode change and after each insert, so
        /// series rows never carry over to another product.
        /// </summary>
        private void setForGroup()
        {
            this.dsProductDetails.Tables[this.tDescTable].Rows.Clear();
        }

        /// <summary>
        /// tbSum = quantity × tbHelpPrice and tbPrice = tbQty × quantity. For example, quantity 3,
        /// tbHelpPrice 2.5 and tbQty 4 give 7.5 and 12.
        /// </summary>
        private void tbHelpQty_EditValueChanged(object sender, EventArgs e)
        {
            this.tbSum.Value = this.tbHelpQty.Value * this.tbHelpPrice.Value;
            this.tbPrice.Value = this.tbQty.Value * this.tbHelpQty.Value;
        }

        /// <summary>
        /// Spreads the new quantity over the Desc rows in order. Each row takes up to its
        /// SeriesCount, and the last row takes whatever is left, even beyond its SeriesCount. For
        /// example, SeriesCount 5, 3, 4 with a quantity of 10 gives 5, 3, 2; with 15 it gives 5, 3,
        /// 7. Non-numeric input counts as 0 and zeroes every row. Skipped while loading so stored
        /// values stay.
        /// </summary>
        private void tbHelpQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }
            decimal rest = 0m;
            try
            {
                rest = Convert.ToDecimal(e.NewValue);
            }
            catch
            {
                rest = 0m;
            }
            for (int i = 0; i < this.dsProductDetails.Tables[this.tDescTable].Rows.Count; i++)
            {
                DataRow detailRow = this.dsProductDetails.Tables[this.tDescTable].Rows[i];
                decimal available = 0m;
                if (!FormPlugin.NULL.Contains(detailRow["SeriesCount"]))
                {
                    available = Convert.ToDecimal(detailRow["SeriesCount"]);
                }
                decimal used = (available >= rest) ? rest : ((i < this.dsProductDetails.Tables[this.tDescTable].Rows.Count - 1) ? available : rest);
                rest -= used;
                detailRow["ZarlagaQty"] = used;
            }
        }

        /// <summary>
        /// Keeps tbSum equal to quantity × tbHelpPrice when the price is set from a product.
        /// </summary>
        private void tbHelpPrice_EditValueChanged(object sender, EventArgs e)
        {
            this.tbSum.Value = this.tbHelpQty.Value * this.tbHelpPrice.Value;
        }

        /// <summary>
        /// Keeps tbPrice equal to tbQty × quantity when tbQty is recomputed.
        /// </summary>
        private void tbQty_EditValueChanged(object sender, EventArgs e)
        {
            this.tbPrice.Value = this.tbQty.Value * this.tbHelpQty.Value;
        }

        /// <summary>
        /// Outside series mode, Enter saves at once. In series mode, add mode moves focus to btok
        /// and opens the series picker so the quantity is split before saving; edit mode saves
        /// directly.
        /// </summary>
        private void tbHelpQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!this.isHRAuto && !this.isPost)
                {
                    this.btok_Click(null, null);
                    return;
                }
                if (this.i_ID == -1)
                {
                    this.btok.Select();
                    this.btok.Focus();
                    this.fillProductSeries();
                    return;
                }
                this.btok_Click(null, null);
            }
        }

        /// <summary>
        /// Wired to KeyDown. On Enter: if the popup is open and some code starts with the typed
        /// text, the text is only selected. An unknown code is reported by check_product, and the
        /// selection is cleared but the text kept. Otherwise quantity becomes 1 and gets focus.
        /// </summary>
        private void lueGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.lueGroup.IsPopupOpen && this.lueGroup.ds.Tables[0].Select("Code LIKE '" + FormPlugin.EscapeLikeValue(this.lueGroup.Text.Trim()) + "%'").Length != 0)
                {
                    this.lueGroup.SelectAll();
                    return;
                }
                if (this.lueGroup.ds.Tables[0].Select("Code = '" + FormPlugin.EscapeEqualOperator(this.lueGroup.Text.Trim()) + "'").Length == 0 && this.lueGroup.Text.Trim().Length > 0)
                {
                    this.check_product(this.lueGroup.Text.Trim(), string.Empty);
                    string typedCode = this.lueGroup.Text.Trim();
                    this.lueGroup._choosed_id = -1;
                    this.lueGroup.Text = typedCode;
                    return;
                }
                this.tbHelpQty.Value = 1m;
                this.tbHelpQty.Select();
                this.tbHelpQty.SelectAll();
            }
        }

        /// <summary>
        /// Same flow as lueGroup_KeyUp, but matching by Name. When check_product finds nothing and
        /// the user agrees, a product is created with the typed name locked; on success the lists
        /// reload and the new product is selected by exact name. A cancelled creation clears the
        /// selection but still moves to quantity. A No answer, or a name check_product does find,
        /// returns without moving.
        /// </summary>
        private void lueProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.lueProduct.IsPopupOpen && this.lueProduct.ds.Tables[0].Select("Name LIKE '" + FormPlugin.EscapeLikeValue(this.lueProduct.Text.Trim()) + "%'").Length != 0)
                {
                    this.lueProduct.SelectAll();
                    return;
                }
                if (this.lueProduct.Text.Trim().Length == 0)
                {
                    return;
                }
                if (this.lueProduct.ds.Tables[0].Select("Name = '" + FormPlugin.EscapeEqualOperator(this.lueProduct.Text.Trim()) + "'").Length == 0)
                {
                    bool productFound = this.check_product(string.Empty, this.lueProduct.Text.Trim());
                    // Button2 makes No the default answer.
                    if (!productFound && MessageBox.Show(this.lueProduct.Text.Trim() + " Үүсгэсэн мөрөөс үүссэн бараа нь шинэ бараа байна. Баркодоо шүүрэн аваад бараа үүсгэх үү?", "Асуултаа", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        PluginForms.FCreateProduct fCreateProduct = new PluginForms.FCreateProduct();
                        fCreateProduct.Conn = this.Conn;
                        fCreateProduct.isEditable = this.isEditable;
                        fCreateProduct.warehouse_id = this.parent_form.bteFromWH._choosed_id;
                        fCreateProduct.tbName.Text = this.lueProduct.Text.Trim();
                        fCreateProduct.tbName.Properties.ReadOnly = true;
                        fCreateProduct.tbName.TabStop = false;
                        fCreateProduct.tbBarCode.Select();
                        fCreateProduct.tbBarCode.SelectAll();
                        if (fCreateProduct.ShowDialog() == DialogResult.OK)
                        {
                            this.fillBalInfo();
                            this.lueGroup__dbchange();
                            this.lueProduct__dbchange();
                            string productName = fCreateProduct.tbName.Text.Trim();
                            fCreateProduct.Dispose();
                            if (this.lueProduct.ds.Tables[0].Select("Name = '" + FormPlugin.EscapeEqualOperator(productName) + "'").Length != 0)
                            {
                                this.lueProduct._choosed_id = Convert.ToInt32(this.lueProduct.ds.Tables[0].Select("Name = '" + FormPlugin.EscapeEqualOperator(productName) + "'")[0]["Id"]);
                            }
                        }
                        else
                        {
                            string typedName = this.lueProduct.Text.Trim();
                            this.lueProduct._choosed_id = -1;
                            this.lueProduct.Text = typedName;
                            fCreateProduct.Dispose();
                        }
                    }
                    else
                    {
                        string typedName = this.lueProduct.Text.Trim();
                        this.lueProduct._choosed_id = -1;
                        this.lueProduct.Text = typedName;
                        return;
                    }
                }
                this.tbHelpQty.Value = 1m;
                this.tbHelpQty.Select();
                this.tbHelpQty.SelectAll();
            }
        }

        /// <summary>
        /// In add mode, reassigns lueProduct's query to itself when lueGroup reports a data change.
        /// Also called directly after a product or barcode is created.
        /// </summary>
        private void lueGroup__dbchange()
        {
            if (this.i_ID == -1)
            {
                this.lueProduct._sSQL = this.lueProduct._sSQL;
            }
        }

        /// <summary>
        /// Mirror of lueGroup__dbchange: in add mode, reassigns lueGroup's query to itself when
        /// lueProduct's data changes.
        /// </summary>
        private void lueProduct__dbchange()
        {
            if (this.i_ID == -1)
            {
                this.lueGroup._sSQL = this.lueGroup._sSQL;
            }
        }

        private void tbBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.D0 to Keys.D9 are the top-row digit keys. For those keys the
            // typed character is replaced with the plain digit, whatever the active keyboard
            // layout would produce. Numeric keypad keys lie outside the range and pass unchanged.
            if (this.key_data >= Keys.D0 && this.key_data <= Keys.D9)
            {
                switch (this.key_data)
                {
                    case Keys.D0:
                        e.KeyChar = '0';
                        break;
                    case Keys.D1:
                        e.KeyChar = '1';
                        break;
                    case Keys.D2:
                        e.KeyChar = '2';
                        break;
                    case Keys.D3:
                        e.KeyChar = '3';
                        break;
                    case Keys.D4:
                        e.KeyChar = '4';
                        break;
                    case Keys.D5:
                        e.KeyChar = '5';
                        break;
                    case Keys.D6:
                        e.KeyChar = '6';
                        break;
                    case Keys.D7:
                        e.KeyChar = '7';
                        break;
                    case Keys.D8:
                        e.KeyChar = '8';
                        break;
                    case Keys.D9:
                        e.KeyChar = '9';
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes tbQty for the chosen product with the same ProductList query as
        /// fillProductDetInfo, but without the HRAuto exception. No result, or NULL, gives 0; with
        /// no product chosen nothing changes.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.lueProduct._choosed_id > -1)
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = this.parent_form.deDate.EditValue;
                FormPlugin.DBRes.AddParam(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 200)).Value = this.lueProduct._GetColumnValue("Code").ToString();
                if (this.full_id != string.Empty)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@BalAutoCode", SqlDbType.NVarChar, 50)).Value = this.full_id;
                }
                else
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@BalAutoCode", SqlDbType.NVarChar, 50)).Value = DBNull.Value;
                }
                FormPlugin.DBRes.Fill(this.dsProductDetails, "SELECT (Quantity+ISNULL((SELECT SUM(UD.Price) FROM UsageLine UD WHERE UD.IsActive=1 AND UD.BalDate<=@Date AND UD.Code=@ProductCode),0)) FROM ProductList WHERE IsActive=1 AND WarehouseID=" + this.parent_form.bteFromWH._choosed_id.ToString() + " AND ProductCode=@ProductCode", "dtProduct");
                if (this.dsProductDetails.Tables["dtProduct"].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.dsProductDetails.Tables["dtProduct"].Rows[0][0]))
                {
                    this.tbQty.EditValue = this.dsProductDetails.Tables["dtProduct"].Rows[0][0];
                    return;
                }
                this.tbQty.Value = 0m;
            }
        }

        /// <summary>
        /// Opens the series picker on demand, the same picker that leaving tbHelpQty opens in
        /// series mode.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.fillProductSeries();
        }

        /// <summary>
        /// Disposes the components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column names do not match their bindings: clProductCode shows SeriesCode,
        /// clProductName shows StartDate, clStartDate shows ZarlagaHuvi, and clZarlagaSanhuu shows
        /// SeriesCount with a sum summary item. Only clZarlagaQty, bound to ZarlagaQty, is
        /// editable. The lookups' KeyDown events go to the handlers named KeyUp. tbQty, tbPrice,
        /// tbHelpPrice and tbSum are read-only, so only code changes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new PanelControl();
            this.btclose = new SimpleButton();
            this.btok = new SimpleButton();
            this.meDescription = new MemoEdit();
            this.label7 = new LabelControl();
            this.label1 = new LabelControl();
            this.label3 = new LabelControl();
            this.label5 = new LabelControl();
            this.tbHelpQty = new CalcEdit();
            this.tbHelpPrice = new CalcEdit();
            this.tbSum = new CalcEdit();
            this.label8 = new LabelControl();
            this.lueProduct = new _btnEdit();
            this.simpleButton1 = new SimpleButton();
            this.label2 = new LabelControl();
            this.lueGroup = new _btnEdit();
            this.label9 = new LabelControl();
            this.tbBarcode = new TextEdit();
            this.label4 = new LabelControl();
            this.label6 = new LabelControl();
            this.tbQty = new CalcEdit();
            this.tbPrice = new CalcEdit();
            this.simpleButton2 = new SimpleButton();
            this.gcGridLines = new GridControl();
            this.gvGridLines = new GridView();
            this.clProductCode = new GridColumn();
            this.clProductName = new GridColumn();
            this.clStartDate = new GridColumn();
            this.clZarlagaSanhuu = new GridColumn();
            this.clZarlagaQty = new GridColumn();
            this.repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.simpleButton3 = new SimpleButton();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.meDescription.Properties).BeginInit();
            ((ISupportInitialize)this.tbHelpQty.Properties).BeginInit();
            ((ISupportInitialize)this.tbHelpPrice.Properties).BeginInit();
            ((ISupportInitialize)this.tbSum.Properties).BeginInit();
            ((ISupportInitialize)this.lueProduct.Properties).BeginInit();
            ((ISupportInitialize)this.lueGroup.Properties).BeginInit();
            ((ISupportInitialize)this.tbBarcode.Properties).BeginInit();
            ((ISupportInitialize)this.tbQty.Properties).BeginInit();
            ((ISupportInitialize)this.tbPrice.Properties).BeginInit();
            ((ISupportInitialize)this.gcGridLines).BeginInit();
            ((ISupportInitialize)this.gvGridLines).BeginInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit1).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl2.BorderStyle = BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.btclose);
            this.panelControl2.Controls.Add(this.btok);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 359);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(420, 45);
            this.panelControl2.TabIndex = 11;
            this.btclose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btclose.ButtonStyle = BorderStyles.Simple;
            this.btclose.DialogResult = DialogResult.Cancel;
            this.btclose.Location = new Point(318, 11);
            this.btclose.Name = "btclose";
            this.btclose.Size = new Size(91, 23);
            this.btclose.TabIndex = 1;
            this.btclose.Text = "Хаах";
            this.btok.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btok.ButtonStyle = BorderStyles.Simple;
            this.btok.Location = new Point(221, 11);
            this.btok.Name = "btok";
            this.btok.Size = new Size(91, 23);
            this.btok.TabIndex = 0;
            this.btok.Text = "Хадгалах";
            this.btok.Click += new EventHandler(this.btok_Click);
            this.meDescription.Location = new Point(125, 319);
            this.meDescription.Name = "meDescription";
            this.meDescription.Size = new Size(271, 32);
            this.meDescription.TabIndex = 10;
            this.label7.Location = new Point(44, 321);
            this.label7.Name = "label7";
            this.label7.Size = new Size(58, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Тайлбар";
            this.label1.Location = new Point(44, 59);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Бараа";
            this.label3.Location = new Point(93, 151);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Хуваарилах";
            this.label5.Location = new Point(93, 85);
            this.label5.Name = "label5";
            this.label5.Size = new Size(64, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Үлдэгдэл буй";
            this.tbHelpQty.Location = new Point(184, 82);
            this.tbHelpQty.Name = "tbHelpQty";
            this.tbHelpQty.Properties.DisplayFormat.FormatString = "{0:#,##0.##}";
            this.tbHelpQty.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tbHelpQty.Properties.EditFormat.FormatString = "n2";
            this.tbHelpQty.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tbHelpQty.Properties.Mask.EditMask = "n2";
            this.tbHelpQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbHelpQty.Properties.NullText = "0";
            this.tbHelpQty.Properties.ShowDropDown = ShowDropDown.Never;
            this.tbHelpQty.RightToLeft = RightToLeft.No;
            this.tbHelpQty.Size = new Size(91, 20);
            this.tbHelpQty.TabIndex = 3;
            this.tbHelpQty.EditValueChanged += new EventHandler(this.tbHelpQty_EditValueChanged);
            this.tbHelpQty.EditValueChanging += new ChangingEventHandler(this.tbHelpQty_EditValueChanging);
            this.tbHelpQty.KeyDown += new KeyEventHandler(this.tbHelpQty_KeyDown);
            this.tbHelpPrice.Location = new Point(184, 148);
            this.tbHelpPrice.Name = "tbHelpPrice";
            this.tbHelpPrice.Properties.DisplayFormat.FormatString = "n4";
            this.tbHelpPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tbHelpPrice.Properties.EditFormat.FormatString = "n4";
            this.tbHelpPrice.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tbHelpPrice.Properties.Mask.EditMask = "n4";
            this.tbHelpPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbHelpPrice.Properties.NullText = "0";
            this.tbHelpPrice.Properties.ReadOnly = true;
            this.tbHelpPrice.Properties.ShowDropDown = ShowDropDown.Never;
            this.tbHelpPrice.Size = new Size(91, 20);
            this.tbHelpPrice.TabIndex = 6;
            this.tbHelpPrice.TabStop = false;
            this.tbHelpPrice.EditValueChanged += new EventHandler(this.tbHelpPrice_EditValueChanged);
            this.tbSum.Location = new Point(184, 170);
            this.tbSum.Name = "tbSum";
            this.tbSum.Properties.DisplayFormat.FormatString = "n4";
            this.tbSum.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tbSum.Properties.EditFormat.FormatString = "n4";
            this.tbSum.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tbSum.Properties.Mask.EditMask = "n4";
            this.tbSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSum.Properties.NullText = "0";
            this.tbSum.Properties.ReadOnly = true;
            this.tbSum.Properties.ShowDropDown = ShowDropDown.Never;
            this.tbSum.Size = new Size(91, 20);
            this.tbSum.TabIndex = 7;
            this.tbSum.TabStop = false;
            this.label8.Location = new Point(93, 173);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Дүн /";
            this.lueProduct._choosed_id = -1;
            this.lueProduct._moduleName = string.Empty;
            this.lueProduct._sSQL = string.Empty;
            this.lueProduct._sViewValue = string.Empty;
            this.lueProduct._user_id = -1;
            this.lueProduct.IsForBarcode = false;
            this.lueProduct.Location = new Point(125, 56);
            this.lueProduct.Name = "lueProduct";
            this.lueProduct.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(),
                new EditorButton(ButtonPredefines.Delete)
            });
            this.lueProduct.Properties.CloseUpKey = new KeyShortcut(Keys.None);
            this.lueProduct.Properties.NullText = string.Empty;
            this.lueProduct.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueProduct.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.lueProduct.Properties.ShowHeader = false;
            this.lueProduct.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lueProduct.Size = new Size(271, 20);
            this.lueProduct.TabIndex = 2;
            this.lueProduct.EditValueChanged += new EventHandler(this.lueProduct_EditValueChanged);
            this.lueProduct.Enter += new EventHandler(this.lueProduct_Enter);
            this.lueProduct.KeyDown += new KeyEventHandler(this.lueProduct_KeyUp);
            this.simpleButton1.ButtonStyle = BorderStyles.Simple;
            this.simpleButton1.Location = new Point(322, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(74, 20);
            this.simpleButton1.TabIndex = 43;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Идэвхжүүлэх";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.label2.Location = new Point(44, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "Баркодоо";
            this.lueGroup._choosed_id = -1;
            this.lueGroup._moduleName = string.Empty;
            this.lueGroup._sSQL = string.Empty;
            this.lueGroup._sViewValue = string.Empty;
            this.lueGroup._user_id = -1;
            this.lueGroup.IsForBarcode = false;
            this.lueGroup.Location = new Point(125, 34);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(),
                new EditorButton(ButtonPredefines.Delete)
            });
            this.lueGroup.Properties.NullText = string.Empty;
            this.lueGroup.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.lueGroup.Properties.ShowHeader = false;
            this.lueGroup.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lueGroup.Size = new Size(271, 20);
            this.lueGroup.TabIndex = 1;
            this.lueGroup.EditValueChanged += new EventHandler(this.lueGroup_EditValueChanged);
            this.lueGroup.Enter += new EventHandler(this.lueGroup_Enter);
            this.lueGroup.KeyDown += new KeyEventHandler(this.lueGroup_KeyUp);
            this.label9.Location = new Point(44, 37);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Нэр төрөл";
            this.tbBarcode.Location = new Point(125, 12);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new Size(195, 20);
            this.tbBarcode.TabIndex = 0;
            this.tbBarcode.KeyDown += new KeyEventHandler(this.tbBarcode_KeyDown);
            this.tbBarcode.KeyPress += new KeyPressEventHandler(this.tbBarcode_KeyPress);
            this.label4.Location = new Point(93, 107);
            this.label4.Name = "label4";
            this.label4.Size = new Size(88, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Тоо ш/";
            this.label6.Location = new Point(93, 129);
            this.label6.Name = "label6";
            this.label6.Size = new Size(61, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Нэгж үнэ";
            this.tbQty.Location = new Point(184, 104);
            this.tbQty.Name = "tbQty";
            this.tbQty.Properties.DisplayFormat.FormatString = "n4";
            this.tbQty.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tbQty.Properties.EditFormat.FormatString = "n4";
            this.tbQty.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tbQty.Properties.Mask.EditMask = "n4";
            this.tbQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQty.Properties.NullText = "0";
            this.tbQty.Properties.ReadOnly = true;
            this.tbQty.Properties.ShowDropDown = ShowDropDown.Never;
            this.tbQty.Size = new Size(91, 20);
            this.tbQty.TabIndex = 4;
            this.tbQty.TabStop = false;
            this.tbQty.EditValueChanged += new EventHandler(this.tbQty_EditValueChanged);
            this.tbPrice.Location = new Point(184, 126);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Properties.DisplayFormat.FormatString = "n4";
            this.tbPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tbPrice.Properties.EditFormat.FormatString = "n4";
            this.tbPrice.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tbPrice.Properties.Mask.EditMask = "n4";
            this.tbPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPrice.Properties.NullText = "0";
            this.tbPrice.Properties.ReadOnly = true;
            this.tbPrice.Properties.ShowDropDown = ShowDropDown.Never;
            this.tbPrice.Size = new Size(91, 20);
            this.tbPrice.TabIndex = 5;
            this.tbPrice.TabStop = false;
            this.simpleButton2.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.ButtonStyle = BorderStyles.HotFlat;
            this.simpleButton2.Location = new Point(277, 104);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(20, 20);
            this.simpleButton2.TabIndex = 50;
            this.simpleButton2.Text = "=";
            this.simpleButton2.ToolTip = "Тооцоолуур";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.gcGridLines.Dock = DockStyle.Fill;
            this.gcGridLines.Location = new Point(0, 40);
            this.gcGridLines.MainView = this.gvGridLines;
            this.gcGridLines.Name = "gcGridLines";
            this.gcGridLines.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemCalcEdit1
            });
            this.gcGridLines.Size = new Size(397, 77);
            this.gcGridLines.TabIndex = 108;
            this.gcGridLines.ViewCollection.AddRange(new BaseView[]
            {
                this.gvGridLines
            });
            this.gvGridLines.Appearance.Empty.BackColor = Color.FromArgb(235, 236, 239);
            this.gvGridLines.Appearance.Empty.Options.UseBackColor = true;
            this.gvGridLines.BorderStyle = BorderStyles.NoBorder;
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new GridColumn[]
            {
                this.clProductCode,
                this.clProductName,
                this.clStartDate,
                this.clZarlagaSanhuu,
                this.clZarlagaQty
            });
            this.gvGridLines.GridControl = this.gcGridLines;
            this.gvGridLines.Name = "gvGridLines";
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.ShowColumnHeaders = false;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            this.gvGridLines.OptionsView.ShowIndicator = false;
            this.gvGridLines.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.clProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.clProductCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clProductCode.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.clProductCode.Caption = "Цувын №";
            this.clProductCode.FieldName = "SeriesCode";
            this.clProductCode.Name = "clProductCode";
            this.clProductCode.OptionsColumn.AllowEdit = false;
            this.clProductCode.OptionsColumn.AllowMove = false;
            this.clProductCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.clProductCode.OptionsFilter.AllowAutoFilter = false;
            this.clProductCode.OptionsFilter.AllowFilter = false;
            this.clProductCode.Visible = true;
            this.clProductCode.VisibleIndex = 0;
            this.clProductCode.Width = 80;
            this.clProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.clProductName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clProductName.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.clProductName.Caption = "Огноо";
            this.clProductName.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.clProductName.DisplayFormat.FormatType = FormatType.DateTime;
            this.clProductName.FieldName = "StartDate";
            this.clProductName.Name = "clProductName";
            this.clProductName.OptionsColumn.AllowEdit = false;
            this.clProductName.OptionsColumn.AllowMove = false;
            this.clProductName.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.clProductName.OptionsFilter.AllowAutoFilter = false;
            this.clProductName.OptionsFilter.AllowFilter = false;
            this.clProductName.Visible = true;
            this.clProductName.VisibleIndex = 1;
            this.clStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.clStartDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clStartDate.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.clStartDate.Caption = "Зарлагадах ЗЗХ";
            this.clStartDate.DisplayFormat.FormatString = "#,##0.##";
            this.clStartDate.DisplayFormat.FormatType = FormatType.Custom;
            this.clStartDate.FieldName = "ZarlagaHuvi";
            this.clStartDate.Name = "clStartDate";
            this.clStartDate.OptionsColumn.AllowEdit = false;
            this.clStartDate.OptionsColumn.AllowMove = false;
            this.clStartDate.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.clStartDate.OptionsFilter.AllowAutoFilter = false;
            this.clStartDate.OptionsFilter.AllowFilter = false;
            this.clStartDate.Visible = true;
            this.clStartDate.VisibleIndex = 2;
            this.clZarlagaSanhuu.AppearanceHeader.Options.UseTextOptions = true;
            this.clZarlagaSanhuu.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clZarlagaSanhuu.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.clZarlagaSanhuu.Caption = "Нэгж үнэ";
            this.clZarlagaSanhuu.DisplayFormat.FormatString = "#,##0.##";
            this.clZarlagaSanhuu.DisplayFormat.FormatType = FormatType.Numeric;
            this.clZarlagaSanhuu.FieldName = "SeriesCount";
            this.clZarlagaSanhuu.Name = "clZarlagaSanhuu";
            this.clZarlagaSanhuu.OptionsColumn.AllowEdit = false;
            this.clZarlagaSanhuu.OptionsColumn.AllowMove = false;
            this.clZarlagaSanhuu.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.clZarlagaSanhuu.OptionsFilter.AllowAutoFilter = false;
            this.clZarlagaSanhuu.OptionsFilter.AllowFilter = false;
            this.clZarlagaSanhuu.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, "SeriesCount", "{0:#,##0.##}")
            });
            this.clZarlagaSanhuu.Visible = true;
            this.clZarlagaSanhuu.VisibleIndex = 3;
            this.clZarlagaQty.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            this.clZarlagaQty.AppearanceCell.Options.UseBackColor = true;
            this.clZarlagaQty.AppearanceHeader.Options.UseTextOptions = true;
            this.clZarlagaQty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.clZarlagaQty.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.clZarlagaQty.Caption = "Зарлагадаж байгаа ЗЗХ";
            this.clZarlagaQty.ColumnEdit = this.repositoryItemCalcEdit1;
            this.clZarlagaQty.DisplayFormat.FormatString = "#,##0.##";
            this.clZarlagaQty.DisplayFormat.FormatType = FormatType.Numeric;
            this.clZarlagaQty.FieldName = "ZarlagaQty";
            this.clZarlagaQty.Name = "clZarlagaQty";
            this.clZarlagaQty.OptionsColumn.AllowMove = false;
            this.clZarlagaQty.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.clZarlagaQty.OptionsFilter.AllowAutoFilter = false;
            this.clZarlagaQty.OptionsFilter.AllowFilter = false;
            this.clZarlagaQty.Visible = true;
            this.clZarlagaQty.VisibleIndex = 4;
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemCalcEdit1.EditFormat.FormatString = "#,##0.##";
            this.repositoryItemCalcEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.EditMask = "#,##0.##";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit1.ShowDropDown = ShowDropDown.Never;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new Point(19, 1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(48, 13);
            this.labelControl4.TabIndex = 110;
            this.labelControl4.Text = "Цувын №";
            this.labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new Point(84, 1);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(64, 13);
            this.labelControl6.TabIndex = 111;
            this.labelControl6.Text = "Нэмэлт огноо";
            this.labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new Point(157, 1);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(68, 13);
            this.labelControl8.TabIndex = 112;
            this.labelControl8.Text = "Зарлагадах ЗЗХ";
            this.labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new Point(235, 1);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(64, 13);
            this.labelControl7.TabIndex = 113;
            this.labelControl7.Text = "Нэгж үнэ";
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new Point(311, 1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(64, 13);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "Зарласан ЗЗХ";
            this.panel2.Controls.Add(this.gcGridLines);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new Point(12, 196);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(397, 117);
            this.panel2.TabIndex = 115;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.simpleButton3);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(397, 40);
            this.panel3.TabIndex = 116;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(397, 18);
            this.panel1.TabIndex = 115;
            this.simpleButton3.ButtonStyle = BorderStyles.Simple;
            this.simpleButton3.Location = new Point(172, 0);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(91, 20);
            this.simpleButton3.TabIndex = 110;
            this.simpleButton3.Text = "Хайя";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btclose;
            base.ClientSize = new Size(420, 404);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.tbQty);
            base.Controls.Add(this.tbPrice);
            base.Controls.Add(this.tbBarcode);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lueGroup);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.lueProduct);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.meDescription);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.tbHelpQty);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.tbHelpPrice);
            base.Controls.Add(this.tbSum);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "ManageLine";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ManageLine";
            base.Load += new EventHandler(this.ManageLine_Load);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.meDescription.Properties).EndInit();
            ((ISupportInitialize)this.tbHelpQty.Properties).EndInit();
            ((ISupportInitialize)this.tbHelpPrice.Properties).EndInit();
            ((ISupportInitialize)this.tbSum.Properties).EndInit();
            ((ISupportInitialize)this.lueProduct.Properties).EndInit();
            ((ISupportInitialize)this.lueGroup.Properties).EndInit();
            ((ISupportInitialize)this.tbBarcode.Properties).EndInit();
            ((ISupportInitialize)this.tbQty.Properties).EndInit();
            ((ISupportInitialize)this.tbPrice.Properties).EndInit();
            ((ISupportInitialize)this.gcGridLines).EndInit();
            ((ISupportInitialize)this.gvGridLines).EndInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit1).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
