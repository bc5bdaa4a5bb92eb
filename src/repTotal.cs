namespace Sto_Move_Zarlaga
{
	/// <summary>
	/// Tab 3's report: repTotal2's layout, Rep2 files and columns.
	/// </summary>
	public class repTotal : repTotal2
	{
	}
}
