// Stand-in for the Infragistics chart (Infragistics.Win.UltraWinChart and the Infragistics.UltraChart.*
// namespaces, Infragistics NetAdvantage for Windows Forms). Written from the program's calls. The chart
// is a plain control that keeps its type, data source (setting it or DataBind keeps the bound table), titles,
// legend and axis settings so they can be read back, and draws only its top title and the series and
// points of the bound table (a row a series, a numeric column a point; swapped, the other way round).
// The designer-only appearance settings are kept as plain objects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// Binding keeps one DataTable taken from the DataSource. Each change of chart type, title text
    /// or swap setting invalidates the control, through BeginInvoke when called from another
    /// thread. Painting writes only the top title and a text list of the series and point names.
    /// Unlike Infragistics' chart, nothing is plotted, and the legend, axes, colour model, effects,
    /// tooltips and the left, right and bottom titles are stored but never drawn.
    /// </summary>
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, PieChart, StackBarChart, StackColumnChart }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum AxisTickStyle { Percentage, DataInterval, Smart }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum PaintElementType { None, Solid, Gradient, Hatch, Texture, Image }
    public enum ColorModels { LinearRange, CustomLinear, CustomSkin, PureRandom, Grayscale }
    public enum ColorScaling { Increasing, Exponential, Median, Series, SeriesBased, SeriesPalette }
    public enum LineCapStyle { NoAnchor, Flat, Round, Triangle, ArrowAnchor }
}

namespace Infragistics.UltraChart.Shared.Events
{
    /// <summary>The data item an event is about.</summary>
    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(int pFila, int pColumna, double pValor) { DataRow = pFila; DataColumn = pColumna; DataValue = pValor; }
        public int DataRow { get; }
        public int DataColumn { get; }
        public double DataValue { get; }
    }

    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
    public delegate void DataItemOverEventHandler(object sender, ChartDataEventArgs e);
    public delegate void DataItemOutEventHandler(object sender, ChartDataEventArgs e);
    public delegate void ChartDrilledDownEventHandler(object sender, ChartDataEventArgs e);
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class ChartTextStyle
    {
        public Font Font { get; set; }
        public StringAlignment VerticalAlign { get; set; }
    }

    public class ChartLineStyle { public LineCapStyle EndStyle { get; set; } }
    public class ColumnChartAppearance { public int SeriesSpacing { get; set; } }
    public class ColumnLineChartAppearance { public ColumnChartAppearance Column { get; } = new ColumnChartAppearance(); }
    public class DoughnutChartAppearance { }
    public class RadarChartAppearance { public float SplineTension { get; set; } }
    public class SplineAreaChart3DAppearance { }
    public class SplineChart3DAppearance { }

    public class GanttChartAppearance
    {
        public PaintElement CompletePercentagesPE { get; set; }
        public PaintElement EmptyPercentagesPE { get; set; }
        public ChartLineStyle LinkLineStyle { get; } = new ChartLineStyle();
        public ChartTextStyle OwnersLabelStyle { get; } = new ChartTextStyle();
    }

    public class TreeMapChartAppearance
    {
        public object IndexOrder { get; set; }
        public ChartTextStyle LabelStyle { get; } = new ChartTextStyle();
    }

    public class GradientEffect { }
    public class StrokeEffect { public byte StrokeOpacity { get; set; } }
    public class ThreeDEffect { }
}

namespace Infragistics.UltraChart.Resources { internal static class EspacioRecursosGrafico { } }
namespace Infragistics.UltraChart.Core.Primitives { internal static class EspacioPrimitivasGrafico { } }
namespace Infragistics.UltraChart.Core.Layout { internal static class EspacioDisenioGrafico { } }
namespace Infragistics.UltraChart.Core.Annotations { internal static class EspacioAnotacionesGrafico { } }
namespace Infragistics.UltraChart.Data { internal static class EspacioDatosGrafico { } }
namespace Infragistics.UltraChart.Data.Series { internal static class EspacioSeriesGrafico { } }
namespace Infragistics.Win.Chart { internal static class EspacioWinGrafico { } }

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>A chart title.</summary>
    public class ChartTitle
    {
        private readonly UltraChart owner;
        private string texto = "";
        internal ChartTitle(UltraChart pOwner) { owner = pOwner; }

        public string Text { get => texto; set { texto = value ?? ""; owner.Refrescar(); } }
        public Font Font { get; set; } = Control.DefaultFont;
        public StringAlignment HorizontalAlign { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartLegend
    {
        public bool Visible { get; set; }
        public int SpanPercentage { get; set; }
    }

    /// <summary>The chart's data settings; DataBind binds the owning chart.</summary>
    public class ChartData
    {
        private readonly UltraChart owner;
        internal ChartData(UltraChart pOwner) { owner = pOwner; }

        private bool cambiarEjes;
        public bool SwapRowsAndColumns { get => cambiarEjes; set { cambiarEjes = value; owner.Refrescar(); } }
        public string DataMember { get; set; }
        public void ResetSwapRowsAndColumns() { SwapRowsAndColumns = false; }
        public void DataBind() { owner.DataBind(); }
    }

    public class GridLines
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisLabelLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class AxisSeriesLabels
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public AxisLabelLayout Layout { get; } = new AxisLabelLayout();
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AxisLabels : AxisSeriesLabels
    {
        public string ItemFormatString { get; set; }
        public AxisSeriesLabels SeriesLabels { get; } = new AxisSeriesLabels();
    }

    public class AxisItem
    {
        public AxisLabels Labels { get; } = new AxisLabels();
        public int LineThickness { get; set; }
        public GridLines MajorGridLines { get; } = new GridLines();
        public GridLines MinorGridLines { get; } = new GridLines();
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartAxes
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class ColorModel
    {
        public byte AlphaLevel { get; set; }
        public Color ColorBegin { get; set; }
        public Color ColorEnd { get; set; }
        public ColorModels ModelStyle { get; set; }
        public ColorScaling Scaling { get; set; }
    }

    public class ChartEffects { public List<object> Effects { get; } = new List<object>(); }

    public class ChartTooltips
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
        public object TooltipControl { get; set; }
    }

    /// <summary>The chart control.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        private ChartType tipo;

        public UltraChart()
        {
            Data = new ChartData(this);
            TitleTop = new ChartTitle(this) { Visible = true };
            TitleLeft = new ChartTitle(this);
            TitleBottom = new ChartTitle(this);
            TitleRight = new ChartTitle(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
        }

        public ChartType ChartType { get => tipo; set { tipo = value; Refrescar(); } }
        private object origen;
        /// <summary>Setting it binds the chart, as DataBind does.</summary>
        public object DataSource { get => origen; set { origen = value; DataBind(); } }
        public string DataMember { get; set; }
        /// <summary>The table kept by the last DataBind (null if the source gave none).</summary>
        public DataTable BoundTable { get; private set; }
        public ChartData Data { get; }
        public ChartLegend Legend { get; } = new ChartLegend();
        public ChartTitle TitleTop { get; }
        public ChartTitle TitleLeft { get; }
        public ChartTitle TitleBottom { get; }
        public ChartTitle TitleRight { get; }
        public ChartAxes Axis { get; } = new ChartAxes();
        public ColorModel ColorModel { get; } = new ColorModel();
        public ChartEffects Effects { get; } = new ChartEffects();
        public ChartTooltips Tooltips { get; } = new ChartTooltips();
        public ColumnLineChartAppearance ColumnLineChart { get; set; }
        public DoughnutChartAppearance DoughnutChart3D { get; set; }
        public GanttChartAppearance GanttChart { get; set; }
        public RadarChartAppearance RadarChart { get; set; }
        public SplineAreaChart3DAppearance SplineAreaChart3D { get; set; }
        public SplineChart3DAppearance SplineChart3D { get; set; }
        public TreeMapChartAppearance TreeMapChart { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public string EmptyChartText { get; set; } = "";

        /// <summary>
        /// None of these events is ever raised in this stub. Infragistics' chart raises
        /// ChartDataClicked when a data item is clicked, and DataItemOver and DataItemOut as the
        /// mouse enters and leaves one.
        /// </summary>
        public event ChartDataClickedEventHandler ChartDataClicked;
        public event ChartDrilledDownEventHandler DrilledDown;
        public event DataItemOverEventHandler DataItemOver;
        public event DataItemOutEventHandler DataItemOut;

        public void ResetDataSource() { DataSource = null; }

        /// <summary>Keeps the table named by DataMember (or Data.DataMember) of the DataSource.</summary>
        public void DataBind()
        {
            string miembro = string.IsNullOrEmpty(DataMember) ? Data.DataMember : DataMember;
            // A DataView is copied with ToTable, so later changes to the view appear only after
            // another bind. A DataSet whose tables do not include the member falls back to its
            // first table. Any other source, such as an array or a list, leaves BoundTable null
            // and the chart empty here, whereas Infragistics' chart also plots arrays and lists.
            BoundTable = DataSource is DataTable tabla ? tabla
                : DataSource is DataView vista ? vista.ToTable()
                : DataSource is DataSet datos && datos.Tables.Count > 0 ? (!string.IsNullOrEmpty(miembro) && datos.Tables.Contains(miembro) ? datos.Tables[miembro] : datos.Tables[0])
                : null;
            Refrescar();
        }

        internal void Refrescar()
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke((Action)Invalidate); else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string titulo = TitleTop.Visible ? TitleTop.Text : "";
            // A row is a series (named by its first text column) and a numeric column a point; swapped, the other way round.
            var filas = new List<string>();
            var numericas = new List<string>();
            DataColumn nombre = null;
            if (BoundTable != null)
            {
                foreach (DataColumn c in BoundTable.Columns)
                    if (c.DataType == typeof(string)) nombre = nombre ?? c;
                    else if (c.DataType != typeof(DateTime) && c.DataType != typeof(bool)) numericas.Add(c.Caption);
                foreach (DataRow r in BoundTable.Rows) filas.Add(nombre == null ? (filas.Count + 1).ToString() : Convert.ToString(r[nombre]));
            }
            string detalle = filas.Count == 0 ? EmptyChartText
                : ChartType + "\nseries: " + string.Join(", ", Data.SwapRowsAndColumns ? numericas : filas)
                + "\npoints: " + string.Join(", ", Data.SwapRowsAndColumns ? filas : numericas);
            using (var formato = new StringFormat { Alignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(titulo, TitleTop.Font ?? Font, SystemBrushes.ControlText, new RectangleF(0, 4, Width, Height), formato);
                formato.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(detalle, Font, SystemBrushes.GrayText, ClientRectangle, formato);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
