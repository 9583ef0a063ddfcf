/*
 * Checks the plot windows: the menu opens four plots and one packet adds a point to each, the
 * temperature MultiPlot holds two series of descent and ascent curves and swaps its axes, a user
 * close hides a plot while an exit close goes through, and SinglePlot reduces, switches view and
 * clears its points.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cutter_Control_XDATA;
using Xunit;
using ZedGraph;

namespace Tests
{
    public class PlotTests
    {
        static CurveList Curves(Form plot)
        {
            return ((ZedGraphControl)plot.Controls["zedGraphControl1"]).GraphPane.CurveList;
        }

        /// <summary>
        /// Writes a point as "X Y" so a whole point is compared in one assertion.
        /// </summary>
        static string XY(PointPair point)
        {
            return point.X + " " + point.Y;
        }

        [Fact]
        public void J12_PlotsOpenFromMenuPlotEveryPacketAndHideOnClose()
        {
            using (Rig rig = new Rig())
            {
                string[] items = { "pressure", "temperature", "heater", "batteryVoltage" };
                string[] plots = { "pressurePlot", "temperaturePlot", "heaterPlot", "batteryVoltagePlot" };
                // The Y each plot's first point should have after the one packet, in the order of
                // plots.
                double[] values = { 1000, -2, 32768, 3.7 };
                foreach (string item in items)
                {
                    rig.Click(item + "ToolStripMenuItem_Click");
                }
                rig.Send(SerialJobTests.Packet);
                // The pressure plot gains one point per packet processed, so this waits for the
                // packet.
                Rig.Until(() => rig.Points() == 1);

                for (int i = 0; i < plots.Length; i++)
                {
                    Form plot = rig.Get<Form>(plots[i]);
                    Assert.True(rig.OnUI(() => plot.Visible));
                    // Curve 1 is the first series' ascent curve in both plot kinds, since each
                    // series adds its descent curve first.
                    PointPair point = rig.OnUI(() => Curves(plot)[1].Points[0]);
                    // The last argument compares to three decimal places.
                    Assert.Equal(values[i], point.Y, 3);
                }

                MultiPlot temperature = rig.Get<MultiPlot>("temperaturePlot");
                CurveList curves = rig.OnUI(() => Curves(temperature));
                // Two series of a descent and an ascent curve each give four; curve 3 is the
                // second series' ascent.
                Assert.Equal(4, curves.Count);
                Assert.Equal("Board/Termistor Temperature Ascent", curves[3].Label.Text);
                Assert.Equal(6.949, curves[3].Points[0].Y, 3);
                // The second series' descent curve stays empty because the only sample was an
                // ascent one.
                Assert.Equal(0, curves[2].Points.Count);

                // The plot's own Pressure item rebuilds the curves, so they are fetched again; X
                // is now the data value and Y the pressure, giving "-2 1000".
                rig.Click("pressureToolStripMenuItem_Click", temperature);
                curves = rig.OnUI(() => Curves(temperature));
                Assert.Equal("-2 1000", XY(curves[1].Points[0]));

                // Close counts as a user close here, so the form is hidden and the close
                // cancelled.
                rig.OnUI(() => { temperature.Close(); return 0; });
                Assert.False(rig.OnUI(() => temperature.Visible));
                rig.Click("temperatureToolStripMenuItem_Click");
                // Reopening from the menu shows the same form with its earlier point kept.
                Assert.True(rig.OnUI(() => temperature.Visible && Curves(temperature)[3].Points.Count == 1));

                foreach (Form plot in new Form[] { temperature, rig.Get<Form>("pressurePlot") })
                {
                    FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    // OnFormClosing is protected, so it is called by reflection with an exit
                    // reason; Cancel staying false shows such a close goes on.
                    rig.OnUI(() => typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plot, new object[] { exit }));
                    Assert.False(exit.Cancel);
                }
            }
        }

        [Fact]
        public void J12_SinglePlotSwitchesViewsReducesAndClears()
        {
            using (Rig rig = new Rig(device: false))
            {
                SinglePlot plot = rig.Get<SinglePlot>("pressurePlot");
                Assert.True(rig.OnUI(() =>
                {
                    for (int i = 0; i < 10; i++)
                    {
                        // Ten ascent samples at minutes 0 to 9 with pressure 1000 down to 991,
                        // then one descent sample at minute 10 and pressure 990.
                        plot.AddPoint(TimeSpan.FromMinutes(i), 1000 - i, i, true);
                    }
                    plot.AddPoint(TimeSpan.FromMinutes(10), 990, 10, false);

                    plot.ReducePlotPoints();
                    // Reducing leaves the ascent points at minutes 1, 3, 5, 7 and 9 plus the
                    // single descent point: six in all.
                    Assert.Equal(6, plot.NumPlotPoints());
                    IPointList ascent = Curves(plot)[1].Points;
                    Assert.Equal(new[] { 1.0, 3, 5, 7, 9 }, Enumerable.Range(0, ascent.Count).Select(i => ascent[i].X));

                    plot.SetPlotType(SinglePlot.PlotType.PRESSURE_PLOT);
                    // In the pressure view the second kept point, minute 3, has data 3 at pressure
                    // 997.
                    Assert.Equal("3 997", XY(Curves(plot)[1].Points[1]));
                    Assert.Equal("10 990", XY(Curves(plot)[0].Points[0]));

                    // Clearing empties every list, and the rebuilt ascent curve shows no points.
                    plot.ClearPlot();
                    Assert.Equal(0, plot.NumPlotPoints());
                    return Curves(plot)[1].Points.Count == 0;
                }));
            }
        }
    }
}
