// Stand-in for DevExpress (DevExpress.XtraTab): tab pages on a Windows Forms TabControl, written from the
// plug-in's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // every page in order, the hidden ones (PageVisible = false) too
        internal readonly List<XtraTabPage> all = new List<XtraTabPage>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p) { p.owner = this; if (!all.Contains(p)) all.Add(p); }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        /// <summary>The index among all pages (hidden ones counted).</summary>
        public int SelectedTabPageIndex
        {
            get => all.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < all.Count) SelectedTabPage = all[value]; }
        }

        internal void ShowPage(XtraTabPage p, bool show)
        {
            if (show == TabPages.Contains(p)) return;
            if (!show) { TabPages.Remove(p); return; }
            int pos = 0;
            foreach (var q in all) { if (q == p) break; if (TabPages.Contains(q)) pos++; }
            TabPages.Insert(pos, p);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        internal XtraTabControl owner;
        private bool _pageVisible = true;

        /// <summary>False takes the tab out of its control; true puts it back at its place.</summary>
        public bool PageVisible
        {
            get => _pageVisible;
            set { _pageVisible = value; owner?.ShowPage(this, value); }
        }
    }
}
