// Stand-in for DevExpress XtraEditors (editors, repository items, editor buttons, masks, buttons,
// labels, panels, XtraForm) built on System.Windows.Forms: each editor is a TextBox that keeps an
// EditValue and shows its display text; popup editors open a small window under themselves.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Combo, Ellipsis, DropDown }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        /// <summary>The column with this FieldName, or null.</summary>
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; also the editor a bar item or grid column carries.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit Owner;
        internal event Action Changed;
        internal void OnChanged() { Changed?.Invoke(); Owner?.RefreshText(); }
        public string Name { get; set; }
        string nullText = "";
        /// <summary>Shown while the value is null or DBNull (and the editor is not focused).</summary>
        public string NullText { get => nullText; set { nullText = value ?? ""; Owner?.RefreshText(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; if (Owner != null) Owner.ReadOnly = value; }
        }
        public void BeginInit() { }
        public void EndInit() => Owner?.RefreshText();
        /// <summary>The text the editor shows for a value.</summary>
        public virtual string GetDisplayText(object value) => value == null || value is DBNull ? NullText : Convert.ToString(value);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditFormat is never read in this stub, so a focused editor shows the same text as an
        /// unfocused one. DevExpress formats the value with EditFormat while the editor has focus.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            // The mask here only formats the shown text, and typing is never restricted by it.
            // DevExpress applies Mask to the input while editing.
            if (Mask.UseMaskAsDisplayFormat && Mask.EditMask != "") return FormatInfo.Format(value, Mask.EditMask);
            return FormatInfo.Format(value, DisplayFormat.FormatString);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>The button shown when Buttons is left empty.</summary>
        internal virtual ButtonPredefines? DefaultButton => ButtonPredefines.Ellipsis;
        /// <summary>
        /// TextEditStyle is stored but not applied, so the text always stays editable. DevExpress
        /// blocks typing for DisableTextEditor and hides the text box for HideTextEditor.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        internal override ButtonPredefines? DefaultButton => ButtonPredefines.Combo;
        public ShowDropDown ShowDropDown { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override string GetDisplayText(object value)
        {
            if (!(value is DateTime d)) return base.GetDisplayText(value);
            string f = DisplayFormat.FormatString;
            return d.ToString(string.IsNullOrEmpty(f) ? "d" : f);
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// With ShowDropDown set to Never and no default button, CalcEdit is a plain right-aligned
        /// numeric box here. DevExpress shows a drop-down button that opens a calculator.
        /// </summary>
        public RepositoryItemCalcEdit() { ShowDropDown = ShowDropDown.Never; }
        internal override ButtonPredefines? DefaultButton => null;
    }

    /// <summary>Lookup settings: rows of DataSource, the key column (ValueMember), the shown column (DisplayMember).</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string valueMember = "", displayMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;

        internal DataTable Table => dataSource as DataTable ?? (dataSource as DataView)?.Table;

        /// <summary>The row whose ValueMember equals the value, or null.</summary>
        internal DataRow GetDataSourceRowByKeyValue(object value)
        {
            DataTable t = Table;
            if (t == null || value == null || value is DBNull || !t.Columns.Contains(ValueMember)) return null;
            foreach (DataRow r in t.Rows)
                if (r.RowState != DataRowState.Deleted && BaseEdit.SameValue(r[ValueMember], value)) return r;
            return null;
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            DataRow r = GetDataSourceRowByKeyValue(value);
            if (r == null || !r.Table.Columns.Contains(DisplayMember)) return "";
            LookUpColumnInfo c = Columns[DisplayMember];
            return FormatInfo.Format(r[DisplayMember], c?.FormatString);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    public class XtraForm : Form { }

    /// <summary>Base of the editors: a TextBox holding EditValue; Text is its display text.</summary>
    public class BaseEdit : TextBox
    {
        object editValue;
        bool setting;
        readonly RepositoryItem properties;
        public BaseEdit() { properties = CreateRepositoryItem(); properties.Owner = this; properties.Appearance.Changed += ApplyAppearance; }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public RepositoryItem Properties => properties;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        [DefaultValue(null)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                bool same = SameValue(editValue, value) && (editValue == null) == (value == null);
                editValue = value;
                RefreshText();
                if (!same) OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Shows the display text of the current EditValue.</summary>
        internal void RefreshText()
        {
            setting = true;
            try { base.Text = properties.GetDisplayText(editValue); }
            finally { setting = false; }
        }

        /// <summary>The value typed text stands for; return false to leave EditValue as it is.</summary>
        protected virtual bool ParseText(string text, out object value) { value = text; return true; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            if (ParseText(Text, out object v) && !(SameValue(v, editValue) && (v == null) == (editValue == null)))
            {
                editValue = v;
                OnEditValueChanged();
            }
            OnUserText();
        }

        internal virtual void OnUserText() { }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if ((editValue == null || editValue is DBNull) && Text == properties.NullText) { setting = true; base.Text = ""; setting = false; }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!(editValue is string)) RefreshText();
        }

        void ApplyAppearance()
        {
            // Only the appearance font reaches the editor; BackColor, ForeColor and text options
            // are ignored. DevExpress applies them when the matching Options flags are set.
            AppearanceObject a = properties.Appearance;
            if (a.Font != null) Font = a.Font;
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }
    }

    public class TextEdit : BaseEdit
    {
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text editor with buttons on its right (built from Properties.Buttons when it is created).</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var buttons = new List<EditorButton>(Properties.Buttons);
            if (buttons.Count == 0 && Properties.DefaultButton != null) buttons.Add(new EditorButton(Properties.DefaultButton.Value));
            foreach (EditorButton b in buttons)
            {
                var btn = new Button
                {
                    Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default,
                    Text = b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "v"
                        : b.Kind == ButtonPredefines.Plus ? "+" : b.Kind == ButtonPredefines.Right ? ">" : "...",
                    Font = new Font(FontFamily.GenericSansSerif, 6f),
                };
                btn.FlatAppearance.BorderSize = 0;
                EditorButton eb = b;
                btn.Click += (s, e) => { if (Properties.ReadOnly) return; Focus(); OnButtonClick(eb); };
                Controls.Add(btn);
            }
        }

        protected virtual void OnButtonClick(EditorButton b)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
        }
    }

    /// <summary>An editor with a popup window under it (IsPopupOpen while it is shown).</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        Form popup;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public bool IsPopupOpen => popup != null && popup.Visible;
        public event EventHandler Popup;

        /// <summary>The control the popup shows, or null when this editor has none.</summary>
        internal virtual Control CreatePopupControl() => null;

        public void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly) return;
            Control c = CreatePopupControl();
            if (c == null) return;
            popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
            var size = new Size(Math.Max(Width, c.Width), c.Height);
            c.Dock = DockStyle.Fill;
            popup.Controls.Add(c);
            popup.Owner = FindForm();
            popup.Show();
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), size);
            Focus();
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePopup()
        {
            if (popup == null) return;
            Form p = popup; popup = null;
            p.Close(); p.Dispose();
        }

        internal Control PopupContent => popup?.Controls.Count > 0 ? popup.Controls[0] : null;

        protected override void OnButtonClick(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            base.OnButtonClick(b);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { ShowPopup(); e.Handled = true; }
            else if (IsPopupOpen && e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            else if (IsPopupOpen) e.Handled = PopupKey(e.KeyCode);
        }

        internal virtual bool PopupKey(Keys key) => false;

        protected override void OnClick(EventArgs e) { base.OnClick(e); if (Properties.ShowDropDown == ShowDropDown.SingleClick) ShowPopup(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); if (Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            BeginInvoke((Action)(() => { if (popup != null && !popup.ContainsFocus && !Focused) ClosePopup(); }));
        }

        protected override void Dispose(bool disposing) { if (disposing) ClosePopup(); base.Dispose(disposing); }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date, or DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        /// <summary>Typed text becomes the date when the editor is left (or Enter is pressed).</summary>
        protected override bool ParseText(string text, out object value) { value = null; return false; }

        void Commit()
        {
            string s = Text.Trim();
            if (s == "") { if (EditValue != null && !(EditValue is DBNull)) EditValue = null; return; }
            if (s == Properties.GetDisplayText(EditValue)) return;
            if (DateTime.TryParseExact(s, new[] { Properties.Mask.EditMask, Properties.DisplayFormat.FormatString, "d" }, null, DateTimeStyles.None, out DateTime d)
                || DateTime.TryParse(s, out d)) EditValue = d;
        }

        protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Return) Commit(); base.OnKeyDown(e); }

        internal override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(); };
            return cal;
        }
    }

    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { TextAlign = HorizontalAlignment.Right; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        /// <summary>EditValue as a decimal (0 when empty).</summary>
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }

        protected override bool ParseText(string text, out object value)
        {
            value = null;
            if (text.Trim() == "") return true;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) { value = d; return true; }
            return false;
        }
    }

    /// <summary>Lookup editor: EditValue is a key (ValueMember) of Properties.DataSource, the text its DisplayMember.
    /// Typing opens the popup filtered to the rows whose shown text contains the typed text.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() { Properties.ShowDropDown = ShowDropDown.SingleClick; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override bool ParseText(string text, out object value) { value = null; return false; }

        DataGridView Grid => PopupContent as DataGridView;

        internal override Control CreatePopupControl()
        {
            DataTable t = Properties.Table;
            if (t == null) return null;
            var g = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false,
                ColumnHeadersVisible = Properties.ShowHeader, BackgroundColor = SystemColors.Window,
                Height = Math.Min(200, (Properties.ShowHeader ? 24 : 2) + 22 * t.Rows.Count),
            };
            var cols = new List<LookUpColumnInfo>(Properties.Columns);
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember));
            int w = 0;
            foreach (LookUpColumnInfo c in cols)
            {
                if (!t.Columns.Contains(c.FieldName)) continue;
                var dc = new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Tag = c };
                dc.Width = cols.Count == 1 ? Math.Max(Width, 100) : 100;
                w += dc.Width;
                g.Columns.Add(dc);
            }
            g.Width = w + 4;
            g.CellFormatting += (s, e) =>
            {
                var c = (LookUpColumnInfo)g.Columns[e.ColumnIndex].Tag;
                if (!string.IsNullOrEmpty(c.FormatString)) { e.Value = FormatInfo.Format(e.Value, c.FormatString); e.FormattingApplied = true; }
            };
            g.DataSource = new DataView(t);
            g.CellClick += (s, e) => { if (e.RowIndex >= 0) Accept(); };
            return g;
        }

        void Accept()
        {
            DataGridView g = Grid;
            if (g?.CurrentRow?.DataBoundItem is DataRowView v)
                EditValue = Properties.ValueMember != "" && v.Row.Table.Columns.Contains(Properties.ValueMember) ? v.Row[Properties.ValueMember] : v;
            ClosePopup();
            FindForm()?.Activate();
            Focus();
            SelectAll();
        }

        internal override bool PopupKey(Keys key)
        {
            DataGridView g = Grid;
            if (g == null || g.Rows.Count == 0) return false;
            int i = g.CurrentRow?.Index ?? -1;
            if (key == Keys.Return) { if (i >= 0) Accept(); return true; }
            if (key != Keys.Down && key != Keys.Up) return false;
            i = Math.Max(0, Math.Min(g.Rows.Count - 1, i + (key == Keys.Down ? 1 : -1)));
            g.CurrentCell = g.Rows[i].Cells[0];
            return true;
        }

        internal override void OnUserText()
        {
            if (!Focused || Properties.ReadOnly) return;
            if (!IsPopupOpen) ShowPopup();
            if (Grid?.DataSource is DataView v && v.Table.Columns.Contains(Properties.DisplayMember))
            {
                string s = Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                try { v.RowFilter = s == "" ? "" : "Convert([" + Properties.DisplayMember + "], 'System.String') LIKE '%" + s + "%'"; }
                catch (Exception) { v.RowFilter = ""; }
            }
        }
    }

    public class SimpleButton : Button
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip;
        /// <summary>
        /// Only a non-empty Appearance.BackColor is copied onto the button; ForeColor, Font and
        /// text options are ignored, and ButtonStyle has no effect. DevExpress applies all of
        /// these.
        /// </summary>
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; Appearance.Changed += () => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; }; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(this, value); } }
        public new Image Image { get => base.Image; set { base.Image = value; ImageAlign = ContentAlignment.MiddleLeft; } }
    }

    /// <summary>A button that shows its DropDownControl (a PopupMenu) under itself when clicked.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// Any click both raises Click and opens the menu, and DropDownArrowStyle is ignored. In
        /// DevExpress, unless ActAsDropDown is set, only the arrow part opens the menu.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () =>
            {
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                HorzAlignment h = Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            };
        }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical turns auto-size off here, so the label keeps its set size. In DevExpress,
        /// Vertical keeps the width and grows the height to fit wrapped text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles style;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => style;
            set { style = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
