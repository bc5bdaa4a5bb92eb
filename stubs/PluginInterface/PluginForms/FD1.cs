// Stand-in for the ERP shell's dialog PluginForms.FD1: asks what to do with a barcode that no product has.
using System.Drawing;
using System.Windows.Forms;

namespace PluginForms
{
    public class FD1 : Form
    {
        /// <summary>1 = add the barcode to a product, 2 = create a product with it.</summary>
        public int answer_is;

        public FD1()
        {
            Text = "Баркод олдсонгүй";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 110);
            var add = new Button { Text = "Бараанд баркод нэмэх", Location = new Point(12, 15), Size = new Size(336, 26) };
            var create = new Button { Text = "Шинэ бараа үүсгэх", Location = new Point(12, 45), Size = new Size(336, 26) };
            var cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Location = new Point(273, 78) };
            add.Click += delegate { Answer(1); };
            create.Click += delegate { Answer(2); };
            Controls.AddRange(new Control[] { add, create, cancel });
            CancelButton = cancel;
        }

        private void Answer(int answer)
        {
            answer_is = answer;
            DialogResult = DialogResult.OK;
        }
    }
}
