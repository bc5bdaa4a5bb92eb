// Stand-in for DevExpress (DevExpress.XtraEditors.Controls, .Mask, .Repository): editor settings objects that
// create the Windows Forms editors of Editors.cs, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, Minus, Plus, Redo, Undo, Delete, Search, Clear, Separator, OK, DropDown }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        // A plain EditorButton has the Ellipsis kind.
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Add(EditorButton b) { base.Add(b); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] =>
            Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Stored only: masks are not enforced by the stand-in.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; an editor control is made from it (in a grid cell, a bar, or as the Properties of an editor).</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private bool _readOnly;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }

        /// <summary>Raised when a setting the editor shows changes (data source, read-only, ...).</summary>
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public virtual string GetDisplayText(object editValue) => FormatInfo.FormatValue(editValue, null);

        internal abstract BaseEdit CreateEditor(RepositoryItem properties);

        /// <summary>An editor on a copy of these settings (the grid's in-cell editor).</summary>
        internal BaseEdit CreateEditorCopy() => CreateEditor((RepositoryItem)MemberwiseCloneItem());

        /// <summary>An editor sharing these settings (a bar's editor).</summary>
        internal BaseEdit CreateEditorShared() => CreateEditor(this);

        internal virtual RepositoryItem MemberwiseCloneItem()
        {
            var c = (RepositoryItem)MemberwiseClone();
            c.Changed = null;
            return c;
        }

        /// <summary>
        /// BeginInit does nothing here, so every setting made between BeginInit and EndInit raises
        /// Changed at once and EndInit raises it once more. DevExpress instead holds change
        /// notifications from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; private set; } = new FormatInfo();
        public FormatInfo EditFormat { get; private set; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public override string GetDisplayText(object editValue) => DisplayFormat.Format(editValue);

        internal override BaseEdit CreateEditor(RepositoryItem p) => new TextEdit((RepositoryItemTextEdit)p);

        internal override RepositoryItem MemberwiseCloneItem()
        {
            var c = (RepositoryItemTextEdit)base.MemberwiseCloneItem();
            c.DisplayFormat = new FormatInfo { FormatType = DisplayFormat.FormatType, FormatString = DisplayFormat.FormatString };
            c.EditFormat = new FormatInfo { FormatType = EditFormat.FormatType, FormatString = EditFormat.FormatString };
            return c;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor(RepositoryItem p) => new MemoEdit((RepositoryItemMemoEdit)p);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; private set; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton b) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));

        internal override BaseEdit CreateEditor(RepositoryItem p) => new ButtonEdit((RepositoryItemButtonEdit)p);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public int PopupWidth { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit CreateEditor(RepositoryItem p) => new CalcEdit((RepositoryItemCalcEdit)p);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        /// <summary>
        /// CalendarTimeProperties returns this same item in this stub, so formats or a mask set
        /// through it change the date editor's own settings. In DevExpress it is a separate
        /// settings object for the calendar's time part.
        /// </summary>
        public RepositoryItemDateEdit CalendarTimeProperties => this;

        internal override BaseEdit CreateEditor(RepositoryItem p) => new DateEdit((RepositoryItemDateEdit)p);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public List<object> Items { get; } = new List<object>();
        internal override BaseEdit CreateEditor(RepositoryItem p) => new ComboBoxEdit((RepositoryItemComboBox)p);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _valueMember = "", _displayMember = "";
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; private set; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;

        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }

        /// <summary>The rows of the data source (a DataTable or a DataView).</summary>
        internal IEnumerable<DataRow> Rows()
        {
            // Only a DataView or a DataTable gives rows in this stub, so a lookup bound to any
            // other source, such as a list of objects, finds no row and shows an empty text.
            // DevExpress lookups accept any list data source.
            if (_dataSource is DataView dv) { foreach (DataRowView r in dv) yield return r.Row; }
            else if (_dataSource is DataTable dt) { foreach (DataRow r in dt.Rows) if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached) yield return r; }
        }

        internal static object Field(DataRow r, string member)
        {
            if (r == null || string.IsNullOrEmpty(member)) return null;
            int i = r.Table.Columns.IndexOf(member);
            return i < 0 ? null : r[i];
        }

        internal DataRow FindRow(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (var r in Rows()) if (ValuesEqual(Field(r, ValueMember), value)) return r;
            return null;
        }

        internal string RowText(DataRow r)
        {
            string member = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            object v = Field(r, member);
            var col = Columns[member];
            return col != null && !string.IsNullOrEmpty(col.FormatString) ? FormatInfo.FormatValue(v, col.FormatString) : FormatInfo.FormatValue(v, null);
        }

        public override string GetDisplayText(object editValue)
        {
            var r = FindRow(editValue);
            return r != null ? RowText(r) : "";
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (IsNumber(a) || IsNumber(b))
            {
                decimal da, db;
                if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                    && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db))
                    return da == db;
                return false;
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        internal static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;

        internal override BaseEdit CreateEditor(RepositoryItem p) => new LookUpEdit((RepositoryItemLookUpEdit)p);

        internal override RepositoryItem MemberwiseCloneItem()
        {
            var c = (RepositoryItemLookUpEdit)base.MemberwiseCloneItem();
            c.Columns = new LookUpColumnInfoCollection(); c.Columns.AddRange(Columns);
            return c;
        }
    }
}
