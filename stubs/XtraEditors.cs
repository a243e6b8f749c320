// Stand-in for DevExpress XtraEditors (forms, message box, editors, repository items, validation):
// outside code that can't be had here. Editors are plain System.Windows.Forms controls; each bindable
// value has its <Name>Changed event so that WinForms Binding with OnPropertyChanged pushes edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Utils
{
    /// <summary>Reads values of rows through property paths ("Sprzet.Nazwa") and lists the rows of a data source.</summary>
    internal static class Reflect
    {
        public static object GetPath(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (var part in path.Split('.'))
            {
                if (row == null) return null;
                var pd = TypeDescriptor.GetProperties(row)[part];
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }

        public static List<object> Rows(object dataSource)
        {
            switch (dataSource)
            {
                case null: return new List<object>();
                case Type _: return new List<object>();
                case BindingSource bs: return bs.DataSource == null || bs.DataSource is Type ? new List<object>() : bs.List.Cast<object>().ToList();
                case IListSource ls: return ls.GetList().Cast<object>().ToList();
                case string s: return new List<object> { s };
                case IEnumerable e: return e.Cast<object>().ToList();
                default: return new List<object> { dataSource };
            }
        }

        public static Type ItemType(object dataSource)
        {
            while (dataSource is BindingSource bs && bs.DataSource != null && bs.DataSource != dataSource) dataSource = bs.DataSource;
            if (dataSource is Type t) return t;
            return dataSource == null ? null : ListBindingHelper.GetListItemType(dataSource);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, Separator, Delete, DropDown, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Glyph }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>Items of a ComboBoxEdit; raises Changed so the editor shows them.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(ICollection items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        private bool _readOnly;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The display format: DisplayFormat, else the mask when it is used as display format.</summary>
        internal string Format => !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString
            : Mask.UseMaskAsDisplayFormat ? Mask.EditMask : "";
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit VistaTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private TextEditStyles _style;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemTextEdit
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnChanged(); } }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }

        internal string DisplayText(object row) => row == null ? "" : (DisplayMember == "" ? row.ToString() : Reflect.GetPath(row, DisplayMember)?.ToString() ?? "");
        internal object ValueOf(object row) => row == null || ValueMember == "" ? row : Reflect.GetPath(row, ValueMember);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || (value is string s && string.IsNullOrWhiteSpace(s));
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.IsBlank: return blank;
                default: return true;
            }
        }
    }

    /// <summary>Checks the rules set per editor; failing editors get the rule's ErrorText in an ErrorProvider.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) _rules.Remove(control); else _rules[control] = rule;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (var pair in _rules)
            {
                var control = pair.Key;
                var prop = TypeDescriptor.GetProperties(control)["EditValue"];
                var value = prop != null ? prop.GetValue(control) : control.Text;
                bool valid = pair.Value.Validate(control, value);
                _errors.SetError(control, valid ? "" : pair.Value.ErrorText ?? "");
                ok &= valid;
            }
            return ok;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _errors.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
    }

    /// <summary>A TextBox; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties;
        public TextEdit() { _properties = CreateProperties(); _properties.Changed += (s, e) => ReadOnly = _properties.ReadOnly; }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => _properties;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text box holding a decimal Value (EditValue is the same value, boxed).</summary>
    public class SpinEdit : TextEdit
    {
        private decimal _value;
        private bool _setting;
        public SpinEdit() { TextAlign = HorizontalAlignment.Right; ShowValue(); }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value
        {
            get => _value;
            set { if (_value == value) return; _value = value; ShowValue(); RaiseChanged(); }
        }

        public override object EditValue { get => _value; set => Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }

        private void ShowValue()
        {
            _setting = true;
            var f = Properties.Format;
            Text = string.IsNullOrEmpty(f) ? _value.ToString(CultureInfo.CurrentCulture) : FormatInfo.Format(_value, f);
            _setting = false;
        }

        private void RaiseChanged() => base.OnEditValueChanged();

        protected override void OnEditValueChanged()
        {
            if (_setting) return;
            if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var v) && v != _value) { _value = v; RaiseChanged(); }
        }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowValue(); }
    }

    /// <summary>A text box holding a DateTime (EditValue is the DateTime, or null when empty).</summary>
    public class DateEdit : TextEdit
    {
        private DateTime? _value;
        private bool _setting;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged;

        public DateTime DateTime { get => _value ?? DateTime.MinValue; set => EditValue = value; }

        public override object EditValue
        {
            get => _value;
            set
            {
                DateTime? v = value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
                if (v == _value) return;
                _value = v; ShowValue(); RaiseChanged();
            }
        }

        private void ShowValue()
        {
            _setting = true;
            var f = Properties.Format;
            if (string.IsNullOrEmpty(f)) f = _value?.TimeOfDay == TimeSpan.Zero ? "d" : "g";
            Text = _value == null ? "" : FormatInfo.Format(_value.Value, f);
            _setting = false;
        }

        private void RaiseChanged() { DateTimeChanged?.Invoke(this, EventArgs.Empty); base.OnEditValueChanged(); }

        protected override void OnEditValueChanged()
        {
            if (_setting) return;
            DateTime? v = null;
            if (Text.Trim().Length > 0)
            {
                if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) v = d;
                else if (int.TryParse(Text.Trim(), out var y) && y > 0 && y < 10000) v = new DateTime(y, 1, 1);
                else return;
            }
            if (v != _value) { _value = v; RaiseChanged(); }
        }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowValue(); }
    }

    /// <summary>Base of the list editors: a control hosting a ComboBox.</summary>
    public abstract class ComboHostEdit : Control
    {
        protected readonly ComboBox Box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        protected bool Syncing;
        private object _value;
        protected ComboHostEdit()
        {
            Controls.Add(Box);
            Size = new Size(100, Box.PreferredHeight);
            Box.SelectedIndexChanged += (s, e) => { if (!Syncing) OnBoxSelected(); };
        }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => _value;
            set { if (Equals(_value, value)) return; _value = value; ShowValue(); OnValueChanged(); }
        }

        protected virtual void OnValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected abstract void ShowValue();
        protected abstract void OnBoxSelected();
        public override string Text { get => Box.Text; set => Box.Text = value; }
    }

    /// <summary>A ComboBox over Properties.Items; EditValue is the chosen item (or any value set).</summary>
    public class ComboBoxEdit : ComboHostEdit
    {
        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => Reload();
            Properties.Changed += (s, e) => Reload();
            Box.TextChanged += (s, e) =>
            {
                if (!Syncing && Box.DropDownStyle == ComboBoxStyle.DropDown && Box.SelectedIndex < 0) EditValue = Box.Text;
            };
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get => EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Reload()
        {
            Syncing = true;
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Box.Items.Clear();
            foreach (var item in Properties.Items) Box.Items.Add(item ?? "");
            Syncing = false;
            ShowValue();
        }

        protected override void ShowValue()
        {
            Syncing = true;
            int i = SelectedIndex;
            if (i < Box.Items.Count) Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown) Box.Text = EditValue?.ToString() ?? "";
            Syncing = false;
        }

        protected override void OnBoxSelected() => EditValue = Box.SelectedIndex >= 0 ? Properties.Items[Box.SelectedIndex] : null;
    }

    /// <summary>A ComboBox over the rows of Properties.DataSource (first entry empty = none). EditValue is
    /// the chosen row's ValueMember value, or the row itself when ValueMember is empty; null when none.</summary>
    public class SearchLookUpEdit : ComboHostEdit
    {
        private List<object> _rows = new List<object>();
        public SearchLookUpEdit() { Properties.Changed += (s, e) => Reload(); Reload(); }
        public RepositoryItemSearchLookUpEdit Properties { get; } = new RepositoryItemSearchLookUpEdit();

        private void Reload()
        {
            _rows = Reflect.Rows(Properties.DataSource);
            Syncing = true;
            Box.Items.Clear();
            Box.Items.Add("");
            foreach (var row in _rows) Box.Items.Add(Properties.DisplayText(row));
            Syncing = false;
            ShowValue();
        }

        private object SelectedRow() => EditValue == null ? null : _rows.FirstOrDefault(r => Equals(Properties.ValueOf(r), EditValue));

        protected override void ShowValue()
        {
            Syncing = true;
            var row = SelectedRow();
            Box.SelectedIndex = row == null ? 0 : _rows.IndexOf(row) + 1;
            Syncing = false;
        }

        protected override void OnBoxSelected() => EditValue = Box.SelectedIndex > 0 ? Properties.ValueOf(_rows[Box.SelectedIndex - 1]) : null;
    }
}
