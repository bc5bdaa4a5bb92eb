// Stand-in for DevExpress (DevExpress.XtraEditors): editors and simple controls built on Windows Forms controls,
// written from the plug-in's calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: a control around an inner TextBox (or ComboBox) holding EditValue.</summary>
    public class BaseEdit : Control
    {
        internal readonly RepositoryItem props;
        internal readonly Control inner;
        private readonly FlowLayoutPanel buttonPanel;
        private object _value;
        private bool _syncing;

        internal BaseEdit(RepositoryItem p)
        {
            props = p;
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(inner);
            Controls.Add(buttonPanel);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Enter += (s, e) => ShowText();
            inner.Leave += (s, e) => ShowText();
            inner.TextChanged += (s, e) => { if (!_syncing) OnInnerTextChanged(); };
            if (inner is TextBoxBase) inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            p.Changed += PropsChanged;
            if (p is RepositoryItemButtonEdit be) be.Buttons.Changed += PropsChanged;
            Size = new Size(100, 20);
            PropsChanged(this, EventArgs.Empty);
        }

        internal virtual Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        /// <summary>The value; setting it raises EditValueChanging then EditValueChanged.</summary>
        public object EditValue
        {
            get => _value;
            set => SetValue(value, true);
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public object MenuManager { get; set; }
        /// <summary>
        /// ToolTip is only stored in this stub, unlike DevExpress, where the editor shows it while
        /// the mouse rests over it.
        /// </summary>
        public string ToolTip { get; set; }

        internal bool SetValue(object v, bool showText)
        {
            if (Equals(_value, v)) return false;
            var ce = new ChangingEventArgs(_value, v);
            EditValueChanging?.Invoke(this, ce);
            if (ce.Cancel) { ShowText(); return false; }
            _value = ce.NewValue;
            if (showText) ShowText();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>The shown text of the value (empty for no value).</summary>
        public override string Text
        {
            get => inner is TextBoxBase ? inner.Text : props.GetDisplayText(_value);
            set => EditValue = value;
        }

        /// <summary>Rewrites the inner text from the value: the edit format while focused, else the display format.</summary>
        internal virtual void ShowText()
        {
            string t = FormatForShow(_value, inner.Focused);
            if (inner.Text != t) { _syncing = true; try { inner.Text = t; } finally { _syncing = false; } }
        }

        internal virtual string FormatForShow(object v, bool editing)
        {
            if (props is RepositoryItemTextEdit te)
                return (editing && !te.EditFormat.IsEmpty ? te.EditFormat : te.DisplayFormat).Format(v);
            return props.GetDisplayText(v);
        }

        /// <summary>Typed text becomes the value (without rewriting what is being typed).</summary>
        internal virtual void OnInnerTextChanged()
        {
            object v;
            if (TryParse(inner.Text, out v)) SetValue(v, false);
        }

        internal virtual bool TryParse(string text, out object value) { value = text; return true; }

        internal virtual void PropsChanged(object sender, EventArgs e)
        {
            if (inner is TextBoxBase tb) tb.ReadOnly = props.ReadOnly;
            if (props.Appearance.Options.UseFont && props.Appearance.Font != null) inner.Font = props.Appearance.Font;
            buttonPanel.Controls.Clear();
            if (props is RepositoryItemButtonEdit be)
            {
                if (inner is TextBoxBase tb2 && be.TextEditStyle != TextEditStyles.Standard) tb2.ReadOnly = true;
                var shown = new System.Collections.Generic.List<EditorButton>(be.Buttons);
                // a date editor always has its calendar button
                if (this is DateEdit && !shown.Exists(b => b.Kind == ButtonPredefines.Combo)) shown.Insert(0, new EditorButton(ButtonPredefines.Combo));
                foreach (var b in shown)
                {
                    if (b.Kind == ButtonPredefines.Combo && !(this is DateEdit)) continue; // a combo box draws its own arrow
                    var btn = new Button { Width = 22, Height = Math.Max(18, Height), Margin = Padding.Empty, Padding = Padding.Empty, TabStop = false, Text = ButtonText(b.Kind), Font = ButtonFont };
                    var eb = b;
                    btn.Click += (s, a) => OnButtonClick(eb);
                    buttonPanel.Controls.Add(btn);
                }
            }
            ShowText();
        }

        static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 7f);

        static string ButtonText(ButtonPredefines k)
        {
            switch (k)
            {
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Delete: return "X";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Combo: return "▼";
                default: return k.ToString().Substring(0, 1);
            }
        }

        internal virtual void OnButtonClick(EditorButton b)
        {
            (props as RepositoryItemButtonEdit)?.RaiseButtonClick(this, b);
        }

        /// <summary>Clicks one of the editor's buttons (as the user does).</summary>
        public void PerformClick(EditorButton button) => OnButtonClick(button);

        public void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); inner.Font = Font; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit p) : base(p) { }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit p) : base(p) { }
        internal override Control CreateInner() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit p) : base(p) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }
    }

    /// <summary>
    /// No calculator drops down in this stub, and its Combo button is skipped like any non-date
    /// editor's, unlike DevExpress, where CalcEdit opens a calculator popup.
    /// </summary>
    public class CalcEdit : ButtonEdit
    {
        public CalcEdit() : this(new RepositoryItemCalcEdit()) { }
        internal CalcEdit(RepositoryItemCalcEdit p) : base(p) { }
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)props;

        /// <summary>The value as a decimal (0 when empty).</summary>
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v is DBNull) return 0m; try { return Convert.ToDecimal(v); } catch { return 0m; } }
            set => EditValue = value;
        }

        internal override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            string t = text.Replace(" ", "").Replace("\u00a0", "");
            decimal d;
            if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d) || decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            { value = d; return true; }
            return false;
        }
    }

    public class DateEdit : ButtonEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit p) : base(p) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;

        /// <summary>The value as a date (DateTime.MinValue when empty).</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        internal override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            DateTime d;
            string f = Properties.EditFormat.FormatString;
            if ((!string.IsNullOrEmpty(f) && !f.Contains("{") && DateTime.TryParseExact(text.Trim(), f, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            { value = d; return true; }
            return false;
        }

        internal override void OnButtonClick(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo && !Properties.ReadOnly)
            {
                var cal = new MonthCalendar { MaxSelectionCount = 1 };
                if (EditValue is DateTime d) cal.SetDate(d);
                var drop = new ToolStripDropDown { Padding = Padding.Empty };
                drop.Items.Add(new ToolStripControlHost(cal) { Padding = Padding.Empty, Margin = Padding.Empty });
                cal.DateSelected += (s, e) => { EditValue = e.Start.Date; drop.Close(); };
                drop.Show(this, new Point(0, Height));
                return;
            }
            base.OnButtonClick(b);
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        internal ComboBoxEdit(RepositoryItemComboBox p) : base(p) { }
        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;

        internal override void PropsChanged(object sender, EventArgs e)
        {
            var cb = (ComboBox)inner;
            cb.Items.Clear();
            foreach (var i in Properties.Items) cb.Items.Add(i);
            cb.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            cb.Enabled = !Properties.ReadOnly;
            base.PropsChanged(sender, e);
        }

        internal override void ShowText()
        {
            var cb = (ComboBox)inner;
            int i = EditValue == null ? -1 : cb.Items.IndexOf(EditValue);
            if (cb.DropDownStyle == ComboBoxStyle.DropDownList) { if (cb.SelectedIndex != i) cb.SelectedIndex = i; }
            else base.ShowText();
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ButtonEdit
    {
        private bool _filling;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        internal LookUpEdit(RepositoryItemLookUpEdit p) : base(p)
        {
            var cb = (ComboBox)inner;
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (_filling) return;
                var item = cb.SelectedItem as Item;
                SetValue(item == null ? null : RepositoryItemLookUpEdit.Field(item.Row, Properties.ValueMember), false);
            };
        }

        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;

        /// <summary>True while the drop-down list is open.</summary>
        public bool IsPopupOpen => ((ComboBox)inner).DroppedDown;

        class Item
        {
            public DataRow Row; public string Text;
            public override string ToString() => Text;
        }

        internal override void PropsChanged(object sender, EventArgs e)
        {
            var cb = (ComboBox)inner;
            _filling = true;
            try
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (var r in Properties.Rows()) cb.Items.Add(new Item { Row = r, Text = Properties.RowText(r) });
                cb.EndUpdate();
                if (Properties.PopupWidth > 0) cb.DropDownWidth = Properties.PopupWidth;
                cb.Enabled = !Properties.ReadOnly;
            }
            finally { _filling = false; }
            base.PropsChanged(sender, e);
        }

        internal override void ShowText()
        {
            var cb = (ComboBox)inner;
            int idx = -1;
            var row = Properties.FindRow(EditValue);
            if (row != null)
                for (int i = 0; i < cb.Items.Count; i++) if (((Item)cb.Items[i]).Row == row) { idx = i; break; }
            if (cb.SelectedIndex != idx) { _filling = true; try { cb.SelectedIndex = idx; } finally { _filling = false; } }
        }

        internal override void OnInnerTextChanged() { }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode _mode;
        public LabelControl() { AutoSize = true; }
        /// <summary>
        /// Appearance is never applied to the label in this stub, unlike DevExpress, where its font
        /// and colors change how the label is drawn.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => _mode;
            set { _mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _border;
        public new BorderStyles BorderStyle
        {
            get => _border;
            // Every style but NoBorder gives the same single-line border here, whereas DevExpress
            // draws the border styles differently.
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        /// <summary>
        /// Appearance, ButtonStyle and ToolTip are only stored in this stub; DevExpress uses them
        /// to draw the button and to show the tooltip on hover.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
    }

    public class SplitterControl : Splitter { }
}
