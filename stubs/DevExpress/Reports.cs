// Stand-in for DevExpress (DevExpress.XtraReports.UI): report bands and controls, rendered band by band (the
// detail band once a data row) onto System.Drawing.Printing pages; written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The report is laid out here from a DataSet, DataTable or DataView, with fewer enum members
    /// than DevExpress. XtraReport.CreateDocument collects the rows and places the report header,
    /// one detail band per row and the report footer onto ReportPage lists, adding page footer and
    /// margin bands to each page. One RenderContext carries the current row and table cell
    /// rectangle through every Render call, and the returned PrintDocument draws the stored pages.
    /// SummaryRunning lacks Group and Page, and SummaryFunc has only Sum, where DevExpress also
    /// offers Avg, Count, Min, Max and others.
    /// </summary>
    public enum SummaryRunning { None, Report }
    public enum SummaryFunc { Sum }

    /// <summary>
    /// No code in this stub reads these flags, so a control's own value always beats its parent's.
    /// In DevExpress they decide whether a control's own setting or its assigned style's setting
    /// applies.
    /// </summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A binding of a control property (Text) to a data member of the report's current row.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString ?? ""; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }

        internal object Value(DataRow row)
        {
            if (row == null || string.IsNullOrEmpty(DataMember)) return null;
            string m = DataMember;
            int i = row.Table.Columns.IndexOf(m);
            if (i < 0 && m.Contains(".")) i = row.Table.Columns.IndexOf(m.Substring(m.LastIndexOf('.') + 1));
            return i < 0 ? null : row[i];
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        /// <summary>Adds a binding; a second binding of the same property replaces the first.</summary>
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, "");
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            RemoveAll(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase));
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        internal XRBinding Text => Find(b => string.Equals(b.PropertyName, "Text", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>A running total of a bound value over the report's rows.</summary>
    public class XRSummary
    {
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString ?? ""; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }

        internal decimal sum;
        internal void Reset() { sum = 0; }
        internal void Add(object v)
        {
            if (v == null || v is DBNull) return;
            // Func is never read here, so every summary is a plain sum, and a value that fails to
            // convert is dropped without notice. DevExpress evaluates whichever summary function
            // is chosen.
            try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { }
        }
        internal object Result() => sum;
    }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl o) { owner = o; }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (var c in controls) Add(c); }
        public new void Add(XRControl c) { base.Add(c); c.Parent = owner; }
    }

    /// <summary>A report element; unset style values (font, borders, alignment, ...) come from the parent.</summary>
    public class XRControl : Component
    {
        private Font _font;
        private Color? _fore, _back, _borderColor;
        private BorderSide? _borders;
        private PaddingInfo _padding;
        private TextAlignment? _align;

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public XRControl Parent { get; internal set; }
        public virtual string Text { get; set; } = "";
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public double Weight { get; set; } = 1;
        public bool Multiline { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }

        public Font Font { get => _font ?? Parent?.Font ?? DefaultFont; set => _font = value; }
        public Color ForeColor { get => _fore ?? Parent?.ForeColor ?? Color.Black; set => _fore = value; }
        public Color BackColor { get => _back ?? Parent?.BackColor ?? Color.Transparent; set => _back = value; }
        public Color BorderColor { get => _borderColor ?? Parent?.BorderColor ?? Color.Black; set => _borderColor = value; }
        public BorderSide Borders { get => _borders ?? Parent?.Borders ?? BorderSide.None; set => _borders = value; }
        public PaddingInfo Padding { get => _padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, 100F); set => _padding = value; }
        public TextAlignment TextAlignment { get => _align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => _align = value; }

        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);

        internal RectangleF Bounds => new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height);

        /// <summary>Puts this control's drawing on the page at the offset, with the texts of the current row.</summary>
        internal virtual void Render(ReportPage page, PointF at, RenderContext ctx)
        {
            foreach (var c in Controls) c.Render(page, new PointF(at.X + c.LocationFloat.X, at.Y + c.LocationFloat.Y), ctx);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        internal string CurrentText(RenderContext ctx)
        {
            var b = DataBindings.Text;
            if (Summary != null && Summary.Running != SummaryRunning.None)
                return FormatInfo.FormatValue(Summary.Result(), string.IsNullOrEmpty(Summary.FormatString) ? b?.FormatString : Summary.FormatString);
            if (b != null) return FormatInfo.FormatValue(b.Value(ctx.Row), b.FormatString);
            return Text ?? "";
        }

        internal override void Render(ReportPage page, PointF at, RenderContext ctx)
        {
            page.Add(new TextItem(this, new RectangleF(at, SizeF), CurrentText(ctx)));
        }
    }

    public class XRTableCell : XRLabel
    {
        internal override void Render(ReportPage page, PointF at, RenderContext ctx) => page.Add(new TextItem(this, ctx.CellRect, CurrentText(ctx)));
    }

    public class XRTableRow : XRControl
    {
        public XRControlCollection Cells => Controls;
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRControlCollection Rows => Controls;

        internal override void Render(ReportPage page, PointF at, RenderContext ctx)
        {
            double rw = Rows.Sum(r => r.Weight);
            float y = at.Y;
            foreach (var row in Rows)
            {
                float h = (float)(SizeF.Height * (rw > 0 ? row.Weight / rw : 1.0 / Rows.Count));
                double cw = row.Controls.Sum(c => c.Weight);
                float x = at.X;
                foreach (var cell in row.Controls)
                {
                    float w = (float)(SizeF.Width * (cw > 0 ? cell.Weight / cw : 1.0 / row.Controls.Count));
                    ctx.CellRect = new RectangleF(x, y, w, h);
                    cell.Render(page, new PointF(x, y), ctx);
                    x += w;
                }
                y += h;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
        internal override void Render(ReportPage page, PointF at, RenderContext ctx) => page.Add(new LineItem(this, new RectangleF(at, SizeF)));
    }

    public class XRPageBreak : XRControl
    {
        internal override void Render(ReportPage page, PointF at, RenderContext ctx) { }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; } = "";

        internal override void Render(ReportPage page, PointF at, RenderContext ctx)
        {
            DateTime now = ctx.Now;
            var item = new TextItem(this, new RectangleF(at, SizeF), "");
            item.PageText = (n, total) =>
            {
                string f = string.IsNullOrEmpty(Format) ? null : Format;
                switch (PageInfo)
                {
                    case PageInfo.DateTime: return FormatInfo.FormatValue(now, f ?? "{0:g}");
                    case PageInfo.Number: return string.Format(f ?? "{0}", n);
                    case PageInfo.NumberOfTotal: return string.Format(f ?? "{0} / {1}", n, total);
                    default: return Text;
                }
            };
            page.Add(item);
        }
    }

    public enum BandKind { None, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageFooter, Detail }

    public class Band : XRControl { public virtual BandKind BandKind => BandKind.None; }
    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }

    public class BandCollection : List<Band>
    {
        private readonly XtraReport owner;
        internal BandCollection(XtraReport o) { owner = o; }
        public new void AddRange(IEnumerable<Band> bands) { foreach (var b in bands) { Add(b); b.Parent = owner; } }
        /// <summary>The report's band of that kind (null if it has none).</summary>
        public Band this[BandKind kind] => Find(b => b.BandKind == kind);
    }

    internal class RenderContext
    {
        public DataRow Row;
        public RectangleF CellRect;
        public DateTime Now = DateTime.Now;
    }

    internal abstract class PageItem { }

    internal class TextItem : PageItem
    {
        public TextItem(XRControl c, RectangleF r, string text)
        { Rect = r; Text = text; Font = c.Font; Fore = c.ForeColor; Back = c.BackColor; BorderColor = c.BorderColor; Borders = c.Borders; Padding = c.Padding; Align = c.TextAlignment; Wrap = true; }
        public RectangleF Rect; public string Text; public Font Font; public Color Fore, Back, BorderColor; public BorderSide Borders;
        public PaddingInfo Padding; public TextAlignment Align; public bool Wrap;
        public Func<int, int, string> PageText;
    }

    internal class LineItem : PageItem
    {
        public LineItem(XRLine l, RectangleF r) { Rect = r; Color = l.ForeColor; Style = l.LineStyle; }
        public RectangleF Rect; public Color Color; public DashStyle Style;
    }

    /// <summary>One printed page: items in page coordinates (hundredths of an inch).</summary>
    public class ReportPage
    {
        internal readonly List<PageItem> Items = new List<PageItem>();
        internal void Add(PageItem i) => Items.Add(i);
        /// <summary>The texts on the page, top to bottom.</summary>
        public IEnumerable<string> Texts => Items.OfType<TextItem>().Where(t => t.PageText == null).Select(t => t.Text);
    }

    /// <summary>A report: bands with controls; CreateDocument raises BeforePrint and lays the bands out on pages.</summary>
    public class XtraReport : Band, ISupportInitialize
    {
        public XtraReport() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }
        public event PrintEventHandler BeforePrint;

        /// <summary>The pages of the last CreateDocument.</summary>
        public List<ReportPage> Pages { get; private set; } = new List<ReportPage>();

        /// <summary>Raises BeforePrint, lays the report out (report header, the detail band once a row, report footer,
        /// a page footer on each page) and returns a PrintDocument that prints those pages.</summary>
        public PrintDocument CreateDocument()
        {
            // DevExpress's CreateDocument returns void and keeps the generated document in the
            // report's PrintingSystem. This stub instead returns a System.Drawing PrintDocument
            // and keeps its laid-out pages in Pages.
            BeforePrint?.Invoke(this, new PrintEventArgs());
            Pages = Layout();
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(Name) ? GetType().Name : Name };
            doc.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.ToString(), PageWidth, PageHeight);
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            doc.OriginAtMargins = false;
            int index = 0;
            var pages = Pages;
            doc.BeginPrint += (s, e) => index = 0;
            doc.PrintPage += (s, e) =>
            {
                if (pages.Count > 0) Draw(e.Graphics, pages[index], index + 1, pages.Count, doc.PrintController?.IsPreview != true);
                index++;
                e.HasMorePages = index < pages.Count;
            };
            return doc;
        }

        private IEnumerable<DataRow> DataRows()
        {
            object src = DataSource;
            if (src is DataSet set)
            {
                var t = !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
                src = t;
            }
            if (src is DataView dv) return dv.Cast<DataRowView>().Select(r => r.Row).ToList();
            if (src is DataTable dt) return dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            // Any other source, such as an IList of objects that DevExpress can bind to, yields no
            // rows in this stub, so the detail band is never placed and summaries stay zero.
            return new List<DataRow>();
        }

        private static IEnumerable<XRControl> All(XRControl c) => new[] { c }.Concat(c.Controls.SelectMany(All));

        private List<ReportPage> Layout()
        {
            var rows = DataRows().ToList();
            var ctx = new RenderContext { Row = rows.FirstOrDefault() };
            var labels = Bands.SelectMany(All).OfType<XRLabel>().Where(l => l.Summary != null).ToList();
            foreach (var l in labels) l.Summary.Reset();

            var pages = new List<ReportPage>();
            ReportPage page = null;
            float y = 0;
            var pageFooter = Bands.OfType<PageFooterBand>().FirstOrDefault();
            var top = Bands.OfType<TopMarginBand>().FirstOrDefault();
            var bottom = Bands.OfType<BottomMarginBand>().FirstOrDefault();
            float bodyTop = Margins.Top, bodyBottom = PageHeight - Margins.Bottom - (pageFooter?.HeightF ?? 0);

            Action newPage = () =>
            {
                page = new ReportPage();
                pages.Add(page);
                y = bodyTop;
                top?.Render(page, new PointF(Margins.Left, 0), ctx);
            };
            Action<Band> place = band =>
            {
                if (band == null) return;
                if (page == null) newPage();
                var breaks = band.Controls.OfType<XRPageBreak>().Select(b => b.LocationFloat.Y).OrderBy(v => v).ToList();
                float from = 0;
                foreach (var edge in breaks.Concat(new[] { band.HeightF }))
                {
                    float h = edge - from;
                    if (y + h > bodyBottom && y > bodyTop) newPage();
                    foreach (var c in band.Controls)
                        if (!(c is XRPageBreak) && c.LocationFloat.Y >= from && (c.LocationFloat.Y < edge || edge == band.HeightF))
                            c.Render(page, new PointF(Margins.Left + c.LocationFloat.X, y + c.LocationFloat.Y - from), ctx);
                    y += h;
                    from = edge;
                    if (edge != band.HeightF && y > bodyTop) newPage();
                }
            };

            place(Bands.OfType<ReportHeaderBand>().FirstOrDefault() ?? (Band)null);
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();
            foreach (var r in rows)
            {
                ctx.Row = r;
                foreach (var l in labels) if (l.Summary.Running != SummaryRunning.None) l.Summary.Add(l.DataBindings.Text?.Value(r));
                place(detail);
            }
            place(Bands.OfType<ReportFooterBand>().FirstOrDefault());
            if (page == null) newPage();
            foreach (var p in pages)
            {
                pageFooter?.Render(p, new PointF(Margins.Left, bodyBottom), ctx);
                bottom?.Render(p, new PointF(Margins.Left, PageHeight - Margins.Bottom), ctx);
            }
            return pages;
        }

        /// <summary>Draws a page in 1/100 inch. On a printer libgdiplus sets text at Display-unit numbers taken as points
        /// (and clips it away), so there the page is drawn in points scaled to 1/100 inch, each font grown by as much.</summary>
        private static void Draw(Graphics g, ReportPage page, int number, int total, bool print)
        {
            float k = print ? 0.72f : 1f;
            g.PageUnit = print ? GraphicsUnit.Point : GraphicsUnit.Display;
            g.ScaleTransform(k, k);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var item in page.Items)
            {
                if (item is LineItem li)
                {
                    using (var pen = new Pen(li.Color) { DashStyle = li.Style })
                        g.DrawLine(pen, li.Rect.Left, li.Rect.Top + li.Rect.Height / 2, li.Rect.Right, li.Rect.Top + li.Rect.Height / 2);
                    continue;
                }
                var t = (TextItem)item;
                var r = t.Rect;
                if (t.Back.A > 0) using (var b = new SolidBrush(t.Back)) g.FillRectangle(b, r);
                string text = t.PageText != null ? t.PageText(number, total) : t.Text;
                var inner = new RectangleF(r.X + t.Padding.Left, r.Y + t.Padding.Top, Math.Max(1, r.Width - t.Padding.Left - t.Padding.Right), Math.Max(1, r.Height - t.Padding.Top - t.Padding.Bottom));
                using (var sf = new StringFormat())
                using (var brush = new SolidBrush(t.Fore))
                using (var font = new Font(t.Font.FontFamily, t.Font.Size / k, t.Font.Style, t.Font.Unit))
                {
                    string a = t.Align.ToString();
                    sf.Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
                    sf.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
                    sf.Trimming = StringTrimming.Character;
                    g.DrawString(text ?? "", font, brush, inner, sf);
                }
                if (t.Borders != BorderSide.None)
                    using (var pen = new Pen(t.BorderColor))
                    {
                        if ((t.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((t.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((t.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((t.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
