namespace Sto_Move_Zarlaga
{
	/// <summary>
	/// Stands in for the hidden string table that PMain.cs reads through r.bw(key). Nothing is
	/// decoded: bw hands back the key's own digits, so the table names stay distinct and no icon
	/// is found under them.
	/// </summary>
	internal static class r
	{
		internal static string bw(int key)
		{
			return key.ToString();
		}
	}
}
