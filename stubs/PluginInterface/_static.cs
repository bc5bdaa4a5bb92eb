// Stand-in for the ERP shell's SDK: shared resources and helpers (PluginInterface._static, imageKeys).
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface
{
    /// <summary>Keys of the shell's icons.</summary>
    public enum imageKeys { Save, Close, Pending, Plus, Open, Delete, TableView, Add }

    public static class _static
    {
        /// <summary>The shell's icon resources; this stand-in holds none, so every key answers null.</summary>
        public static readonly ResourceManager rm = new EmptyResources();

        /// <summary>True when the mouse event hit a data row of the view.</summary>
        public static bool _MouseCheck(MouseEventArgs e, GridView view)
        {
            return view.CalcHitInfo(e.Location).InRow;
        }

        private class EmptyResources : ResourceManager
        {
            public override object GetObject(string name)
            {
                return null;
            }
        }
    }
}
