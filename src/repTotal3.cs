using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Sto_Move_Zarlaga
{
	/// <summary>
	/// Tab 7's report: repTotal2 with the warehouse beside the title.
	/// </summary>
	public class repTotal3 : repTotal2
	{
		public XRLabel lbFromWarehouse = new XRLabel();

		public repTotal3()
		{
			this.lbFromWarehouse.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lbFromWarehouse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.lbFromWarehouse.SizeF = new SizeF(169F, 23F);
			this.Bands[BandKind.ReportHeader].Controls.Add(this.lbFromWarehouse);
		}
	}
}
