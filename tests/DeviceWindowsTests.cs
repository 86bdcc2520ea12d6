/*
 * Checks the device windows against data decoded the same way the monitor decodes it. frmMain is
 * created without running its constructor and is given a sharedData and a current command. Its
 * private Interprete is then fed reply bytes, which fills in the inverters' fields. Windows are
 * opened on that shared data, and their labels, check boxes and plots are read through reflection.
 * Input_Box2 prompts are answered by short-lived timers, and the plant-data test puts back the
 * registry values it overwrote.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using NationalInstruments.UI;
using Xunit;
using Registry = RenviLin.Registry.Registry;

namespace Aurora.Tests
{
    public class DeviceWindowsTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by name, for controls and plots the forms do not expose.
        /// </summary>
        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        static string Text(Form form, string control)
        {
            return form.Controls.Find(control, true)[0].Text;
        }

        /// <summary>
        /// Gives the current time as a plot x value, in seconds since new DateTime(), as
        /// DataConverter computes it.
        /// </summary>
        static double Now()
        {
            return (double)NationalInstruments.DataConverter.Convert(DateTime.Now, typeof(double));
        }

        /// <summary>Hands a reply to frmMain.Interprete as the monitor does after asking unit index.</summary>
        static void Interprete(sharedData shared, int index, string command, object extraInfo, params byte[] reply)
        {
            // GetUninitializedObject skips frmMain's constructor, so only the fields set here are
            // filled in.
            frmMain main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // Keeps the finalizer from running on an object whose constructor never ran.
            GC.SuppressFinalize(main);
            typeof(frmMain).GetField("shared", Private).SetValue(main, shared);
            // Set here because the skipped constructor would otherwise leave the field empty.
            main.myEvent = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.AutoReset);
            shared.cIndex = index;
            // The command text selects how Interprete decodes the reply. extraInfo carries the
            // extra argument, such as the comb index for Junction Box State Request.
            shared.currentCommand = new txMessageStruct { command = command, message = new byte[10], extraInfo = extraInfo };
            typeof(frmMain).GetMethod("Interprete", Private).Invoke(main, new object[] { reply });
        }

        /// <summary>
        /// Puts the float's bytes in reply bytes 2 to 5, most significant first. Reversing
        /// BitConverter's output gives that order only on a little-endian host.
        /// </summary>
        static byte[] FloatReply(float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            return new byte[] { 0, 0, b[3], b[2], b[1], b[0], 0, 0 };
        }

        /// <summary>Rack RACK01 at index 0 and its central module (address 2) at index 1, both answering.</summary>
        static sharedData RackAndCentral()
        {
            sharedData shared = new sharedData();
            shared.inverters.AddInverter(1, false);
            shared.inverters.AddInverter(2, false);
            shared.inverters[0].IsRack = true;
            shared.inverters[0].SN = "RACK01";
            shared.inverters[1].Rack = "RACK01";
            shared.inverters[0].CommStatus = Inverter.CommStatuses.St_Okay;
            shared.inverters[1].CommStatus = Inverter.CommStatuses.St_Okay;
            // Junction box on; combs 1 and 3 present.
            Interprete(shared, 1, "Junction Box Monitoring status", null, 0, 1, 0, 12, 0x05, 0, 0, 0);
            // Both units answer and the junction box status is already decoded, so every test
            // starts from the same state.
            return shared;
        }

        /// <summary>Answers the next Input_Box2: types text and presses Ok, or presses Cancel for null.</summary>
        static void Answer(string text)
        {
            // Started before the click that opens the modal box, because that click does not
            // return until the box closes.
            Timer timer = new Timer { Interval = 20 };
            Form pressed = null;
            timer.Tick += delegate
            {
                // After the press, one more tick checks whether the box went away, and then the
                // timer disposes itself.
                if (pressed != null)
                {
                    // A box that its button did not close is closed here, so the test fails instead of hanging.
                    if (pressed.Visible) pressed.Close();
                    timer.Dispose();
                    return;
                }
                // Only a visible box counts, so a box that is closing or not yet shown is skipped
                // until a later tick.
                Form box = Application.OpenForms.OfType<Input_Box2>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                if (text != null) box.Controls.Find("txtValue", true)[0].Text = text;
                ((Button)box.Controls.Find(text == null ? "cmdCancel" : "cmdOk", true)[0]).PerformClick();
                pressed = box;
            };
            timer.Start();
        }

        [Fact]
        public void JunctionBoxStateSetsTheCombFlags()
        {
            sharedData shared = RackAndCentral();
            Inverter rack = shared.inverters[0];
            // Combs[2] is the third comb, which the 0x05 byte in RackAndCentral's monitoring reply
            // marks as present.
            Comb comb = rack.Combs[2];
            Assert.True(comb.Present);
            Assert.False(rack.HasCombProblems);

            // State, FS2, FS1, FS0_CS1, CS0: fuses 19 and 0, currents 9 and 0.
            Interprete(shared, 1, "Junction Box State Request", (byte)2, 0, 0x00, 0x80, 0x00, 0x12, 0x01, 0, 0);
            Assert.Equal(new[] { 0, 19 }, Enumerable.Range(0, 20).Where(i => comb.Fuses[i]));
            Assert.Equal(new[] { 0, 9 }, Enumerable.Range(0, 10).Where(i => comb.Currents[i]));
            // Any set fuse or current flag makes the rack report comb problems.
            Assert.True(rack.HasCombProblems);

            // A nonzero state byte clears every fuse and current flag but keeps the problem flag
            // set. Only the all-zero reply that follows clears it.
            Interprete(shared, 1, "Junction Box State Request", (byte)2, 0, 0x04, 0, 0, 0, 0, 0, 0);
            Assert.DoesNotContain(true, comb.Fuses.Concat(comb.Currents));
            Assert.True(rack.HasCombProblems);
            Interprete(shared, 1, "Junction Box State Request", (byte)2, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.False(rack.HasCombProblems);
        }

        [Fact]
        public void CentralWindowShowsTheCentralAndItsCharts()
        {
            sharedData shared = RackAndCentral();
            Inverter central = shared.inverters[1];
            // Each reply is decoded into the central module's fields before the window opens, so
            // the window shows them as soon as it is displayed.
            Interprete(shared, 1, "Supervisor Temperature", null, FloatReply(41.5f));
            Interprete(shared, 1, "Heat Sink Temperature", null, FloatReply(55.25f));
            Interprete(shared, 1, "Flags or switch reading", null, 0, 0, 1, 0, 0, 0, 0, 0);
            Interprete(shared, 1, "Daily Energy (Central)", null, FloatReply(5432f));
            central.Inp1Voltage = 352.6;
            central.SN = "222222";

            using (frmEdit_Central form = new frmEdit_Central(1, central, shared))
            {
                form.Show();
                // Expected strings are formatted with the current culture, so the decimal
                // separator matches what the form shows.
                Assert.Equal(41.5.ToString("0.0") + " °C", Text(form, "lblTempSup"));
                Assert.Equal(55.25.ToString("0.0") + " °C", Text(form, "lblTempHeatSink"));
                Assert.Equal(5432.0.ToString("0.0") + " Wh", Text(form, "txtToday"));
                Assert.Equal(352.6.ToString("0.0") + " V", Text(form, "lblPVA1Voltage"));
                Assert.Equal("222222", Text(form, "lblInfoSN"));
                Assert.Equal("RACK01", Text(form, "lblRack"));
                // Both boxes follow replies decoded earlier: the flags reply and the junction-box
                // status from RackAndCentral.
                Assert.True(Get<CheckBox>(form, "chkMaster").Checked);
                Assert.True(Get<CheckBox>(form, "chkJB").Checked);

                // With communication lost, UpdateValues keeps the last shown voltage of 352.6
                // rather than the new 100.
                central.CommStatus = Inverter.CommStatuses.St_No_Comm;
                central.Inp1Voltage = 100;
                form.UpdateValues();
                Assert.Equal(352.6.ToString("0.0") + " V", Text(form, "lblPVA1Voltage"));

                double x = Now();
                // The optional last argument picks the plot: none for power, 1 for energy, 2 for
                // PV1 voltage and 3 for PV1 power.
                form.AddPoint(x, 900);
                form.AddPoint(x, 5432, 1);
                form.AddPoint(x, 352.6, 2);
                form.AddPoint(x, 1500, 3);
                Assert.Equal(900, Get<ScatterPlot>(form, "pltPower").GetYData().Last());
                Assert.Equal(5432, Get<ScatterPlot>(form, "pltEnergy").GetYData().Last());
                Assert.Equal(352.6, Get<ScatterPlot>(form, "pltPV1Voltage").GetYData().Last());
                Assert.Equal(1500, Get<ScatterPlot>(form, "pltPV1Power").GetYData().Last());
                // Adding a point has to widen the energy axis enough to include it.
                Assert.True(Get<ScatterPlot>(form, "pltEnergy").YAxis.Range.Maximum >= 5432);
            }
        }

        [Fact]
        public void RackAddPointReachesThePowerOrTheInputPlot()
        {
            sharedData shared = RackAndCentral();
            Inverter rack = shared.inverters[0];
            rack.AnIrr[1] = true;
            using (frmEdit_Rack form = new frmEdit_Rack(0, rack, shared))
            {
                form.Show();
                // An input index of -1 sends the value to pltPower. Otherwise the last two
                // arguments index pltIrradiation, here [2, 1].
                form.AddPoint(Now(), 800, 0, -1);
                form.AddPoint(Now(), 1200, 2, 1);
                ScatterPlot[,] inputs = Get<ScatterPlot[,]>(form, "pltIrradiation");
                Assert.Equal(800, Get<ScatterPlot>(form, "pltPower").GetYData().Last());
                Assert.Equal(1200, inputs[2, 1].GetYData().Last());
                // Only the addressed input plot receives the value, and the others stay empty.
                Assert.Empty(inputs[0, 0].GetYData());
                Assert.True(inputs[2, 1].YAxis.Range.Maximum >= 1200);
            }
        }

        [Fact]
        public void RenamingARackInputShowsInTheGridAndTheWaveformMenu()
        {
            sharedData shared = RackAndCentral();
            using (frmEdit_Rack form = new frmEdit_Rack(0, shared.inverters[0], shared))
            {
                form.Show();
                ToolStripMenuItem rename = Get<ToolStripMenuItem>(form, "mnuAn2Label");
                // Started before the click, because the menu handler shows the box modally and
                // returns only after it closes.
                Answer("Irradiance");
                rename.PerformClick();
                Assert.Equal("Irradiance", Get<DataGridViewColumn>(form, "colAIn2").HeaderText);
                // The waveform entry at [2, 1] joins the comb number, 3 for index 2, with the new
                // label.
                Assert.Equal("SC #3 - Irradiance", Get<ToolStripMenuItem[,]>(form, "mnuWave")[2, 1].Text);

                // Pressing Cancel must leave the earlier name in place.
                Answer(null);
                rename.PerformClick();
                Assert.Equal("Irradiance", Get<DataGridViewColumn>(form, "colAIn2").HeaderText);
            }
        }

        [Fact]
        public void PlantDataEditedThroughTheInputBoxIsKeptInTheRegistry()
        {
            string[] keys = { "Plant Name", "Installation Date", "Nominal Power", "Cost", "Currency" };
            string[] links = { "lnkName", "lnkInstallationDate", "lnkNominalPower", "lnkCost", "lnkCurrency" };
            string[] labels = { "lblName", "lblInstallationDate", "lblNominalPower", "lblCost", "lblCurrency" };
            string[] values = { "Roof east", "01/06/2010", "6 kW", 0.2.ToString(), "CHF" };
            // The current values are saved so the finally block can restore them, or delete keys
            // that did not exist before.
            string[] saved = keys.Select(k => Registry.Read("Solar Display", k)).ToArray();
            try
            {
                using (frmSolarDisplay form = new frmSolarDisplay(new sharedData()))
                {
                    form.Show();
                    for (int i = 0; i < keys.Length; i++)
                    {
                        Answer(values[i]);
                        // Each link handler is called directly, and its input box is answered by
                        // the timer started just before it.
                        typeof(frmSolarDisplay).GetMethod(links[i] + "_LinkClicked", Private).Invoke(form, new object[] { null, null });
                    }
                    // Cancelling a later edit must not change the name already stored.
                    Answer(null);
                    typeof(frmSolarDisplay).GetMethod("lnkName_LinkClicked", Private).Invoke(form, new object[] { null, null });
                }
                // A new window is never given the values, so they can only come from the registry,
                // which shows they were stored and not just displayed.
                using (frmSolarDisplay form = new frmSolarDisplay(new sharedData()))
                {
                    for (int i = 0; i < keys.Length; i++)
                        Assert.Equal(values[i], Text(form, labels[i]));
                }
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                    if (saved[i] == null) Registry.DeleteKey("Solar Display", keys[i]); else Registry.Write("Solar Display", keys[i], saved[i]);
            }
        }
    }
}
