// Stand-in for DevExpress (DevExpress.XtraBars): a BarManager that lays its bars out as ToolStrips on the
// control given as Form, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class ItemList<T> : List<T>
    {
        internal Action changed;
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); changed?.Invoke(); }
        public new void Add(T item) { base.Add(item); changed?.Invoke(); }
    }

    /// <summary>A toolbar item; each bar link becomes a ToolStripItem that follows Caption, Glyph, Enabled and Visibility.</summary>
    public abstract class BarItem : Component
    {
        private string _caption = "";
        private Image _glyph;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        internal readonly List<ToolStripItem> links = new List<ToolStripItem>();
        internal BarManager Manager;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string Caption { get => _caption; set { _caption = value ?? ""; Update(); } }
        public Image Glyph { get => _glyph; set { _glyph = value; Update(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Update(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does (nothing when disabled or hidden).</summary>
        public void PerformClick()
        {
            if (!_enabled || _visibility == BarItemVisibility.Never) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }

        internal virtual ToolStripItem CreateLink()
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => PerformClick();
            return b;
        }

        internal void Update()
        {
            foreach (var l in links) UpdateLink(l);
        }

        internal virtual void UpdateLink(ToolStripItem l)
        {
            l.Enabled = _enabled;
            l.Visible = _visibility != BarItemVisibility.Never;
            l.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (l is ToolStripButton)
            {
                l.Text = _caption;
                l.Image = _glyph;
                l.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || _glyph == null ? (_glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText)
                    : PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                l.ToolTipText = _caption + (ItemShortcut != null && ItemShortcut.Key != Keys.None ? " (" + ItemShortcut.Key + ")" : "");
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        internal override ToolStripItem CreateLink()
        {
            var b = new ToolStripButton { CheckOnClick = true };
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    /// <summary>An editor (made from Edit) with its caption in a bar; EditValue follows the editor.</summary>
    public class BarEditItem : BarItem
    {
        private object _value;
        private RepositoryItem _edit;
        private int _width = 100;
        internal readonly List<BaseEdit> editors = new List<BaseEdit>();

        public RepositoryItem Edit { get => _edit; set { _edit = value; Manager?.Relayout(); } }
        public int Width { get => _width; set { _width = value; Manager?.Relayout(); } }

        public object EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                foreach (var ed in editors) ed.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateLink()
        {
            var ed = (Edit ?? new RepositoryItemTextEdit()).CreateEditorShared();
            ed.EditValue = _value;
            ed.Dock = DockStyle.Fill;
            ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
            editors.Add(ed);
            var label = new Label { AutoSize = false, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            var box = new Control { Height = 22, Width = _width };
            box.Controls.Add(ed);
            box.Controls.Add(label);
            return new ToolStripControlHost(box) { AutoSize = false, Height = 22, Width = _width };
        }

        internal override void UpdateLink(ToolStripItem l)
        {
            base.UpdateLink(l);
            var box = ((ToolStripControlHost)l).Control;
            var label = box.Controls.OfType<Label>().First();
            label.Text = Caption;
            label.Font = l.Font;
            label.Width = Caption.Length == 0 ? 0 : TextRenderer.MeasureText(Caption, l.Font).Width + 10;
            box.Width = l.Width = _width + label.Width;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo.changed = () => Manager?.Relayout(); }
        internal BarManager Manager;
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
        public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();
    }

    /// <summary>An area of the Form where bars dock; the bar's ToolStrip is put into it.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
    }

    /// <summary>Lays out each Bar as a ToolStrip on Form (in the BarDockControl docked on that side), and runs item shortcuts.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _init;
        private bool _built;
        private Form _hooked;
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager() { Bars.changed = Items.changed = Relayout; }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public ItemList<Bar> Bars { get; } = new ItemList<Bar>();
        public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
        public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();
        public ItemList<RepositoryItem> RepositoryItems { get; } = new ItemList<RepositoryItem>();
        public Bar MainMenu { get; set; }
        public bool AllowCustomization { get; set; }
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public bool ShowFullMenus { get; set; }

        public Control Form
        {
            get => _form;
            set
            {
                _form = value;
                if (_form != null) { _form.HandleCreated += (s, e) => { if (!_built) Relayout(); }; _form.ParentChanged += (s, e) => HookForm(); }
                Relayout();
            }
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; Relayout(); }

        internal void Relayout()
        {
            if (_init > 0 || _form == null) return;
            foreach (var s in strips) { s.Parent?.Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            foreach (var i in Items) { i.links.Clear(); i.Manager = this; (i as BarEditItem)?.editors.Clear(); }
            foreach (var bar in Bars)
            {
                bar.Manager = this;
                var ts = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text, CanOverflow = true, Stretch = true, ImageScalingSize = new Size(16, 16) };
                foreach (var lp in bar.LinksPersistInfo)
                {
                    if (lp.BeginGroup) ts.Items.Add(new ToolStripSeparator());
                    lp.Item.Manager = this;
                    var l = lp.Item.CreateLink();
                    lp.Item.links.Add(l);
                    lp.Item.UpdateLink(l);
                    ts.Items.Add(l);
                }
                DockStyle ds = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                ts.Dock = ds;
                BarDockControl host = null;
                foreach (var dc in DockControls) if (dc.Dock == ds) host = dc;
                if (host != null)
                {
                    host.Controls.Add(ts);
                    if (ds == DockStyle.Top || ds == DockStyle.Bottom) host.Height = HostExtent(host, true); else host.Width = HostExtent(host, false);
                }
                else { _form.Controls.Add(ts); ts.SendToBack(); }
                strips.Add(ts);
            }
            _built = true;
            HookForm();
        }

        static int HostExtent(Control host, bool height)
        {
            int n = 0;
            foreach (Control c in host.Controls) n += height ? c.PreferredSize.Height : c.PreferredSize.Width;
            return n;
        }

        private void HookForm()
        {
            if (_form == null) return;
            var f = _form.FindForm();
            if (f == null)
            {
                Control top = _form;
                while (top.Parent != null) top = top.Parent;
                if (top != _form) { top.ParentChanged -= TopParentChanged; top.ParentChanged += TopParentChanged; }
                return;
            }
            if (f == _hooked) return;
            _hooked = f;
            f.KeyPreview = true;
            f.KeyDown += FormKeyDown;
        }

        private void TopParentChanged(object sender, EventArgs e) => HookForm();

        /// <summary>Item shortcuts: the key runs the item when its bar is shown and the item enabled.</summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || _form == null || !_form.Visible) return;
            foreach (var item in Items)
            {
                if (item.ItemShortcut == null || item.ItemShortcut.Key == Keys.None || item.ItemShortcut.Key != e.KeyData) continue;
                if (!item.Enabled || item.Visibility == BarItemVisibility.Never) continue;
                item.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
        }
    }
}
