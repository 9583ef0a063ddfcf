using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;

namespace Cutter_Control_XDATA
{
    /// <summary>
    /// Plots several series of one quantity in one window, each with an ascent and a descent
    /// curve, against time or pressure.
    /// </summary>
    public partial class MultiPlot : Form
    {
        public class SeriesInfo
        {
            public String name;
            public Color ascentColor;
            public Color descentColor;
            public double min;
            public double max;
            public PointPairList dataVsTimeAscentList = new PointPairList();
            public PointPairList dataVsPressureAscentList = new PointPairList();
            public PointPairList dataVsTimeDescentList = new PointPairList();
            public PointPairList dataVsPressureDescentList = new PointPairList();

            public SeriesInfo(String name, Color ascentColor, Color descentColor, double min, double max)
            {
                this.name = name;
                this.ascentColor = ascentColor;
                this.descentColor = descentColor;
                this.min = min;
                this.max = max;
            }
        }

        private List<SeriesInfo> seriesList;
        private String dataAxisTitle;

        public MultiPlot(String plotTitle, String dataAxisTitle, List<SeriesInfo> seriesList)
        {
            this.seriesList = seriesList;
            this.dataAxisTitle = dataAxisTitle;

            InitializeComponent();

            this.Text = plotTitle + " Plot";
            this.zedGraphControl1.GraphPane.Title.Text = plotTitle;
            SetPlotType(SinglePlot.PlotType.TIME_PLOT);
        }

        /// <summary>
        /// Adds one sample of the given series to its ascent or descent pair of lists and redraws.
        /// </summary>
        public void AddPoint(int series, TimeSpan timeSpan, double pressure, double dataValue, bool inAscent)
        {
            SeriesInfo seriesInfo = seriesList[series];
            if (inAscent)
            {
                seriesInfo.dataVsTimeAscentList.Add(timeSpan.TotalMinutes, dataValue);
                seriesInfo.dataVsPressureAscentList.Add(dataValue, pressure);
            }
            else
            {
                seriesInfo.dataVsTimeDescentList.Add(timeSpan.TotalMinutes, dataValue);
                seriesInfo.dataVsPressureDescentList.Add(dataValue, pressure);
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Rebuilds the curves of every series from the stored lists, as SinglePlot does.
        /// </summary>
        private void SetPlotType(SinglePlot.PlotType plotType)
        {
            bool timePlot = (plotType == SinglePlot.PlotType.TIME_PLOT);
            GraphPane pane = this.zedGraphControl1.GraphPane;

            pane.CurveList.Clear();
            foreach (SeriesInfo seriesInfo in seriesList)
            {
                LineItem curveDescent = pane.AddCurve(seriesInfo.name + " Descent",
                    timePlot ? seriesInfo.dataVsTimeDescentList : seriesInfo.dataVsPressureDescentList,
                    seriesInfo.descentColor, SymbolType.None);
                curveDescent.Line.Width = 2f;

                LineItem curveAscent = pane.AddCurve(seriesInfo.name + " Ascent",
                    timePlot ? seriesInfo.dataVsTimeAscentList : seriesInfo.dataVsPressureAscentList,
                    seriesInfo.ascentColor, SymbolType.None);
                curveAscent.Line.Width = 2f;
            }

            pane.XAxis.Title.Text = timePlot ? "Time [elapsed minutes]" : dataAxisTitle;
            pane.XAxis.Scale.MinAuto = true;
            pane.XAxis.Scale.MaxAuto = true;

            pane.YAxis.Title.Text = timePlot ? dataAxisTitle : "Pressure [mb]";
            pane.YAxis.Scale.MinAuto = true;
            pane.YAxis.Scale.MaxAuto = true;
            // Higher pressure sits lower on the chart, as it does with altitude.
            pane.YAxis.Scale.IsReverse = !timePlot;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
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
        private void MultiPlot_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();

                e.Cancel = true;
            }
        }
    }
}
