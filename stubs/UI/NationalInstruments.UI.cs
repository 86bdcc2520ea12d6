// Stand-in for National Instruments Measurement Studio's NationalInstruments.UI (ranges, axes, plots,
// cursors, annotations and their enums), a third-party library that no package registry serves.
// Offers only what src/ uses; the objects keep what the code sets and hand it back, and the graph in
// NationalInstruments.UI.WindowsForms.cs paints them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    // Where the library's default value has no name among the values src/ uses, the named values
    // start at 1 and 0 stands for that default.
    public enum AxisMode { Fixed, AutoScaleLoose, AutoScaleExact, ScopeChart, StripChart }
    public enum Border { None, Solid }
    [Flags]
    public enum GraphInteractionModes { None = 0, ZoomX = 1, ZoomY = 2, ZoomAroundPoint = 4, PanX = 8, PanY = 16, DragCursor = 32 }
    public enum FillStyle { VerticalGradient, HorizontalGradient }
    public enum LineStyle { Dot = 1 }
    public enum LineStep { XYStep = 1, YXStep }
    public enum PlotFillMode { Fill = 1, FillAndLines, LinesAndFill, ToBase }
    public enum FormatStringMode { DateTime }
    public enum PointAlignment { TopLeft, BottomRight }
    public enum XYCursorLabelDisplay { X = 1, ShowY, ValueAndYAxisUnits }
    public enum ArrowStyle { None, SolidStealth }
    public enum BoundsAlignment { None }
    public enum YAxisPosition { Right = 1 }
    public enum VerticalCaptionOrientation { UpsideDown = 1 }
    public enum CursorSnapMode { NearestPoint = 1 }
    public enum CursorCrosshairMode { None = 1 }
    public enum NumericOutOfRangeMode { CoerceToRange = 1 }

    /// <summary>A closed interval; a minimum above the maximum throws.</summary>
    public class Range
    {
        private readonly double minimum;
        private readonly double maximum;

        public Range(double minimum, double maximum)
        {
            if (double.IsNaN(minimum) || double.IsNaN(maximum) || minimum > maximum)
                throw new ArgumentException("The minimum of a range must not be greater than its maximum.");
            this.minimum = minimum;
            this.maximum = maximum;
        }

        public Range(DateTime minimum, DateTime maximum)
            : this((double)DataConverter.Convert(minimum, typeof(double)), (double)DataConverter.Convert(maximum, typeof(double)))
        {
        }

        public double Minimum { get { return minimum; } }
        public double Maximum { get { return maximum; } }
    }

    /// <summary>A list of graph elements that tells its owner when it changes.</summary>
    public class ItemCollection<T>
    {
        internal readonly List<T> Items = new List<T>();
        internal Action Changed;

        public T this[int index] { get { return Items[index]; } }

        public void Add(T item)
        {
            Items.Add(item);
            if (Changed != null) Changed();
        }

        public void AddRange(T[] items)
        {
            Items.AddRange(items);
            if (Changed != null) Changed();
        }

        public void Clear()
        {
            Items.Clear();
            if (Changed != null) Changed();
        }
    }

    public class FormatString
    {
        internal readonly string Format;

        /// <summary>
        /// This stub ignores the mode argument and formats every value as a DateTime that
        /// DataConverter converts from the double, whereas in the library the mode decides how the
        /// format string is applied.
        /// </summary>
        public FormatString(FormatStringMode mode, string format)
        {
            Format = format;
        }

        internal string FormatValue(double value)
        {
            return ((DateTime)DataConverter.Convert(value, typeof(DateTime))).ToString(Format);
        }
    }

    public class NumericFormatMode
    {
        internal string Format;

        private NumericFormatMode() { }

        public static NumericFormatMode CreateGenericMode(string format)
        {
            NumericFormatMode mode = new NumericFormatMode();
            mode.Format = format;
            return mode;
        }
    }

    public class ScaleLabeledDivisions
    {
        internal ScaleLabeledDivisions() { }

        public bool GridVisible { get; set; }
        public double Interval { get; set; } = 1;
        public FormatString LabelFormat { get; set; }
        public bool LabelVisible { get; set; } = true;
    }

    public class ScaleMinorDivisions
    {
        internal ScaleMinorDivisions() { }

        public bool GridVisible { get; set; }
        public double Interval { get; set; } = 1;
        public bool TickVisible { get; set; }
    }

    public class AxisCustomDivision
    {
        public double Value { get; set; }
        public string Text { get; set; }
        public Color TickColor { get; set; }
    }

    /// <summary>Base of XAxis and YAxis: a range that an AutoScale mode fits to the data of the owner graph's plots.</summary>
    public abstract class Scale
    {
        internal ScatterGraph Owner;
        internal Range CurrentRange = new Range(0, 10);
        private AxisMode mode = AxisMode.AutoScaleLoose;
        private string caption = "";
        private bool visible = true;

        internal Scale()
        {
            MajorDivisions = new ScaleLabeledDivisions();
            MinorDivisions = new ScaleMinorDivisions();
        }

        public Range Range { get { return CurrentRange; } set { CurrentRange = value; Changed(); } }
        public object Tag { get; set; }

        public AxisMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                if (Owner != null) Owner.Rescale(this);
                Changed();
            }
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public Font CaptionFont { get; set; }
        public bool CaptionVisible { get; set; } = true;
        public Color CaptionForeColor { get; set; }
        public Color CaptionBackColor { get; set; }
        public bool AutoSpacing { get; set; } = true;
        public Color BaseLineColor { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public ScaleLabeledDivisions MajorDivisions { get; private set; }
        public ScaleMinorDivisions MinorDivisions { get; private set; }

        internal bool AutoScales { get { return mode == AxisMode.AutoScaleLoose || mode == AxisMode.AutoScaleExact; } }

        internal void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }

        internal string FormatLabel(double value)
        {
            return MajorDivisions.LabelFormat != null ? MajorDivisions.LabelFormat.FormatValue(value) : value.ToString("G6");
        }
    }

    public class XAxis : Scale
    {
        public XAxis()
        {
            CustomDivisions = new ItemCollection<AxisCustomDivision>();
            CustomDivisions.Changed = Changed;
        }

        public int MinimumHeight { get; set; }
        public ItemCollection<AxisCustomDivision> CustomDivisions { get; private set; }
    }

    public class YAxis : Scale
    {
        public Color OriginLineColor { get; set; }
        public bool OriginLineVisible { get; set; }
        public YAxisPosition Position { get; set; }
        public YAxisPosition CaptionPosition { get; set; }
        public VerticalCaptionOrientation RightCaptionOrientation { get; set; }
    }

    /// <summary>The points of one line of a graph, keeping at most HistoryCapacity of them.</summary>
    public class ScatterPlot
    {
        internal ScatterGraph Owner;
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();
        private int historyCapacity = 1000;
        private bool visible = true;
        private Color lineColor = Color.Red;

        public int HistoryCapacity
        {
            get { return historyCapacity; }
            set
            {
                historyCapacity = value;
                Trim();
            }
        }

        public float LineWidth { get; set; } = 1F;
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        public Color LineColor { get { return lineColor; } set { lineColor = value; Changed(); } }
        public LineStep LineStep { get; set; }
        public PlotFillMode FillMode { get; set; }
        public Color FillToBaseColor { get; set; }
        public FillStyle FillToBaseStyle { get; set; }
        public Color LineToBaseColor { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Color PointColor { get; set; }
        public bool IsDisposed { get; internal set; }

        public void PlotXYAppend(double x, double y)
        {
            X.Add(x);
            Y.Add(y);
            Trim();
        }

        public void PlotXYAppend(double[] x, double[] y)
        {
            int n = Math.Min(x.Length, y.Length);
            for (int i = 0; i < n; i++)
            {
                X.Add(x[i]);
                Y.Add(y[i]);
            }
            Trim();
        }

        public void ClearData()
        {
            X.Clear();
            Y.Clear();
            Changed();
        }

        public double[] GetXData() { return X.ToArray(); }
        public double[] GetYData() { return Y.ToArray(); }

        private void Trim()
        {
            int extra = X.Count - Math.Max(historyCapacity, 0);
            if (extra > 0)
            {
                X.RemoveRange(0, extra);
                Y.RemoveRange(0, extra);
            }
            Changed();
        }

        private void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }
    }

    public delegate void BeforeMoveXYCursorEventHandler(object sender, BeforeMoveXYCursorEventArgs e);
    public delegate void AfterMoveXYCursorEventHandler(object sender, AfterMoveXYCursorEventArgs e);
    public class BeforeMoveXYCursorEventArgs : EventArgs { internal BeforeMoveXYCursorEventArgs() { } }
    public class AfterMoveXYCursorEventArgs : EventArgs { internal AfterMoveXYCursorEventArgs() { } }

    /// <summary>A crosshair on a plot, moved by the graph's DragCursor interaction.</summary>
    public class XYCursor : ISupportInitialize
    {
        internal ScatterGraph Owner;
        private bool visible = true;
        private double xPosition;
        private double yPosition;

        public Color Color { get; set; } = Color.White;
        public PointAlignment LabelAlignment { get; set; }
        public XYCursorLabelDisplay LabelDisplay { get; set; }
        public bool LabelVisible { get; set; }
        public LineStyle LineStyle { get; set; }
        public float LineWidth { get; set; } = 1F;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public ScatterPlot Plot { get; set; }
        public double XPosition { get { return xPosition; } set { xPosition = value; Changed(); } }
        public double YPosition { get { return yPosition; } set { yPosition = value; Changed(); } }
        public CursorSnapMode SnapMode { get; set; }
        public CursorCrosshairMode VerticalCrosshairMode { get; set; }

        public event BeforeMoveXYCursorEventHandler BeforeMove;
        public event AfterMoveXYCursorEventHandler AfterMove;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void RaiseBeforeMove()
        {
            if (BeforeMove != null) BeforeMove(this, new BeforeMoveXYCursorEventArgs());
        }

        internal void MoveTo(double x, double y)
        {
            if (SnapMode == CursorSnapMode.NearestPoint && Plot != null && Plot.X.Count > 0)
            {
                int best = 0;
                for (int i = 1; i < Plot.X.Count; i++)
                    if (Math.Abs(Plot.X[i] - x) < Math.Abs(Plot.X[best] - x)) best = i;
                x = Plot.X[best];
                y = Plot.Y[best];
            }
            xPosition = x;
            yPosition = y;
            Changed();
            if (AfterMove != null) AfterMove(this, new AfterMoveXYCursorEventArgs());
        }

        private void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }
    }

    public abstract class XYAnnotation
    {
        internal ScatterGraph Owner;

        internal XYAnnotation() { }

        internal void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class AnnotationCaptionAlignment
    {
        internal readonly float XOffset;
        internal readonly float YOffset;

        /// <summary>
        /// This stub ignores the alignment argument and keeps only the two offsets, whereas the
        /// library also uses the alignment to place the caption.
        /// </summary>
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        {
            XOffset = xOffset;
            YOffset = yOffset;
        }
    }

    /// <summary>A caption pinned to a point of the plot area, with an optional arrow to the point.</summary>
    public class XYPointAnnotation : XYAnnotation
    {
        private string caption = "";
        private bool visible = true;
        private double xPosition;
        private double yPosition;

        public ArrowStyle ArrowHeadStyle { get; set; }
        public bool ArrowVisible { get; set; } = true;
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public AnnotationCaptionAlignment CaptionAlignment { get; set; } = new AnnotationCaptionAlignment(BoundsAlignment.None, 0, 0);
        public Color CaptionBackColor { get; set; }
        public Font CaptionFont { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        public double XPosition { get { return xPosition; } set { xPosition = value; Changed(); } }
        public double YPosition { get { return yPosition; } set { yPosition = value; Changed(); } }

        public void SetPosition(double x, double y)
        {
            xPosition = x;
            yPosition = y;
            Changed();
        }
    }

    public class ScaleRangeFillStyle
    {
        internal Color Start;
        internal Color End;

        private ScaleRangeFillStyle() { }

        /// <summary>
        /// This stub ignores midPoint and keeps only the two end colours, whereas in the library
        /// midPoint sets where the gradient's blend is centred.
        /// </summary>
        public static ScaleRangeFillStyle CreateGradientStyle(Color start, Color end, double midPoint)
        {
            ScaleRangeFillStyle style = new ScaleRangeFillStyle();
            style.Start = start;
            style.End = end;
            return style;
        }

        public static ScaleRangeFillStyle CreateSolidStyle(Color color)
        {
            return CreateGradientStyle(color, color, 0.5);
        }
    }

    public class ScaleRangeFill
    {
        public Range Range { get; set; } = new Range(0, 10);
        public ScaleRangeFillStyle Style { get; set; } = ScaleRangeFillStyle.CreateSolidStyle(Color.Gray);
    }

    public class ComponentDrawArgs
    {
        internal readonly Graphics Graphics;
        internal readonly Rectangle Bounds;

        public ComponentDrawArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }
    }
}
