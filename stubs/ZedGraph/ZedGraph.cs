// A stand-in for the ZedGraph chart library (not served by NuGet or Debian), written for this
// project: it holds what the code sets, lays panes out and paints plainly; no legends, grids,
// zoom, pan, scroll bars, printing or saving.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZedGraph
{
    public enum SymbolType { None, Circle, Diamond, Square }
    public enum StepType { NonStep, ForwardStep }
    public enum LegendPos { TopCenter }
    public enum AlignH { Left, Center, Right }
    public enum AlignV { Top, Center, Bottom }
    public enum CoordType
    {
        AxisXYScale, AxisXY2Scale, PaneFraction, XChartFractionYPaneFraction,
        XChartFractionY2Scale, XChartFractionYScale, XScaleYChartFraction
    }
    // Objects not in front are painted after the chart fill, before the curves
    public enum ZOrder { A_InFront, D_BehindAxis, H_BehindAll }
    public enum PaneLayout { SingleColumn, SingleRow, SquareRowPreferred }
    public enum AxisType { Linear }
    public enum FillType { None, Solid, Gradient }

    // A solid colour or a two-colour gradient at an angle
    public class Fill
    {
        public Fill(Color color) : this(color, color, 0) => Type = FillType.Solid;
        public Fill(Color color1, Color color2, float angle) => (Color, SecondColor, Angle, Type) = (color1, color2, angle, FillType.Gradient);

        public Color Color { get; set; }
        public Color SecondColor { get; set; }
        public float Angle { get; set; }
        public FillType Type { get; set; }
        public bool IsVisible { get; set; } = true;
        internal Fill Clone() => (Fill)MemberwiseClone();

        // Null when nothing is to be filled
        internal Brush MakeBrush(RectangleF r) => !IsVisible || Type == FillType.None ? null
            : Type == FillType.Solid || r.Width < 1 || r.Height < 1 ? new SolidBrush(Color) : (Brush)new LinearGradientBrush(r, Color, SecondColor, Angle);

        internal void Paint(Graphics g, RectangleF r)
        {
            using (Brush b = MakeBrush(r))
                if (b != null)
                    g.FillRectangle(b, r);
        }
    }

    public class Border
    {
        public bool IsVisible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        internal Border Clone() => (Border)MemberwiseClone();

        internal void Paint(Graphics g, RectangleF r)
        {
            if (IsVisible && Color.A > 0)
                using (Pen pen = new Pen(Color))
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    // Space kept free inside a pane, in pixels
    public class Margin
    {
        public float Left { get; set; } = 10;
        public float Top { get; set; } = 10;
        public float Right { get; set; } = 10;
        public float Bottom { get; set; } = 10;
        public float All { get => Left; set => Left = Top = Right = Bottom = value; }
    }

    // Font sizes are in pixels; Fill and Border are painted for TextObj only
    public class FontSpec
    {
        // For measuring when no Graphics is at hand
        private static readonly Graphics measurer = Graphics.FromImage(new Bitmap(1, 1));

        public FontSpec(float size) => Size = size;

        public float Size { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public Fill Fill { get; set; } = new Fill(Color.White);
        public Border Border { get; set; } = new Border();
        public StringAlignment StringAlignment { get; set; } = StringAlignment.Center;

        internal FontSpec Clone()
        {
            FontSpec copy = (FontSpec)MemberwiseClone();
            copy.Fill = Fill.Clone();
            copy.Border = Border.Clone();
            return copy;
        }

        internal Font MakeFont()
            => new Font(FontFamily.GenericSansSerif, Math.Max(Size, 1f), (IsBold ? FontStyle.Bold : 0) | (IsItalic ? FontStyle.Italic : 0), GraphicsUnit.Pixel);

        internal SizeF Measure(Graphics g, string text)
        {
            using (Font font = MakeFont())
                return (g ?? measurer).MeasureString(text ?? "", font);
        }

        // Draws text aligned on at; box paints the fill and border
        internal void Draw(Graphics g, string text, PointF at, AlignH h, AlignV v, bool box = false)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (Font font = MakeFont())
            using (StringFormat format = new StringFormat { Alignment = StringAlignment })
            {
                SizeF size = g.MeasureString(text, font);
                float x = h == AlignH.Left ? 0 : h == AlignH.Center ? -size.Width / 2 : -size.Width;
                float y = v == AlignV.Top ? 0 : v == AlignV.Center ? -size.Height / 2 : -size.Height;
                RectangleF r = new RectangleF(at.X + x, at.Y + y, size.Width, size.Height);
                if (box)
                {
                    Fill.Paint(g, r);
                    Border.Paint(g, r);
                }
                g.DrawString(text, font, Brushes.Black, r, format);
            }
        }
    }

    // A title or a curve label
    public class Caption
    {
        public Caption(string text, float size, bool bold) => (Text, FontSpec) = (text, new FontSpec(size) { IsBold = bold });

        public string Text { get; set; }
        public FontSpec FontSpec { get; set; }
        public bool IsVisible { get; set; } = true;
        internal bool Shown => IsVisible && !string.IsNullOrEmpty(Text);
    }

    public class Legend
    {
        public bool IsVisible { get; set; } = true;
        public LegendPos Position { get; set; }
    }

    public class Grid
    {
        public bool IsVisible { get; set; }
    }

    public class Chart
    {
        public Fill Fill { get; set; } = new Fill(Color.White);
        public RectangleF Rect { get; set; }
    }

    public class Line
    {
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
        public float DashOn { get; set; }
        public Fill Fill { get; set; } = new Fill(Color.White) { Type = FillType.None };
        public StepType StepType { get; set; }

        internal Pen MakePen() => new Pen(Color, Math.Max(Width, 1f)) { DashStyle = DashOn > 0 ? DashStyle.Dash : DashStyle.Solid };
    }

    public class Symbol
    {
        public Fill Fill { get; set; } = new Fill(Color.White);
        public float Size { get; set; } = 7;
        public bool IsVisible { get; set; } = true;
    }

    public class PointPair
    {
        public PointPair(double x, double y) => (X, Y) = (x, y);

        public double X { get; set; }
        public double Y { get; set; }
    }

    public class PointPairList : List<PointPair>
    {
        public void Add(double x, double y) => Add(new PointPair(x, y));
    }

    public class CurveList : List<CurveItem> { }

    public class GraphObjList : List<GraphObj> { }

    public class PaneList : List<GraphPane> { }

    public class Scale
    {
        private double min = 0, max = 1, majorStep = 0.2;

        // Setting Min, Max or MajorStep turns its Auto flag off
        public double Min { get => min; set { min = value; MinAuto = false; } }
        public double Max { get => max; set { max = value; MaxAuto = false; } }
        public double MajorStep { get => majorStep; set { majorStep = value; MajorStepAuto = false; } }
        internal bool MinAuto { get; set; } = true;
        public bool MaxAuto { get; set; } = true;
        internal bool MajorStepAuto { get; set; } = true;
        public double MinorStep { get; set; } = 0.1;
        public double MaxGrace { get; set; } = 0.1;
        public bool IsSkipLastLabel { get; set; }
        public bool IsVisible { get; set; } = true;
        public FontSpec FontSpec { get; set; } = new FontSpec(12);

        // Sets what the code left automatic from the data range lo..hi (lo > hi: no data, 0..1)
        internal void Fit(double lo, double hi)
        {
            if (MinAuto)
                min = lo > hi ? 0 : lo;
            if (MaxAuto)
                max = lo > hi ? 1 : hi;
            if (max <= min && MaxAuto)
                max = min + 1;
            else if (max <= min && MinAuto)
                min = max - 1;
            if (MajorStepAuto)
                majorStep = NiceStep(max - min);
        }

        // About a fifth of the range, rounded to 1, 2 or 5 times a power of ten
        internal static double NiceStep(double range)
        {
            if (!(range > 0) || double.IsInfinity(range))
                return 1;
            double raw = range / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), norm = raw / mag;
            return (norm < 1.5 ? 1 : norm < 3.5 ? 2 : norm < 7.5 ? 5 : 10) * mag;
        }

        // Maps a value to pixels, Min at from and Max at to
        internal float ToPixel(double v, float from, float to)
        {
            double range = max - min;
            if (!(range > 0) || double.IsInfinity(range))
                range = 1;
            double d = from + (v - min) / range * (to - from);
            return (float)(double.IsNaN(d) ? from : Math.Max(-1e6, Math.Min(1e6, d)));
        }
    }

    public class Axis
    {
        public delegate string ScaleFormatHandler(GraphPane pane, Axis axis, double val, int index);
        public event ScaleFormatHandler ScaleFormatEvent;
        public Caption Title { get; set; } = new Caption("", 14, true);
        public AxisType Type { get; set; }
        public Scale Scale { get; set; } = new Scale();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid();
        public float MinSpace { get; set; }

        // The labelled values, each multiple of the step from Min to Max, with their texts
        internal IEnumerable<KeyValuePair<double, string>> Labels(GraphPane pane)
        {
            double step = Scale.MajorStep, range = Scale.Max - Scale.Min;
            if (!Scale.IsVisible || !(range >= 0) || double.IsInfinity(range))
                yield break;
            if (!(step > 0) || range / step > 100)
                step = Scale.NiceStep(range);
            double first = Math.Ceiling(Scale.Min / step - 1e-9) * step;
            int last = (int)Math.Floor((Scale.Max - first) / step + 1e-9) - (Scale.IsSkipLastLabel ? 1 : 0);
            for (int i = 0; i <= last; i++)
            {
                double v = Math.Round(first + i * step, 10);
                yield return new KeyValuePair<double, string>(v, Format(pane, v, i));
            }
        }

        // The handler's text, else the value
        private string Format(GraphPane pane, double v, int index) => ScaleFormatEvent?.Invoke(pane, this, v, index) ?? v.ToString("g");
    }

    public abstract class CurveItem
    {
        protected CurveItem(string label) => Label = new Caption(label, 12, false);

        public Caption Label { get; set; }
        public PointPairList Points { get; set; }
    }

    public class LineItem : CurveItem
    {
        public LineItem(string label, PointPairList points, Color color, SymbolType symbol) : base(label)
            => (Points, Line, Symbol) = (points ?? new PointPairList(), new Line { Color = color }, new Symbol { IsVisible = symbol != SymbolType.None });

        public Line Line { get; set; }
        public Symbol Symbol { get; set; }
        public Color Color { get => Line.Color; set => Line.Color = value; }
    }

    public class PieItem : CurveItem
    {
        public PieItem(double value, Color color1, Color color2, float fillAngle, string label) : base(label)
            => (Value, Fill, LabelDetail) = (value, new Fill(color1, color2, fillAngle), new TextObj(label, 0, 0));

        public double Value { get; set; }
        public Fill Fill { get; set; }
        public TextObj LabelDetail { get; set; }
    }

    // Where a graph object sits: X, Y (and Width, Height) in the units of CoordinateFrame
    public class Location
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public AlignH AlignH { get; set; } = AlignH.Center;
        public AlignV AlignV { get; set; } = AlignV.Center;
        public CoordType CoordinateFrame { get; set; }

        internal Location Clone() => (Location)MemberwiseClone();
        internal PointF Start(GraphPane pane) => pane.Transform(X, Y, CoordinateFrame);

        // A box's rectangle: its height runs down from Y, which is minus on a scale
        internal RectangleF Box(GraphPane pane)
        {
            CoordType f = CoordinateFrame;
            bool yScale = f == CoordType.AxisXYScale || f == CoordType.AxisXY2Scale || f == CoordType.XChartFractionYScale || f == CoordType.XChartFractionY2Scale;
            PointF a = Start(pane), b = pane.Transform(X + Width, yScale ? Y - Height : Y + Height, f);
            return RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }
    }

    public abstract class GraphObj
    {
        public Location Location { get; set; } = new Location();
        public ZOrder ZOrder { get; set; }
        public bool IsClippedToChartRect { get; set; }
        public object Tag { get; set; }

        internal abstract void Paint(Graphics g, GraphPane pane);
    }

    public class TextObj : GraphObj
    {
        public TextObj(string text, double x, double y) : this(text, x, y, CoordType.AxisXYScale) { }
        public TextObj(string text, double x, double y, CoordType coord) : this(text, x, y, coord, AlignH.Center, AlignV.Center) { }

        public TextObj(string text, double x, double y, CoordType coord, AlignH alignH, AlignV alignV)
            => (Text, Location) = (text, new Location { X = x, Y = y, CoordinateFrame = coord, AlignH = alignH, AlignV = alignV });

        // A copy with its own FontSpec and Location
        public TextObj(TextObj rhs) : this(rhs.Text, 0, 0)
            => (FontSpec, Location, ZOrder, IsClippedToChartRect, Tag) = (rhs.FontSpec.Clone(), rhs.Location.Clone(), rhs.ZOrder, rhs.IsClippedToChartRect, rhs.Tag);

        public string Text { get; set; }
        public FontSpec FontSpec { get; set; } = new FontSpec(12);

        internal override void Paint(Graphics g, GraphPane pane) => FontSpec.Draw(g, Text, Location.Start(pane), Location.AlignH, Location.AlignV, true);
    }

    public class LineObj : GraphObj
    {
        public LineObj(Color color, double x1, double y1, double x2, double y2)
            => (Line, Location) = (new Line { Color = color }, new Location { X = x1, Y = y1, Width = x2 - x1, Height = y2 - y1 });

        public Line Line { get; set; }

        internal override void Paint(Graphics g, GraphPane pane)
        {
            Location l = Location;
            using (Pen pen = Line.MakePen())
                g.DrawLine(pen, l.Start(pane), pane.Transform(l.X + l.Width, l.Y + l.Height, l.CoordinateFrame));
        }
    }

    public class BoxObj : GraphObj
    {
        public BoxObj(double x, double y, double width, double height, Color borderColor, Color fillColor)
            => (Location, Border, Fill) = (new Location { X = x, Y = y, Width = width, Height = height }, new Border { Color = borderColor }, new Fill(fillColor));

        public Border Border { get; set; }
        public Fill Fill { get; set; }

        internal override void Paint(Graphics g, GraphPane pane)
        {
            RectangleF r = Location.Box(pane);
            Fill.Paint(g, r);
            Border.Paint(g, r);
        }
    }

    public abstract class PaneBase
    {
        public RectangleF Rect { get; set; }
        public Caption Title { get; set; } = new Caption("", 16, true);
        public Border Border { get; set; } = new Border();
        public Fill Fill { get; set; } = new Fill(Color.White);
        public Margin Margin { get; set; } = new Margin();
        public Legend Legend { get; set; } = new Legend();

        // The title's height, with a gap below it; 0 when it is hidden
        internal float TitleHeight(Graphics g) => Title.Shown ? Title.FontSpec.Measure(g, Title.Text).Height + 4 : 0;

        internal void PaintFrame(Graphics g)
        {
            Fill.Paint(g, Rect);
            Border.Paint(g, Rect);
            if (Title.Shown)
                Title.FontSpec.Draw(g, Title.Text, new PointF(Rect.X + Rect.Width / 2, Rect.Top + Margin.Top), AlignH.Center, AlignV.Top);
        }
    }

    public class GraphPane : PaneBase
    {
        public GraphPane() : this(new RectangleF(0, 0, 500, 375), "", "", "") { }

        public GraphPane(RectangleF rect, string title, string xTitle, string yTitle)
            => (Rect, Title.Text, XAxis.Title.Text, YAxis.Title.Text) = (rect, title, xTitle, yTitle);

        public Axis XAxis { get; set; } = new Axis();
        public Axis YAxis { get; set; } = new Axis();
        public Axis Y2Axis { get; set; } = new Axis();
        public Chart Chart { get; set; } = new Chart();
        public float BaseDimension { get; set; } = 8;
        public CurveList CurveList { get; set; } = new CurveList();
        public GraphObjList GraphObjList { get; set; } = new GraphObjList();

        private bool IsPie => CurveList.Count > 0 && CurveList.TrueForAll(c => c is PieItem);

        public LineItem AddCurve(string label, PointPairList points, Color color) => AddCurve(label, points, color, SymbolType.None);

        public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType symbol) => Added(new LineItem(label, points, color, symbol));

        public PieItem AddPieSlice(double value, Color color1, Color color2, float fillAngle, double displacement, string label)
            => Added(new PieItem(value, color1, color2, fillAngle, label));

        private T Added<T>(T curve) where T : CurveItem
        {
            CurveList.Add(curve);
            return curve;
        }

        // Fits the automatic parts of the scales to the curves' points; Y2 has none
        public void AxisChange()
        {
            List<PointPair> points = CurveList.OfType<LineItem>().SelectMany(c => c.Points).ToList();
            bool any = points.Count > 0;
            XAxis.Scale.Fit(any ? points.Min(p => p.X) : 1, any ? points.Max(p => p.X) : 0);
            YAxis.Scale.Fit(any ? points.Min(p => p.Y) : 1, any ? points.Max(p => p.Y) : 0);
            Y2Axis.Scale.Fit(1, 0);
        }

        // Maps a location to pixels through the scales, the chart rect or the pane rect
        internal PointF Transform(double x, double y, CoordType f)
        {
            RectangleF c = Chart.Rect, p = Rect;
            float px = f == CoordType.AxisXYScale || f == CoordType.AxisXY2Scale || f == CoordType.XScaleYChartFraction ? XAxis.Scale.ToPixel(x, c.Left, c.Right)
                : f == CoordType.PaneFraction ? (float)(p.Left + x * p.Width) : (float)(c.Left + x * c.Width);
            float py = f == CoordType.AxisXYScale || f == CoordType.XChartFractionYScale ? YAxis.Scale.ToPixel(y, c.Bottom, c.Top)
                : f == CoordType.AxisXY2Scale || f == CoordType.XChartFractionY2Scale ? Y2Axis.Scale.ToPixel(y, c.Bottom, c.Top)
                : f == CoordType.PaneFraction || f == CoordType.XChartFractionYPaneFraction ? (float)(p.Top + y * p.Height) : (float)(c.Top + y * c.Height);
            return new PointF(px, py);
        }

        // Sets the chart rect inside Rect, leaving room for the title and the axes (a square for pies)
        internal void Layout(Graphics g)
        {
            float left = Rect.Left + Margin.Left, top = Rect.Top + Margin.Top + TitleHeight(g);
            float right = Rect.Right - Margin.Right, bottom = Rect.Bottom - Margin.Bottom;
            if (IsPie)
            {
                float side = Math.Max(0, Math.Min(right - left, bottom - top)) * .9f;
                Chart.Rect = new RectangleF((left + right - side) / 2, (top + bottom - side) / 2, side, side);
                return;
            }
            float width = YAxis.Labels(this).Select(l => YAxis.Scale.FontSpec.Measure(g, l.Value).Width).DefaultIfEmpty().Max();
            left += Math.Max(YAxis.MinSpace, width + 8);
            right -= Math.Max(Y2Axis.MinSpace, 10);
            top += 8;
            bottom -= 8;
            Chart.Rect = new RectangleF(left, top, Math.Max(0, right - left), Math.Max(0, bottom - top));
        }

        internal void Paint(Graphics g)
        {
            PaintFrame(g);
            RectangleF c = Chart.Rect;
            if (c.Width < 1 || c.Height < 1)
                return;
            Chart.Fill.Paint(g, c);
            PaintObjects(g, true);
            if (IsPie)
                PaintPies(g, c);
            else
                PaintAxesAndCurves(g, c);
            PaintObjects(g, false);
        }

        // Last first, so that objects early in the list lie on top
        private void PaintObjects(Graphics g, bool behind)
        {
            foreach (GraphObj obj in Enumerable.Reverse(GraphObjList).Where(o => (o.ZOrder != ZOrder.A_InFront) == behind))
            {
                if (obj.IsClippedToChartRect)
                    g.SetClip(Chart.Rect);
                obj.Paint(g, this);
                g.ResetClip();
            }
        }

        // Each slice's share of the circle is its share of the values
        private void PaintPies(Graphics g, RectangleF c)
        {
            double total = CurveList.Sum(curve => Math.Max(0, ((PieItem)curve).Value)), start = -90;
            foreach (PieItem pie in CurveList)
            {
                float sweep = (float)(Math.Max(0, pie.Value) / total * 360);
                if (!(sweep > 0 && sweep <= 360))
                    continue;
                using (Brush brush = pie.Fill.MakeBrush(c))
                    if (brush != null)
                        g.FillPie(brush, c.X, c.Y, c.Width, c.Height, (float)start, sweep);
                g.DrawPie(Pens.White, c.X, c.Y, c.Width, c.Height, (float)start, sweep);
                start += sweep;
            }
        }

        // The frame and the Y labels at each step, then each line through its points
        // (steps for ForwardStep), clipped to the chart
        private void PaintAxesAndCurves(Graphics g, RectangleF c)
        {
            g.DrawRectangle(Pens.Black, c.X, c.Y, c.Width, c.Height);
            foreach (KeyValuePair<double, string> label in YAxis.Labels(this))
            {
                float y = YAxis.Scale.ToPixel(label.Key, c.Bottom, c.Top);
                g.DrawLine(Pens.Black, c.Left - 4, y, c.Left, y);
                YAxis.Scale.FontSpec.Draw(g, label.Value, new PointF(c.Left - 6, y), AlignH.Right, AlignV.Center);
            }
            g.SetClip(c);
            foreach (LineItem line in CurveList.OfType<LineItem>())
            {
                List<PointF> points = new List<PointF>();
                foreach (PointPair p in line.Points)
                {
                    PointF q = Transform(p.X, p.Y, CoordType.AxisXYScale);
                    if (line.Line.StepType == StepType.ForwardStep && points.Count > 0)
                        points.Add(new PointF(q.X, points[points.Count - 1].Y));
                    points.Add(q);
                }
                if (points.Count > 1)
                    using (Pen pen = line.Line.MakePen())
                        g.DrawLines(pen, points.ToArray());
            }
            g.ResetClip();
        }
    }

    public class MasterPane : PaneBase
    {
        private PaneLayout layout = PaneLayout.SingleColumn;

        public MasterPane() => Title.IsVisible = Border.IsVisible = false;

        public PaneList PaneList { get; set; } = new PaneList();
        public float InnerPaneGap { get; set; } = 10;
        public void Add(GraphPane pane) => PaneList.Add(pane);

        // Lays the panes out in Rect below the title: a column, a row or a near-square grid filled row by row
        public void SetLayout(Graphics g, PaneLayout layout)
        {
            this.layout = layout;
            int n = PaneList.Count;
            if (n == 0)
                return;
            float top = Rect.Top + Margin.Top + TitleHeight(g), gap = InnerPaneGap;
            int cols = layout == PaneLayout.SingleColumn ? 1 : layout == PaneLayout.SingleRow ? n : (int)Math.Ceiling(Math.Sqrt(n));
            int rows = (n + cols - 1) / cols;
            float width = Math.Max(0, (Rect.Width - Margin.Left - Margin.Right - (cols - 1) * gap) / cols);
            float height = Math.Max(0, (Rect.Bottom - Margin.Bottom - top - (rows - 1) * gap) / rows);
            for (int i = 0; i < n; i++)
            {
                PaneList[i].Rect = new RectangleF(Rect.Left + Margin.Left + (i % cols) * (width + gap), top + (i / cols) * (height + gap), width, height);
                PaneList[i].Layout(g);
            }
        }

        // Lays the panes out again as last time in rect
        internal void Relayout(RectangleF rect)
        {
            Rect = rect;
            SetLayout(null, layout);
        }

        public void AxisChange() => PaneList.ForEach(pane => pane.AxisChange());

        internal void Paint(Graphics g)
        {
            PaintFrame(g);
            foreach (GraphPane pane in PaneList)
            {
                pane.Layout(g);
                pane.Paint(g);
            }
        }
    }

    public class ZedGraphControl : UserControl
    {
        public delegate void ContextMenuBuilderEventHandler(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ContextMenuObjectState objState);

        public enum ContextMenuObjectState { Background }

        // Raised each time the context menu opens, after the default items are in
        public event ContextMenuBuilderEventHandler ContextMenuBuilder;

        public ZedGraphControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            MasterPane = new MasterPane();
            MasterPane.Add(new GraphPane());
            MasterPane.Relayout(ClientRectangle);
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += MenuOpening;
        }

        public MasterPane MasterPane { get; set; }
        public GraphPane GraphPane => MasterPane.PaneList.Count > 0 ? MasterPane.PaneList[0] : null;
        public bool IsShowHScrollBar { get; set; }
        public bool IsAutoScrollRange { get; set; }
        public bool IsEnableHPan { get; set; }
        public bool IsEnableHZoom { get; set; }
        public bool IsEnableVPan { get; set; }
        public bool IsEnableVZoom { get; set; }
        public bool IsSynchronizeXAxes { get; set; }

        public void AxisChange()
        {
            MasterPane.AxisChange();
            Invalidate();
        }

        // Fills the menu anew with the default items, whose clicks only repaint, then lets the builder change it
        private void MenuOpening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip strip = (ContextMenuStrip)sender;
            string[] items = { "show_val", "Show Point Values", "unzoom", "Un-Zoom", "undo_all", "Undo All Zoom/Pan", "set_default", "Set Scale to Default" };
            strip.Items.Clear();
            for (int i = 0; i < items.Length; i += 2)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(items[i + 1]) { Name = items[i], Tag = items[i] };
                item.Click += (s, a) => Invalidate();
                strip.Items.Add(item);
            }
            ContextMenuBuilder?.Invoke(this, strip, PointToClient(MousePosition), ContextMenuObjectState.Background);
            e.Cancel = strip.Items.Count == 0;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            MasterPane?.Relayout(ClientRectangle);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            MasterPane.Paint(e.Graphics);
        }
    }
}
