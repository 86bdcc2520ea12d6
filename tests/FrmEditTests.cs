/*
 * Drives frmEdit, the window for one inverter, on a hand-filled Inverter and reads its private
 * controls by reflection to check the labels, the status LED, the per-series plots and the energy
 * histogram. Each test builds the form with index 0 and a fresh sharedData, shows it so its load
 * work runs, and disposes it when the using block ends.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using Xunit;

namespace Aurora.Tests
{
    public class FrmEditTests
    {
        /// <summary>
        /// Reads a private instance field of frmEdit by name. A misspelt name makes GetField return
        /// null, and the call then fails with a NullReferenceException rather than with a clear
        /// message.
        /// </summary>
        static T Field<T>(frmEdit form, string name)
        {
            return (T)typeof(frmEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Filled the way frmMain's Interprete fills it from the replies.
        static Inverter AnsweringInverter()
        {
            Inverter inverter = new Inverter(2);
            inverter.Status = 6;
            inverter.CommStatus = Inverter.CommStatuses.St_Okay;
            inverter.SN = "123456";
            inverter.Voltage = 231.4;
            inverter.Current = 4.2;
            inverter.Frequency = 50.01;
            inverter.Inp1Voltage = 352.6;
            inverter.Inp1Current = 3.1;
            inverter.Pin1 = 1093;
            inverter.Power = 1000;
            inverter.DailyEnergy = 5432;
            return inverter;
        }

        [Fact]
        public void WindowShowsTheInverterAndKeepsItWhenItStopsAnswering()
        {
            Inverter inverter = AnsweringInverter();
            using (frmEdit form = new frmEdit(0, inverter, new sharedData()))
            {
                form.Show();
                // The expected texts are formatted with "0.0" in the current culture, so the check
                // holds whatever decimal separator the machine uses.
                Assert.Equal(231.4.ToString("0.0"), Field<Label>(form, "lblGridVoltage").Text);
                Assert.Equal(352.6.ToString("0.0"), Field<Label>(form, "lblPVA1Voltage").Text);
                Assert.Equal("5432", Field<Label>(form, "txtToday").Text);
                Assert.Equal("123456", Field<Label>(form, "lblInfoSN").Text);
                // With the values set in AnsweringInverter and an okay link, the status picture
                // must be the very image held by the green LED control.
                Assert.Same(Field<PictureBox>(form, "pctLedGreen").Image, Field<PictureBox>(form, "pctStatus_1").Image);

                // Once the link is lost, UpdateValues must leave the last good readings on screen:
                // the new 100 V is not shown and 231.4 stays.
                inverter.CommStatus = Inverter.CommStatuses.St_No_Comm;
                inverter.Voltage = 100;
                form.UpdateValues();
                Assert.Equal(231.4.ToString("0.0"), Field<Label>(form, "lblGridVoltage").Text);
            }
        }

        [Fact]
        public void AddPointReachesThePlotOfItsChartFile()
        {
            using (frmEdit form = new frmEdit(0, AnsweringInverter(), new sharedData()))
            {
                form.Show();
                // X values are the current time converted to a double by DataConverter, the form
                // the plots' time axis takes.
                double x = (double)NationalInstruments.DataConverter.Convert(DateTime.Now, typeof(double));
                // With no series index the point goes to the power plot. Indexes 2, 5 and 6 land
                // on PV1 voltage, PV2 power and pltWGF, as the asserts below check.
                form.AddPoint(x, 1000);
                form.AddPoint(x, 352.6, 2);
                form.AddPoint(x, 4000, 5);
                form.AddPoint(x, 12.5, 6);

                Assert.Equal(new double[] { 1000 }, Field<ScatterPlot>(form, "pltPower").GetYData());
                Assert.Equal(new double[] { 352.6 }, Field<ScatterPlot>(form, "pltPV1Voltage").GetYData());
                Assert.Equal(new double[] { 4000 }, Field<ScatterPlot>(form, "pltPV2Power").GetYData());
                Assert.Equal(new double[] { 12.5 }, Field<ScatterPlot>(form, "pltWGF").GetYData());
                // The PV1 power plot got no call and must stay empty, so points do not spill into
                // neighbouring series.
                Assert.Empty(Field<ScatterPlot>(form, "pltPV1Power").GetYData());
                // The Y axis must widen to show the 4000 point rather than clip it.
                Assert.True(Field<ScatterPlot>(form, "pltPV2Power").YAxis.Range.Maximum >= 4000);

                form.ClearPlot();
                Assert.Empty(Field<ScatterPlot>(form, "pltPower").GetYData());
            }
        }

        [Fact]
        public void HistogramShowsTheEnergyHistoryForThePeriodButton()
        {
            Inverter inverter = AnsweringInverter();
            // Slot 365 is today, as Interprete files the 4-consecutive EEPROM replies.
            inverter.energyHarvesting[365].Date = DateTime.Today;
            inverter.energyHarvesting[365].Value = 5000;
            inverter.energyHarvesting[364].Date = DateTime.Today.AddDays(-1);
            inverter.energyHarvesting[364].Value = 4000;
            inverter.energyHarvesting[300].Date = DateTime.Today.AddDays(-65);
            inverter.energyHarvesting[300].Value = 1000;

            using (frmEdit form = new frmEdit(0, inverter, new sharedData()))
            {
                form.Show();
                ScatterPlot histogram = Field<ScatterPlot>(form, "histogramPlot");
                Label total = Field<Label>(form, "lblEnergyPeriod");

                Field<RadioButton>(form, "optEnergyH_3").PerformClick();
                // The 7-day button gives seven daily bars ending today: zeros, then 4000 for
                // yesterday and 5000 for today. The label sums them, 4000 + 5000 = 9000 Wh, shown
                // as 9.0 kWh.
                Assert.Equal(new double[] { 0, 0, 0, 0, 0, 4000, 5000 }, histogram.GetYData());
                Assert.Equal(9.0.ToString("0.0") + " kWh", total.Text);

                // The 90-day button reaches back past slot 300, dated 65 days ago, so there are 90
                // bars and the total becomes 4000 + 5000 + 1000 = 10.0 kWh.
                Field<RadioButton>(form, "optEnergyH_9").PerformClick();
                Assert.Equal(90, histogram.GetYData().Length);
                Assert.Equal(10.0.ToString("0.0") + " kWh", total.Text);
            }
        }
    }
}
