using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Sto_Move_Zarlaga
{
	/// <summary>
	/// Tab 4's report: repTotal2 with the warehouse and the partner beside the title.
	/// </summary>
	public class repTotal1 : repTotal2
	{
		public XRLabel lbFromWarehouse = new XRLabel();
		public XRLabel lbPartner = new XRLabel();

		public repTotal1()
		{
			this.lbFromWarehouse.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lbFromWarehouse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.lbFromWarehouse.SizeF = new SizeF(169F, 23F);
			this.lbPartner.Font = new Font("Times New Roman", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lbPartner.LocationFloat = new DevExpress.Utils.PointFloat(583F, 2F);
			this.lbPartner.SizeF = new SizeF(180F, 23F);
			this.Bands[BandKind.ReportHeader].Controls.AddRange(new XRControl[] {
			this.lbFromWarehouse,
			this.lbPartner});
		}
	}
}
