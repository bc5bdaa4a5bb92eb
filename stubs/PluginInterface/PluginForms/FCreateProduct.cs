// Stand-in for the ERP shell's dialog PluginForms.FCreateProduct: creates a product with its barcode and registers it
// in the warehouse, so the line dialog finds it afterwards.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace PluginForms
{
    public class FCreateProduct : FormPlugin
    {
        public TextEdit tbBarCode = new TextEdit();
        public TextEdit tbName = new TextEdit();
        private readonly TextEdit tbCode = new TextEdit();
        private readonly Button btnOk = new Button { Text = "Хадгалах" };
        /// <summary>The warehouse the product is registered in (none when not above 0).</summary>
        public int warehouse_id = -1;

        public FCreateProduct()
        {
            Text = "Бараа үүсгэх";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 130);
            btnOk.Location = new Point(212, 98);
            var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(293, 98) };
            btnOk.Click += delegate { Save(); };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Код:", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = "Нэр:", Location = new Point(12, 42), AutoSize = true },
                new Label { Text = "Баркод:", Location = new Point(12, 69), AutoSize = true },
                tbCode, tbName, tbBarCode, btnOk, cancel
            });
            tbCode.Bounds = new Rectangle(90, 12, 278, 20);
            tbName.Bounds = new Rectangle(90, 39, 278, 20);
            tbBarCode.Bounds = new Rectangle(90, 66, 278, 20);
            CancelButton = cancel;
            Load += delegate { btnOk.Enabled = isEditable; };
        }

        private void Save()
        {
            string code = tbCode.Text.Trim(), name = tbName.Text.Trim(), barcode = tbBarCode.Text.Trim();
            if (code == string.Empty || name == string.Empty)
            {
                SetOrShowErrMsg("Барааны код, нэрийг оруулна уу.");
                return;
            }
            SqlTransaction trn = Conn.BeginTransaction();
            try
            {
                if (Convert.ToInt32(Run(trn, "select count(*) from Product where Code = @Code", true, code)) != 0)
                {
                    trn.Rollback();
                    SetOrShowErrMsg(code + " кодтой бараа бүртгэлтэй байна.");
                    return;
                }
                if (barcode != string.Empty && Convert.ToInt32(Run(trn, "select count(*) from ProductBarcode where Barcode = @Barcode", true, null, null, barcode)) != 0)
                {
                    trn.Rollback();
                    SetOrShowErrMsg(barcode + " баркод бүртгэлтэй байна.");
                    return;
                }
                Run(trn, "insert into Product(Code, Name) values(@Code, @Name)", false, code, name);
                int id = Convert.ToInt32(Run(trn, "select ID from Product where Code = @Code", true, code));
                // A plain product (Tatvar) is one the line dialog's pickers offer.
                Run(trn, "insert into Tatvar(ProductID) values(@ID)", false, null, null, null, id);
                if (barcode != string.Empty)
                {
                    Run(trn, "insert into ProductBarcode(ProductID, Barcode) values(@ID, @Barcode)", false, null, null, barcode, id);
                }
                if (warehouse_id > 0)
                {
                    Run(trn, "insert into ProductList(WarehouseID, ProductCode, Quantity) values(@WarehouseID, @Code, 0)", false, code);
                }
                trn.Commit();
            }
            catch (Exception ex)
            {
                try { trn.Rollback(); } catch { }
                SetOrShowErrMsg("Бараа үүсгэж чадсангүй. " + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>Runs sql in the transaction with the parameters it names; returns the first value when scalar.</summary>
        private object Run(SqlTransaction trn, string sql, bool scalar, string code = null, string name = null, string barcode = null, int id = -1)
        {
            using (var cmd = new SqlCommand(sql, Conn, trn))
            {
                if (sql.Contains("@Code")) cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 200).Value = code;
                if (sql.Contains("@Name")) cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 200).Value = name;
                if (sql.Contains("@Barcode")) cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = barcode;
                if (sql.Contains("@ID")) cmd.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                if (sql.Contains("@WarehouseID")) cmd.Parameters.Add("@WarehouseID", SqlDbType.Int).Value = warehouse_id;
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }
    }
}
