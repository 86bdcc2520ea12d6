/*
 * Shows one inverter's live readings, status LEDs, day-long trend charts and a daily-energy
 * histogram on four panels that radio buttons switch between. The owner pushes data in:
 * UpdateValues copies the Inverter's properties into labels and LEDs, marshalling itself onto the
 * UI thread, and AddPoint appends samples to the trend plots or sets the energy tank. A reload
 * runs Scanner on a worker thread. Scanner pauses the shared monitor, sends EEPROM read commands
 * through the owner-supplied delegates and waits on sharedData, then invokes EndScan on the UI
 * thread, where DrawHistogram bins the inverter's energyHarvesting entries into one bar per day of
 * the selected period. The plotted histogram data is also what the export button writes to a file
 * and what a new chart window receives, and tmrBlink flashes any LED whose Tag holds a blink
 * colour.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Aurora
{
    public partial class frmEdit : Form
    {
        /// <summary>
        /// Dispose disposes this container only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Tag holds the blink phase, 0 or 1, flipped on every tick, so it must hold an integer
        /// before the first tick or int.Parse throws.
        /// </summary>
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.Panel pnlTabs;
        /// <summary>
        /// These four buttons act as tabs: optTab_1_CheckedChanged shows the tabPage_N that matches
        /// the checked button and hides the one being unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton optTab_4;
        private System.Windows.Forms.RadioButton optTab_3;
        private System.Windows.Forms.RadioButton optTab_2;
        private System.Windows.Forms.RadioButton optTab_1;
        private System.Windows.Forms.Panel tabPage_1;
        private CodeVendor.Controls.Grouper grpOther;
        private System.Windows.Forms.Label lblGroundingT;
        private System.Windows.Forms.Label lblGrounding;
        private System.Windows.Forms.Label lblGenFreqT;
        private System.Windows.Forms.Label lblGenFreqUnit;
        private System.Windows.Forms.Label lblGenFreq;
        private System.Windows.Forms.Label lblIleak;
        private System.Windows.Forms.Label lblRiso;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label txtIleak;
        private System.Windows.Forms.Label txtRiso;
        private CodeVendor.Controls.Grouper grpOutPower;
        private System.Windows.Forms.TextBox txtOutPower;
        /// <summary>
        /// UpdateRange sets its span and its three fill bands, and UpdateValues sets its Value from
        /// myInverter.Power.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Meter mtrPower;
        private CodeVendor.Controls.Grouper grpPVArray1;
        private System.Windows.Forms.Label lblPVA1PowerT;
        private System.Windows.Forms.Label lblPVA1CurrentT;
        private System.Windows.Forms.Label lblPVA1VoltageT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPVA1Power;
        private System.Windows.Forms.Label lblPVA1Current;
        private System.Windows.Forms.Label lblPVA1Voltage;
        private CodeVendor.Controls.Grouper grpOutPowerChart;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
        /// <summary>
        /// Today's output power trend: the constructor loads it from P&lt;address&gt;.tmp, and
        /// AddPoint with plot 0 appends to it.
        /// </summary>
        private NationalInstruments.UI.ScatterPlot pltPower;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private CodeVendor.Controls.Grouper grpInfo;
        private System.Windows.Forms.Label lblInfoReferenceT;
        private System.Windows.Forms.Label lblInfoModelT;
        private System.Windows.Forms.Label lblInfoPNT;
        private System.Windows.Forms.Label lblInfoSNT;
        private System.Windows.Forms.Label lblInfoWkYT;
        private System.Windows.Forms.Label lblInfoModel;
        private System.Windows.Forms.Label lblInfoWkY;
        private System.Windows.Forms.Label lblInfoPN;
        private System.Windows.Forms.Label lblInfoSN;
        private System.Windows.Forms.Label lblInfoReference;
        private CodeVendor.Controls.Grouper grpStatus;
        private System.Windows.Forms.Label lblConvertersT;
        private System.Windows.Forms.GroupBox grpConverters;
        private System.Windows.Forms.Label lblDcDc1T;
        private System.Windows.Forms.Label lblInverterT;
        private System.Windows.Forms.Label lblDcDc1;
        private System.Windows.Forms.Label lblInverter;
        private System.Windows.Forms.Label lblDcDc2;
        private System.Windows.Forms.Label lblDcDc2T;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatusSleep;
        /// <summary>
        /// Each status LED keeps the blink colour from SetLed in its Tag, and tmrBlink_Tick changes
        /// the image only of LEDs whose Tag isn't NO_BLINK, so every LED needs a non-null integer
        /// Tag.
        /// </summary>
        private System.Windows.Forms.PictureBox pctStatus_4;
        private System.Windows.Forms.Label lblStatusGFI;
        private System.Windows.Forms.PictureBox pctStatus_3;
        private System.Windows.Forms.Label lblStatusFault;
        private System.Windows.Forms.PictureBox pctStatus_2;
        private System.Windows.Forms.Label lblStatusPower;
        private System.Windows.Forms.PictureBox pctStatus_1;
        private CodeVendor.Controls.Grouper grpTemperature;
        private System.Windows.Forms.Label lblTempT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblTemp;
        private CodeVendor.Controls.Grouper grpGrid;
        private System.Windows.Forms.Label lblGridFreqT;
        private System.Windows.Forms.Label lblGridCurrentT;
        private System.Windows.Forms.Label lblGridVoltageT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblGridFreq;
        private System.Windows.Forms.Label lblGridCurrent;
        private System.Windows.Forms.Label lblGridVoltage;
        private CodeVendor.Controls.Grouper grpPVArray2;
        private System.Windows.Forms.Label lblPVA2PowerT;
        private System.Windows.Forms.Label lblPVA2CurrentT;
        private System.Windows.Forms.Label lblPVA2VoltageT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPVA2Power;
        private System.Windows.Forms.Label lblPVA2Current;
        private System.Windows.Forms.Label lblPVA2Voltage;
        private CodeVendor.Controls.Grouper grpEnergy;
        private System.Windows.Forms.Label lblMaxPower;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblMaxDailyPower;
        private System.Windows.Forms.Label lblLifetime;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label txtMaxDailyPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label txtLifetime;
        private System.Windows.Forms.Label txtToday;
        private System.Windows.Forms.Label txtMaxPower;
        private CodeVendor.Controls.Grouper grpPower;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label txtPVPower;
        private System.Windows.Forms.Panel tabPage_2;
        private System.Windows.Forms.Button cmdNewWin;
        /// <summary>
        /// optEnergyH_1 to _9 choose DrawHistogram's period. With none of _2 to _9 checked, the
        /// period is today alone, and _8 also asks for its dates on every click.
        /// </summary>
        private System.Windows.Forms.RadioButton optEnergyH_9;
        private CodeVendor.Controls.Grouper grpEnergyPeriod;
        private System.Windows.Forms.Label lblEnergyPeriod;
        private System.Windows.Forms.Button cmdReload;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button cmdChart;
        private System.Windows.Forms.RadioButton optEnergyH_8;
        private System.Windows.Forms.RadioButton optEnergyH_7;
        private System.Windows.Forms.RadioButton optEnergyH_6;
        private System.Windows.Forms.RadioButton optEnergyH_5;
        private System.Windows.Forms.RadioButton optEnergyH_4;
        private System.Windows.Forms.RadioButton optEnergyH_3;
        private System.Windows.Forms.RadioButton optEnergyH_2;
        private System.Windows.Forms.RadioButton optEnergyH_1;
        private NationalInstruments.UI.WindowsForms.ScatterGraph chtEnergy;
        private NationalInstruments.UI.XYCursor curAvg;
        /// <summary>
        /// DrawHistogram fills this plot, and EndScan and cmdChart_Click read its X and Y arrays
        /// back, so what is exported or opened in a new window is always the period last drawn.
        /// </summary>
        private NationalInstruments.UI.ScatterPlot histogramPlot;
        private NationalInstruments.UI.XAxis histogramXAxis;
        private NationalInstruments.UI.YAxis histogramYAxis;
        private NationalInstruments.UI.ScatterPlot histogramPlot2;
        private NationalInstruments.UI.XAxis histogramXAxis2;
        private NationalInstruments.UI.YAxis histogramYAxis2;
        private System.Windows.Forms.Panel tabPage_3;
        private CodeVendor.Controls.Grouper grpWGF;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphWGF;
        private NationalInstruments.UI.ScatterPlot pltWGF;
        private NationalInstruments.UI.XAxis xAxisWGF;
        private NationalInstruments.UI.YAxis yAxisWGF;
        /// <summary>
        /// Only its Image is used, as the off picture that SetLed and tmrBlink_Tick copy into a
        /// status LED.
        /// </summary>
        private System.Windows.Forms.PictureBox pctLedOff;
        private CodeVendor.Controls.Grouper grpPV2PowerChart;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphPV2Power;
        private NationalInstruments.UI.ScatterPlot pltPV2Power;
        private NationalInstruments.UI.XAxis xAxisPV2Power;
        private NationalInstruments.UI.YAxis yAxisPV2Power;
        private CodeVendor.Controls.Grouper grpPV1PowerChart;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphPV1Power;
        private NationalInstruments.UI.ScatterPlot pltPV1Power;
        private NationalInstruments.UI.XAxis xAxisPV1Power;
        private NationalInstruments.UI.YAxis yAxisPV1Power;
        private CodeVendor.Controls.Grouper grpPV2VoltageChart;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphPV2Voltage;
        private NationalInstruments.UI.ScatterPlot pltPV2Voltage;
        private NationalInstruments.UI.XAxis xAxisPV2Voltage;
        private NationalInstruments.UI.YAxis yAxis3;
        private CodeVendor.Controls.Grouper grpPV1VoltageChart;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphPV1Voltage;
        private NationalInstruments.UI.ScatterPlot pltPV1Voltage;
        private NationalInstruments.UI.XAxis xAxisPV1Voltage;
        private NationalInstruments.UI.YAxis yAxisPV1Voltage;
        private System.Windows.Forms.Panel tabPage_4;
        private System.Windows.Forms.PictureBox pctInverter8;
        private System.Windows.Forms.PictureBox pctInverter7;
        private System.Windows.Forms.PictureBox pctInverter6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pctPanel2_L2;
        private System.Windows.Forms.PictureBox pctPanel1_L2;
        private System.Windows.Forms.PictureBox pctInverter5;
        private System.Windows.Forms.PictureBox pctInverter3;
        private System.Windows.Forms.PictureBox pctInverter4;
        private CodeVendor.Controls.Grouper grpTotal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblToday2;
        private System.Windows.Forms.Label lblTodayEnergyT;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Its range is set at load from myInverter.MaximumEnergy, and its Value is set both by
        /// UpdateValues and by AddPoint with plot 1.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Tank tnkToday;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblOutPower;
        private System.Windows.Forms.Label lblOutPowerT;
        private System.Windows.Forms.PictureBox pctPanel2_L1;
        private System.Windows.Forms.PictureBox pctPanel1_L1;
        private CodeVendor.Controls.Grouper grpPowerIn;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblPowerIn;
        private System.Windows.Forms.Label lblPowerInT;
        private CodeVendor.Controls.Grouper grpPanel2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblPVA2Powerb;
        private System.Windows.Forms.Label lblPVA2PowerTb;
        private System.Windows.Forms.Label lblPVA2Currentb;
        private System.Windows.Forms.Label lblPVA2CurrentTb;
        private System.Windows.Forms.Label lblPVA2Voltageb;
        private System.Windows.Forms.Label lblPVA2VoltageTb;
        private CodeVendor.Controls.Grouper grpPanel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblPVA1Powerb;
        private System.Windows.Forms.Label lblPVA1PowerTb;
        private System.Windows.Forms.Label lblPVA1Currentb;
        private System.Windows.Forms.Label lblPVA1CurrentTb;
        private System.Windows.Forms.Label lblPVA1Voltageb;
        private System.Windows.Forms.Label lblPVA1VoltageTb;
        private System.Windows.Forms.PictureBox pctInverter1;
        private System.Windows.Forms.PictureBox pctSun;
        private System.Windows.Forms.PictureBox pctPanel2;
        private System.Windows.Forms.PictureBox pctPanel1;
        private System.Windows.Forms.PictureBox pctInverter2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// In this form's code these are read only for their Image, which LedImage hands out by
        /// colour.
        /// </summary>
        private System.Windows.Forms.PictureBox pctLedGreen;
        private System.Windows.Forms.PictureBox pctLedRed;
        private System.Windows.Forms.PictureBox pctLedYellow;
        private System.Windows.Forms.PictureBox pctLedCritical;

        /// <summary>
        /// Values stored in each status LED's Tag and passed to SetLed, where NO_BLINK as the
        /// colour also means the off image. LedImage maps VERDE_BLINK to pctLedGreen, ROSSO_BLINK
        /// to pctLedRed and any other value to pctLedYellow.
        /// </summary>
        private const int NO_BLINK = 0;
        private const int VERDE_BLINK = 1;
        private const int ROSSO_BLINK = 2;
        private const int GIALLO_BLINK = 3;

        /// <summary>
        /// The owner assigns these before a reload: ReloadHistogram calls StartTCP and Scanner
        /// calls the rest, and calling a delegate that is still null throws NullReferenceException.
        /// </summary>
        public SendCommandDelegate SendCommand;
        public IsQueueEmptyDelegate IsQueueEmpty;
        public EmptyQueueDelegate EmptyQueue;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public StartTCPDelegate StartTCP;
        public RxOkDelegate RxOk;

        /// <summary>
        /// Shared with the owner. Scanner reads enableMonitor, the command dictionary and
        /// DefaultDate from it and hands off through commandCompleted and WaitCommandCompleted.
        /// </summary>
        sharedData shared;
        Inverter myInverter;
        /// <summary>
        /// Passed in by the creator and only ever read back through Index.
        /// </summary>
        int myIndex;

        /// <summary>
        /// Every caption and message comes from the "Aurora.language" resources through this
        /// manager, looked up in the current UI culture.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// The reload worker. While it is alive, ReloadHistogram ignores further requests.
        /// </summary>
        Thread scanner;
        /// <summary>
        /// Set by ReloadHistogram before the worker starts and read by EndScan on the UI thread to
        /// decide whether to open a chart window.
        /// </summary>
        bool newWindow;
        /// <summary>
        /// The custom period used by optEnergyH_8. It starts as the seven days ending today,
        /// counted from when the form was built, and is only replaced by a valid pair of dates from
        /// optEnergyH_Click.
        /// </summary>
        DateTime periodStart = DateTime.Today.AddDays(-6);
        DateTime periodEnd = DateTime.Today;

        /// <summary>
        /// Stores the inverter, index and shared state, then reloads the six trend plots from files
        /// in chartsPath named by a prefix plus the inverter address. For address 2 these are
        /// P2.tmp, PVA1V2.tmp, PVA1P2.tmp, PVA2V2.tmp, PVA2P2.tmp and WGF2.tmp.
        /// </summary>
        public frmEdit(int index, Inverter inverter, sharedData shared)
        {
            InitializeComponent();
            this.myInverter = inverter;
            this.myIndex = index;
            this.shared = shared;

            string address = inverter.Address.ToString();
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\P" + address + ".tmp", pltPower);
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA1V" + address + ".tmp", pltPV1Voltage);
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA1P" + address + ".tmp", pltPV1Power);
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA2V" + address + ".tmp", pltPV2Voltage);
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA2P" + address + ".tmp", pltPV2Power);
            frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\WGF" + address + ".tmp", pltWGF);
        }

        /// <summary>
        /// The index given at construction, which lets the owner tell its edit windows apart.
        /// </summary>
        public int Index
        {
            get { return myIndex; }
        }

        /// <summary>
        /// Points all six trend X axes at the 24 hours from today's midnight to tomorrow's and
        /// labels them with the time over day/month. Any exception is swallowed, so a failure
        /// leaves the axes as they were.
        /// </summary>
        void SetXAxis()
        {
            try
            {
                DateTime first = DateTime.Now.Date;
                DateTime last = DateTime.Now.Date.AddHours(24);
                foreach (XAxis axis in new XAxis[] { xAxis1, xAxisPV1Voltage, xAxisPV1Power, xAxisPV2Voltage, xAxisPV2Power, xAxisWGF })
                {
                    axis.Range = new Range(first, last);
                    axis.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets up the meter and tank ranges, shows the wind and grounding controls only for
        /// inverters that have them, then fills captions and values, the axes and the histogram. A
        /// single catch covers all of it, so an exception at any step silently skips the steps
        /// after it.
        /// </summary>
        void frmEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // MinPower and MaxPower come from shared settings, and UpdateRange falls back to
                // 0–7000 if they can't be applied.
                UpdateRange(shared.MinPower, shared.MaxPower);
                tnkToday.Range = new Range(0, myInverter.MaximumEnergy);
                lblGenFreqT.Visible = myInverter.Wind;
                lblGenFreq.Visible = myInverter.Wind;
                lblGenFreqUnit.Visible = myInverter.Wind;
                grpWGF.Visible = myInverter.Wind;
                lblGroundingT.Visible = myInverter.IsNewIsolated;
                lblGrounding.Visible = myInverter.IsNewIsolated;
                // LoadLanguage ends with UpdateValues, so the readings are filled here as well.
                LoadLanguage();
                SetXAxis();
                // Draws whatever energyHarvesting already holds for the default period. Nothing is
                // read from the inverter until a reload.
                DrawHistogram();
            }
            catch { }
        }

        /// <summary>
        /// Runs the blink cycle. Every tick flips the phase, and each blinking LED shows the off
        /// image in phase 0 and its colour in phase 1, while steady LEDs keep the image SetLed gave
        /// them.
        /// </summary>
        void tmrBlink_Tick(object sender, EventArgs e)
        {
            // 1 minus the phase swaps 0 and 1: a Tag of 0 gives n = 1, and a Tag of 1 gives n = 0.
            int n = 1 - int.Parse(tmrBlink.Tag.ToString());
            tmrBlink.Tag = n;

            foreach (PictureBox led in new PictureBox[] { pctStatus_1, pctStatus_2, pctStatus_3, pctStatus_4 })
            {
                int blink = int.Parse(led.Tag.ToString());
                if (blink != NO_BLINK)
                    led.Image = (n == 0) ? pctLedOff.Image : LedImage(blink);
            }
        }

        /// <summary>
        /// Turns a colour value into its LED picture. Any value other than VERDE_BLINK or
        /// ROSSO_BLINK, including GIALLO_BLINK, gets the yellow image.
        /// </summary>
        Image LedImage(int color)
        {
            switch (color)
            {
                case VERDE_BLINK:
                    return pctLedGreen.Image;
                case ROSSO_BLINK:
                    return pctLedRed.Image;
                default:
                    return pctLedYellow.Image;
            }
        }

        /// <summary>
        /// color is the image shown now, with NO_BLINK meaning off, and blink is what the timer
        /// flashes later. SetLed(led, VERDE_BLINK, NO_BLINK) gives a steady green LED, while
        /// SetLed(led, NO_BLINK, VERDE_BLINK) starts off and then alternates off and green.
        /// </summary>
        void SetLed(PictureBox led, int color, int blink)
        {
            led.Image = (color == NO_BLINK) ? pctLedOff.Image : LedImage(color);
            led.Tag = blink;
        }

        /// <summary>
        /// Shared handler for the four tab buttons. A radio button raises CheckedChanged both when
        /// it is unchecked and when it is checked, so one change hides the old page and shows the
        /// new one. Any sender other than optTab_2, _3 or _4 maps to tabPage_1.
        /// </summary>
        void optTab_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton opt = (RadioButton)sender;
            Panel page = tabPage_1;
            if (opt == optTab_2)
                page = tabPage_2;
            else if (opt == optTab_3)
                page = tabPage_3;
            else if (opt == optTab_4)
                page = tabPage_4;

            page.Visible = opt.Checked;
            // The checked tab gets a dark border and the others get a grey one.
            opt.FlatAppearance.BorderColor = opt.Checked ? Color.FromArgb(64, 64, 64) : Color.DarkGray;
        }

        /// <summary>
        /// Gives the period buttons the same dark and grey borders as the tabs.
        /// </summary>
        void optEnergyH_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton opt = (RadioButton)sender;
            opt.FlatAppearance.BorderColor = opt.Checked ? Color.FromArgb(64, 64, 64) : Color.DarkGray;
        }

        /// <summary>
        /// Redraws for the clicked period. Only optEnergyH_8 asks for dates first, and the drawing
        /// itself reads the Checked states.
        /// </summary>
        void optEnergyH_Click(object sender, EventArgs e)
        {
            // The selected period is asked each time its button is clicked, from and to as dates.
            if (sender == optEnergyH_8)
            {
                Input_Box2 from = new Input_Box2(optEnergyH_8.Text, rm.GetString("lblFrom"), periodStart.ToShortDateString());
                // Cancelling either dialog returns without redrawing and keeps the previous custom
                // dates.
                if (from.ShowDialog() != DialogResult.OK)
                    return;
                Input_Box2 to = new Input_Box2(optEnergyH_8.Text, rm.GetString("lblTo"), periodEnd.ToShortDateString());
                if (to.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    // Both parse in the current culture, which matches the ToShortDateString
                    // defaults offered. An unparsable text, or a start later than the end, goes to
                    // the catch, shows the message and leaves periodStart and periodEnd unchanged.
                    DateTime start = DateTime.Parse(from.Value).Date;
                    DateTime end = DateTime.Parse(to.Value).Date;
                    if (start > end)
                        throw new ArgumentException();
                    periodStart = start;
                    periodEnd = end;
                }
                catch
                {
                    MessageBox.Show(rm.GetString("MSG_DATE_RANGE_ERROR"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Reached for every period button, and for optEnergyH_8 only after its dates are
            // accepted.
            DrawHistogram();
        }

        void cmdReload_Click(object sender, EventArgs e)
        {
            // Reloads into this form's histogram without opening a chart window.
            ReloadHistogram(false);
        }

        /// <summary>
        /// Reads the inverter's daily-energy history into energyHarvesting on a worker thread, with
        /// monitoring paused, then draws it for the chosen period; newWindow also opens it as a chart.
        /// </summary>
        public void ReloadHistogram(bool newWindow)
        {
            // A second click during a scan does nothing, so only one worker is ever running per
            // form.
            if (scanner != null && scanner.IsAlive)
                return;
            // If StartTCP returns false, the reload stops before any thread starts or any control
            // changes.
            if (!StartTCP())
                return;
            this.newWindow = newWindow;
            scanner = new Thread(new ThreadStart(Scanner));
            // The worker runs with the caller's UI culture.
            scanner.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            scanner.Start();
        }

        /// <summary>
        /// Worker body. Every UI change goes through Invoke, and the finally always re-enables the
        /// buttons and resumes the monitor if it was paused here, including after a no-answer
        /// return or any swallowed exception.
        /// </summary>
        private void Scanner()
        {
            bool paused = false;
            try
            {
                // Invoke blocks until StartScan has run, so the buttons are disabled before any
                // command is sent.
                this.Invoke(new DelegateUpdateValues(StartScan));
                // The monitor is paused only if it is enabled, and the code polls every 10 ms
                // until IsPaused reports true before sending its own commands.
                if (shared.enableMonitor)
                {
                    PauseMonitor(true);
                    paused = true;
                    while (!IsPaused())
                        Thread.Sleep(10);
                }

                txMessageStruct myTxMessage;
                // A 10-byte frame. Each command's template from AuroraCommands is copied in at
                // index 0, where CopyTo throws if a template is longer than 10 bytes, and byte 0
                // is then overwritten with the inverter address.
                myTxMessage.message = new byte[10];
                myTxMessage.extraInfo = null;

                myTxMessage.command = "Reading current value of pointer to day-energy data stream";
                shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                myTxMessage.message[0] = myInverter.Address;
                // Resetting commandCompleted before sending lets the check after
                // WaitCommandCompleted tell a fresh completion (1) from anything else.
                shared.commandCompleted = 0;
                SendCommand(myTxMessage);
                shared.WaitCommandCompleted();
                // If the pointer read doesn't complete, "no answer" is shown and the finally still
                // runs.
                if (shared.commandCompleted != 1)
                {
                    this.Invoke(new DelegateUpdateValues(NoAnswer));
                    return;
                }

                // This command's result isn't checked, and the scan continues either way.
                myTxMessage.command = "Get Offset Days";
                shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                myTxMessage.message[0] = myInverter.Address;
                shared.commandCompleted = 0;
                SendCommand(myTxMessage);
                shared.WaitCommandCompleted();

                // 366 cells of 4 bytes, newest at the pointer; each reply fills slot 365 - i.
                long pointer = myInverter.EEStartAddress;
                // EEStartAddress is read only after both commands above have been waited for.
                // Inside the loop, RxOk, not WaitCommandCompleted, decides whether to go on after
                // each read.
                for (int i = 0; i < 366; i++)
                {
                    // Steps back 4 bytes per read and wraps below zero by adding 1464, which is
                    // 366 × 4, so the reads stay within 0–1463. With pointer 8 the addresses are
                    // 8, 4, 0, then 1460, 1456 and so on.
                    long address = pointer - 4 * i;
                    if (address < 0)
                        address += 1464;
                    myTxMessage.command = "4-consecutive EEPROM bytes reading";
                    shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                    myTxMessage.message[0] = myInverter.Address;
                    // The address goes big-endian into bytes 2 and 3. Address 1460 becomes 5 (1460
                    // / 256) and 180 (1460 % 256).
                    myTxMessage.message[2] = (byte)(address / 256);
                    myTxMessage.message[3] = (byte)(address % 256);
                    SendCommand(myTxMessage);
                    // The first failed reception stops the reads, and the histogram is still drawn
                    // from whatever has arrived.
                    if (!RxOk())
                        break;
                }
                // Polls every 10 ms until IsQueueEmpty returns 0, so EndScan draws only after that
                // point.
                while (IsQueueEmpty() != 0)
                    Thread.Sleep(10);

                this.Invoke(new DelegateUpdateValues(EndScan));
            }
            catch { }
            finally
            {
                // Resumes the monitor only if this scan paused it, so a monitor that was disabled
                // stays as it was.
                if (paused)
                    PauseMonitor(false);
                // Invoke throws once the form's handle is gone, for example if the form was closed
                // during a scan, so this call is guarded separately.
                try { this.Invoke(new DelegateUpdateValues(EnableCommands)); }
                catch { }
            }
        }

        /// <summary>
        /// Runs on the UI thread at the start of a scan: disables both reload buttons and shows the
        /// retrieving message where the period total usually goes.
        /// </summary>
        private void StartScan()
        {
            cmdReload.Enabled = false;
            cmdNewWin.Enabled = false;
            lblEnergyPeriod.Text = rm.GetString("MSG_DATA_RETRIEVING");
        }

        /// <summary>
        /// Replaces the period total with the no-answer message. DrawHistogram isn't called on this
        /// path.
        /// </summary>
        private void NoAnswer()
        {
            lblEnergyPeriod.Text = rm.GetString("MSG_NO_ANSWER");
        }

        /// <summary>
        /// Always invoked from Scanner's finally, so the buttons come back after a success, a
        /// no-answer or an exception.
        /// </summary>
        private void EnableCommands()
        {
            cmdReload.Enabled = true;
            cmdNewWin.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread after a completed scan. It redraws first, so a new window receives
        /// the freshly binned data.
        /// </summary>
        private void EndScan()
        {
            DrawHistogram();
            if (newWindow)
            {
                // x has at least one element, because DrawHistogram's period always spans at least
                // one day.
                double[] x = histogramPlot.GetXData();
                RenviLin.Chart.frmChart chart = new RenviLin.Chart.frmChart(1, shared.inverters.Eolic);
                chart.AddPlot(x, histogramPlot.GetYData(), "Inverter #" + myInverter.Address.ToString() + " - mnuTodayEnergy", "Wh", true);
                // 86400 is the number of seconds in a day, so the window's period ends a day after
                // the last bar's start, matching histogramXAxis, which ends at endDate plus one
                // day.
                chart.SetPeriodDate(x[0], x[x.Length - 1] + 86400);
                chart.MdiParent = this.MdiParent;
                chart.Show();
            }
        }

        /// <summary>
        /// One bar per day of the chosen period, each the largest energyHarvesting value dated that
        /// day; the period's total goes under the buttons.
        /// </summary>
        private void DrawHistogram()
        {
            // The period always ends today, except for optEnergyH_8. With no other button checked,
            // startDate stays today and there is a single bar.
            DateTime endDate = DateTime.Today;
            DateTime startDate = endDate;
            // Walks back to the most recent Monday, today included. On a Thursday that is 3 days
            // back, giving 4 bars, and on a Monday it gives 1.
            if (optEnergyH_2.Checked)
            {
                while (startDate.DayOfWeek != DayOfWeek.Monday)
                    startDate = startDate.AddDays(-1);
            }
            else if (optEnergyH_3.Checked)
                startDate = endDate.AddDays(-6);
            else if (optEnergyH_4.Checked)
                startDate = new DateTime(endDate.Year, endDate.Month, 1);
            else if (optEnergyH_9.Checked)
                startDate = endDate.AddDays(-89);
            else if (optEnergyH_5.Checked)
                startDate = new DateTime(endDate.Year, 1, 1);
            else if (optEnergyH_6.Checked)
                startDate = endDate.AddDays(-365);
            else if (optEnergyH_7.Checked)
            {
                // Starts at the earliest entry dated on or after shared.DefaultDate. Because
                // startDate only ever moves earlier here, an empty or all-older history leaves it
                // at today.
                foreach (Inverter.energyHarvestingStruct day in myInverter.energyHarvesting)
                {
                    if (day.Date >= shared.DefaultDate && day.Date.Date < startDate)
                        startDate = day.Date.Date;
                }
            }
            else if (optEnergyH_8.Checked)
            {
                // Uses the custom dates, which optEnergyH_Click keeps in order, so the span is
                // never negative.
                startDate = periodStart;
                endDate = periodEnd;
            }

            // Counts both end dates. The last-7-days option gives 6 + 1 = 7 bars, the 365-day
            // option gives 366 bars and optEnergyH_9 gives 90.
            int days = endDate.Subtract(startDate).Days + 1;
            double[] x = new double[days];
            double[] y = new double[days];
            // Each X value is the day's midnight converted to NI's double time, the same form read
            // back by cmdChart_Click and EndScan.
            for (int i = 0; i < days; i++)
                x[i] = (double)NationalInstruments.DataConverter.Convert(startDate.AddDays(i), typeof(double));

            foreach (Inverter.energyHarvestingStruct day in myInverter.energyHarvesting)
            {
                // slot is the entry's day offset from startDate. An entry dated before startDate
                // gives a negative slot and is dropped by the date check, and one after endDate is
                // dropped by the slot < days check.
                int slot = day.Date.Date.Subtract(startDate).Days;
                // y starts at 0 and only a larger value replaces it, so a day with entries of 1200
                // and 1500 plots 1500, and days with only zero or negative values stay at 0.
                if (day.Date.Date >= startDate && slot < days && y[slot] < day.Value)
                    y[slot] = day.Value;
            }

            // The sum and the tallest bar are taken over the binned values, not over the raw
            // entries.
            double total = 0;
            double max = 0;
            foreach (double value in y)
            {
                total += value;
                if (value > max)
                    max = value;
            }

            // The plot is cleared first so that each draw shows only the current period.
            histogramPlot.ClearData();
            histogramPlot.PlotXYAppend(x, y);
            // The axis ends one day after endDate so that the last day's bar lies inside it.
            histogramXAxis.Range = new Range(startDate, endDate.AddDays(1));
            histogramXAxis.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "dd/MM");
            // A period with no positive values keeps the previous Y range.
            if (max > 0)
                histogramYAxis.Range = new Range(0, max);
            // Values are in Wh. A total of 12345 Wh shows as "12.3 kWh".
            lblEnergyPeriod.Text = (total / 1000).ToString("0.0") + " kWh";
        }

        /// <summary>
        /// Exports the histogram currently plotted, one row per day, to a file in the format picked
        /// in the save dialog.
        /// </summary>
        void cmdChart_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            string separator = "\t";
            Encoding enc = Encoding.UTF8;

            // The default name is the serial number plus today's year, month and day, with the
            // month and day padded to two digits.
            saveFileDialog1.FileName = myInverter.SN + " " + DateTime.Now.Year + "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00");
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex follows saveFileDialog1.Filter: Excel, European CSV, U.S. CSV.
                switch (saveFileDialog1.FilterIndex)
                {
                    // Excel gets tab-separated UTF-16 text. Both CSV choices use UTF-8, and any
                    // other index keeps the initial tab and UTF-8 defaults.
                    case 1:
                        separator = "\t";
                        enc = Encoding.Unicode;
                        break;
                    case 2:
                        separator = ";";
                        break;
                    case 3:
                        separator = ",";
                        break;
                }
                try
                {
                    double[] x = histogramPlot.GetXData();
                    double[] y = histogramPlot.GetYData();
                    // false overwrites an existing file instead of appending to it.
                    sw = new StreamWriter(saveFileDialog1.FileName, false, enc);
                    sw.WriteLine(rm.GetString("grpDate") + separator + rm.GetString("mnuTodayEnergy") + " [Wh]");
                    // Converts each X value back to a DateTime with the same converter
                    // DrawHistogram used, and writes the dates and energies in the current
                    // culture.
                    for (int i = 0; i < x.Length; i++)
                        sw.WriteLine(((DateTime)NationalInstruments.DataConverter.Convert(x[i], typeof(DateTime))).ToShortDateString() + separator + y[i].ToString());
                }
                catch (Exception ex)
                {
                    // Any failure while creating or writing the file is reported in a message box
                    // and the export stops there.
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // sw is still null if the StreamWriter constructor threw, and in every other
                    // case the file is closed, including after an error.
                    if (sw != null)
                        sw.Close();
                }
            }
        }

        /// <summary>
        /// Shortcut for adding to the output power plot, the same as plot 0.
        /// </summary>
        public void AddPoint(double x, double y)
        {
            AddPoint(x, y, pltPower);
        }

        /// <summary>
        /// plot follows ThreadChart's order: 0 power, 1 daily energy (the tank), 2 PV1 voltage,
        /// 3 PV1 power, 4 PV2 voltage, 5 PV2 power, 6 wind generator frequency.
        /// </summary>
        public void AddPoint(double x, double y, int plot)
        {
            // Any other plot number is ignored. Plot 1 sets only the tank's level, so x is unused
            // there.
            switch (plot)
            {
                case 0:
                    AddPoint(x, y, pltPower);
                    break;
                case 1:
                    tnkToday.Value = y;
                    break;
                case 2:
                    AddPoint(x, y, pltPV1Voltage);
                    break;
                case 3:
                    AddPoint(x, y, pltPV1Power);
                    break;
                case 4:
                    AddPoint(x, y, pltPV2Voltage);
                    break;
                case 5:
                    AddPoint(x, y, pltPV2Power);
                    break;
                case 6:
                    AddPoint(x, y, pltWGF);
                    break;
            }
        }

        /// <summary>
        /// Grows the Y axis so the new point is visible: with a maximum of 5000, y = 5200 sets the
        /// range to 0–5200. The axis never shrinks, and each growth also resets its minimum to 0.
        /// </summary>
        void AddPoint(double x, double y, ScatterPlot myPlot)
        {
            if (myPlot.YAxis.Range.Maximum < y)
                myPlot.YAxis.Range = new Range(0, y);
            myPlot.PlotXYAppend(x, y);
        }

        /// <summary>
        /// Clears the six trend plots, leaving the tank and histogram untouched, and moves their X
        /// axes to the current day.
        /// </summary>
        public void ClearPlot()
        {
            pltPower.ClearData();
            pltPV1Voltage.ClearData();
            pltPV1Power.ClearData();
            pltPV2Voltage.ClearData();
            pltPV2Power.ClearData();
            pltWGF.ClearData();
            SetXAxis();
        }

        /// <summary>
        /// Fills every caption from the resources for the current UI culture, then refreshes the
        /// values, so it can be called again after a culture change.
        /// </summary>
        public void LoadLanguage()
        {
            this.Text = rm.GetString("frmEdit") + " [Inverter #" + myInverter.Address.ToString() + "]";
            optTab_1.Text = rm.GetString("frmEdit_optTab_1");
            optTab_2.Text = rm.GetString("frmEdit_optTab_2");
            optTab_3.Text = rm.GetString("frmEdit_optTab_3");
            optTab_4.Text = rm.GetString("frmEdit_optTab_4");

            grpOutPower.GroupTitle = rm.GetString("grpOutPower");
            grpOutPowerChart.GroupTitle = rm.GetString("grpOutPower");
            grpStatus.GroupTitle = rm.GetString("colStatus");
            grpPVArray1.GroupTitle = rm.GetString("grpPVArray1");
            grpPVArray2.GroupTitle = rm.GetString("grpPVArray2");
            grpGrid.GroupTitle = rm.GetString("grpGrid");
            grpEnergy.GroupTitle = rm.GetString("grpEnergy");
            grpEnergyPeriod.GroupTitle = rm.GetString("grpEnergy");
            grpInfo.GroupTitle = rm.GetString("grpInfo");
            grpPower.GroupTitle = rm.GetString("grpPower");

            lblPVA1VoltageT.Text = rm.GetString("lblVoltage");
            lblPVA2VoltageT.Text = rm.GetString("lblVoltage");
            lblPVA1VoltageTb.Text = rm.GetString("lblVoltage");
            lblPVA2VoltageTb.Text = rm.GetString("lblVoltage");
            lblGridVoltageT.Text = rm.GetString("lblVoltage");
            lblPVA1CurrentT.Text = rm.GetString("lblCurrent");
            lblPVA2CurrentT.Text = rm.GetString("lblCurrent");
            lblPVA1CurrentTb.Text = rm.GetString("lblCurrent");
            lblPVA2CurrentTb.Text = rm.GetString("lblCurrent");
            lblGridCurrentT.Text = rm.GetString("lblCurrent");
            lblPVA1PowerT.Text = rm.GetString("lblPower");
            lblPVA2PowerT.Text = rm.GetString("lblPower");
            lblPVA1PowerTb.Text = rm.GetString("lblPower");
            lblPVA2PowerTb.Text = rm.GetString("lblPower");
            lblPower.Text = rm.GetString("lblPower");

            lblGridFreqT.Text = rm.GetString("lblGridFreqT");
            lblGenFreqT.Text = rm.GetString("lblGenFreqT");
            grpWGF.GroupTitle = rm.GetString("lblGenFreqT");
            lblStatusFault.Text = rm.GetString("lblStatusFault");
            // Inverter types 3 and 5 take the "lblTempTB" caption, and every other type takes
            // "lblTempTINT".
            lblTempT.Text = rm.GetString((myInverter.Type == 3 || myInverter.Type == 5) ? "lblTempTB" : "lblTempTINT");

            lblToday.Text = rm.GetString("lblToday");
            lblLifetime.Text = rm.GetString("lblLifetime");
            lblInfoSNT.Text = rm.GetString("lblInfoSNT");
            lblInfoPNT.Text = rm.GetString("lblInfoPNT");
            lblInfoModelT.Text = rm.GetString("lblInfoModelT");

            grpPV1VoltageChart.GroupTitle = "PV1 - " + rm.GetString("mnuVoltage");
            grpPV1PowerChart.GroupTitle = "PV1 - " + rm.GetString("mnuPower");
            grpPV2VoltageChart.GroupTitle = "PV2 - " + rm.GetString("mnuVoltage");
            grpPV2PowerChart.GroupTitle = "PV2 - " + rm.GetString("mnuPower");
            lblOutPowerT.Text = rm.GetString("grpOutPower");
            lblPowerInT.Text = rm.GetString("mnuPowerIn");
            lblTodayEnergyT.Text = rm.GetString("mnuTodayEnergy");

            optEnergyH_1.Text = rm.GetString("optEnergyH1");
            optEnergyH_2.Text = rm.GetString("optEnergyH2");
            optEnergyH_3.Text = rm.GetString("optEnergyH3");
            optEnergyH_4.Text = rm.GetString("optEnergyH4");
            optEnergyH_5.Text = rm.GetString("optEnergyH5");
            optEnergyH_6.Text = rm.GetString("optEnergyH6");
            optEnergyH_7.Text = rm.GetString("optEnergyH7");
            optEnergyH_8.Text = rm.GetString("optEnergyH8");
            optEnergyH_9.Text = rm.GetString("optEnergyH9");
            cmdReload.Text = rm.GetString("frmEdit_cmdReload");
            cmdNewWin.Text = rm.GetString("frmEdit_cmdNewWin");
            cmdChart.Text = rm.GetString("cmdExport");

            // Refreshes the readings while captions are being set, so the form shows current
            // values as soon as it loads.
            UpdateValues();
            lblMaxDailyPower.Text = rm.GetString("lblMaxDailyPower") + ":";
        }

        /// <summary>
        /// Copies the inverter's current readings into the form, and is callable from any thread.
        /// Serial number and model are always shown, the rest only while CommStatus is St_Okay, and
        /// St_No_Comm changes only the status text. Any other status leaves everything else as it
        /// was.
        /// </summary>
        public void UpdateValues()
        {
            // Invoke is synchronous, so a background caller waits until the UI thread has applied
            // the values.
            if (this.InvokeRequired)
            {
                this.Invoke(new DelegateUpdateValues(UpdateValues));
                return;
            }

            lblInfoSN.Text = myInverter.SN;
            lblInfoModel.Text = myInverter.Model;

            // Each value is shown with one decimal place, except grid frequency with two and daily
            // energy as a whole number.
            if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay)
            {
                lblInfoPN.Text = myInverter.PN;
                lblInfoWkY.Text = myInverter.WeekAndYear;
                lblInfoReference.Text = myInverter.Standard;

                txtOutPower.Text = myInverter.ToString();
                mtrPower.Value = myInverter.Power;
                txtPVPower.Text = myInverter.PVPower.ToString("0.0");

                lblGridVoltage.Text = myInverter.Voltage.ToString("0.0");
                lblGridCurrent.Text = myInverter.Current.ToString("0.0");
                lblGridFreq.Text = myInverter.Frequency.ToString("0.00");

                lblPVA1Voltage.Text = myInverter.Inp1Voltage.ToString("0.0");
                lblPVA1Current.Text = myInverter.Inp1Current.ToString("0.0");
                lblPVA1Power.Text = myInverter.Inp1Power.ToString("0.0");
                lblPVA2Voltage.Text = myInverter.Inp2Voltage.ToString("0.0");
                lblPVA2Current.Text = myInverter.Inp2Current.ToString("0.0");
                lblPVA2Power.Text = myInverter.Inp2Power.ToString("0.0");

                lblTemp.Text = myInverter.BTemperature.ToString("0.0");
                txtIleak.Text = myInverter.Ileak.ToString("0.0");
                txtRiso.Text = myInverter.Riso.ToString("0.0");
                lblGenFreq.Text = myInverter.WindGenFreq.ToString("0.0");
                // The caption key is built from the grounding value, so a value 1 looks up
                // "frmEdit_Grounding_1".
                lblGrounding.Text = rm.GetString("frmEdit_Grounding_" + myInverter.Grounding.ToString());

                txtToday.Text = myInverter.DailyEnergy.ToString("0");
                txtLifetime.Text = myInverter.TotalEnergyKw.ToString("0.0");
                txtMaxDailyPower.Text = myInverter.MaxDailyPower.ToString("0.0");
                txtMaxPower.Text = myInverter.MaxPower.ToString("0.0");

                lblStatus.Text = myInverter.GlobalState;
                lblInverter.Text = myInverter.InverterState;
                lblDcDc1.Text = myInverter.DcDcCh1Status.ToString();
                lblDcDc2.Text = myInverter.DcDcCh2Status.ToString();

                // Power, Fault, GFI and Sleep LEDs, after the monitor's colours for each state.
                SetLed(pctStatus_1, NO_BLINK, NO_BLINK);
                // All four LEDs are reset to off and steady first, so at most one LED is lit after
                // the switch. A Status value not listed below leaves all four off.
                SetLed(pctStatus_2, NO_BLINK, NO_BLINK);
                SetLed(pctStatus_3, NO_BLINK, NO_BLINK);
                SetLed(pctStatus_4, NO_BLINK, NO_BLINK);
                // Each case lights one LED, either steady (the colour is the second argument) or
                // blinking (the colour is the third argument).
                switch (myInverter.Status)
                {
                    case 6:
                        SetLed(pctStatus_1, VERDE_BLINK, NO_BLINK);
                        break;
                    case 0:
                        SetLed(pctStatus_4, GIALLO_BLINK, NO_BLINK);
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 12:
                    case 14:
                        SetLed(pctStatus_1, NO_BLINK, VERDE_BLINK);
                        break;
                    case 101:
                        SetLed(pctStatus_3, ROSSO_BLINK, NO_BLINK);
                        break;
                    case 9:
                    case 15:
                    case 16:
                        SetLed(pctStatus_2, ROSSO_BLINK, NO_BLINK);
                        break;
                    case 7:
                    case 8:
                    case 10:
                    case 13:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                        SetLed(pctStatus_2, GIALLO_BLINK, NO_BLINK);
                        break;
                    case 22:
                    case 27:
                    case 98:
                    case 99:
                    case 100:
                        SetLed(pctStatus_2, NO_BLINK, GIALLO_BLINK);
                        break;
                }

                lblPVA1Voltageb.Text = myInverter.Inp1Voltage.ToString("0.0");
                lblPVA1Currentb.Text = myInverter.Inp1Current.ToString("0.0");
                lblPVA1Powerb.Text = myInverter.Inp1Power.ToString("0.0");
                lblPVA2Voltageb.Text = myInverter.Inp2Voltage.ToString("0.0");
                lblPVA2Currentb.Text = myInverter.Inp2Current.ToString("0.0");
                lblPVA2Powerb.Text = myInverter.Inp2Power.ToString("0.0");
                lblPowerIn.Text = myInverter.PVPower.ToString("0.0");
                lblOutPower.Text = myInverter.Power.ToString("0.0");
                lblToday2.Text = myInverter.DailyEnergy.ToString("0");
                tnkToday.Value = myInverter.DailyEnergy;

                // Forces an immediate repaint after the batch of updates.
                Refresh();
            }
            else if (myInverter.CommStatus == Inverter.CommStatuses.St_No_Comm)
            {
                // Only the status text changes here, so the other readings keep their last good
                // values.
                lblStatus.Text = rm.GetString("MSG_NO_ANSWER");
            }
        }

        /// <summary>
        /// Sets the meter span and cuts its three colour bands at 40 % and 60 % of the span. With
        /// min 1000 and max 6000 the cuts fall at 3000 and 4000.
        /// </summary>
        private void UpdateRange(double min, double max)
        {
            try
            {
                this.mtrPower.Range = new Range(min, max);
                double range1 = (max - min) * .4 + min;
                double range2 = (max - min) * .6 + min;
                this.mtrPower.RangeFills[0].Range = new Range(min, range1);
                this.mtrPower.RangeFills[1].Range = new Range(range1, range2);
                this.mtrPower.RangeFills[2].Range = new Range(range2, max);
            }
            catch
            {
                // If anything above throws, the meter uses 0–7000 with cuts at 2800 and 4200, the
                // same 40 % and 60 % split.
                this.mtrPower.Range = new Range(0, 7000);
                double range1 = 2800;
                double range2 = 4200;
                this.mtrPower.RangeFills[0].Range = new Range(0, range1);
                this.mtrPower.RangeFills[1].Range = new Range(range1, range2);
                this.mtrPower.RangeFills[2].Range = new Range(range2, 7000);
            }
        }

        private void cmdNewWin_Click(object sender, EventArgs e)
        {
            // Reloads the history and, once the scan ends, opens the result in a separate chart
            // window.
            this.ReloadHistogram(true);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form, but only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
