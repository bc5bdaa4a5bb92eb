// Stand-in for the ERP shell's dialog PluginForms.FAddBarcode: gives a barcode to a product chosen by code or name.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace PluginForms
{
    public class FAddBarcode : FormPlugin
    {
        public TextEdit tbBarcode = new TextEdit();
        /// <summary>The products (columns Code, Name, ID) the caller offers, by code and by name.</summary>
        public LookUpEdit lueProductCode = new LookUpEdit();
        public LookUpEdit lueProductName = new LookUpEdit();

        public FAddBarcode()
        {
            Text = "Баркод нэмэх";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 130);
            lueProductCode.Properties.ValueMember = "ID";
            lueProductCode.Properties.DisplayMember = "Code";
            lueProductName.Properties.ValueMember = "ID";
            lueProductName.Properties.DisplayMember = "Name";
            // Choosing by code shows the name and the other way round.
            lueProductCode.EditValueChanged += delegate { lueProductName.EditValue = lueProductCode.EditValue; };
            lueProductName.EditValueChanged += delegate { lueProductCode.EditValue = lueProductName.EditValue; };
            var ok = new Button { Text = "Хадгалах", Location = new Point(212, 98) };
            var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(293, 98) };
            ok.Click += delegate { Save(); };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Баркод:", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = "Код:", Location = new Point(12, 42), AutoSize = true },
                new Label { Text = "Нэр:", Location = new Point(12, 69), AutoSize = true },
                tbBarcode, lueProductCode, lueProductName, ok, cancel
            });
            tbBarcode.Bounds = new Rectangle(90, 12, 278, 20);
            lueProductCode.Bounds = new Rectangle(90, 39, 278, 20);
            lueProductName.Bounds = new Rectangle(90, 66, 278, 20);
            CancelButton = cancel;
        }

        private void Save()
        {
            string barcode = tbBarcode.Text.Trim();
            if (barcode == string.Empty || NULL.Contains(lueProductCode.EditValue))
            {
                SetOrShowErrMsg("Баркод болон бараагаа сонгоно уу.");
                return;
            }
            try
            {
                using (var cmd = new SqlCommand("select p.Code from ProductBarcode b join Product p on p.ID = b.ProductID where b.Barcode = @Barcode", Conn))
                {
                    cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = barcode;
                    object owner = cmd.ExecuteScalar();
                    if (!NULL.Contains(owner))
                    {
                        SetOrShowErrMsg(barcode + " баркод " + owner + " кодтой бараанд бүртгэлтэй байна.");
                        return;
                    }
                }
                using (var cmd = new SqlCommand("insert into ProductBarcode(ProductID, Barcode) values(@ProductID, @Barcode)", Conn))
                {
                    cmd.Parameters.Add("@ProductID", SqlDbType.Int).Value = Convert.ToInt32(lueProductCode.EditValue);
                    cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar, 200).Value = barcode;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg("Баркод нэмж чадсангүй. " + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
