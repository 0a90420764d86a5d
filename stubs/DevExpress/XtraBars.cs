// Stand-in for DevExpress XtraBars: a BarManager that docks its Bars as WinForms ToolStrips at the
// top of its Form (inside the top BarDockControl), bar items as tool strip items raising ItemClick,
// BarEditItem hosting a ComboBox / DateTimePicker for its lookup / date repository editor,
// PopupMenu as a context menu, and item shortcuts handled through the form's key preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>An item of a bar or menu; each place it is shown gets its own ToolStripItem.</summary>
    public class BarItem : Component
    {
        string caption = ""; Image glyph; bool enabled = true;
        internal readonly List<ToolStripItem> Parts = new List<ToolStripItem>();
        public string Name { get; set; }
        public int Id { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public Image Glyph { get => glyph; set { glyph = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }

        public void PerformClick() { if (enabled) OnClick(); }
        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());

        internal virtual void Update()
        {
            foreach (ToolStripItem p in Parts)
            {
                if (!(p is ToolStripControlHost)) { p.Text = caption; p.Image = glyph; }
                p.Enabled = enabled;
                p.ToolTipText = caption;
            }
        }

        /// <summary>The tool strip items that show this item (inMenu: as a menu entry).</summary>
        internal virtual IEnumerable<ToolStripItem> CreateParts(bool inMenu)
        {
            ToolStripItem p = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            p.Click += (s, e) => OnClick();
            if (!inMenu)
                p.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || glyph == null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            yield return Add(p);
        }

        internal ToolStripItem Add(ToolStripItem p)
        {
            if (Alignment == BarItemLinkAlignment.Right) p.Alignment = ToolStripItemAlignment.Right;
            Parts.Add(p);
            Update();
            return p;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; Update(); } }
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
        internal override void Update()
        {
            base.Update();
            foreach (ToolStripItem p in Parts)
                if (p is ToolStripButton b) b.Checked = isChecked; else if (p is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>An editor on a bar: Edit decides the control (lookup: ComboBox of DataSource rows,
    /// else a date: DateTimePicker); EditValue is what it holds.</summary>
    public class BarEditItem : BarItem
    {
        object editValue; RepositoryItem edit; Control control; bool setting;
        readonly List<object> keys = new List<object>();

        public RepositoryItem Edit
        {
            get => edit;
            set { if (edit != null) edit.Changed -= Fill; edit = value; if (edit != null) edit.Changed += Fill; }
        }

        public object EditValue
        {
            get => editValue;
            set { editValue = value; Show(); }
        }

        internal override IEnumerable<ToolStripItem> CreateParts(bool inMenu)
        {
            if (Caption != "") yield return Add(new ToolStripLabel());
            if (edit is RepositoryItemLookUpEdit)
            {
                var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                cb.SelectedIndexChanged += (s, e) => { if (!setting && cb.SelectedIndex >= 0) Changed(keys[cb.SelectedIndex]); };
                control = cb;
            }
            else
            {
                // Any Edit other than a lookup is cast to a date editor, so another repository
                // item, or none, throws here. DevExpress can host any repository item on a bar.
                string f = ((RepositoryItemDateEdit)edit).DisplayFormat.FormatString;
                var dp = f != null && f.Length > 1 ? new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = f } : new DateTimePicker { Format = DateTimePickerFormat.Short };
                dp.ValueChanged += (s, e) => { if (!setting) Changed(dp.Value); };
                control = dp;
            }
            var host = new ToolStripControlHost(control) { AutoSize = false, Width = control is DateTimePicker ? 125 : 100 };
            Add(host);
            Fill();
            yield return host;
        }

        /// <summary>
        /// A value picked in the hosted control is only stored, and no event is raised.
        /// DevExpress's BarEditItem raises EditValueChanged for such a change.
        /// </summary>
        void Changed(object v) { editValue = v; }

        /// <summary>Refills the combo from the lookup's DataSource.</summary>
        void Fill()
        {
            if (control is ComboBox cb && edit is RepositoryItemLookUpEdit lu)
            {
                setting = true;
                cb.Items.Clear(); keys.Clear();
                DataTable t = lu.Table;
                if (t != null && t.Columns.Contains(lu.ValueMember))
                    foreach (DataRow r in t.Rows)
                    {
                        keys.Add(r[lu.ValueMember]);
                        cb.Items.Add(t.Columns.Contains(lu.DisplayMember) ? Convert.ToString(r[lu.DisplayMember]) : "");
                    }
                setting = false;
            }
            Show();
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        void Show()
        {
            if (control == null) return;
            setting = true;
            try
            {
                if (control is ComboBox cb) cb.SelectedIndex = keys.FindIndex(k => XtraEditors.BaseEdit.SameValue(k, editValue) && !(editValue is DBNull) && editValue != null);
                else if (control is DateTimePicker dp) { if (editValue is DateTime d) dp.Value = d; }
            }
            finally { setting = false; }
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
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Size FloatSize { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarDockControl : Panel { }

    /// <summary>Builds its bars when initialisation ends (EndInit) or when its Form gets a handle.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form; bool built;
        public BarManager(IContainer container) { container?.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool AllowCustomization { get; set; }
        public Control Form
        {
            get => form;
            set { form = value; if (form != null) form.HandleCreated += (s, e) => Build(); }
        }

        public void BeginInit() { }
        public void EndInit() => Build();

        void Build()
        {
            if (built || form == null) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                // Every bar is docked at the top, in list order, whatever its DockStyle, DockRow,
                // DockCol or OptionsBar say. DevExpress places each bar by its dock style, row and
                // column.
                var ts = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text, Dock = DockStyle.Top, CanOverflow = true };
                foreach (LinkPersistInfo l in bar.LinksPersistInfo)
                    foreach (ToolStripItem p in l.Item.CreateParts(false)) ts.Items.Add(p);
                BarDockControl dc = DockControls.Find(d => d.Dock == DockStyle.Top);
                if (dc != null)
                {
                    dc.Controls.Add(ts);
                    int h = 0; foreach (Control c in dc.Controls) h += c.PreferredSize.Height; dc.Height = h;
                }
                else form.Controls.Add(ts);
            }
            Form f = form.FindForm();
            if (f != null) { f.KeyPreview = true; f.KeyDown += OnFormKey; }
            else form.ParentChanged += (s, e) => { Form p = form.FindForm(); if (p != null && !p.KeyPreview) { p.KeyPreview = true; p.KeyDown += OnFormKey; } };
        }

        void OnFormKey(object sender, KeyEventArgs e)
        {
            foreach (BarItem i in Items)
                if (i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled)
                {
                    e.Handled = true;
                    i.PerformClick();
                    return;
                }
        }
    }

    /// <summary>A context menu of bar items, shown by ShowPopup.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public void ShowPopup(Point screenPoint)
        {
            var m = new ContextMenuStrip();
            foreach (LinkPersistInfo l in LinksPersistInfo)
                foreach (ToolStripItem p in l.Item.CreateParts(true)) m.Items.Add(p);
            m.Closed += (s, e) => { foreach (LinkPersistInfo l in LinksPersistInfo) l.Item.Parts.RemoveAll(p => p.Owner == m || p.Owner == null); };
            m.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
