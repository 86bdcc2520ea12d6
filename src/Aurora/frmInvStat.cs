/*
 * Lets the user pick an inverter, a time range and a set of measurements, then reads the matching
 * export files and builds a chart window with one plot per checked measurement. The Load handler
 * fills the inverter list and caps both date pickers at yesterday. The selection handler shows or
 * hides checkboxes to suit the chosen inverter. cmdOk_Click works out startDate and endDate and
 * scans the dated folders under Chart.chartsPathExport, joining the data rows of matching files
 * into one builder per measurement. It then passes each builder to AddStatistic, which parses it
 * into a scatter series or a per-day histogram and adds it to frmChart. The fields startDate,
 * endDate and isEolic are set in cmdOk_Click before AddStatistic reads them, and StatChart returns
 * the chart once OK has finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Text;
using RenviLin.Chart;
using NationalInstruments;

namespace Aurora
{
    /// <summary>
    /// Inverter Statistics, a dialog for managing statistical charts
    /// </summary>
    public class frmInvStat : System.Windows.Forms.Form
    {
        //The private variables are initialized
        RenviLin.Chart.frmChart outChart;
        /// <summary>
        /// startDate and endDate hold the range computed in cmdOk_Click. AddStatistic reads them
        /// again to size its histogram buckets, so they must be set before any series is added.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// Copied from the selected inverter's Wind flag in cmdOk_Click. In histogram mode it
        /// decides whether each day's point sits at midnight or six hours later.
        /// </summary>
        private bool isEolic;

        //declaration of main shared data
        sharedData shared = new sharedData();

        //declaration of resource manager
        ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());


        //This constructor is executed when the form is created
        public frmInvStat(sharedData mainShared)
        {
            InitializeComponent();

            // The caller's shared data replaces the instance made by the field initializer, so the
            // inverter list read in the Load handler is the caller's list.
            shared = mainShared;
        }


        /// <summary>
        /// Holds designer components such as imageList1, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox chkMeasurement1;
        private CodeVendor.Controls.Grouper grpMeasurements;
        private CheckBox chkMeasurement3;
        private CheckBox chkMeasurement2;
        private Button cmdCancel;
        private Button cmdOk;
        private Label lblTo;
        private Label lblFrom;
        private DateTimePicker dateTo;
        private DateTimePicker dateFrom;
        private ImageList imageList1;
        private CodeVendor.Controls.Grouper grpPeriod;
        private RadioButton optPeriod;
        private RadioButton optDay;
        private CheckBox chkMeasurement9;
        private CheckBox chkMeasurement8;
        private CheckBox chkMeasurement7;
        private CheckBox chkMeasurement6;
        private CheckBox chkMeasurement5;
        private CheckBox chkMeasurement4;
        private CheckBox chkMeasurement10;
        private CodeVendor.Controls.Grouper grpInverter;
        private Label lblSelect;
        private ComboBox cmbInverter;
        private RadioButton optHistogram;
        private RadioButton optScatter;
        private StatusStrip stsStatus;
        private ToolStripStatusLabel lblStatus;
        private ToolStripProgressBar pgbProgress;
        private Label lblStatHelp;
        private CheckBox chkMeasurement12;
        private CheckBox chkMeasurement11;
        private RadioButton optEnergyH_7;
        private RadioButton optEnergyH_5;
        private RadioButton optEnergyH_4;
        private RadioButton optEnergyH_2;
        private CheckBox chkMeasurement13;

        //Handles the CheckStates of the "Daily" and "Period"
        private void optDay_CheckedChanged(object sender, EventArgs e)
        {
            // All six period radio buttons are wired to this handler. Single Day shows only the
            // start picker, Period shows both pickers and both labels, and the fixed ranges hide
            // them all because cmdOk_Click ignores the pickers for those choices.
            lblTo.Visible = optPeriod.Checked;
            dateTo.Visible = optPeriod.Checked;
            dateFrom.Visible = optPeriod.Checked || optDay.Checked;
            lblFrom.Visible = optPeriod.Checked;
        }


        //Performed only during the execution of a Load
        private void frmInvStat_Load(object sender, System.EventArgs e)
        {
            // Texts are loaded first, so the label rewrites done later by the selection handler
            // start from the localized strings.
            LoadLanguage();

            //Initializes the Maximum value of the dates
            dateFrom.Value = DateTime.Now.Date.AddDays(-1);
            // Both pickers default to yesterday and cannot go past it, so a Single Day or Period
            // choice never reaches today.
            dateFrom.MaxDate = DateTime.Now.Date.AddDays(-1);
            dateTo.Value = DateTime.Now.Date.AddDays(-1);
            dateTo.MaxDate = DateTime.Now.Date.AddDays(-1);

            //Insert the list of connected inverters
            for (int i = 0; i < shared.inverters.Count; i++)
            {
                // Only inverters with a non-empty serial number that are not racks are listed. The
                // Inverter objects themselves are stored, so SelectedItem can be cast back to read
                // Address, Wind, InputMode and Type.
                if (shared.inverters[i].SN != "" && !shared.inverters[i].IsRack) cmbInverter.Items.Add(shared.inverters[i]);
            }
            // The combo shows each stored Inverter by its SN property.
            cmbInverter.DisplayMember = "SN";
        }


        //Select the correct language for the form
        private void LoadLanguage()
        {
            //Form language
            cmdCancel.Text = rm.GetString("cmdCancel");
            cmdOk.Text = rm.GetString("cmdOk");
            grpMeasurements.GroupTitle = rm.GetString("grpMeasurements");
            grpPeriod.GroupTitle = rm.GetString("grpPeriod");
            optPeriod.Text = rm.GetString("grpPeriod");
            optDay.Text = rm.GetString("optDay");
            lblFrom.Text = rm.GetString("lblFrom");
            lblTo.Text = rm.GetString("lblTo");
            // The first three boxes use the "b" keys. cmbInverter_SelectedIndexChanged reloads the
            // same keys and strips the "1" for single-input inverters.
            chkMeasurement1.Text = rm.GetString("chkMeasurement1b");
            chkMeasurement2.Text = rm.GetString("chkMeasurement2b");
            chkMeasurement3.Text = rm.GetString("chkMeasurement3b");
            chkMeasurement4.Text = rm.GetString("chkMeasurement4");
            chkMeasurement5.Text = rm.GetString("chkMeasurement5");
            chkMeasurement6.Text = rm.GetString("chkMeasurement6");
            chkMeasurement7.Text = rm.GetString("chkMeasurement7");
            chkMeasurement8.Text = rm.GetString("chkMeasurement8");
            chkMeasurement9.Text = rm.GetString("chkMeasurement2");
            chkMeasurement10.Text = rm.GetString("chkMeasurement3");
            chkMeasurement11.Text = rm.GetString("lblTempTI");
            chkMeasurement12.Text = rm.GetString("lblTempTINT");
            chkMeasurement13.Text = rm.GetString("lblGenFreqT");
            optScatter.Text = rm.GetString("optScatter");
            optHistogram.Text = rm.GetString("optHistogram");
            lblStatHelp.Text = rm.GetString("lblStatHelp");
            this.Text = rm.GetString("mnuInvStat");
            optEnergyH_2.Text = rm.GetString("optEnergyH2");
            optEnergyH_4.Text = rm.GetString("optEnergyH4");
            optEnergyH_5.Text = rm.GetString("optEnergyH5");
            optEnergyH_7.Text = rm.GetString("optEnergyH7");
            lblSelect.Text = rm.GetString("lblInfoSNT");
            grpInverter.GroupTitle = rm.GetString("colInverter");
        }

        //Performed when the OK button is clicked
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            //Definition of a collection of directories within the export directories
            DirectoryInfo d = new DirectoryInfo(Chart.chartsPathExport);
            // Every subfolder of the export path is listed here. Only folders whose names parse as
            // dates inside the range are opened below.
            DirectoryInfo[] dirs = d.GetDirectories();

            //this function returns a collection of file within a directory
            FileInfo[] files;
            DateTime fileDate;


            //Definition of counters, date parts and the reader of the text files
            int i, j, x, years, months, days;
            string name;
            // Declared outside the per-file try block so the catch can close a reader left open by
            // a failed read.
            StreamReader sr1 = null;


            //Definition of StringBuilder where will be inserted the values
            StringBuilder sbVoltage1 = new StringBuilder(100000);
            StringBuilder sbCurrent1 = new StringBuilder(100000);
            StringBuilder sbPower1 = new StringBuilder(100000);
            StringBuilder sbVoltage2 = new StringBuilder(100000);
            StringBuilder sbCurrent2 = new StringBuilder(100000);
            StringBuilder sbPower2 = new StringBuilder(100000);
            StringBuilder sbVoltageOut = new StringBuilder(100000);
            StringBuilder sbCurrentOut = new StringBuilder(100000);
            StringBuilder sbPowerOut = new StringBuilder(100000);
            StringBuilder sbEnergy = new StringBuilder(100000);

            StringBuilder sbTemperature = new StringBuilder(100000);
            StringBuilder sbTemperature2 = new StringBuilder(100000);
            StringBuilder sbFreq = new StringBuilder(100000);

            //Variables of this type are used to calculate a difference between two dates in days
            DateTime earliestDate;                                    //Variables useful to show a range of data (start dates and end)
            // earliestDate starts at today and can only move earlier as older folders are read.
            earliestDate = DateTime.Now.Date;
            string invSerial;                                        //Variable used in obtaining the serial of the inverter
            TimeSpan diff;                                            //Used in comparing a period

            //Controls that at least one inverter is selected
            if (cmbInverter.SelectedIndex == -1)
            {
                MessageBox.Show(rm.GetString("MSG_SELECT_INV"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //control if the inverter is eolic power
            invSerial = "Inverter #" + ((Inverter)cmbInverter.SelectedItem).Address.ToString();
            // Saved in a field because AddStatistic needs it later to place histogram days.
            this.isEolic = ((Inverter)cmbInverter.SelectedItem).Wind;

            //The initial and final dates of the period in which consider the statistical data are calculated
            startDate = DateTime.Now.Date;
            endDate = startDate;

            //calculations of dates
            if (this.optEnergyH_2.Checked)
            {
                while (startDate.DayOfWeek != DayOfWeek.Monday) startDate = startDate.AddDays(-1);
            }
            else if (this.optEnergyH_4.Checked)
            {
                startDate = new DateTime(startDate.Year, startDate.Month, 1);
            }
            else if (this.optEnergyH_5.Checked)
            {
                startDate = new DateTime(startDate.Year, 1, 1);
            }
            else if (this.optEnergyH_7.Checked)
            {
                startDate = new DateTime(2000, 1, 1);
            }
            else
            {
                // Single Day and Period use the pickers; Single Day ignores the To picker. A day
                // is then added to endDate, so for Single Day on day 10, startDate is day 10 and
                // endDate is day 11.
                startDate = dateFrom.Value.Date;
                endDate = dateTo.Value.Date;
                if (optDay.Checked) endDate = startDate;
                endDate = endDate.AddDays(1);
            }

            // Only the Period choice can make the span negative, since every other choice ends
            // today and starts no later than that.
            diff = endDate.Subtract(startDate);
            if (diff.Days < 0)
            {
                MessageBox.Show(rm.GetString("MSG_DATE_RANGE_ERROR"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //Change the table of the cursor
            this.Cursor = Cursors.WaitCursor;

            //Configure the status bar
            pgbProgress.Maximum = diff.Days;
            pgbProgress.Value = 0;
            pgbProgress.Visible = true;
            lblStatus.Text = rm.GetString("MSG_DATA_RETRIEVING");
            lblStatus.Invalidate();
            // DoEvents lets the status label and bar repaint before the long scan blocks the UI
            // thread.
            Application.DoEvents();

            // Dated folder names sort in date order, so the records are read oldest first.
            Array.Sort(dirs, (a, b) => string.CompareOrdinal(a.Name, b.Name));
            //The for loop using for the reading of values in all of the text files
            for (x = 0; x < dirs.Length; x++)
            {
                //Start catching the exception
                try
                {
                    // The year must sit at offsets 0–3, the month at 5–6 and the day at 8–9. Any
                    // other name throws in Parse or in the DateTime constructor, and the outer
                    // catch skips that folder.
                    name = dirs[x].Name;
                    years = int.Parse(name.Substring(0, 4));
                    months = int.Parse(name.Substring(5, 2));
                    days = int.Parse(name.Substring(8, 2));
                    fileDate = new DateTime(years, months, days);

                    // A folder dated startDate is left out and one dated endDate is included. A
                    // Single Day request for day 10 therefore reads only the folder dated day 11.
                    if (fileDate > startDate && fileDate <= endDate)
                    {
                        //This function returns a collection of file within a directory
                        files = dirs[x].GetFiles();
                        // earliestDate keeps the earliest folder date read. It starts at today and
                        // only sets the start of the Lifetime chart.
                        if (fileDate < earliestDate) earliestDate = fileDate;
                        for (i = 0; i < files.Length; i++)
                        {
                            //recognition of inverter serial
                            if (files[i].Name.StartsWith(invSerial))
                            {
                                sr1 = null;

                                //This procedure is to catch the exceptions
                                try
                                {
                                    //Read all the files already chosen
                                    sr1 = new StreamReader(files[i].FullName, Encoding.UTF8);
                                    // After the two header lines, the third line is the series
                                    // title. Each block below runs only when the title equals the
                                    // prefix plus its own suffix and the matching box is checked,
                                    // so unchecked measurements are never read.
                                    sr1.ReadLine();//skip the first line
                                    sr1.ReadLine();//skip the second line

                                    name = sr1.ReadLine();
                                    if (name == (invSerial + " - PV1 - mnuVoltage") && chkMeasurement1.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        // Removing every line feed leaves only carriage returns
                                        // between rows, which is the separator AddStatistic splits
                                        // on. The \r added next, when missing, stops the following
                                        // file's first row from joining this file's last row.
                                        sbVoltage1.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbVoltage1.ToString().EndsWith("\r")) sbVoltage1.Append('\r');
                                    }
                                    if (name == (invSerial + " - PV1 - mnuCurrent") && chkMeasurement2.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        sbCurrent1.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbCurrent1.ToString().EndsWith("\r")) sbCurrent1.Append('\r');
                                    }
                                    if (name == (invSerial + " - PV1 - mnuPower") && chkMeasurement3.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbPower1.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbPower1.ToString().EndsWith("\r")) sbPower1.Append('\r');
                                    }
                                    if (name == (invSerial + " - PV2 - mnuVoltage") && chkMeasurement4.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        sbVoltage2.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbVoltage2.ToString().EndsWith("\r")) sbVoltage2.Append('\r');
                                    }
                                    if (name == (invSerial + " - PV2 - mnuCurrent") && chkMeasurement5.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        sbCurrent2.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbCurrent2.ToString().EndsWith("\r")) sbCurrent2.Append('\r');
                                    }
                                    if (name == (invSerial + " - PV2 - mnuPower") && chkMeasurement6.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbPower2.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbPower2.ToString().EndsWith("\r")) sbPower2.Append('\r');
                                    }
                                    if (name == (invSerial + " - mnuVoltage") && chkMeasurement7.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        sbVoltageOut.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbVoltageOut.ToString().EndsWith("\r")) sbVoltageOut.Append('\r');
                                    }
                                    if (name == (invSerial + " - mnuCurrent") && chkMeasurement8.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1249
                                        sr1.ReadLine();  // DATA
                                        sbCurrentOut.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbCurrentOut.ToString().EndsWith("\r")) sbCurrentOut.Append('\r');
                                    }
                                    if (name == (invSerial + " - mnuPower") && chkMeasurement9.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbPowerOut.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbPowerOut.ToString().EndsWith("\r")) sbPowerOut.Append('\r');
                                    }
                                    if (name == (invSerial + " - mnuTodayEnergy") && chkMeasurement10.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbEnergy.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbEnergy.ToString().EndsWith("\r")) sbEnergy.Append('\r');
                                    }
                                    if (name == (invSerial + " - lblTempTI") && chkMeasurement11.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbTemperature.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbTemperature.ToString().EndsWith("\r")) sbTemperature.Append('\r');
                                    }
                                    // Internal and booster temperature titles both feed the same
                                    // series, which fits the label switch for chkMeasurement12 in
                                    // the selection handler.
                                    if ((name == (invSerial + " - lblTempTINT") || name == (invSerial + " - lblTempTB")) && chkMeasurement12.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbTemperature2.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbTemperature2.ToString().EndsWith("\r")) sbTemperature2.Append('\r');
                                    }
                                    if (name == (invSerial + " - lblGenFreqT") && chkMeasurement13.Checked)
                                    {
                                        sr1.ReadLine();  // BYTES:1253
                                        sr1.ReadLine();  // DATA
                                        sbFreq.Append(sr1.ReadToEnd().Replace("\n", ""));
                                        if (!sbFreq.ToString().EndsWith("\r")) sbFreq.Append('\r');
                                    }

                                    sr1.Close();
                                }
                                catch { if (sr1 != null)sr1.Close(); }
                            }
                        }
                        //updates the progress bar
                        if (pgbProgress.Value < pgbProgress.Maximum) pgbProgress.Value += 1;
                    }
                }
                catch { }
            }


            //sorting phase
            j = 0;
            // j counts every checked checkbox in the measurement group. The selection handler
            // unchecks boxes it hides, so j matches the number of AddStatistic calls below. It
            // sizes the chart and becomes the bar's Maximum for the sorting phase.
            foreach (Control c in this.grpMeasurements.Controls)
            {
                if ((typeof(CheckBox)) == (c.GetType()))
                {
                    if (((CheckBox)c).Checked) j++;
                }
            }
            lblStatus.Text = rm.GetString("MSG_DATA_SORTING");
            lblStatus.Invalidate();
            Application.DoEvents();
            pgbProgress.Maximum = j;
            pgbProgress.Value = 0;

            //The chart is adding plot
            //The wind power flag of the inverter list is passed to the chart
            outChart = new frmChart(j, shared.inverters.Eolic);

            //Totals
            if (chkMeasurement10.Checked) AddStatistic(ref sbEnergy, chkMeasurement10.Text, "Wh", ref outChart, optHistogram.Checked);

            //PV1
            if (chkMeasurement1.Checked) AddStatistic(ref sbVoltage1, chkMeasurement1.Text, "V", ref outChart, false);
            if (chkMeasurement2.Checked) AddStatistic(ref sbCurrent1, chkMeasurement2.Text, "A", ref outChart, false);
            if (chkMeasurement3.Checked) AddStatistic(ref sbPower1, chkMeasurement3.Text, "W", ref outChart, false);

            //PV2 
            if (chkMeasurement4.Checked) AddStatistic(ref sbVoltage2, chkMeasurement4.Text, "V", ref outChart, false);
            if (chkMeasurement5.Checked) AddStatistic(ref sbCurrent2, chkMeasurement5.Text, "A", ref outChart, false);
            if (chkMeasurement6.Checked) AddStatistic(ref sbPower2, chkMeasurement6.Text, "W", ref outChart, false);

            //Output
            if (chkMeasurement7.Checked) AddStatistic(ref sbVoltageOut, chkMeasurement7.Text, "V", ref outChart, false);
            if (chkMeasurement8.Checked) AddStatistic(ref sbCurrentOut, chkMeasurement8.Text, "A", ref outChart, false);
            if (chkMeasurement9.Checked) AddStatistic(ref sbPowerOut, chkMeasurement9.Text, "W", ref outChart, false);

            //Temperatures
            if (chkMeasurement11.Checked) AddStatistic(ref sbTemperature, chkMeasurement11.Text, "°C", ref outChart, false);
            if (chkMeasurement12.Checked) AddStatistic(ref sbTemperature2, chkMeasurement12.Text, "°C", ref outChart, false);

            //Frequency
            if (chkMeasurement13.Checked) AddStatistic(ref sbFreq, chkMeasurement13.Text, "Hz", ref outChart, false);

            //If the collection of data is empty, start a new period
            if (earliestDate >= endDate)
            {
                // If no folder earlier than endDate was read, earliestDate is still today, so the
                // Lifetime chart starts yesterday.
                earliestDate = endDate.AddDays(-1);
            }

            //Calculation of dates and start of loading procedures
            if (this.optEnergyH_7.Checked)
            {
                // Lifetime starts the axis at the earliest folder actually read rather than at its
                // fixed start date. Every other choice uses the startDate computed above.
                outChart.SetPeriod(earliestDate, endDate);
            }
            else
            {
                outChart.SetPeriod(startDate, endDate);
            }

            //Restore the situation of the form
            pgbProgress.Visible = false;
            this.Cursor = Cursors.Default;
            // Setting DialogResult to OK ends a modal ShowDialog, and StatChart then returns the
            // chart built here. Cancel gets its DialogResult from the designer and builds no
            // chart.
            DialogResult = DialogResult.OK;
        }


        //Returns the chart built by the form
        public RenviLin.Chart.frmChart StatChart
        {
            // Null until cmdOk_Click has passed its checks; each OK click replaces it with a new
            // chart.
            get { return outChart; }
        }


        /// <summary>
        /// Adds an Statistical Graphical Series to the current Statistical Chart
        /// </summary>
        /// <param name="sb">StringBuilder used to construct the raw data</param>
        /// <param name="title">Series Title</param>
        /// <param name="units">Measurement Units in String form</param>
        /// <param name="form">Actual Statistical Chart</param>
        /// <param name="histogram">Determines whether to use Histogram Analysis</param>
        private void AddStatistic(ref StringBuilder sb, string title, string units, ref frmChart form, bool histogram)
        {
            string[] rows;
            char fieldSeparator = ';';
            int i;
            double xVal, yVal;
            DateTime dtVal;
            double[] xSeries, ySeries;
            TimeSpan diff;
            int day, days;

            // Each row is "x;y", where x is a numeric date value and y is the measurement. Both
            // are parsed with Double.Parse in the current culture, and a malformed row throws out
            // of this method.
            if (!histogram)
            {
                // A non-empty builder always ends with \r, so the last split element is empty and
                // Length - 1 drops it. For example, "a;1\rb;2\r" splits into three parts and gives
                // two points, while an empty builder splits into one empty string and gives
                // zero-length arrays.
                rows = sb.ToString().Split('\r');
                xSeries = new double[rows.Length - 1];
                ySeries = new double[rows.Length - 1];
                for (i = 0; i < rows.Length - 1; i++)
                {
                    xSeries[i] = Double.Parse(rows[i].Split(fieldSeparator)[0]);
                    ySeries[i] = Double.Parse(rows[i].Split(fieldSeparator)[1]);
                    // A NaN value is replaced by the previous point's value, or by 0 for the first
                    // row, so the series holds no NaN.
                    if (Double.IsNaN(ySeries[i])) if (i == 0) ySeries[i] = 0; else ySeries[i] = ySeries[i - 1];
                }
                // Rows arrive in folder order and then file order, not strictly by time.
                // Array.Sort with keys and items orders x ascending and moves each y with its x.
                Array.Sort(xSeries, ySeries);
                form.AddPlot(xSeries, ySeries, title, units, false);
            }
            else
            {
                rows = sb.ToString().Split('\r');

                // There is one bucket per calendar day from startDate to endDate inclusive. Single
                // Day on day 10 spans day 10 to day 11, so days is 2; a Week checked on a
                // Wednesday spans Monday to Wednesday, so days is 3.
                diff = endDate.Subtract(startDate);
                days = diff.Days + 1;
                xSeries = new double[days];
                ySeries = new double[days];

                for (day = 0; day < days; day++)
                {
                    //Days of non wind power inverters are shifted by six hours
                    if (!this.isEolic)
                    {
                        // DataConverter turns each bucket's date into the chart's numeric x value.
                        // For a non-wind inverter the value is taken six hours after midnight.
                        xSeries[day] = (double)DataConverter.Convert(startDate.AddDays(day).AddHours(6), typeof(double));
                    }
                    else
                    {
                        xSeries[day] = (double)DataConverter.Convert(startDate.AddDays(day), typeof(double));
                    }
                }

                for (i = 0; i < rows.Length - 1; i++)
                {
                    xVal = Double.Parse(rows[i].Split(fieldSeparator)[0]);
                    yVal = Double.Parse(rows[i].Split(fieldSeparator)[1]);
                    // Each row's x is converted back to a DateTime and cut to its date. Rows
                    // outside the span or with a NaN value are dropped.
                    dtVal = ((DateTime)DataConverter.Convert(xVal, typeof(DateTime))).Date;
                    if (dtVal >= startDate && dtVal <= endDate && !Double.IsNaN(yVal))
                    {
                        diff = dtVal.Subtract(startDate);
                        day = diff.Days;
                        // Since dtVal is no later than endDate, day is at most days - 1; the check
                        // still keeps the index inside the array.
                        if (day < ySeries.Length)
                        {
                            // Buckets start at 0 and keep the largest value seen that day, so days
                            // with no rows stay at 0 and negative values never replace the 0.
                            if (ySeries[day] < yVal) ySeries[day] = yVal;
                        }
                    }
                }

                // with bars charts the lasy bar would not be plotted
                if (days > 1)
                    ySeries[days - 1] = ySeries[days - 2]; 

                form.AddPlot(xSeries, ySeries, title, units, true);
            }
            // Advances the sorting-phase bar set up in cmdOk_Click, whose Maximum is the number of
            // checked boxes.
            pgbProgress.Value += 1;
        }


        //Procedure invoked upon selection of another inverter type, related to the display of the statistical measurements
        private void cmbInverter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The frequency box is offered only for wind inverters. Unchecking it before hiding it
            // keeps a hidden box from adding a series or being counted.
            if (!((Inverter)cmbInverter.SelectedItem).Wind) chkMeasurement13.Checked = false;
            chkMeasurement13.Visible = ((Inverter)cmbInverter.SelectedItem).Wind;

            // Inverters with a non-zero InputMode, and all wind inverters, get one input here. PV2
            // boxes are hidden and unchecked, and PV1 labels lose their "1", so "PV1 Voltage"
            // becomes "PV Voltage".
            if (((Inverter)cmbInverter.SelectedItem).InputMode != 0 || ((Inverter)cmbInverter.SelectedItem).Wind)
            {
                chkMeasurement4.Visible = false;
                chkMeasurement5.Visible = false;
                chkMeasurement6.Visible = false;
                chkMeasurement4.Checked = false;
                chkMeasurement5.Checked = false;
                chkMeasurement6.Checked = false;
                chkMeasurement1.Text = rm.GetString("chkMeasurement1b").Replace(" 1", "").Replace("1", "");
                chkMeasurement2.Text = rm.GetString("chkMeasurement2b").Replace(" 1", "").Replace("1", "");
                chkMeasurement3.Text = rm.GetString("chkMeasurement3b").Replace(" 1", "").Replace("1", "");
            }
            else
            {
                chkMeasurement4.Visible = true;
                chkMeasurement5.Visible = true;
                chkMeasurement6.Visible = true;
                chkMeasurement1.Text = rm.GetString("chkMeasurement1b");
                chkMeasurement2.Text = rm.GetString("chkMeasurement2b");
                chkMeasurement3.Text = rm.GetString("chkMeasurement3b");
            }

            // Types 3 and 5 label the second temperature with lblTempTB; all others use
            // lblTempTINT. cmdOk_Click accepts either file title into the same series.
            if (((Inverter)cmbInverter.SelectedItem).Type == 3 || ((Inverter)cmbInverter.SelectedItem).Type == 5)
            {
                chkMeasurement12.Text = rm.GetString("lblTempTB");
            }
            else
            {
                chkMeasurement12.Text = rm.GetString("lblTempTINT");
            }
        }


        //Handles the CheckStates of the "totals"
        private void chkMeasurement10_CheckedChanged(object sender, EventArgs e)
        {
            // The Scatter/Histogram choice applies only to the daily energy series, so it is shown
            // only while that box is checked.
            optScatter.Visible = chkMeasurement10.Checked;
            optHistogram.Visible = chkMeasurement10.Checked;
        }


        protected override void Dispose(bool disposing)
        {
            // The components container owns imageList1, so disposing it releases the image list
            // along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        //Creation and layout of the form's controls
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvStat));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdOk = new System.Windows.Forms.Button();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.grpInverter = new CodeVendor.Controls.Grouper();
            this.cmbInverter = new System.Windows.Forms.ComboBox();
            this.lblSelect = new System.Windows.Forms.Label();
            this.grpPeriod = new CodeVendor.Controls.Grouper();
            this.optEnergyH_7 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_5 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_4 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_2 = new System.Windows.Forms.RadioButton();
            this.lblStatHelp = new System.Windows.Forms.Label();
            this.optPeriod = new System.Windows.Forms.RadioButton();
            this.optDay = new System.Windows.Forms.RadioButton();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.grpMeasurements = new CodeVendor.Controls.Grouper();
            this.chkMeasurement13 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement12 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement11 = new System.Windows.Forms.CheckBox();
            this.optHistogram = new System.Windows.Forms.RadioButton();
            this.chkMeasurement10 = new System.Windows.Forms.CheckBox();
            this.optScatter = new System.Windows.Forms.RadioButton();
            this.chkMeasurement9 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement8 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement7 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement6 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement5 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement4 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement3 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement2 = new System.Windows.Forms.CheckBox();
            this.chkMeasurement1 = new System.Windows.Forms.CheckBox();
            this.grpInverter.SuspendLayout();
            this.grpPeriod.SuspendLayout();
            this.grpMeasurements.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ForeColor = System.Drawing.Color.Black;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCancel.ImageKey = "Delete.ico";
            this.cmdCancel.ImageList = this.imageList1;
            this.cmdCancel.Location = new System.Drawing.Point(594, 420);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 49);
            this.cmdCancel.TabIndex = 96;
            this.cmdCancel.TabStop = false;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Delete.ico");
            this.imageList1.Images.SetKeyName(1, "Okay.ico");
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOk.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOk.ForeColor = System.Drawing.Color.Black;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdOk.ImageKey = "Okay.ico";
            this.cmdOk.ImageList = this.imageList1;
            this.cmdOk.Location = new System.Drawing.Point(488, 420);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 49);
            this.cmdOk.TabIndex = 95;
            this.cmdOk.TabStop = false;
            this.cmdOk.Text = "Ok";
            this.cmdOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.AutoSize = false;
            this.stsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.stsStatus.GripMargin = new System.Windows.Forms.Padding(0);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.pgbProgress});
            this.stsStatus.Location = new System.Drawing.Point(0, 485);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(706, 24);
            this.stsStatus.SizingGrip = false;
            this.stsStatus.TabIndex = 99;
            // 
            // lblStatus
            // 
            this.lblStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(691, 19);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pgbProgress.AutoSize = false;
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(400, 18);
            this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbProgress.Visible = false;
            // 
            // grpInverter
            // 
            this.grpInverter.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpInverter.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpInverter.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpInverter.BorderColor = System.Drawing.Color.DarkGray;
            this.grpInverter.BorderThickness = 1F;
            this.grpInverter.Controls.Add(this.cmbInverter);
            this.grpInverter.Controls.Add(this.lblSelect);
            this.grpInverter.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInverter.ForeColor = System.Drawing.Color.Black;
            this.grpInverter.GroupImage = null;
            this.grpInverter.GroupTitle = "Inverter";
            this.grpInverter.Location = new System.Drawing.Point(318, 12);
            this.grpInverter.Name = "grpInverter";
            this.grpInverter.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpInverter.PaintGroupBox = false;
            this.grpInverter.RoundCorners = 10;
            this.grpInverter.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpInverter.ShadowControl = true;
            this.grpInverter.ShadowThickness = 3;
            this.grpInverter.Size = new System.Drawing.Size(180, 101);
            this.grpInverter.TabIndex = 98;
            // 
            // cmbInverter
            // 
            this.cmbInverter.BackColor = System.Drawing.Color.White;
            this.cmbInverter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInverter.FormattingEnabled = true;
            this.cmbInverter.Location = new System.Drawing.Point(15, 54);
            this.cmbInverter.Name = "cmbInverter";
            this.cmbInverter.Size = new System.Drawing.Size(150, 21);
            this.cmbInverter.TabIndex = 41;
            this.cmbInverter.SelectedIndexChanged += new System.EventHandler(this.cmbInverter_SelectedIndexChanged);
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelect.Location = new System.Drawing.Point(13, 38);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(30, 13);
            this.lblSelect.TabIndex = 92;
            this.lblSelect.Text = "S/N:";
            // 
            // grpPeriod
            // 
            this.grpPeriod.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpPeriod.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpPeriod.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPeriod.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPeriod.BorderThickness = 1F;
            this.grpPeriod.Controls.Add(this.optEnergyH_7);
            this.grpPeriod.Controls.Add(this.optEnergyH_5);
            this.grpPeriod.Controls.Add(this.optEnergyH_4);
            this.grpPeriod.Controls.Add(this.optEnergyH_2);
            this.grpPeriod.Controls.Add(this.lblStatHelp);
            this.grpPeriod.Controls.Add(this.optPeriod);
            this.grpPeriod.Controls.Add(this.optDay);
            this.grpPeriod.Controls.Add(this.lblFrom);
            this.grpPeriod.Controls.Add(this.dateFrom);
            this.grpPeriod.Controls.Add(this.dateTo);
            this.grpPeriod.Controls.Add(this.lblTo);
            this.grpPeriod.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPeriod.ForeColor = System.Drawing.Color.Black;
            this.grpPeriod.GroupImage = null;
            this.grpPeriod.GroupTitle = "Period";
            this.grpPeriod.Location = new System.Drawing.Point(318, 119);
            this.grpPeriod.Name = "grpPeriod";
            this.grpPeriod.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPeriod.PaintGroupBox = false;
            this.grpPeriod.RoundCorners = 10;
            this.grpPeriod.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPeriod.ShadowControl = true;
            this.grpPeriod.ShadowThickness = 3;
            this.grpPeriod.Size = new System.Drawing.Size(376, 285);
            this.grpPeriod.TabIndex = 97;
            // 
            // optEnergyH_7
            // 
            this.optEnergyH_7.AutoSize = true;
            this.optEnergyH_7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_7.Location = new System.Drawing.Point(13, 37);
            this.optEnergyH_7.Name = "optEnergyH_7";
            this.optEnergyH_7.Size = new System.Drawing.Size(62, 17);
            this.optEnergyH_7.TabIndex = 109;
            this.optEnergyH_7.Text = "Lifetime";
            this.optEnergyH_7.UseVisualStyleBackColor = true;
            this.optEnergyH_7.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // optEnergyH_5
            // 
            this.optEnergyH_5.AutoSize = true;
            this.optEnergyH_5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_5.Location = new System.Drawing.Point(13, 60);
            this.optEnergyH_5.Name = "optEnergyH_5";
            this.optEnergyH_5.Size = new System.Drawing.Size(47, 17);
            this.optEnergyH_5.TabIndex = 108;
            this.optEnergyH_5.Text = "Year";
            this.optEnergyH_5.UseVisualStyleBackColor = true;
            this.optEnergyH_5.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // optEnergyH_4
            // 
            this.optEnergyH_4.AutoSize = true;
            this.optEnergyH_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_4.Location = new System.Drawing.Point(13, 83);
            this.optEnergyH_4.Name = "optEnergyH_4";
            this.optEnergyH_4.Size = new System.Drawing.Size(55, 17);
            this.optEnergyH_4.TabIndex = 107;
            this.optEnergyH_4.Text = "Month";
            this.optEnergyH_4.UseVisualStyleBackColor = true;
            this.optEnergyH_4.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // optEnergyH_2
            // 
            this.optEnergyH_2.AutoSize = true;
            this.optEnergyH_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_2.Location = new System.Drawing.Point(13, 106);
            this.optEnergyH_2.Name = "optEnergyH_2";
            this.optEnergyH_2.Size = new System.Drawing.Size(52, 17);
            this.optEnergyH_2.TabIndex = 106;
            this.optEnergyH_2.Text = "Week";
            this.optEnergyH_2.UseVisualStyleBackColor = true;
            this.optEnergyH_2.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // lblStatHelp
            // 
            this.lblStatHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblStatHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatHelp.Location = new System.Drawing.Point(14, 212);
            this.lblStatHelp.Name = "lblStatHelp";
            this.lblStatHelp.Size = new System.Drawing.Size(349, 54);
            this.lblStatHelp.TabIndex = 100;
            this.lblStatHelp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // optPeriod
            // 
            this.optPeriod.AutoSize = true;
            this.optPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPeriod.Location = new System.Drawing.Point(13, 153);
            this.optPeriod.Name = "optPeriod";
            this.optPeriod.Size = new System.Drawing.Size(55, 17);
            this.optPeriod.TabIndex = 96;
            this.optPeriod.Text = "Period";
            this.optPeriod.UseVisualStyleBackColor = true;
            this.optPeriod.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // optDay
            // 
            this.optDay.AutoSize = true;
            this.optDay.Checked = true;
            this.optDay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDay.Location = new System.Drawing.Point(13, 130);
            this.optDay.Name = "optDay";
            this.optDay.Size = new System.Drawing.Size(75, 17);
            this.optDay.TabIndex = 95;
            this.optDay.TabStop = true;
            this.optDay.Text = "Single Day";
            this.optDay.UseVisualStyleBackColor = true;
            this.optDay.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(156, 113);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(39, 13);
            this.lblFrom.TabIndex = 93;
            this.lblFrom.Text = "From:";
            this.lblFrom.Visible = false;
            // 
            // dateFrom
            // 
            this.dateFrom.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFrom.Location = new System.Drawing.Point(156, 129);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(206, 21);
            this.dateFrom.TabIndex = 91;
            // 
            // dateTo
            // 
            this.dateTo.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dateTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTo.Location = new System.Drawing.Point(156, 173);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(206, 21);
            this.dateTo.TabIndex = 92;
            this.dateTo.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(156, 157);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 13);
            this.lblTo.TabIndex = 94;
            this.lblTo.Text = "To:";
            this.lblTo.Visible = false;
            // 
            // grpMeasurements
            // 
            this.grpMeasurements.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpMeasurements.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.grpMeasurements.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpMeasurements.BorderColor = System.Drawing.Color.DarkGray;
            this.grpMeasurements.BorderThickness = 1F;
            this.grpMeasurements.Controls.Add(this.chkMeasurement13);
            this.grpMeasurements.Controls.Add(this.chkMeasurement12);
            this.grpMeasurements.Controls.Add(this.chkMeasurement11);
            this.grpMeasurements.Controls.Add(this.optHistogram);
            this.grpMeasurements.Controls.Add(this.chkMeasurement10);
            this.grpMeasurements.Controls.Add(this.optScatter);
            this.grpMeasurements.Controls.Add(this.chkMeasurement9);
            this.grpMeasurements.Controls.Add(this.chkMeasurement8);
            this.grpMeasurements.Controls.Add(this.chkMeasurement7);
            this.grpMeasurements.Controls.Add(this.chkMeasurement6);
            this.grpMeasurements.Controls.Add(this.chkMeasurement5);
            this.grpMeasurements.Controls.Add(this.chkMeasurement4);
            this.grpMeasurements.Controls.Add(this.chkMeasurement3);
            this.grpMeasurements.Controls.Add(this.chkMeasurement2);
            this.grpMeasurements.Controls.Add(this.chkMeasurement1);
            this.grpMeasurements.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpMeasurements.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMeasurements.ForeColor = System.Drawing.Color.Black;
            this.grpMeasurements.GroupImage = null;
            this.grpMeasurements.GroupTitle = "Measurements";
            this.grpMeasurements.Location = new System.Drawing.Point(12, 12);
            this.grpMeasurements.Name = "grpMeasurements";
            this.grpMeasurements.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpMeasurements.PaintGroupBox = false;
            this.grpMeasurements.RoundCorners = 10;
            this.grpMeasurements.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpMeasurements.ShadowControl = true;
            this.grpMeasurements.ShadowThickness = 3;
            this.grpMeasurements.Size = new System.Drawing.Size(300, 392);
            this.grpMeasurements.TabIndex = 89;
            // 
            // chkMeasurement13
            // 
            this.chkMeasurement13.AutoSize = true;
            this.chkMeasurement13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement13.Location = new System.Drawing.Point(13, 357);
            this.chkMeasurement13.Name = "chkMeasurement13";
            this.chkMeasurement13.Size = new System.Drawing.Size(156, 17);
            this.chkMeasurement13.TabIndex = 101;
            this.chkMeasurement13.Text = "Wind Generator Frequency";
            this.chkMeasurement13.UseVisualStyleBackColor = true;
            this.chkMeasurement13.Visible = false;
            // 
            // chkMeasurement12
            // 
            this.chkMeasurement12.AutoSize = true;
            this.chkMeasurement12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement12.Location = new System.Drawing.Point(13, 268);
            this.chkMeasurement12.Name = "chkMeasurement12";
            this.chkMeasurement12.Size = new System.Drawing.Size(170, 17);
            this.chkMeasurement12.TabIndex = 100;
            this.chkMeasurement12.Text = "Internal/Booster Temperature";
            this.chkMeasurement12.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement11
            // 
            this.chkMeasurement11.AutoSize = true;
            this.chkMeasurement11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement11.Location = new System.Drawing.Point(13, 245);
            this.chkMeasurement11.Name = "chkMeasurement11";
            this.chkMeasurement11.Size = new System.Drawing.Size(131, 17);
            this.chkMeasurement11.TabIndex = 99;
            this.chkMeasurement11.Text = "Inverter Temperature";
            this.chkMeasurement11.UseVisualStyleBackColor = true;
            // 
            // optHistogram
            // 
            this.optHistogram.AutoSize = true;
            this.optHistogram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optHistogram.Location = new System.Drawing.Point(29, 333);
            this.optHistogram.Name = "optHistogram";
            this.optHistogram.Size = new System.Drawing.Size(140, 17);
            this.optHistogram.TabIndex = 98;
            this.optHistogram.Text = "Histogram (Day by Day)";
            this.optHistogram.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement10
            // 
            this.chkMeasurement10.AutoSize = true;
            this.chkMeasurement10.Checked = true;
            this.chkMeasurement10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeasurement10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement10.Location = new System.Drawing.Point(13, 291);
            this.chkMeasurement10.Name = "chkMeasurement10";
            this.chkMeasurement10.Size = new System.Drawing.Size(86, 17);
            this.chkMeasurement10.TabIndex = 9;
            this.chkMeasurement10.Text = "Daily Energy";
            this.chkMeasurement10.UseVisualStyleBackColor = true;
            this.chkMeasurement10.CheckedChanged += new System.EventHandler(this.chkMeasurement10_CheckedChanged);
            // 
            // optScatter
            // 
            this.optScatter.AutoSize = true;
            this.optScatter.Checked = true;
            this.optScatter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optScatter.Location = new System.Drawing.Point(29, 314);
            this.optScatter.Name = "optScatter";
            this.optScatter.Size = new System.Drawing.Size(60, 17);
            this.optScatter.TabIndex = 97;
            this.optScatter.TabStop = true;
            this.optScatter.Text = "Scatter";
            this.optScatter.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement9
            // 
            this.chkMeasurement9.AutoSize = true;
            this.chkMeasurement9.Checked = true;
            this.chkMeasurement9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeasurement9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement9.Location = new System.Drawing.Point(13, 222);
            this.chkMeasurement9.Name = "chkMeasurement9";
            this.chkMeasurement9.Size = new System.Drawing.Size(93, 17);
            this.chkMeasurement9.TabIndex = 8;
            this.chkMeasurement9.Text = "Output Power";
            this.chkMeasurement9.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement8
            // 
            this.chkMeasurement8.AutoSize = true;
            this.chkMeasurement8.Checked = true;
            this.chkMeasurement8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeasurement8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement8.Location = new System.Drawing.Point(13, 199);
            this.chkMeasurement8.Name = "chkMeasurement8";
            this.chkMeasurement8.Size = new System.Drawing.Size(100, 17);
            this.chkMeasurement8.TabIndex = 7;
            this.chkMeasurement8.Text = "Output Current";
            this.chkMeasurement8.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement7
            // 
            this.chkMeasurement7.AutoSize = true;
            this.chkMeasurement7.Checked = true;
            this.chkMeasurement7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeasurement7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement7.Location = new System.Drawing.Point(13, 176);
            this.chkMeasurement7.Name = "chkMeasurement7";
            this.chkMeasurement7.Size = new System.Drawing.Size(99, 17);
            this.chkMeasurement7.TabIndex = 6;
            this.chkMeasurement7.Text = "Output Voltage";
            this.chkMeasurement7.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement6
            // 
            this.chkMeasurement6.AutoSize = true;
            this.chkMeasurement6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement6.Location = new System.Drawing.Point(13, 153);
            this.chkMeasurement6.Name = "chkMeasurement6";
            this.chkMeasurement6.Size = new System.Drawing.Size(77, 17);
            this.chkMeasurement6.TabIndex = 5;
            this.chkMeasurement6.Text = "PV2 Power";
            this.chkMeasurement6.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement5
            // 
            this.chkMeasurement5.AutoSize = true;
            this.chkMeasurement5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement5.Location = new System.Drawing.Point(13, 130);
            this.chkMeasurement5.Name = "chkMeasurement5";
            this.chkMeasurement5.Size = new System.Drawing.Size(84, 17);
            this.chkMeasurement5.TabIndex = 4;
            this.chkMeasurement5.Text = "PV2 Current";
            this.chkMeasurement5.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement4
            // 
            this.chkMeasurement4.AutoSize = true;
            this.chkMeasurement4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement4.Location = new System.Drawing.Point(13, 107);
            this.chkMeasurement4.Name = "chkMeasurement4";
            this.chkMeasurement4.Size = new System.Drawing.Size(83, 17);
            this.chkMeasurement4.TabIndex = 3;
            this.chkMeasurement4.Text = "PV2 Voltage";
            this.chkMeasurement4.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement3
            // 
            this.chkMeasurement3.AutoSize = true;
            this.chkMeasurement3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement3.Location = new System.Drawing.Point(13, 84);
            this.chkMeasurement3.Name = "chkMeasurement3";
            this.chkMeasurement3.Size = new System.Drawing.Size(77, 17);
            this.chkMeasurement3.TabIndex = 2;
            this.chkMeasurement3.Text = "PV1 Power";
            this.chkMeasurement3.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement2
            // 
            this.chkMeasurement2.AutoSize = true;
            this.chkMeasurement2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement2.Location = new System.Drawing.Point(13, 61);
            this.chkMeasurement2.Name = "chkMeasurement2";
            this.chkMeasurement2.Size = new System.Drawing.Size(84, 17);
            this.chkMeasurement2.TabIndex = 1;
            this.chkMeasurement2.Text = "PV1 Current";
            this.chkMeasurement2.UseVisualStyleBackColor = true;
            // 
            // chkMeasurement1
            // 
            this.chkMeasurement1.AutoSize = true;
            this.chkMeasurement1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeasurement1.Location = new System.Drawing.Point(13, 38);
            this.chkMeasurement1.Name = "chkMeasurement1";
            this.chkMeasurement1.Size = new System.Drawing.Size(83, 17);
            this.chkMeasurement1.TabIndex = 0;
            this.chkMeasurement1.Text = "PV1 Voltage";
            this.chkMeasurement1.UseVisualStyleBackColor = true;
            // 
            // frmInvStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(706, 509);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.grpInverter);
            this.Controls.Add(this.grpPeriod);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.grpMeasurements);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvStat";
            this.ShowInTaskbar = false;
            this.Text = "Inverter Statistics";
            this.Load += new System.EventHandler(this.frmInvStat_Load);
            this.grpInverter.ResumeLayout(false);
            this.grpInverter.PerformLayout();
            this.grpPeriod.ResumeLayout(false);
            this.grpPeriod.PerformLayout();
            this.grpMeasurements.ResumeLayout(false);
            this.grpMeasurements.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
