/*
 * Shows one measured quantity in a window, as two curves: one for points taken in ascent and one
 * for points taken in descent. Each sample from AddPoint goes into two lists of the same phase:
 * one holds the value against elapsed time, the other holds pressure against the value.
 * SetPlotType rebuilds the curves from whichever pair of lists is chosen, either from code or from
 * the menu items. ClearPlot and ReducePlotPoints shrink all lists together, so each time list
 * stays the same length as its pressure list.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;

namespace Cutter_Control_XDATA
{
    public partial class SinglePlot : Form
    {
        /// <summary>
        /// Chooses which pair of point lists is drawn and how the axes are set up.
        /// </summary>
        public enum PlotType { TIME_PLOT, PRESSURE_PLOT };

        private PlotType currentPlotType;
        /// <summary>
        /// Time lists hold X = elapsed minutes, Y = value; pressure lists hold X = value, Y =
        /// pressure. The lists of one phase are filled together, so their counts and indices match.
        /// </summary>
        private PointPairList dataVsTimeAscentList;
        private PointPairList dataVsPressureAscentList;
        private PointPairList dataVsTimeDescentList;
        private PointPairList dataVsPressureDescentList;
        private String plotTitle;
        private String dataAxisTitle;
        private Color ascentColor;
        private Color descentColor;
        private double dataMin;
        private double dataMax;
        /// <summary>
        /// When true, the value axis is logarithmic, but only in the pressure plot; the time plot
        /// always uses a linear scale.
        /// </summary>
        private bool logDependentScale;

        public SinglePlot(String plotTitle, String dataAxisTitle, Color ascentColor, Color descentColor, double dataMin, double dataMax)
        {
            InitializePlots(plotTitle, dataAxisTitle, ascentColor, descentColor, dataMin, dataMax, false);
        }

        public SinglePlot(String plotTitle, String dataAxisTitle, Color ascentColor, Color descentColor, double dataMin, double dataMax, bool logDependentScale)
        {
            InitializePlots(plotTitle, dataAxisTitle, ascentColor, descentColor, dataMin, dataMax, logDependentScale);
        }

        /// <summary>
        /// Fields are stored before InitializeComponent, and the pane is set up only after it,
        /// because zedGraphControl1 does not exist until InitializeComponent creates it. The window
        /// opens in the time layout.
        /// </summary>
        private void InitializePlots(String plotTitle, String dataAxisTitle, Color ascentColor, Color descentColor, double dataMin, double dataMax, bool logDependentScale)
        {
            this.logDependentScale = logDependentScale;

            this.plotTitle = plotTitle;
            this.dataAxisTitle = dataAxisTitle;
            this.ascentColor = ascentColor;
            this.descentColor = descentColor;
            this.dataMin = dataMin;
            this.dataMax = dataMax;

            InitializeComponent();

            dataVsTimeAscentList = new PointPairList();
            dataVsPressureAscentList = new PointPairList();
            dataVsTimeDescentList = new PointPairList();
            dataVsPressureDescentList = new PointPairList();

            this.Text = plotTitle + " Plot";
            this.zedGraphControl1.GraphPane.Title.Text = plotTitle;
            this.zedGraphControl1.GraphPane.XAxis.Title.Text = "Time [elapsed minutes]";
            this.zedGraphControl1.GraphPane.YAxis.Title.Text = dataAxisTitle;

            this.zedGraphControl1.GraphPane.Legend.IsVisible = false;
            LineItem curveDescentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Descent vs Time", dataVsTimeDescentList, descentColor, SymbolType.Circle);
            curveDescentVsTimeList.Symbol.Size = 2f;
            curveDescentVsTimeList.Symbol.IsVisible = false;
            curveDescentVsTimeList.Line.Width = 2f;
            LineItem curveAscentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Ascent vs Time", dataVsTimeAscentList, ascentColor, SymbolType.Circle);
            curveAscentVsTimeList.Symbol.Size = 2f;
            curveAscentVsTimeList.Symbol.IsVisible = false;
            curveAscentVsTimeList.Line.Width = 2f;
            this.zedGraphControl1.GraphPane.YAxis.Type = AxisType.Linear;
            // With MagAuto off, ZedGraph does not label an axis with a power-of-ten multiplier, so
            // tick labels show plain values.
            this.zedGraphControl1.GraphPane.XAxis.Scale.MagAuto = false;
            this.zedGraphControl1.GraphPane.YAxis.Scale.MagAuto = false;
            // AxisChange recomputes the automatic axis ranges from the current points; without it
            // the axes keep stale limits.
            zedGraphControl1.AxisChange();
        }

        /// <summary>
        /// The sample is appended to both lists of its phase, so the time and pressure views always
        /// hold the same samples. For example, 90 seconds becomes X = 1.5 on the time curve. Every
        /// call redraws, so adding many points in a row repaints once per point.
        /// </summary>
        public void AddPoint(TimeSpan timeSpan, double pressure, double dataValue, bool inAscent)
        {
            if (inAscent)
            {
                dataVsTimeAscentList.Add(timeSpan.TotalMinutes, dataValue);
                dataVsPressureAscentList.Add(dataValue, pressure);
            }
            else
            {
                dataVsTimeDescentList.Add(timeSpan.TotalMinutes, dataValue);
                dataVsPressureDescentList.Add(dataValue, pressure);
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Empties all four lists and redraws. The curves stay in the pane and will show points
        /// added later.
        /// </summary>
        public void ClearPlot()
        {
            dataVsTimeAscentList.Clear();
            dataVsPressureAscentList.Clear();
            dataVsTimeDescentList.Clear();
            dataVsPressureDescentList.Clear();

            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Each loop removes index i from a list that has already shifted left, so it drops
        /// alternate points from the front instead of one block. With ten points (0 to 9), five
        /// removals take points 0, 2, 4, 6 and 8, leaving 1, 3, 5, 7, 9. With five points, two
        /// removals leave 1, 3 and 4. Each removal is applied to the matching pressure list, and
        /// that keeps both lists in step only because their counts are equal.
        /// </summary>
        public void ReducePlotPoints()
        {
            int numberOfPointsToRemove = dataVsTimeAscentList.Count / 2;
            for (int i = 0; i < numberOfPointsToRemove; i++)
            {
                dataVsTimeAscentList.RemoveAt(i);
                dataVsPressureAscentList.RemoveAt(i);
            }

            // Descent lists are halved on their own count, so one phase can thin while the other
            // has fewer points. No redraw happens here; the change shows at the next AddPoint,
            // ClearPlot or SetPlotType.
            numberOfPointsToRemove = dataVsTimeDescentList.Count / 2;
            for (int i = 0; i < numberOfPointsToRemove; i++)
            {
                dataVsTimeDescentList.RemoveAt(i);
                dataVsPressureDescentList.RemoveAt(i);
            }
        }

        /// <summary>
        /// Counts samples, not curve points: the pressure lists hold the same number of entries, so
        /// they are left out.
        /// </summary>
        public int NumPlotPoints()
        {
            return dataVsTimeAscentList.Count + dataVsTimeDescentList.Count;
        }

        /// <summary>
        /// Each branch clears the curve list and adds new curves for the chosen lists. Every axis
        /// property the other branch changes is set again here, so switching back and forth leaves
        /// no reversed or log axis behind.
        /// </summary>
        public void SetPlotType(PlotType plotType)
        {
            currentPlotType = plotType;

            if (currentPlotType == PlotType.TIME_PLOT)
            {
                this.zedGraphControl1.GraphPane.CurveList.Clear();

                LineItem curveDescentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Descent vs Time", dataVsTimeDescentList, descentColor, SymbolType.Circle);
                curveDescentVsTimeList.Symbol.IsVisible = false;
                curveDescentVsTimeList.Line.Width = 2f;

                LineItem curveAscentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Ascent vs Time", dataVsTimeAscentList, ascentColor, SymbolType.Circle);
                curveAscentVsTimeList.Symbol.IsVisible = false;
                curveAscentVsTimeList.Line.Width = 2f;

                this.zedGraphControl1.GraphPane.XAxis.Title.Text = "Time [elapsed minutes]";
                this.zedGraphControl1.GraphPane.XAxis.Scale.MinAuto = true;
                this.zedGraphControl1.GraphPane.XAxis.Scale.MaxAuto = true;
                this.zedGraphControl1.GraphPane.XAxis.Type = AxisType.Linear;

                this.zedGraphControl1.GraphPane.YAxis.Title.Text = dataAxisTitle;
                this.zedGraphControl1.GraphPane.YAxis.Type = AxisType.Linear;
                this.zedGraphControl1.GraphPane.YAxis.Scale.MinAuto = true;
                this.zedGraphControl1.GraphPane.YAxis.Scale.MaxAuto = true;
                // The pressure branch reverses this axis, so the time plot must turn that back
                // off.
                this.zedGraphControl1.GraphPane.YAxis.Scale.IsReverse = false;

                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
            }
            else if (currentPlotType == PlotType.PRESSURE_PLOT)
            {
                this.zedGraphControl1.GraphPane.CurveList.Clear();

                LineItem curveDescentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Descent vs Pressure", dataVsPressureDescentList, descentColor, SymbolType.Circle);
                curveDescentVsTimeList.Symbol.IsVisible = false;
                curveDescentVsTimeList.Line.Width = 2f;

                LineItem curveAscentVsTimeList = this.zedGraphControl1.GraphPane.AddCurve("Ascent vs Pressure", dataVsPressureAscentList, ascentColor, SymbolType.Circle);
                curveAscentVsTimeList.Symbol.IsVisible = false;
                curveAscentVsTimeList.Line.Width = 2f;

                // Pressure goes on the vertical axis and is reversed, so higher pressure is drawn
                // lower on the plot.
                this.zedGraphControl1.GraphPane.YAxis.Title.Text = "Pressure [mb]";
                this.zedGraphControl1.GraphPane.YAxis.Scale.MinAuto = true;
                this.zedGraphControl1.GraphPane.YAxis.Scale.MaxAuto = true;
                this.zedGraphControl1.GraphPane.YAxis.Scale.IsReverse = true;
                this.zedGraphControl1.GraphPane.YAxis.Type = AxisType.Linear;

                this.zedGraphControl1.GraphPane.XAxis.Title.Text = dataAxisTitle;
                this.zedGraphControl1.GraphPane.XAxis.Scale.MinAuto = true;
                this.zedGraphControl1.GraphPane.XAxis.Scale.MaxAuto = true;

                // The log option applies only here, on the value axis.
                if (logDependentScale)
                {
                    this.zedGraphControl1.GraphPane.XAxis.Type = AxisType.Log;
                }
                else
                {
                    this.zedGraphControl1.GraphPane.XAxis.Type = AxisType.Linear;
                }

                zedGraphControl1.AxisChange();
                zedGraphControl1.Refresh();
            }
        }

        private void timeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPlotType(SinglePlot.PlotType.TIME_PLOT);
        }

        private void pressureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPlotType(SinglePlot.PlotType.PRESSURE_PLOT);
        }

        /// <summary>
        /// Cancelling a close by the user keeps the form and its points alive, so the window can be
        /// shown again with its data. Any other close, such as shutdown or application exit, goes on.
        /// </summary>
        private void SinglePlot_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();

                e.Cancel = true;
            }
        }
    }
}
