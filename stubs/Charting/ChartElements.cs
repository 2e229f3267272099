// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting), compiled where
// the framework's chart can't run (Mono's Chart throws NotImplementedException). It holds only the
// types and members that MainForm uses; Chart.cs draws them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
  public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
  public enum IntervalAutoMode { FixedCount, VariableCount }
  public enum Docking { Top, Right, Bottom, Left }
  public enum LegendStyle { Column, Row, Table }
  public enum SeriesChartType { Point, FastPoint, Line, FastLine }
  public enum AxisType { Primary, Secondary }
  public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }

  public class Grid
  {
    public Color LineColor = Color.Black;
    public ChartDashStyle LineDashStyle = ChartDashStyle.Solid;
  }

  /// <summary>
  /// NaN leaves a bound to the data.
  /// </summary>
  public class Axis
  {
    public double Minimum = double.NaN;
    public double Maximum = double.NaN;
    public string Title = "";
    public IntervalAutoMode IntervalAutoMode;
    public bool IsStartedFromZero = true;
    public readonly Grid MajorGrid = new Grid();
  }

  public class ChartArea
  {
    public string Name = "";
    public readonly Axis AxisX = new Axis();
    public readonly Axis AxisY = new Axis();
    public readonly Axis AxisY2 = new Axis();
  }

  public class Legend
  {
    public string Name = "";
    public Docking Docking;
    public LegendStyle LegendStyle;
  }

  public class Title
  {
    public string Name = "";
    public string Text = "";
    public Font Font;
  }

  /// <summary>
  /// Points are kept in the order they are added and drawn at their index, as MainForm adds them
  /// one sample after the other.
  /// </summary>
  public class DataPointCollection
  {
    internal readonly List<double> values = new List<double>();

    public int Count { get { return values.Count; } }
    public void AddXY(double x, double y) { values.Add(y); }
    public void AddY(double y) { values.Add(y); }
    public void RemoveAt(int index) { values.RemoveAt(index); }
    public void Clear() { values.Clear(); }
    public void SuspendUpdates() { }
    public void ResumeUpdates() { }
  }

  public class Series
  {
    public string Name = "";
    public string ChartArea = "";
    public string Legend = "";
    public string LegendText = "";
    public SeriesChartType ChartType;
    public Color Color = Color.Black;
    public int BorderWidth = 1;
    public AxisType YAxisType = AxisType.Primary;
    public readonly DataPointCollection Points = new DataPointCollection();
  }

  public class VerticalLineAnnotation
  {
    public string Name = "";
    public double X;
    public double Y;
    public Axis AxisX;
    public string AxisXName = "";
    public string YAxisName = "";
    public string ClipToChartArea = "";
    public bool IsInfinitive;
    public LineAnchorCapStyle StartCap;
    public Color LineColor = Color.Black;
    public int LineWidth = 1;
    public ChartDashStyle LineDashStyle = ChartDashStyle.Solid;
  }

  /// <summary>
  /// The chart repaints when the last suspension is resumed.
  /// </summary>
  public class SeriesCollection : Collection<Series>
  {
    private readonly Control owner;
    private int suspended;

    internal SeriesCollection(Control owner) { this.owner = owner; }

    public void SuspendUpdates() { suspended++; }

    public void ResumeUpdates()
    {
      if (suspended > 0 && --suspended == 0)
        owner.Invalidate();
    }
  }

  public class AnnotationCollection : Collection<VerticalLineAnnotation> { }
}
