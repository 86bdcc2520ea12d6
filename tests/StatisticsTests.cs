/*
 * Drives the chart, system statistics and alarm history forms through their private members, with
 * no inverter or user involved. Get reads private fields by name through reflection, Pump runs the
 * message loop until a condition holds, and AcceptDialog presses the accept button on any form
 * that a call opens, so modal dialogs close on their own. WriteChart and Record build the input
 * data: chart files of nine points, and 12-byte alarm records placed in a fake E2PROM image that a
 * stubbed SendCommand feeds back to the alarm form one byte at a time. The chart cases delete
 * their folders in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using RenviLin.Chart;
using Xunit;

namespace Aurora.Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// Only private instance members are searched; if a field is renamed, GetField returns null
        /// and Get throws instead of returning a value.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        static void Pump(Func<bool> until)
        {
            // Waits at most 30 s; on timeout it simply returns and leaves the following assertions
            // to fail.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!until() && DateTime.Now < end)
            {
                // DoEvents lets queued messages, such as calls Invoked onto a form, run on this
                // thread while it waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs open, which shows a file dialog (a form under Mono), and accepts it with the name and filter set on it beforehand, and any message that follows.</summary>
        static void AcceptDialog(Action open)
        {
            // Forms that are already open are remembered, so only dialogs opened by the call get
            // accepted.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while open() sits
            // in the dialog's modal loop.
            using (Timer t = new Timer())
            {
                t.Interval = 200;
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (!known.Contains(f) && f.Visible && f.AcceptButton != null)
                        {
                            // The form is marked as known before the click, so each dialog is
                            // accepted only once even if it stays open for another tick.
                            known.Add(f);
                            f.AcceptButton.PerformClick();
                        }
                };
                t.Start();
                open();
            }
        }

        /// <summary>
        /// Writes nine points from hour 8 to hour 16 of the given day with values 0, scale, … up to
        /// 8 × scale, so a chart's largest value is 8 × scale.
        /// </summary>
        static void WriteChart(string file, string title, string units, DateTime day, double scale)
        {
            Chart.CreateChart(title, file, units, System.Drawing.Color.Gold);
            for (int i = 0; i <= 8; i++)
                Chart.AddPointToChart(file, scale * i, day.AddHours(8 + i));
        }

        [Fact]
        public void ChartExportedToCsvReopensWithItsPoints()
        {
            string dir = Path.Combine(Path.GetTempPath(), "stat" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The .tmp chart is the source; it is exported to the .csv and later, from the
            // reopened CSV, to an .xls.
            string file = Path.Combine(dir, "P.tmp"), csv = Path.Combine(dir, "P.csv");
            WriteChart(file, "mnuPower", "W", new DateTime(2026, 6, 1), 125.5);
            try
            {
                using (frmChart chart = new frmChart(file, false))
                {
                    SaveFileDialog dlg = Get<SaveFileDialog>(chart, "saveFileDialog1");
                    dlg.FileName = csv;
                    // The filter index is set together with the file name before the export
                    // handler runs, because the dialog is accepted exactly as it stands.
                    dlg.FilterIndex = 3;
                    // The private click handler is called through reflection with a null sender;
                    // AcceptDialog confirms the save dialog it shows.
                    AcceptDialog(() => typeof(frmChart).GetMethod("mnuExport_Click", Private).Invoke(chart, new object[] { null, EventArgs.Empty }));
                    using (frmChart back = new frmChart(csv, false))
                    {
                        ScatterPlot a = Get<ScatterPlot[]>(chart, "myPlots")[0], b = Get<ScatterPlot[]>(back, "myPlots")[0];
                        // The plot read back from CSV must carry the same Y and X values as the
                        // source plot.
                        Assert.Equal(a.GetYData(), b.GetYData());
                        Assert.Equal(a.GetXData(), b.GetXData());
                        Assert.Equal("Power", back.Text);

                        // A chart opened from a CSV file exports to Excel format as well.
                        dlg = Get<SaveFileDialog>(back, "saveFileDialog1");
                        dlg.FileName = Path.Combine(dir, "P.xls");
                        dlg.FilterIndex = 2;
                        AcceptDialog(() => typeof(frmChart).GetMethod("mnuExport_Click", Private).Invoke(back, new object[] { null, EventArgs.Empty }));
                        using (frmChart xls = new frmChart(dlg.FileName, false))
                            Assert.Equal(a.GetYData(), Get<ScatterPlot[]>(xls, "myPlots")[0].GetYData());
                    }
                }

                // A Y range edited on a chart of two plots is the one that the Fixed scale mode takes.
                using (frmChart two = new frmChart(file + ";" + csv, false))
                using (Timer t = new Timer())
                {
                    // The timer waits for the range dialog, stops itself first so it acts only
                    // once, types 1234 as the maximum and presses OK.
                    t.Interval = 200;
                    t.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f is RenviLin.frmRange)
                            {
                                t.Stop();
                                f.Controls.Find("txtMaximum", true)[0].Text = "1234";
                                ((Button)f.Controls["cmdOk"]).PerformClick();
                            }
                    };
                    t.Start();
                    // The chart holds two plots because both files were opened together, joined by
                    // ';'; the edit handler shows the range dialog that the timer fills in, and
                    // the autoscale handler then gets a menu item tagged "0".
                    typeof(frmChart).GetMethod("editYRangeToolStripMenuItem_Click", Private).Invoke(two, new object[] { null, EventArgs.Empty });
                    typeof(frmChart).GetMethod("mnuAutoscaleY_Click", Private).Invoke(two, new object[] { new ToolStripMenuItem { Tag = "0" }, EventArgs.Empty });
                    Assert.Equal(1234, Get<YAxis>(two, "yAxis1").Range.Maximum);
                }
            }
            finally
            {
                // Removes the folder even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SystemStatisticsPlotTheTickedMeasureFromTheArchive()
        {
            // The folder made in the small hours of 11 March holds the charts of 10 March.
            DateTime day = new DateTime(2001, 3, 10);
            // The folder name follows the yyyy-MM-dd HH.mm.ss pattern under the export path, and
            // each chart inside it is named by measurement with a .cht extension.
            string dir = Chart.chartsPathExport + "\\" + "2001-03-11 00.00.10";
            Directory.CreateDirectory(dir);
            WriteChart(dir + "\\Power.cht", "mnuPower", "W", day, 300);
            WriteChart(dir + "\\Input Power.cht", "mnuPowerIn", "W", day, 330);
            WriteChart(dir + "\\Today Energy.cht", "mnuTodayEnergy", "Wh", day, 1000);
            string earlier = Chart.chartsPathExport + "\\" + "2001-03-10 00.00.10";
            Directory.CreateDirectory(earlier);
            // The earlier day's energy chart at scale 500 peaks at 4000 Wh; only the period
            // histogram below reads it.
            WriteChart(earlier + "\\Today Energy.cht", "mnuTodayEnergy", "Wh", day.AddDays(-1), 500);
            sharedData shared = new sharedData();
            shared.inverters = new Inverters(false);
            try
            {
                using (frmSysStat form = new frmSysStat(shared))
                {
                    // Showing the form creates its controls before the fields are changed and OK
                    // is pressed.
                    form.Show();
                    Get<DateTimePicker>(form, "dateFrom").Value = day;
                    // With measurements 2 and 3 unticked, only measurement 1 is left, and the
                    // expected plot is the Input Power chart at scale 330: 0, 330, … up to 2640.
                    Get<CheckBox>(form, "chkMeasurement2").Checked = false;
                    Get<CheckBox>(form, "chkMeasurement3").Checked = false;
                    Get<Button>(form, "cmdOk").PerformClick();
                    // StatChart is the chart form that OK opened; it is disposed at the end of the
                    // block.
                    using (frmChart chart = form.StatChart)
                    {
                        ScatterPlot[] plots = Get<ScatterPlot[]>(chart, "myPlots");
                        Assert.Single(plots);
                        Assert.Equal(Enumerable.Range(0, 9).Select(i => 330.0 * i), plots[0].GetYData());
                        Assert.Equal(Get<CheckBox>(form, "chkMeasurement1").Text, chart.Text);
                    }

                    // The energy histogram of 9 and 10 March keeps each day's largest value; the
                    // last slot repeats the one before it.
                    Get<RadioButton>(form, "optPeriod").Checked = true;
                    // The period runs from the earlier day to the day itself; the daily maxima 8 ×
                    // 500 = 4000 and 8 × 1000 = 8000, plus the repeated last slot, give {4000,
                    // 8000, 8000}.
                    Get<DateTimePicker>(form, "dateFrom").Value = day.AddDays(-1);
                    Get<DateTimePicker>(form, "dateTo").Value = day;
                    Get<CheckBox>(form, "chkMeasurement1").Checked = false;
                    Get<CheckBox>(form, "chkMeasurement3").Checked = true;
                    Get<RadioButton>(form, "optHistogram").Checked = true;
                    Get<Button>(form, "cmdOk").PerformClick();
                    using (frmChart chart = form.StatChart)
                        Assert.Equal(new double[] { 4000, 8000, 8000 }, Get<ScatterPlot[]>(chart, "myPlots")[0].GetYData());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
                // Both archive folders are removed, the earlier one included.
                Directory.Delete(earlier, true);
            }
        }

        /// <summary>
        /// Lays out a 12-byte record: the code, the seconds since the base time as four bytes high
        /// first, the start-up count as two bytes high first, prog, and then the float's
        /// BitConverter bytes in reverse order, which is high first on a little-endian machine.
        /// </summary>
        static byte[] Record(byte code, DateTime when, int startUp, byte prog, float value)
        {
            uint sec = (uint)(when - new DateTime(2000, 1, 1)).TotalSeconds;
            byte[] f = BitConverter.GetBytes(value);
            return new byte[] { code, (byte)(sec >> 24), (byte)(sec >> 16), (byte)(sec >> 8), (byte)sec, (byte)(startUp >> 8), (byte)startUp, prog, f[3], f[2], f[1], f[0] };
        }

        [Fact]
        public void AlarmRecordsAreDecodedFromTheInverterReplies()
        {
            // The alarm area of this model starts at 265; a record whose code is 0xFF ends it.
            byte[] eeprom = Enumerable.Repeat((byte)0xFF, 3000).ToArray();
            DateTime t0 = new DateTime(2026, 11, 3, 10, 20, 30);
            // The second record follows at 265 + 12 = 277, so the 0xFF code at 289 ends the list
            // after two records.
            Record(2, t0, 321, 7, 0f).CopyTo(eeprom, 265);
            Record(9, t0.AddHours(5), 322, 8, 412.5f).CopyTo(eeprom, 277);
            sharedData shared = new sharedData();
            shared.inverters = new Inverters(false);
            shared.inverters.AddInverter(2, false);
            shared.inverters[0].SN = "123456";
            shared.inverters[0].Model = "PVI-6000-OUTD";
            shared.inverters[0].ModelId = "6";
            using (frmWarning form = new frmWarning(shared))
            {
                // As frmMain does: the serial number reply completes the command, and each
                // E2PROM reply hands its byte and the address asked for to NewData.
                form.SendCommand = m =>
                {
                    // Marking the command complete on the serial-number request lets the form move
                    // on to reading the E2PROM.
                    if (m.command == "Serial Number Reading") shared.commandCompleted = 1;
                    if (m.command == "Internal E2PROM reading")
                    {
                        // The address comes from message bytes 2 and 3, high byte first: 265
                        // arrives as 1 and 9, and 1 × 256 + 9 = 265.
                        int address = m.message[2] * 256 + m.message[3];
                        // Invoke runs NewData on the form's thread with the byte stored at the
                        // requested address.
                        form.Invoke(new Action(() => form.NewData(eeprom[address], address)));
                    }
                };
                // The remaining hooks are no-ops, and IsPaused always returns true.
                form.EmptyQueue = () => { };
                form.PauseMonitor = p => { };
                form.IsPaused = () => true;
                form.Show();
                Get<ComboBox>(form, "cmbInverter").SelectedIndex = 0;
                // After the inverter is chosen, Pump keeps the message loop running until the
                // export button shows and IsScanning is false.
                Pump(() => Get<Button>(form, "cmdExport").Visible && !form.IsScanning);
                DataGridView grid = Get<DataGridView>(form, "grdInverters");
                // Columns 0 and 2 to 5 (code, time, start-up count, prog, value) are read as
                // strings; column 1 is not compared.
                string[][] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells[0].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value }.Select(v => v.ToString()).ToArray()).ToArray();
                // The later record, with code 9 at t0 plus five hours, is expected first, and the
                // value is shown in 0.000 format.
                Assert.Equal(new[]
                {
                    new[] { "E006", t0.AddHours(5).ToString(), "322", "8", 412.5.ToString("0.000") },
                    new[] { "E001", t0.ToString(), "321", "7", 0.0.ToString("0.000") },
                }, rows);
            }
        }
    }
}
