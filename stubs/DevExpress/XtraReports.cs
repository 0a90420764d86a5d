// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): a report, its bands and controls,
// placed in hundredths of an inch. CreateDocument raises BeforePrint (report, then each band and
// control as it prints), binds the DataSource/DataMember rows to the detail band (group header bands,
// XRSummary totals), lays the bands out page by page and records each drawn text in Pages;
// ShowPreviewDialog shows those pages in a modal form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report }
    public enum SummaryFunc { Sum }

    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        public XRCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    // Style priorities only matter with report styles, which the stand-in has not.
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRBinding
    {
        /// <summary>
        /// The dataSource argument is dropped, so every binding reads from the report's current
        /// row; a DevExpress XRBinding keeps its own DataSource.
        /// </summary>
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        // Only "Text" is filled from the data; a new binding of a property replaces the old one.
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            XRBinding old = this[propertyName];
            if (old != null) Remove(old);
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public class XRSummary
    {
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }

        /// <summary>
        /// Calc always sums, whatever Func holds, and SummaryFunc here has only Sum; DevExpress
        /// also offers functions such as count, average, minimum and maximum.
        /// </summary>
        internal object Calc(IEnumerable<DataRow> rows, string member)
        {
            var v = rows.Select(r => XtraReport.Value(r, member)).Where(x => x != null && !(x is DBNull)).ToList();
            return v.Select(x => Convert.ToDecimal(x, CultureInfo.CurrentCulture)).Sum();
        }
    }

    // Unset looks (font, colours, borders, alignment, padding) come from the parent, as in the designer.
    public class XRControl : Component
    {
        static readonly Font defaultFont = new Font("Times New Roman", 9.75F);
        Font font;
        Color fore, back, borderColor;
        BorderSide? borders;
        TextAlignment? align;
        PaddingInfo? padding;

        public XRControl() { Controls = new XRCollection<XRControl>(this); }
        public string Name { get; set; }
        public string Text { get; set; } = string.Empty;
        public XRControl Parent { get; internal set; }
        public XRCollection<XRControl> Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public bool Visible { get; set; } = true;
        public bool Multiline { get; set; }
        public PointFloat LocationFloat { get; set; } = new PointFloat(0F, 0F);
        public SizeF SizeF { get; set; } = new SizeF(100F, 23F);
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public Font Font { get => font ?? Parent?.Font ?? defaultFont; set => font = value; }
        public Color ForeColor { get => !fore.IsEmpty ? fore : Parent?.ForeColor ?? Color.Black; set => fore = value; }
        public Color BackColor { get => !back.IsEmpty ? back : Parent?.BackColor ?? Color.Transparent; set => back = value; }
        public Color BorderColor { get => !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public TextAlignment TextAlignment { get => align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => align = value; }
        public PaddingInfo Padding { get => padding ?? Parent?.Padding ?? default(PaddingInfo); set => padding = value; }

        public event PrintEventHandler BeforePrint;
        /// <summary>
        /// Nothing in this stub raises PreviewClick, PreviewMouseMove or PreviewMouseUp, so their
        /// handlers never run; DevExpress raises them when the preview is clicked or the mouse
        /// moves over a control.
        /// </summary>
        public event PreviewMouseEventHandler PreviewClick, PreviewMouseMove, PreviewMouseUp;

        internal bool RaiseBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1D;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1D;
    }

    // Rows share the table's height and cells the row's width by their weights.
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
    }

    public class XRPageBreak : XRControl { }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal string TextFor(int page, int count)
        {
            if (PageInfo == PageInfo.DateTime) return string.Format(string.IsNullOrEmpty(Format) ? "{0:g}" : Format, DateTime.Now);
            return string.Format(string.IsNullOrEmpty(Format) ? "{0} / {1}" : Format, page, count);
        }
    }

    public class Band : XRControl
    {
        public Band() { HeightF = 100F; }
    }
    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class GroupField
    {
        public GroupField(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; set; }
    }

    // Group headers nest in the order of Bands: the first one added is the outermost group.
    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }

    public class XRDrawnText
    {
        public string Text;
        public RectangleF Bounds;      // on the page, in hundredths of an inch
        public XRControl Control;      // what drew it (its font, alignment, borders, colours)
    }

    public class XtraReport : Band, ISupportInitialize
    {
        bool landscape;
        PaperKind paperKind = PaperKind.Letter;

        public XtraReport() { Bands = new XRCollection<Band>(this); }
        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string Version { get; set; }
        /// <summary>
        /// Pages here is a list of drawn-text lists that CreateDocument fills, unlike DevExpress,
        /// where XtraReport.Pages is a PageList of Page objects.
        /// </summary>
        public List<List<XRDrawnText>> Pages { get; private set; } = new List<List<XRDrawnText>>();

        public PaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                // Only A4 resizes the page in this stub. For any other value, even Letter set
                // after A4, PageWidth and PageHeight stay as they were; DevExpress sets the size
                // for each standard paper kind.
                Size s = value == PaperKind.A4 ? new Size(827, 1169) : Size.Empty;
                if (!s.IsEmpty) { PageWidth = landscape ? s.Height : s.Width; PageHeight = landscape ? s.Width : s.Height; }
            }
        }

        public bool Landscape
        {
            get => landscape;
            set { if (value != landscape) { int w = PageWidth; PageWidth = PageHeight; PageHeight = w; landscape = value; } }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void CreateDocument() { Pages = new Layout(this).Run(); }

        /// <summary>
        /// The preview is a plain form of painted sheets. It has none of the DevExpress preview
        /// toolbar for printing, zooming and export.
        /// </summary>
        public void ShowPreviewDialog()
        {
            CreateDocument();
            using (var f = new PreviewForm(this)) f.ShowDialog();
        }

        // A column's value; a member may be written "Table.Column".
        internal static object Value(DataRow r, string member)
        {
            if (r == null || member == null) return null;
            if (r.Table.Columns.Contains(member)) return r[member];
            string c = member.Substring(member.LastIndexOf('.') + 1);
            return r.Table.Columns.Contains(c) ? r[c] : null;
        }

        class Layout
        {
            readonly XtraReport r;
            readonly List<List<XRDrawnText>> pages = new List<List<XRDrawnText>>();
            List<XRDrawnText> page;
            List<DataRow> all;
            List<DataRow>[] groupRows;
            List<GroupHeaderBand> groups;
            DataRow cur;
            int level;
            float y;
            bool placed;

            public Layout(XtraReport r) { this.r = r; }

            T B<T>() where T : Band => r.Bands.OfType<T>().FirstOrDefault();
            float Bottom => r.PageHeight - r.Margins.Bottom - (B<PageFooterBand>()?.Visible == true ? B<PageFooterBand>().HeightF : 0F);

            public List<List<XRDrawnText>> Run()
            {
                if (!r.RaiseBeforePrint()) return pages;
                List<DataRow> rows = Rows();
                groups = r.Bands.OfType<GroupHeaderBand>().ToList();
                all = Sort(rows ?? new List<DataRow>());
                groupRows = new List<DataRow>[groups.Count];
                cur = all.FirstOrDefault();
                StartPage(true);
                Put(B<ReportHeaderBand>(), cur);
                Put(B<PageHeaderBand>(), cur);
                DetailBand detail = B<DetailBand>();
                if (rows == null) Put(detail, null);
                for (int i = 0; i < all.Count; i++)
                {
                    int k = i == 0 ? 0 : FirstChange(all[i - 1], all[i]);
                    for (int j = k; j < groups.Count; j++)
                    {
                        DataRow first = all[i];
                        groupRows[j] = all.Skip(i).TakeWhile(x => FirstChange(first, x) > j).ToList();
                        Put(groups[j], first, j);
                    }
                    Put(detail, all[i], groups.Count - 1);
                }
                Put(B<ReportFooterBand>(), all.LastOrDefault());
                EndPage();
                for (int i = 0; i < pages.Count; i++)
                    foreach (XRDrawnText d in pages[i])
                        if (d.Control is XRPageInfo p) d.Text = p.TextFor(i + 1, pages.Count);
                return pages;
            }

            List<DataRow> Rows()
            {
                object ds = r.DataSource;
                DataView v = (ds as DataTable)?.DefaultView;
                if (ds is DataSet s)
                {
                    string m = r.DataMember ?? string.Empty;
                    v = s.Tables.Contains(m) ? s.Tables[m].DefaultView : null;
                }
                if (v == null) return ds == null ? null : new List<DataRow>();
                return v.Cast<DataRowView>().Select(x => x.Row).ToList();
            }

            List<DataRow> Sort(List<DataRow> rows)
            {
                IOrderedEnumerable<DataRow> o = null;
                var cmp = Comparer<object>.Default;
                foreach (GroupField f in groups.SelectMany(g => g.GroupFields))
                {
                    Func<DataRow, object> key = x => { object v = Value(x, f.FieldName); return v is DBNull ? null : v; };
                    o = o == null ? rows.OrderBy(key, cmp) : o.ThenBy(key, cmp);
                }
                return o == null ? rows : o.ToList();
            }

            // The outermost group whose fields differ between two rows (groups.Count when none).
            int FirstChange(DataRow a, DataRow b)
            {
                for (int j = 0; j < groups.Count; j++)
                    if (groups[j].GroupFields.Any(f => !Equals(Value(a, f.FieldName), Value(b, f.FieldName)))) return j;
                return groups.Count;
            }

            void StartPage(bool first)
            {
                page = new List<XRDrawnText>();
                pages.Add(page);
                Fixed(B<TopMarginBand>(), 0F);
                y = r.Margins.Top;
                if (!first) y += Fixed(B<PageHeaderBand>(), y);
                placed = false;
            }

            void EndPage()
            {
                Fixed(B<PageFooterBand>(), Bottom);
                Fixed(B<BottomMarginBand>(), r.PageHeight - r.Margins.Bottom);
            }

            float Fixed(Band b, float at)
            {
                if (b == null || !b.Visible || !b.RaiseBeforePrint()) return 0F;
                Draw(b, at);
                return b.HeightF;
            }

            void Put(Band b, DataRow row, int lvl = -1)
            {
                if (b == null || !b.Visible) return;
                cur = row; level = lvl;
                if (!b.RaiseBeforePrint()) return;
                // A page break moves its whole band to a new page before any of the band is drawn,
                // and only when something is already on the page. In DevExpress the break falls at
                // the XRPageBreak's own position within the band.
                if (placed && (y + b.HeightF > Bottom || b.Controls.OfType<XRPageBreak>().Any()))
                {
                    EndPage();
                    StartPage(false);
                    cur = row; level = lvl;
                }
                Draw(b, y);
                y += b.HeightF;
                placed = true;
            }

            void Draw(Band b, float top)
            {
                foreach (XRControl c in b.Controls)
                    Emit(c, new RectangleF(r.Margins.Left + c.LocationFloat.X, top + c.LocationFloat.Y, c.SizeF.Width, c.SizeF.Height));
            }

            void Emit(XRControl c, RectangleF rc)
            {
                if (!c.Visible) return;
                Bind(c);
                if (!c.RaiseBeforePrint() || c is XRPageBreak) return;
                if (c is XRTable t)
                {
                    double rw = t.Rows.Sum(x => x.Weight);
                    float ry = rc.Y;
                    foreach (XRTableRow row in t.Rows)
                    {
                        float h = rw > 0 ? (float)(rc.Height * row.Weight / rw) : 0F;
                        double cw = row.Cells.Sum(x => x.Weight);
                        float cx = rc.X;
                        foreach (XRTableCell cell in row.Cells)
                        {
                            float w = cw > 0 ? (float)(rc.Width * cell.Weight / cw) : 0F;
                            if (row.Visible) Emit(cell, new RectangleF(cx, ry, w, h));
                            cx += w;
                        }
                        ry += h;
                    }
                    return;
                }
                page.Add(new XRDrawnText { Text = c.Text, Bounds = rc, Control = c });
            }

            void Bind(XRControl c)
            {
                XRBinding b = c.DataBindings["Text"];
                if (b == null) return;
                XRSummary s = (c as XRLabel)?.Summary;
                if (s != null && s.Running != SummaryRunning.None)
                {
                    List<DataRow> scope = s.Running == SummaryRunning.Group && level >= 0 && groupRows[level] != null ? groupRows[level] : all;
                    c.Text = FormatInfo.Format(s.Calc(scope, b.DataMember), string.IsNullOrEmpty(s.FormatString) ? b.FormatString : s.FormatString);
                }
                else if (cur != null)
                    c.Text = FormatInfo.Format(Value(cur, b.DataMember), b.FormatString);
            }
        }
    }

    // The preview: one white sheet per page, one under the other, in a scrolling panel.
    class PreviewForm : Form
    {
        public readonly XtraReport Report;   // the report shown

        public PreviewForm(XtraReport r)
        {
            Report = r;
            Text = r.GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            float dpiX, dpiY;
            using (Graphics g = CreateGraphics()) { dpiX = g.DpiX; dpiY = g.DpiY; }
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            Size = new Size(Math.Min(wa.Width, (int)(r.PageWidth * dpiX / 100) + 60), wa.Height * 9 / 10);
            foreach (List<XRDrawnText> p in r.Pages)
            {
                var sheet = new Panel { BackColor = Color.White, Margin = new Padding(12), Size = new Size((int)(r.PageWidth * dpiX / 100), (int)(r.PageHeight * dpiY / 100)) };
                sheet.Paint += (s, e) => PaintPage(e.Graphics, p);
                flow.Controls.Add(sheet);
            }
            Controls.Add(flow);
        }

        static void PaintPage(Graphics g, List<XRDrawnText> page)
        {
            g.ScaleTransform(g.DpiX / 100F, g.DpiY / 100F);
            foreach (XRDrawnText d in page)
            {
                XRControl c = d.Control;
                RectangleF rc = d.Bounds;
                if (c is XRLine l)
                {
                    using (var pen = new Pen(c.ForeColor, 1F) { DashStyle = l.LineStyle })
                        g.DrawLine(pen, rc.Left, rc.Top + rc.Height / 2, rc.Right, rc.Top + rc.Height / 2);
                    continue;
                }
                if (c.BackColor.A > 0)
                    using (var br = new SolidBrush(c.BackColor)) g.FillRectangle(br, rc);
                PaddingInfo pd = c.Padding;
                RectangleF ti = RectangleF.FromLTRB(rc.Left + pd.Left, rc.Top + pd.Top, rc.Right - pd.Right, rc.Bottom - pd.Bottom);
                int a = (int)c.TextAlignment;
                using (var sf = new StringFormat { Alignment = (StringAlignment)(a % 3), LineAlignment = (StringAlignment)(a / 3) })
                using (var br = new SolidBrush(c.ForeColor))
                    g.DrawString(d.Text, c.Font, br, ti, sf);
                BorderSide bs = c.Borders;
                if (bs == BorderSide.None) continue;
                using (var pen = new Pen(c.BorderColor, 1F))
                {
                    if ((bs & BorderSide.Left) != 0) g.DrawLine(pen, rc.Left, rc.Top, rc.Left, rc.Bottom);
                    if ((bs & BorderSide.Top) != 0) g.DrawLine(pen, rc.Left, rc.Top, rc.Right, rc.Top);
                    if ((bs & BorderSide.Right) != 0) g.DrawLine(pen, rc.Right, rc.Top, rc.Right, rc.Bottom);
                    if ((bs & BorderSide.Bottom) != 0) g.DrawLine(pen, rc.Left, rc.Bottom, rc.Right, rc.Bottom);
                }
            }
        }
    }
}
