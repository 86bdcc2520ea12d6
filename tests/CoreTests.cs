/*
 * Covers three pieces of core code. The first is the CRC16 helper in both its forms: one computes
 * the two check bytes of a buffer, and the other checks a buffer that ends in them. The second is
 * the simulator's replies for the two addresses it answers. The third is a chart file that Chart
 * writes and frmChart loads back into its first plot.
 */
using System;
using System.IO;
using System.Text;
using NationalInstruments;
using RenviLin.Chart;
using RenviLin.Crc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Aurora.Tests
{
    public class CoreTests
    {
        [Fact]
        public void CrcOfKnownFrameAndSelfCheck()
        {
            byte[] frame = new byte[11];
            Encoding.ASCII.GetBytes("123456789").CopyTo(frame, 0);
            byte crcl, crch;
            // The out form computes the two check bytes over the first 9 bytes only, low byte
            // first.
            Crc16Static.CalcCrc16(frame, 9, out crcl, out crch);
            Assert.Equal(0x6E, crcl);
            Assert.Equal(0x90, crch);
            frame[9] = crcl;
            frame[10] = crch;
            // With the check bytes appended, the two-argument form over all 11 bytes passes, and
            // flipping a single data bit must make it fail.
            Assert.True(Crc16Static.CalcCrc16(frame, 11));
            frame[3] ^= 1;
            Assert.False(Crc16Static.CalcCrc16(frame, 11));
        }

        [Fact]
        public void DemoAnswersPassTheCrcCheck()
        {
            foreach (byte address in new byte[] { 1, 2 })
            {
                // The first two commands are character codes and the rest are plain numbers. Each
                // one must yield an 8-byte reply whose own check bytes verify.
                foreach (byte command in new byte[] { (byte)'2', (byte)'4', 50, 58, 59, 63, 78 })
                {
                    byte[] request = { address, command, 1, 0, 0, 0, 0, 0, 0, 0 };
                    byte[] answer = RenviLin.Demo.Demo.Answer(request);
                    Assert.Equal(8, answer.Length);
                    Assert.True(Crc16Static.CalcCrc16(answer, 8), "command " + command);
                }
            }
            // Address 3 is not simulated, so Answer returns null, and the gateway program sends
            // nothing back in that case.
            Assert.Null(RenviLin.Demo.Demo.Answer(new byte[] { 3, 50, 1, 0, 0, 0, 0, 0, 0, 0 }));
        }

        [Fact]
        public void ChartFileOpensInChartWindowWithItsPoints()
        {
            string file = Path.Combine(Path.GetTempPath(), "chart" + Guid.NewGuid().ToString("N") + ".tmp");
            DateTime t0 = new DateTime(2026, 6, 1, 12, 0, 0);
            Chart.CreateChart("mnuPower", file, "W", System.Drawing.Color.Gold);
            Chart.AddPointToChart(file, 100, t0);
            Chart.AddPointToChart(file, 250.5, t0.AddMinutes(1));
            // Called again after two points were written, so it has to keep the existing points,
            // because the plot later holds all three.
            Chart.CreateChart("mnuPower", file, "W", System.Drawing.Color.Gold);
            try
            {
                using (frmChart chart = new frmChart(file, false))
                {
                    // Given the open window, the point also reaches its plot, which then holds
                    // 100, 250.5 and 300.
                    Chart.AddPointToChart(file, 300, t0.AddMinutes(2), chart);
                    NationalInstruments.UI.ScatterPlot plot = ((NationalInstruments.UI.ScatterPlot[])typeof(frmChart).GetField("myPlots", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(chart))[0];
                    Assert.Equal(new double[] { 100, 250.5, 300 }, plot.GetYData());
                    // X values are stored as plot doubles, and DataConverter turns them back into
                    // a DateTime for the comparison.
                    Assert.Equal(t0.AddMinutes(1), (DateTime)DataConverter.Convert(plot.GetXData()[1], typeof(DateTime)));
                }
                // A count of 4 carriage-return pieces shows that the third point went into the
                // file as well as onto the plot.
                Assert.Equal(4, File.ReadAllText(file).Split('\r').Length);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
