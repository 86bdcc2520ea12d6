/*
 * Drives a window that shows one plant's live power curve, running totals and an energy history
 * chart. Settings such as plant name, cost, currency, images, axis limits and window placement are
 * read from and written back to the `Registry` helper. The host pushes live data through
 * `AddPoint`, `ClearPlot` and `UpdateValues`, reading from the shared inverter list. Choosing the
 * energy view scans dated export folders, joins their daily-energy records and reduces them to one
 * value per day. The `startDate`/`endDate` fields carry the selected span from that scan into
 * `AddStatistic` and `UpdateERange`.
 */
using System;
using System.IO;
using System.Text;
using System.Resources;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin;
using RenviLin.Chart;
using RenviLin.Registry;

namespace Aurora
{
    public class frmSolarDisplay : Form
    {
        /// <summary>
        /// Start of the energy span: today minus 7, 30 or 365 days, or 2000-01-01 when no span
        /// button is checked; set by `optEnergy_CheckedChanged` and `UpdateERange` and read by
        /// `AddStatistic`.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// End of the energy span, always today's date at midnight.
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// Replaced by the constructor argument, so the form reads the same inverter list as its
        /// owner.
        /// </summary>
        private sharedData shared = new sharedData();
        /// <summary>
        /// Localized strings come from the `Aurora.language` resources of this assembly; a missing
        /// key yields null.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private System.ComponentModel.IContainer components;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
        private NationalInstruments.UI.ScatterPlot pltPower;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private System.Windows.Forms.PictureBox pctLogo;
        private CodeVendor.Controls.Grouper grpInfo;
        private CodeVendor.Controls.Grouper grpValues;
        private System.Windows.Forms.Panel pnlSite2;
        private System.Windows.Forms.PictureBox pctSite;
        private CodeVendor.Controls.Grouper grpStatistics;
        private System.Windows.Forms.Label lblStatistics;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton optEnergy;
        private System.Windows.Forms.RadioButton optPower;
        private NationalInstruments.UI.WindowsForms.ScatterGraph chtEnergy;
        private ScatterPlot histogramPlot;
        private XAxis histogramXAxis;
        private YAxis histogramYAxis;
        private Label lblLoadEnergy;
        private Panel pnlEnergy;
        private RadioButton opt7;
        private RadioButton opt30;
        private RadioButton opt365;
        private LinkLabel lnkNominalPower;
        private LinkLabel lnkInstallationDate;
        private LinkLabel lnkName;
        private Label lblNominalPower;
        private Label lblInstallationDate;
        private Label lblName;
        private Label lblPlantInfo;
        private Label lblPlantName;
        private Label lblNominalPowerT;
        private Label lblInstallationDateT;
        private Panel pnlSite;
        private Label lblCO2;
        private LinkLabel lnkChange;
        private Label lblSite;
        private Label lblTodayEnergy;
        private Label lblPlantValues;
        private Label lblActualPower;
        private Label lblActualPowerT;
        private Label lblCO2T;
        private Label lblTotalEnergyT;
        private LinkLabel lnkCost;
        private Label lblCost;
        private Label lblCostT;
        private Label lblMoney;
        private Label lblMoneyT;
        private Label lblCurrencyT;
        private LinkLabel lnkCurrency;
        private Label lblCurrency;
        private Label lblTotalEnergy;
        private Label lblTotal;
        private Label lblToday;
        private Label lblCO2Tot;
        private Label lblMoneyTot;
        private LinkLabel lnkLogo;

        /// <summary>
        /// Order matters here. Controls must exist before anything else runs. `lblCurrency` must be
        /// filled before `LoadLanguage` builds the cost caption from it. Each label assignment
        /// fires its `TextChanged` handler, so the values just read are written straight back to
        /// the registry.
        /// </summary>
        public frmSolarDisplay(sharedData mainShared)
        {
            InitializeComponent();

            this.shared = mainShared;

            this.LoadPicture();

            // Restores the stored power curve for the day from the charts folder; a missing file
            // leaves the plot empty.
            this.LoadChart(Chart.chartsPath + "\\P.tmp", this.pltPower);

            this.lblName.Text = Registry.Read("Solar Display", "Plant Name", "");
            this.lblInstallationDate.Text = Registry.Read("Solar Display", "Installation Date", "");
            this.lblNominalPower.Text = Registry.Read("Solar Display", "Nominal Power", "");
            // The default is formatted with the current culture, which is the same culture
            // `double.Parse` uses later in `UpdateValues`.
            this.lblCost.Text = Registry.Read("Solar Display", "Cost", 0.14.ToString());
            this.lblCurrency.Text = Registry.Read("Solar Display", "Currency", "€");

            this.UpdateRange();
            this.SetXAxis();

            this.LoadLanguage();
        }

        private PictureBox pctLogo2;

        /// <summary>
        /// Sets the power axis from the MinPower/MaxPower settings (defaults 0 and 7000). If either
        /// value fails to parse, both ends fall back to 0–7000.
        /// </summary>
        public void UpdateRange()
        {
            try
            {
                this.yAxis1.Range = new Range(double.Parse(Registry.Read("Settings", "MinPower", "0")), double.Parse(Registry.Read("Settings", "MaxPower", "7000")));
            }
            catch
            {
                this.yAxis1.Range = new Range(0, 7000);
            }
        }

        /// <summary>
        /// Applies the resource strings to captions. It can be called again after a language
        /// change, because it only overwrites text.
        /// </summary>
        public void LoadLanguage()
        {
            this.Text = this.rm.GetString("frmSolarDisplay");
            this.lblStatistics.Text = this.rm.GetString("statisticsToolStripMenuItem");
            this.optPower.Text = this.rm.GetString("mnuPower");
            this.optEnergy.Text = this.rm.GetString("grpEnergy");
            this.lblPlantValues.Text = this.rm.GetString("lblPlantValues");
            this.lblActualPowerT.Text = this.rm.GetString("lblActualPowerT");
            this.lblTotalEnergyT.Text = this.rm.GetString("lblTotalEnergyT");
            this.lblCO2T.Text = this.rm.GetString("lblCO2T");
            this.lblSite.Text = this.rm.GetString("lblSite");
            this.lnkChange.Text = this.rm.GetString("lnkChange");
            // The cost, currency and plant-info links all reuse the same "change" caption.
            this.lnkCost.Text = this.rm.GetString("lnkChange");
            this.lnkCurrency.Text = this.rm.GetString("lnkChange");
            // The resource text holds the word "Euro", which is swapped for the configured
            // currency, so "Euro per kWh" becomes "$ per kWh" when the currency is "$".
            this.lblCostT.Text = this.rm.GetString("lblCostT").Replace("Euro", this.lblCurrency.Text);
            this.lblMoneyT.Text = this.rm.GetString("lblMoneyT");
            this.lnkName.Text = this.rm.GetString("lnkChange");
            this.lnkInstallationDate.Text = this.rm.GetString("lnkChange");
            this.lnkNominalPower.Text = this.rm.GetString("lnkChange");
            this.lblPlantInfo.Text = this.rm.GetString("lblPlantInfo");
            this.lblPlantName.Text = this.rm.GetString("lblPlantName").Replace(":", "");
            this.lblInstallationDateT.Text = this.rm.GetString("lblInstallationDateT");
            this.lblNominalPowerT.Text = this.rm.GetString("lblNominalPowerT");
            // The day counts are fixed numbers; only the word "days" is translated.
            this.opt365.Text = "365 " + this.rm.GetString("days");
            this.opt30.Text = "30 " + this.rm.GetString("days");
            this.opt7.Text = "7 " + this.rm.GetString("days");
            // Axis captions reuse the button texts, so they must be set after `optEnergy` and
            // `optPower`.
            this.histogramYAxis.Caption = this.optEnergy.Text + " (Wh)";
            this.yAxis1.Caption = this.optPower.Text + " (W)";
            this.lblToday.Text = this.rm.GetString("lblToday").Replace(":", "");
            this.lblTotal.Text = this.rm.GetString("MSG_MAIL_TOTAL");
            this.lblCurrencyT.Text = this.rm.GetString("lblCurrencyT");
        }

        private void LoadChart(string fileName, ScatterPlot myPlot)
        {
            try
            {
                myPlot.ClearData();

                if (File.Exists(fileName))
                {
                    StreamReader sr = new StreamReader(fileName, Encoding.UTF8);

                    sr.ReadLine();
                    myPlot.LineColor = Color.FromArgb(int.Parse(sr.ReadLine()));
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    // Removing LF and splitting on CR accepts both CRLF and CR line ends.
                    string content = sr.ReadToEnd().Replace("\n", "");
                    sr.Close();

                    string[] datas = content.Split('\r');
                    // The text after the final CR is empty, so the last split element is dropped.
                    // For example, "1;5\r2;6\r" splits into three parts but yields two points.
                    double[] x = new double[datas.Length - 1];
                    double[] y = new double[datas.Length - 1];

                    for (int i = 0; i < datas.Length - 1; i++)
                    {
                        x[i] = double.Parse(datas[i].Split(';')[0]);
                        y[i] = double.Parse(datas[i].Split(';')[1]);

                        // A NaN reading repeats the previous point, or 0 for the first point, so
                        // the line has no gaps.
                        if (double.IsNaN(y[i]))
                        {
                            if (i == 0) y[i] = 0;
                            else y[i] = y[i - 1];
                        }
                    }

                    // Points are appended only after every record has parsed, so one bad record
                    // leaves the plot empty rather than half-filled.
                    myPlot.PlotXYAppend(x, y);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Fixes the power axis to today from midnight to the next midnight, with labels of the
        /// form hour:minute over day/month. It uses locals, so the energy-span fields are left
        /// untouched.
        /// </summary>
        private void SetXAxis()
        {
            int i;
            DateTime endDate;
            DateTime startDate;

            for (i = 0; i < this.shared.inverters.Count; i++)
            {
                if (this.shared.inverters[i].Wind) break;
            }

            startDate = DateTime.Now.Date;
            endDate = startDate.AddHours(24);

            this.xAxis1.Range = new Range(startDate, endDate);
            ((ScaleLabeledDivisions)this.xAxis1.MajorDivisions).LabelFormat = new FormatString(FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
        }

        /// <summary>
        /// Converts the timestamp to the chart library's double time scale so it matches the axis
        /// range set in `SetXAxis`.
        /// </summary>
        public void AddPoint(DateTime x, double y)
        {
            AddPoint((double)DataConverter.Convert(x, typeof(double)), y, ref this.pltPower);
        }

        public void AddPoint(double x, double y)
        {
            AddPoint(x, y, ref this.pltPower);
        }

        /// <summary>
        /// Only index 0 (the power plot) is handled; any other index is ignored.
        /// </summary>
        public void AddPoint(double x, double y, int plotIndex)
        {
            switch (plotIndex)
            {
                case 0: AddPoint(x, y, ref this.pltPower); break;
            }
        }

        /// <summary>
        /// Empties the power curve and moves the axis to the current day, so it is suited for the
        /// start of a new day.
        /// </summary>
        public void ClearPlot()
        {
            this.pltPower.ClearData();
            this.SetXAxis();
        }

        private void AddPoint(double x, double y, ref ScatterPlot myPlot)
        {
            myPlot.PlotXYAppend(x, y);
        }

        /// <summary>
        /// The path is stored before the image is loaded. If loading fails, the error is shown but
        /// the path stays saved, and `LoadPicture` will retry it on the next start.
        /// </summary>
        private void lnkChange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Registry.Write("Solar Display", "Image", this.openFileDialog1.FileName);
                    this.pctSite.Load(this.openFileDialog1.FileName);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads the saved site picture and logo, each in its own try block so one failure does not
        /// block the other. An empty setting is turned into an exception so the designer image
        /// stays in place.
        /// </summary>
        private void LoadPicture()
        {
            try
            {
                string logotest = Registry.Read("Solar Display", "Image", "");
                if (logotest == "") throw new Exception();
                this.pctSite.Load(logotest);
            }
            catch { /* do nothing*/ }
            try
            {
                string logotest = Registry.Read("Solar Display", "Logo Image", "");
                if (logotest == "") throw new Exception();
                this.pctLogo2.Load(logotest);
            }
            catch { /* do nothing*/ }
        }

        /// <summary>
        /// Persists every change to the label, including the one made by the constructor at
        /// startup.
        /// </summary>
        private void lblName_TextChanged(object sender, EventArgs e)
        {
            Registry.Write("Solar Display", "Plant Name", this.lblName.Text);
        }

        private void lblInstallationDate_TextChanged(object sender, EventArgs e)
        {
            Registry.Write("Solar Display", "Installation Date", this.lblInstallationDate.Text);
        }

        private void lblNominalPower_TextChanged(object sender, EventArgs e)
        {
            Registry.Write("Solar Display", "Nominal Power", this.lblNominalPower.Text);
        }

        /// <summary>
        /// Fills the live value labels from the shared inverter list. The CO2 figures multiply
        /// today's and total energy by 0.000550.
        /// </summary>
        public void UpdateValues()
        {
            this.lblActualPower.Text = this.shared.inverters.TotalPowerKw.ToString("0.0");
            this.lblTotalEnergy.Text = this.shared.inverters.TotalEnergy.ToString("0");
            this.lblTodayEnergy.Text = this.shared.inverters.DailyEnergyKw.ToString("0.0");
            this.lblCO2Tot.Text = (this.shared.inverters.TotalEnergy * 0.000550).ToString("0.0");
            this.lblCO2.Text = (this.shared.inverters.DailyEnergyKw * 0.000550).ToString("0.0");

            double cost;
            try
            {
                // The cost label is parsed with the current culture; text that is not a number
                // blanks both money labels instead of showing stale values.
                cost = double.Parse(this.lblCost.Text);
                this.lblMoneyTot.Text = (this.shared.inverters.TotalEnergy  * cost).ToString("0") + " " + this.lblCurrency.Text;
                // Daily energy is divided by 1000 before pricing. For example, 12000 × 0.14 / 1000
                // = 1.68, which is shown as "2 €" because of the "0" format.
                this.lblMoney.Text = (this.shared.inverters.DailyEnergy * cost / 1000).ToString("0") + " " + this.lblCurrency.Text;
            }
            catch
            {
                this.lblMoney.Text = "";
                this.lblMoneyTot.Text = "";
            }            
        }

        /// <summary>
        /// Runs when the energy button is checked and also when it is unchecked, so selecting Power
        /// only swaps which graph is visible. The load below runs synchronously on the UI thread.
        /// </summary>
        private void optEnergy_CheckedChanged(object sender, EventArgs e)
        {
            this.chtEnergy.Visible = this.optEnergy.Checked;
            this.pnlEnergy.Visible = this.optEnergy.Checked;
            this.scatterGraph1.Visible = !this.optEnergy.Checked;

            if (this.optEnergy.Checked)
            {
                DirectoryInfo di = new DirectoryInfo(Chart.chartsPathExport);
                DirectoryInfo[] directories = di.GetDirectories();
                FileInfo[] files;
                DateTime date;
                int year;
                int month;
                int day;
                string folderName;

                StreamReader sr = null;
                StringBuilder sbContentEnergy2 = new StringBuilder(1000 * 100);
                DateTime minDate;

                this.Cursor = Cursors.WaitCursor;

                startDate = DateTime.Now.Date;
                endDate = startDate;

                // The chain checks 30, then 7, then 365; with none checked the span starts at
                // 2000-01-01.
                if (this.opt30.Checked) startDate = startDate.AddDays(-30);
                else if (this.opt7.Checked) startDate = startDate.AddDays(-7);
                else if (this.opt365.Checked) startDate = startDate.AddDays(-365);
                else startDate = new DateTime(2000, 1, 1);

                this.lblLoadEnergy.Visible = true;
                endDate.Subtract(startDate);
                this.lblLoadEnergy.Text = this.rm.GetString("MSG_DATA_RETRIEVING");
                this.lblLoadEnergy.Invalidate();
                // Lets the status label paint before the long folder scan blocks the UI thread.
                Application.DoEvents();

                minDate = DateTime.Now.Date;

                // Each folder name is read as a date: a 4-digit year at position 0, a 2-digit
                // month at 5 and a 2-digit day at 8. Names that do not fit throw and are skipped
                // by the outer catch.
                for (int i = 0; i < directories.Length; i++)
                {
                    try
                    {
                        folderName = directories[i].Name;
                        year = int.Parse(folderName.Substring(0, 4));
                        month = int.Parse(folderName.Substring(5, 2));
                        day = int.Parse(folderName.Substring(8, 2));
                        date = new DateTime(year, month, day);

                        // The start day itself is excluded (strictly greater); today is included.
                        if (date > startDate && date <= endDate)
                        {
                            files = directories[i].GetFiles();
                            // Tracks the earliest folder actually loaded, which becomes the left
                            // edge of the chart axis.
                            if (date < minDate) minDate = date;

                            for (int j = 0; j < files.Length; j++)
                            {
                                // Files whose names begin with "Inverter" are skipped; of the
                                // rest, only those whose third line is the tag "mnuTodayEnergy"
                                // add data.
                                if (!files[j].Name.StartsWith("Inverter"))
                                {
                                    sr = null;

                                    try
                                    {
                                        sr = new StreamReader(files[j].FullName, Encoding.UTF8);
                                        sr.ReadLine();
                                        sr.ReadLine();
                                        folderName = sr.ReadLine();

                                        switch (folderName)
                                        {
                                            case "mnuTodayEnergy":
                                                {
                                                    sr.ReadLine();
                                                    sr.ReadLine();
                                                    sbContentEnergy2.Append(sr.ReadToEnd().Replace("\n", ""));
                                                    // Each file's block must end with CR so its last
                                                    // record does not merge with the next file's first
                                                    // record.
                                                    if (!sbContentEnergy2.ToString().EndsWith("\r")) sbContentEnergy2.Append("\r");
                                                    break;
                                                }
                                        }

                                        sr.Close();
                                    }
                                    catch
                                    {
                                        if (sr != null) sr.Close();
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                this.lblLoadEnergy.Text = this.rm.GetString("MSG_DATA_SORTING");
                this.lblLoadEnergy.Invalidate();
                Application.DoEvents();
              
                this.histogramPlot.ClearData();
                this.AddStatistic(ref sbContentEnergy2);

                // If no folder older than today was loaded, the axis is given a one-day width so
                // its range is never empty.
                if (minDate >= endDate) minDate = endDate.AddDays(-1);
                this.histogramXAxis.Mode = AxisMode.Fixed;
                this.histogramXAxis.Range = new Range(minDate, endDate);
                ((ScaleLabeledDivisions)this.histogramXAxis.MajorDivisions).LabelFormat = new FormatString(FormatStringMode.DateTime, "dd/MM");

                this.lblLoadEnergy.Visible = false;

                this.Cursor = Cursors.Default;

                // For the 7, 30 and 365-day options this replaces the range just set with the full
                // selected span; otherwise it switches the axis to auto-scale.
                this.UpdateERange();
            }
        }

        /// <summary>
        /// Builds one point per day from `startDate` to `endDate` inclusive, keeping the largest
        /// value seen for each day. Days with no data stay at 0. Unparsable fields count as 0, and
        /// NaN values are dropped.
        /// </summary>
        private void AddStatistic(ref StringBuilder sb)
        {
            string[] Valori;
            double[] x;
            double[] y;
            char[] Sep = "\r".ToCharArray();

            Valori = sb.ToString().Split(Sep);

            TimeSpan ts = this.endDate.Subtract(this.startDate);
            // The span is inclusive, so a 7-day span from the 3rd to the 10th gives 7 + 1 = 8
            // slots.
            int dataCount = ts.Days + 1;

            x = new double[dataCount];
            y = new double[dataCount];

            for (int i = 0; i < dataCount; i++)
            {
                x[i] = (double)DataConverter.Convert(this.startDate.AddDays(i), typeof(double));
            }

            double tmpX, tmpY;
            DateTime dataTime;

            for (int i = 0; i < Valori.Length - 1; i++)
            {
                try { tmpX = double.Parse(Valori[i].Split(";".ToCharArray())[0]); }
                catch { tmpX = 0; }
                try { tmpY = double.Parse(Valori[i].Split(";".ToCharArray())[1]); }
                catch { tmpY = 0; }

                dataTime = ((DateTime)DataConverter.Convert(tmpX, typeof(DateTime))).Date;
                if (dataTime >= startDate && dataTime <= endDate && !double.IsNaN(tmpY))
                {
                    ts = dataTime.Subtract(startDate);
                    // The slot index is the whole days after the start. A record stamped on the
                    // 5th at 14:00, with a start on the 3rd, lands in slot 2.
                    dataCount = ts.Days;
                    if (dataCount < y.Length)
                    {
                        if (y[dataCount] < tmpY) y[dataCount] = tmpY;
                    }
                }
            }

            // The last slot (today) is given the previous day's value, so the step line does not
            // drop at its right edge.
            if (y.Length > 1) y[y.Length - 1] = y[y.Length - 2];

            this.histogramPlot.HistoryCapacity = 1000000;
            this.histogramPlot.LineWidth = 2;
            this.histogramPlot.PlotXYAppend(x, y);
            // The step style and fill are applied after the data, which overrides the designer's
            // `YXStep` setting.
            this.histogramPlot.LineStep = LineStep.XYStep;
            this.histogramPlot.FillMode = PlotFillMode.FillAndLines;
            this.histogramPlot.FillToBaseColor = this.histogramPlot.LineColor;
            this.histogramPlot.FillToBaseStyle = FillStyle.VerticalGradient;
            this.histogramPlot.LineToBaseColor = this.histogramPlot.LineColor;
        }

        /// <summary>
        /// The edit box opens with the current name; accepting it changes the label, and its
        /// `TextChanged` handler saves the value.
        /// </summary>
        private void lnkName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Input_Box2 ib2 = new Input_Box2(this.lblPlantName.Text, this.lblPlantName.Text, this.lblName.Text);
            if (ib2.ShowDialog() == DialogResult.OK)
            {
                this.lblName.Text = ib2.Value;
            }
        }

        private void lnkInstallationDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Input_Box2 ib2 = new Input_Box2(this.lblInstallationDateT.Text, this.lblInstallationDateT.Text, this.lblInstallationDate.Text);
            if (ib2.ShowDialog() == DialogResult.OK)
            {
                this.lblInstallationDate.Text = ib2.Value;
            }
        }

        private void lnkNominalPower_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Input_Box2 ib2 = new Input_Box2(this.lblNominalPowerT.Text, this.lblNominalPowerT.Text, this.lblNominalPower.Text);
            if (ib2.ShowDialog() == DialogResult.OK)
            {
                this.lblNominalPower.Text = ib2.Value;
            }
        }

        /// <summary>
        /// Recomputes the span from the checked button and, when one is checked, fixes the energy
        /// axis to that span. This overwrites the shared fields with the same values the loader
        /// set, unless the date has changed since then.
        /// </summary>
        public void UpdateERange()
        {
            this.startDate = DateTime.Now.Date;
            this.endDate = this.startDate;

            if (this.opt30.Checked) this.startDate = this.startDate.AddDays(-30);
            else if (this.opt7.Checked) this.startDate = this.startDate.AddDays(-7);
            else if (this.opt365.Checked) this.startDate = this.startDate.AddDays(-365);
            else
            {
                this.histogramXAxis.Mode = AxisMode.AutoScaleExact;
                return;
            }

            this.histogramXAxis.Mode = AxisMode.Fixed;
            this.histogramXAxis.Range = new Range(this.startDate, this.endDate);
        }

        /// <summary>
        /// Shared by the three span buttons; it reruns the whole folder load with the new span.
        /// </summary>
        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            this.optEnergy_CheckedChanged(null, null);
        }

        private void lnkCost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Input_Box2 ib2 = new Input_Box2(this.lblCostT.Text, this.lblCostT.Text, this.lblCost.Text);
            if (ib2.ShowDialog() == DialogResult.OK)
            {
                this.lblCost.Text = ib2.Value;
            }
        }

        /// <summary>
        /// Saves whatever text the label holds, even if it is not a number; `UpdateValues` then
        /// blanks the money labels.
        /// </summary>
        private void lblCost_TextChanged(object sender, EventArgs e)
        {
            Registry.Write("Solar Display", "Cost", lblCost.Text);
        }

        private void lblName_Click(object sender, EventArgs e)
        {
        }

        private void lblMoneyT_Click(object sender, EventArgs e)
        {
        }

        private void lblCostT_Click(object sender, EventArgs e)
        {
        }

        private void lblActualPowerT_Click(object sender, EventArgs e)
        {
        }

        private void lblCO2T_Click(object sender, EventArgs e)
        {
        }

        private void lblTotalEnergyT_Click(object sender, EventArgs e)
        {
        }

        private void lblTodayEnergyT_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lays out the three panels in proportion to the window. For example, a width of 1024
        /// gives the info panel 409 pixels; the values and statistics panels start at 427 and are
        /// 1024 − 409 − 36 = 579 wide. The value columns are each (409 − 193) / 2 = 108 wide.
        /// </summary>
        private void frmSolarDisplay_Resize(object sender, EventArgs e)
        {
            this.grpInfo.Width = (int)(this.Width * 0.4);
            this.pctLogo2.Width = this.grpInfo.Width;
            this.grpInfo.Height = this.Height - 227;

            this.grpValues.Left = this.grpInfo.Width + 18;
            this.grpStatistics.Left = this.grpValues.Left;
            this.grpValues.Width = this.Width - this.grpInfo.Width - 36;
            this.grpStatistics.Width = this.grpValues.Width;
            this.grpStatistics.Height = this.Height - 374;

            this.pnlSite.Height = (int)(this.grpInfo.Height * 0.468);

            this.lblToday.Width = (this.grpInfo.Width - 193) / 2;
            this.lblTotal.Width = this.lblToday.Width;
            this.lblTodayEnergy.Width = this.lblToday.Width;
            this.lblCO2.Width = this.lblToday.Width;
            this.lblMoney.Width = this.lblToday.Width;
            this.lblCost.Width = this.lblToday.Width;
            this.lblCurrency.Width = this.lblToday.Width;
            this.lblTotalEnergy.Width = this.lblToday.Width;
            this.lblCO2Tot.Width = this.lblToday.Width;
            this.lblMoneyTot.Width = this.lblToday.Width;
            this.lnkCost.Width = this.lblToday.Width;
            this.lnkCurrency.Width = this.lblToday.Width;
            this.lnkChange.Width = this.lblToday.Width;
            this.lblActualPower.Width = this.lblToday.Width;

            // The "Total" column starts 6 pixels right of the "Today" column, and every right-hand
            // control follows it.
            this.lblTotal.Left = this.lblToday.Width + this.lblToday.Left + 6;
            this.lblTotalEnergy.Left = this.lblTotal.Left;
            this.lblCO2Tot.Left = this.lblTotal.Left;
            this.lblMoneyTot.Left = this.lblTotal.Left;
            this.lnkCost.Left = this.lblTotal.Left;
            this.lnkCurrency.Left = this.lblTotal.Left;
            this.lnkChange.Left = this.lblTotal.Left;
        }

        private void lnkCurrency_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Input_Box2 ib2 = new Input_Box2(this.lblCurrencyT.Text, this.lblCurrencyT.Text, this.lblCurrency.Text);
            if (ib2.ShowDialog() == DialogResult.OK)
            {
                this.lblCurrency.Text = ib2.Value;
                // The cost caption is rebuilt from the original resource text, so the currency is
                // swapped only once.
                this.lblCostT.Text = rm.GetString("lblCostT").Replace("Euro", this.lblCurrency.Text);
            }
        }

        private void lblCurrency_TextChanged(object sender, EventArgs e)
        {
            Registry.Write("Solar Display", "Currency", lblCurrency.Text);
        }

        /// <summary>
        /// Lays out controls first, then restores the saved position and size. All four values
        /// share one try block, so a bad value stops the ones after it from being applied.
        /// </summary>
        private void frmSolarDisplay_Load(object sender, EventArgs e)
        {
            this.frmSolarDisplay_Resize(null, null);

            try
            {
                string value = Registry.Read("Windows", "SolarDisplay.Top", "");
                if (value != "")
                {
                    this.Top = int.Parse(value);
                }

                value = Registry.Read("Windows", "SolarDisplay.Left", "");
                if (value != "")
                {
                    this.Left = int.Parse(value);
                }

                value = Registry.Read("Windows", "SolarDisplay.Width", "");
                if (value != "")
                {
                    this.Width = int.Parse(value);
                }

                value = Registry.Read("Windows", "SolarDisplay.Height", "");
                if (value != "")
                {
                    this.Height = int.Parse(value);
                }
            }
            catch { }
        }

        /// <summary>
        /// `ResizeEnd` also fires after the window is moved, so both position and size are saved.
        /// </summary>
        private void frmSolarDisplay_ResizeEnd(object sender, EventArgs e)
        {
            Registry.Write("Windows", "SolarDisplay.Top", this.Top.ToString());
            Registry.Write("Windows", "SolarDisplay.Left", this.Left.ToString());
            Registry.Write("Windows", "SolarDisplay.Width", this.Width.ToString());
            Registry.Write("Windows", "SolarDisplay.Height", this.Height.ToString()); 
        }

        private void lnkLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Registry.Write("Solar Display", "Logo Image", this.openFileDialog1.FileName);
                    this.pctLogo2.Load(this.openFileDialog1.FileName);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region Codice generato da Progettazioni Windows Form
        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built control tree. It wires each `TextChanged` and `LinkClicked` handler
        /// above, and it checks `opt30` and `optPower` so the form opens on the power view with a
        /// 30-day span ready.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSolarDisplay));
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            lnkLogo = new System.Windows.Forms.LinkLabel();
            this.pctLogo2 = new System.Windows.Forms.PictureBox();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.grpValues = new CodeVendor.Controls.Grouper();
            this.lnkNominalPower = new System.Windows.Forms.LinkLabel();
            this.lnkInstallationDate = new System.Windows.Forms.LinkLabel();
            this.lnkName = new System.Windows.Forms.LinkLabel();
            this.lblNominalPower = new System.Windows.Forms.Label();
            this.lblInstallationDate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPlantInfo = new System.Windows.Forms.Label();
            this.lblPlantName = new System.Windows.Forms.Label();
            this.lblNominalPowerT = new System.Windows.Forms.Label();
            this.lblInstallationDateT = new System.Windows.Forms.Label();
            this.grpStatistics = new CodeVendor.Controls.Grouper();
            this.pnlEnergy = new System.Windows.Forms.Panel();
            this.opt7 = new System.Windows.Forms.RadioButton();
            this.opt30 = new System.Windows.Forms.RadioButton();
            this.opt365 = new System.Windows.Forms.RadioButton();
            this.lblLoadEnergy = new System.Windows.Forms.Label();
            this.optEnergy = new System.Windows.Forms.RadioButton();
            this.optPower = new System.Windows.Forms.RadioButton();
            this.lblStatistics = new System.Windows.Forms.Label();
            this.chtEnergy = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.histogramPlot = new NationalInstruments.UI.ScatterPlot();
            this.histogramXAxis = new NationalInstruments.UI.XAxis();
            this.histogramYAxis = new NationalInstruments.UI.YAxis();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPower = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.grpInfo = new CodeVendor.Controls.Grouper();
            this.pnlSite2 = new System.Windows.Forms.Panel();
            this.pctSite = new System.Windows.Forms.PictureBox();
            this.pnlSite = new System.Windows.Forms.Panel();
            this.lblCO2Tot = new System.Windows.Forms.Label();
            this.lblMoneyTot = new System.Windows.Forms.Label();
            this.lblTotalEnergy = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.lblCurrencyT = new System.Windows.Forms.Label();
            this.lnkCurrency = new System.Windows.Forms.LinkLabel();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblMoneyT = new System.Windows.Forms.Label();
            this.lblCostT = new System.Windows.Forms.Label();
            this.lblActualPowerT = new System.Windows.Forms.Label();
            this.lblCO2T = new System.Windows.Forms.Label();
            this.lblTotalEnergyT = new System.Windows.Forms.Label();
            this.lnkCost = new System.Windows.Forms.LinkLabel();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblCO2 = new System.Windows.Forms.Label();
            this.lnkChange = new System.Windows.Forms.LinkLabel();
            this.lblSite = new System.Windows.Forms.Label();
            this.lblTodayEnergy = new System.Windows.Forms.Label();
            this.lblPlantValues = new System.Windows.Forms.Label();
            this.lblActualPower = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.grpValues.SuspendLayout();
            this.grpStatistics.SuspendLayout();
            this.pnlEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            this.grpInfo.SuspendLayout();
            this.pnlSite2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSite)).BeginInit();
            this.pnlSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Picture Files|*.jpg;*.bmp;*.gif;*.png;*.tiff|All Files (*.*)|*.*";
            // 
            // lnkLogo
            // 
            this.lnkLogo.BackColor = System.Drawing.Color.Transparent;
            this.lnkLogo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkLogo.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkLogo.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkLogo.Location = new System.Drawing.Point(4, 4);
            this.lnkLogo.Name = "lnkLogo";
            this.lnkLogo.Size = new System.Drawing.Size(80, 16);
            this.lnkLogo.TabIndex = 97;
            this.lnkLogo.TabStop = true;
            this.lnkLogo.Text = "extra logo";
            this.lnkLogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkLogo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogo_LinkClicked);
            // 
            // pctLogo2
            // 
            this.pctLogo2.BackColor = System.Drawing.Color.White;
            this.pctLogo2.Image = ((System.Drawing.Image)(resources.GetObject("pctLogo2.Image")));
            this.pctLogo2.Location = new System.Drawing.Point(12, 20);
            this.pctLogo2.Name = "pctLogo2";
            this.pctLogo2.Size = new System.Drawing.Size(353, 160);
            this.pctLogo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctLogo2.TabIndex = 98;
            this.pctLogo2.TabStop = false;
            // 
            // pctLogo
            // 
            this.pctLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctLogo.BackColor = System.Drawing.Color.Red;
            this.pctLogo.Image = ((System.Drawing.Image)(resources.GetObject("pctLogo.Image")));
            this.pctLogo.Location = new System.Drawing.Point(486, 12);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(530, 169);
            this.pctLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctLogo.TabIndex = 93;
            this.pctLogo.TabStop = false;
            // 
            // grpValues
            // 
            this.grpValues.BackgroundColor = System.Drawing.Color.White;
            this.grpValues.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.grpValues.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grpValues.BorderColor = System.Drawing.Color.SeaGreen;
            this.grpValues.BorderThickness = 1F;
            this.grpValues.Controls.Add(this.lnkNominalPower);
            this.grpValues.Controls.Add(this.lnkInstallationDate);
            this.grpValues.Controls.Add(this.lnkName);
            this.grpValues.Controls.Add(this.lblNominalPower);
            this.grpValues.Controls.Add(this.lblInstallationDate);
            this.grpValues.Controls.Add(this.lblName);
            this.grpValues.Controls.Add(this.lblPlantInfo);
            this.grpValues.Controls.Add(this.lblPlantName);
            this.grpValues.Controls.Add(this.lblNominalPowerT);
            this.grpValues.Controls.Add(this.lblInstallationDateT);
            this.grpValues.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpValues.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.grpValues.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpValues.GroupImage = null;
            this.grpValues.GroupTitle = "";
            this.grpValues.Location = new System.Drawing.Point(371, 181);
            this.grpValues.Name = "grpValues";
            this.grpValues.Padding = new System.Windows.Forms.Padding(10, 20, 13, 20);
            this.grpValues.PaintGroupBox = false;
            this.grpValues.RoundCorners = 10;
            this.grpValues.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpValues.ShadowControl = true;
            this.grpValues.ShadowThickness = 3;
            this.grpValues.Size = new System.Drawing.Size(507, 144);
            this.grpValues.TabIndex = 95;
            // 
            // lnkNominalPower
            // 
            this.lnkNominalPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkNominalPower.AutoSize = true;
            this.lnkNominalPower.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkNominalPower.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkNominalPower.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkNominalPower.Location = new System.Drawing.Point(453, 106);
            this.lnkNominalPower.Name = "lnkNominalPower";
            this.lnkNominalPower.Size = new System.Drawing.Size(43, 14);
            this.lnkNominalPower.TabIndex = 80;
            this.lnkNominalPower.TabStop = true;
            this.lnkNominalPower.Text = "change";
            this.lnkNominalPower.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNominalPower_LinkClicked);
            // 
            // lnkInstallationDate
            // 
            this.lnkInstallationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkInstallationDate.AutoSize = true;
            this.lnkInstallationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkInstallationDate.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkInstallationDate.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkInstallationDate.Location = new System.Drawing.Point(453, 83);
            this.lnkInstallationDate.Name = "lnkInstallationDate";
            this.lnkInstallationDate.Size = new System.Drawing.Size(43, 14);
            this.lnkInstallationDate.TabIndex = 79;
            this.lnkInstallationDate.TabStop = true;
            this.lnkInstallationDate.Text = "change";
            this.lnkInstallationDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInstallationDate_LinkClicked);
            // 
            // lnkName
            // 
            this.lnkName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkName.AutoSize = true;
            this.lnkName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkName.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkName.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkName.Location = new System.Drawing.Point(453, 60);
            this.lnkName.Name = "lnkName";
            this.lnkName.Size = new System.Drawing.Size(43, 14);
            this.lnkName.TabIndex = 78;
            this.lnkName.TabStop = true;
            this.lnkName.Text = "change";
            this.lnkName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkName_LinkClicked);
            // 
            // lblNominalPower
            // 
            this.lblNominalPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNominalPower.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblNominalPower.Location = new System.Drawing.Point(143, 106);
            this.lblNominalPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblNominalPower.Name = "lblNominalPower";
            this.lblNominalPower.Size = new System.Drawing.Size(310, 16);
            this.lblNominalPower.TabIndex = 77;
            this.lblNominalPower.TextChanged += new System.EventHandler(this.lblNominalPower_TextChanged);
            // 
            // lblInstallationDate
            // 
            this.lblInstallationDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInstallationDate.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblInstallationDate.Location = new System.Drawing.Point(143, 83);
            this.lblInstallationDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblInstallationDate.Name = "lblInstallationDate";
            this.lblInstallationDate.Size = new System.Drawing.Size(310, 16);
            this.lblInstallationDate.TabIndex = 76;
            this.lblInstallationDate.TextChanged += new System.EventHandler(this.lblInstallationDate_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblName.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblName.Location = new System.Drawing.Point(143, 60);
            this.lblName.Margin = new System.Windows.Forms.Padding(3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(310, 16);
            this.lblName.TabIndex = 75;
            this.lblName.TextChanged += new System.EventHandler(this.lblName_TextChanged);
            // 
            // lblPlantInfo
            // 
            this.lblPlantInfo.AutoSize = true;
            this.lblPlantInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPlantInfo.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblPlantInfo.Location = new System.Drawing.Point(13, 23);
            this.lblPlantInfo.Margin = new System.Windows.Forms.Padding(3);
            this.lblPlantInfo.Name = "lblPlantInfo";
            this.lblPlantInfo.Size = new System.Drawing.Size(97, 22);
            this.lblPlantInfo.TabIndex = 72;
            this.lblPlantInfo.Text = "Plant Info";
            // 
            // lblPlantName
            // 
            this.lblPlantName.AutoSize = true;
            this.lblPlantName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPlantName.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblPlantName.Location = new System.Drawing.Point(15, 60);
            this.lblPlantName.Margin = new System.Windows.Forms.Padding(3);
            this.lblPlantName.Name = "lblPlantName";
            this.lblPlantName.Size = new System.Drawing.Size(40, 15);
            this.lblPlantName.TabIndex = 71;
            this.lblPlantName.Text = "Name";
            // 
            // lblNominalPowerT
            // 
            this.lblNominalPowerT.AutoSize = true;
            this.lblNominalPowerT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNominalPowerT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblNominalPowerT.Location = new System.Drawing.Point(15, 106);
            this.lblNominalPowerT.Margin = new System.Windows.Forms.Padding(3);
            this.lblNominalPowerT.Name = "lblNominalPowerT";
            this.lblNominalPowerT.Size = new System.Drawing.Size(93, 15);
            this.lblNominalPowerT.TabIndex = 74;
            this.lblNominalPowerT.Text = "Nominal Power";
            // 
            // lblInstallationDateT
            // 
            this.lblInstallationDateT.AutoSize = true;
            this.lblInstallationDateT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInstallationDateT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblInstallationDateT.Location = new System.Drawing.Point(15, 83);
            this.lblInstallationDateT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInstallationDateT.Name = "lblInstallationDateT";
            this.lblInstallationDateT.Size = new System.Drawing.Size(98, 15);
            this.lblInstallationDateT.TabIndex = 73;
            this.lblInstallationDateT.Text = "Installation Date";
            // 
            // grpStatistics
            // 
            this.grpStatistics.BackgroundColor = System.Drawing.Color.White;
            this.grpStatistics.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.grpStatistics.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grpStatistics.BorderColor = System.Drawing.Color.SeaGreen;
            this.grpStatistics.BorderThickness = 1F;
            this.grpStatistics.Controls.Add(this.pnlEnergy);
            this.grpStatistics.Controls.Add(this.lblLoadEnergy);
            this.grpStatistics.Controls.Add(this.optEnergy);
            this.grpStatistics.Controls.Add(this.optPower);
            this.grpStatistics.Controls.Add(this.lblStatistics);
            this.grpStatistics.Controls.Add(this.chtEnergy);
            this.grpStatistics.Controls.Add(this.scatterGraph1);
            this.grpStatistics.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpStatistics.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.grpStatistics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpStatistics.GroupImage = null;
            this.grpStatistics.GroupTitle = "";
            this.grpStatistics.Location = new System.Drawing.Point(371, 328);
            this.grpStatistics.Name = "grpStatistics";
            this.grpStatistics.Padding = new System.Windows.Forms.Padding(5, 50, 10, 30);
            this.grpStatistics.PaintGroupBox = false;
            this.grpStatistics.RoundCorners = 10;
            this.grpStatistics.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpStatistics.ShadowControl = true;
            this.grpStatistics.ShadowThickness = 3;
            this.grpStatistics.Size = new System.Drawing.Size(505, 344);
            this.grpStatistics.TabIndex = 96;
            // 
            // pnlEnergy
            // 
            this.pnlEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEnergy.Controls.Add(this.opt7);
            this.pnlEnergy.Controls.Add(this.opt30);
            this.pnlEnergy.Controls.Add(this.opt365);
            this.pnlEnergy.Location = new System.Drawing.Point(182, 30);
            this.pnlEnergy.Name = "pnlEnergy";
            this.pnlEnergy.Size = new System.Drawing.Size(182, 22);
            this.pnlEnergy.TabIndex = 98;
            this.pnlEnergy.Visible = false;
            // 
            // opt7
            // 
            this.opt7.Appearance = System.Windows.Forms.Appearance.Button;
            this.opt7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.opt7.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.opt7.Location = new System.Drawing.Point(117, 2);
            this.opt7.Name = "opt7";
            this.opt7.Size = new System.Drawing.Size(60, 20);
            this.opt7.TabIndex = 98;
            this.opt7.Text = "7 days";
            this.opt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.opt7.UseVisualStyleBackColor = true;
            this.opt7.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // opt30
            // 
            this.opt30.Appearance = System.Windows.Forms.Appearance.Button;
            this.opt30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.opt30.Checked = true;
            this.opt30.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.opt30.Location = new System.Drawing.Point(58, 2);
            this.opt30.Name = "opt30";
            this.opt30.Size = new System.Drawing.Size(60, 20);
            this.opt30.TabIndex = 97;
            this.opt30.TabStop = true;
            this.opt30.Text = "30 days";
            this.opt30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.opt30.UseVisualStyleBackColor = true;
            this.opt30.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // opt365
            // 
            this.opt365.Appearance = System.Windows.Forms.Appearance.Button;
            this.opt365.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.opt365.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.opt365.Location = new System.Drawing.Point(-1, 2);
            this.opt365.Name = "opt365";
            this.opt365.Size = new System.Drawing.Size(60, 20);
            this.opt365.TabIndex = 96;
            this.opt365.Text = "365 days";
            this.opt365.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.opt365.UseVisualStyleBackColor = true;
            this.opt365.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // lblLoadEnergy
            // 
            this.lblLoadEnergy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLoadEnergy.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblLoadEnergy.Location = new System.Drawing.Point(141, 154);
            this.lblLoadEnergy.Name = "lblLoadEnergy";
            this.lblLoadEnergy.Padding = new System.Windows.Forms.Padding(10);
            this.lblLoadEnergy.Size = new System.Drawing.Size(254, 41);
            this.lblLoadEnergy.TabIndex = 97;
            this.lblLoadEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoadEnergy.Visible = false;
            // 
            // optEnergy
            // 
            this.optEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optEnergy.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergy.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.optEnergy.Location = new System.Drawing.Point(426, 32);
            this.optEnergy.Name = "optEnergy";
            this.optEnergy.Size = new System.Drawing.Size(60, 20);
            this.optEnergy.TabIndex = 95;
            this.optEnergy.Text = "Energy";
            this.optEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergy.UseVisualStyleBackColor = true;
            this.optEnergy.CheckedChanged += new System.EventHandler(this.optEnergy_CheckedChanged);
            // 
            // optPower
            // 
            this.optPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optPower.Appearance = System.Windows.Forms.Appearance.Button;
            this.optPower.Checked = true;
            this.optPower.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.optPower.Location = new System.Drawing.Point(367, 32);
            this.optPower.Name = "optPower";
            this.optPower.Size = new System.Drawing.Size(60, 20);
            this.optPower.TabIndex = 94;
            this.optPower.TabStop = true;
            this.optPower.Text = "Power";
            this.optPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPower.UseVisualStyleBackColor = true;
            // 
            // lblStatistics
            // 
            this.lblStatistics.AutoSize = true;
            this.lblStatistics.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStatistics.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblStatistics.Location = new System.Drawing.Point(13, 23);
            this.lblStatistics.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatistics.Name = "lblStatistics";
            this.lblStatistics.Size = new System.Drawing.Size(95, 22);
            this.lblStatistics.TabIndex = 93;
            this.lblStatistics.Text = "Statistics";
            // 
            // chtEnergy
            // 
            this.chtEnergy.Border = NationalInstruments.UI.Border.None;
            this.chtEnergy.CaptionVisible = false;
            this.chtEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtEnergy.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chtEnergy.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.chtEnergy.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.chtEnergy.Location = new System.Drawing.Point(5, 50);
            this.chtEnergy.Name = "chtEnergy";
            this.chtEnergy.PlotAreaBorder = NationalInstruments.UI.Border.None;
            this.chtEnergy.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.histogramPlot});
            this.chtEnergy.Size = new System.Drawing.Size(490, 264);
            this.chtEnergy.TabIndex = 96;
            this.chtEnergy.Visible = false;
            this.chtEnergy.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.histogramXAxis});
            this.chtEnergy.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.histogramYAxis});
            // 
            // histogramPlot
            // 
            this.histogramPlot.FillMode = NationalInstruments.UI.PlotFillMode.FillAndLines;
            this.histogramPlot.FillToBaseColor = System.Drawing.Color.DeepSkyBlue;
            this.histogramPlot.FillToBaseStyle = NationalInstruments.UI.FillStyle.VerticalGradient;
            this.histogramPlot.HistoryCapacity = 10000;
            this.histogramPlot.LineColor = System.Drawing.Color.Aqua;
            this.histogramPlot.LineStep = NationalInstruments.UI.LineStep.YXStep;
            this.histogramPlot.LineToBaseColor = System.Drawing.Color.Aqua;
            this.histogramPlot.XAxis = this.histogramXAxis;
            this.histogramPlot.YAxis = this.histogramYAxis;
            // 
            // histogramXAxis
            // 
            this.histogramXAxis.AutoSpacing = false;
            this.histogramXAxis.CaptionForeColor = System.Drawing.Color.SeaGreen;
            this.histogramXAxis.MajorDivisions.Interval = 86400D;
            this.histogramXAxis.MinorDivisions.GridVisible = true;
            this.histogramXAxis.MinorDivisions.Interval = 86400D;
            this.histogramXAxis.MinorDivisions.TickVisible = true;
            this.histogramXAxis.Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;
            // 
            // histogramYAxis
            // 
            this.histogramYAxis.Caption = "Energy (Wh)";
            this.histogramYAxis.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.histogramYAxis.CaptionForeColor = System.Drawing.Color.SeaGreen;
            this.histogramYAxis.MajorDivisions.GridVisible = true;
            this.histogramYAxis.MajorDivisions.Interval = 100D;
            this.histogramYAxis.MinorDivisions.GridVisible = true;
            this.histogramYAxis.MinorDivisions.Interval = 10D;
            this.histogramYAxis.Range = new NationalInstruments.UI.Range(0D, 100D);
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph1.CaptionVisible = false;
            this.scatterGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scatterGraph1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.scatterGraph1.ForeColor = System.Drawing.Color.SeaGreen;
            this.scatterGraph1.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.scatterGraph1.Location = new System.Drawing.Point(5, 50);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaBorder = NationalInstruments.UI.Border.None;
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.pltPower});
            this.scatterGraph1.Size = new System.Drawing.Size(490, 264);
            this.scatterGraph1.TabIndex = 92;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // pltPower
            // 
            this.pltPower.HistoryCapacity = 10000;
            this.pltPower.LineWidth = 2F;
            this.pltPower.XAxis = this.xAxis1;
            this.pltPower.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.BaseLineColor = System.Drawing.Color.White;
            this.xAxis1.Caption = "Time";
            this.xAxis1.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xAxis1.CaptionForeColor = System.Drawing.Color.SeaGreen;
            this.xAxis1.CaptionVisible = false;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 3600D;
            this.xAxis1.MinimumHeight = 30;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 600D;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxis1.Tag = "X";
            // 
            // yAxis1
            // 
            this.yAxis1.BaseLineColor = System.Drawing.Color.White;
            this.yAxis1.Caption = "Power (kW)";
            this.yAxis1.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.yAxis1.CaptionForeColor = System.Drawing.Color.SeaGreen;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.Interval = 10D;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 3000D);
            this.yAxis1.Tag = "Y";
            // 
            // grpInfo
            // 
            this.grpInfo.BackgroundColor = System.Drawing.Color.White;
            this.grpInfo.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.grpInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grpInfo.BorderColor = System.Drawing.Color.SeaGreen;
            this.grpInfo.BorderThickness = 1F;
            this.grpInfo.Controls.Add(this.pnlSite2);
            this.grpInfo.Controls.Add(this.pnlSite);
            this.grpInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.grpInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpInfo.GroupImage = null;
            this.grpInfo.GroupTitle = "";
            this.grpInfo.Location = new System.Drawing.Point(12, 181);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Padding = new System.Windows.Forms.Padding(10, 20, 13, 13);
            this.grpInfo.PaintGroupBox = false;
            this.grpInfo.RoundCorners = 10;
            this.grpInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpInfo.ShadowControl = true;
            this.grpInfo.ShadowThickness = 3;
            this.grpInfo.Size = new System.Drawing.Size(353, 491);
            this.grpInfo.TabIndex = 94;
            // 
            // pnlSite2
            // 
            this.pnlSite2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(188)))), ((int)(((byte)(173)))));
            this.pnlSite2.Controls.Add(this.pctSite);
            this.pnlSite2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSite2.Location = new System.Drawing.Point(10, 250);
            this.pnlSite2.Name = "pnlSite2";
            this.pnlSite2.Padding = new System.Windows.Forms.Padding(10);
            this.pnlSite2.Size = new System.Drawing.Size(330, 228);
            this.pnlSite2.TabIndex = 64;
            // 
            // pctSite
            // 
            this.pctSite.BackColor = System.Drawing.Color.Black;
            this.pctSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctSite.Image = ((System.Drawing.Image)(resources.GetObject("pctSite.Image")));
            this.pctSite.Location = new System.Drawing.Point(10, 10);
            this.pctSite.Name = "pctSite";
            this.pctSite.Size = new System.Drawing.Size(310, 208);
            this.pctSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctSite.TabIndex = 0;
            this.pctSite.TabStop = false;
            // 
            // pnlSite
            // 
            this.pnlSite.Controls.Add(this.lblCO2Tot);
            this.pnlSite.Controls.Add(this.lblMoneyTot);
            this.pnlSite.Controls.Add(this.lblTotalEnergy);
            this.pnlSite.Controls.Add(this.lblTotal);
            this.pnlSite.Controls.Add(this.lblToday);
            this.pnlSite.Controls.Add(this.lblCurrencyT);
            this.pnlSite.Controls.Add(this.lnkCurrency);
            this.pnlSite.Controls.Add(this.lblCurrency);
            this.pnlSite.Controls.Add(this.lblMoneyT);
            this.pnlSite.Controls.Add(this.lblCostT);
            this.pnlSite.Controls.Add(this.lblActualPowerT);
            this.pnlSite.Controls.Add(this.lblCO2T);
            this.pnlSite.Controls.Add(this.lblTotalEnergyT);
            this.pnlSite.Controls.Add(this.lnkCost);
            this.pnlSite.Controls.Add(this.lblCost);
            this.pnlSite.Controls.Add(this.lblCO2);
            this.pnlSite.Controls.Add(this.lnkChange);
            this.pnlSite.Controls.Add(this.lblSite);
            this.pnlSite.Controls.Add(this.lblTodayEnergy);
            this.pnlSite.Controls.Add(this.lblPlantValues);
            this.pnlSite.Controls.Add(this.lblActualPower);
            this.pnlSite.Controls.Add(this.lblMoney);
            this.pnlSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSite.Location = new System.Drawing.Point(10, 20);
            this.pnlSite.Name = "pnlSite";
            this.pnlSite.Size = new System.Drawing.Size(330, 230);
            this.pnlSite.TabIndex = 63;
            // 
            // lblCO2Tot
            // 
            this.lblCO2Tot.BackColor = System.Drawing.Color.Transparent;
            this.lblCO2Tot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCO2Tot.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCO2Tot.Location = new System.Drawing.Point(250, 117);
            this.lblCO2Tot.Margin = new System.Windows.Forms.Padding(3);
            this.lblCO2Tot.Name = "lblCO2Tot";
            this.lblCO2Tot.Size = new System.Drawing.Size(80, 16);
            this.lblCO2Tot.TabIndex = 80;
            this.lblCO2Tot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMoneyTot
            // 
            this.lblMoneyTot.BackColor = System.Drawing.Color.Transparent;
            this.lblMoneyTot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMoneyTot.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblMoneyTot.Location = new System.Drawing.Point(250, 140);
            this.lblMoneyTot.Margin = new System.Windows.Forms.Padding(3);
            this.lblMoneyTot.Name = "lblMoneyTot";
            this.lblMoneyTot.Size = new System.Drawing.Size(80, 16);
            this.lblMoneyTot.TabIndex = 81;
            this.lblMoneyTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalEnergy
            // 
            this.lblTotalEnergy.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalEnergy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalEnergy.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblTotalEnergy.Location = new System.Drawing.Point(250, 94);
            this.lblTotalEnergy.Margin = new System.Windows.Forms.Padding(3);
            this.lblTotalEnergy.Name = "lblTotalEnergy";
            this.lblTotalEnergy.Size = new System.Drawing.Size(80, 16);
            this.lblTotalEnergy.TabIndex = 78;
            this.lblTotalEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotal.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblTotal.Location = new System.Drawing.Point(250, 70);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(3);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 15);
            this.lblTotal.TabIndex = 77;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToday
            // 
            this.lblToday.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblToday.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblToday.Location = new System.Drawing.Point(164, 70);
            this.lblToday.Margin = new System.Windows.Forms.Padding(3);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(80, 15);
            this.lblToday.TabIndex = 76;
            this.lblToday.Text = "Today";
            this.lblToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrencyT
            // 
            this.lblCurrencyT.AutoSize = true;
            this.lblCurrencyT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrencyT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCurrencyT.Location = new System.Drawing.Point(5, 186);
            this.lblCurrencyT.Margin = new System.Windows.Forms.Padding(3);
            this.lblCurrencyT.Name = "lblCurrencyT";
            this.lblCurrencyT.Size = new System.Drawing.Size(59, 15);
            this.lblCurrencyT.TabIndex = 73;
            this.lblCurrencyT.Text = "Currency";
            // 
            // lnkCurrency
            // 
            this.lnkCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lnkCurrency.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkCurrency.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkCurrency.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkCurrency.Location = new System.Drawing.Point(250, 186);
            this.lnkCurrency.Name = "lnkCurrency";
            this.lnkCurrency.Size = new System.Drawing.Size(80, 16);
            this.lnkCurrency.TabIndex = 75;
            this.lnkCurrency.TabStop = true;
            this.lnkCurrency.Text = "change";
            this.lnkCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkCurrency.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrency_LinkClicked);
            // 
            // lblCurrency
            // 
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrency.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCurrency.Location = new System.Drawing.Point(164, 186);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(80, 16);
            this.lblCurrency.TabIndex = 74;
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCurrency.TextChanged += new System.EventHandler(this.lblCurrency_TextChanged);
            // 
            // lblMoneyT
            // 
            this.lblMoneyT.AutoSize = true;
            this.lblMoneyT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMoneyT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblMoneyT.Location = new System.Drawing.Point(6, 140);
            this.lblMoneyT.Margin = new System.Windows.Forms.Padding(3);
            this.lblMoneyT.Name = "lblMoneyT";
            this.lblMoneyT.Size = new System.Drawing.Size(119, 15);
            this.lblMoneyT.TabIndex = 71;
            this.lblMoneyT.Text = "Money Saved [Euro]\r\n";
            // 
            // lblCostT
            // 
            this.lblCostT.AutoSize = true;
            this.lblCostT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCostT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCostT.Location = new System.Drawing.Point(5, 163);
            this.lblCostT.Margin = new System.Windows.Forms.Padding(3);
            this.lblCostT.Name = "lblCostT";
            this.lblCostT.Size = new System.Drawing.Size(84, 15);
            this.lblCostT.TabIndex = 68;
            this.lblCostT.Text = "Euro per kWh";
            // 
            // lblActualPowerT
            // 
            this.lblActualPowerT.AutoSize = true;
            this.lblActualPowerT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblActualPowerT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblActualPowerT.Location = new System.Drawing.Point(5, 40);
            this.lblActualPowerT.Margin = new System.Windows.Forms.Padding(3);
            this.lblActualPowerT.Name = "lblActualPowerT";
            this.lblActualPowerT.Size = new System.Drawing.Size(83, 15);
            this.lblActualPowerT.TabIndex = 47;
            this.lblActualPowerT.Text = "Actual Power";
            // 
            // lblCO2T
            // 
            this.lblCO2T.AutoSize = true;
            this.lblCO2T.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCO2T.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCO2T.Location = new System.Drawing.Point(5, 117);
            this.lblCO2T.Margin = new System.Windows.Forms.Padding(3);
            this.lblCO2T.Name = "lblCO2T";
            this.lblCO2T.Size = new System.Drawing.Size(77, 15);
            this.lblCO2T.TabIndex = 62;
            this.lblCO2T.Text = "CO2 Save [t]\r\n";
            // 
            // lblTotalEnergyT
            // 
            this.lblTotalEnergyT.AutoSize = true;
            this.lblTotalEnergyT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalEnergyT.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblTotalEnergyT.Location = new System.Drawing.Point(5, 94);
            this.lblTotalEnergyT.Margin = new System.Windows.Forms.Padding(3);
            this.lblTotalEnergyT.Name = "lblTotalEnergyT";
            this.lblTotalEnergyT.Size = new System.Drawing.Size(147, 15);
            this.lblTotalEnergyT.TabIndex = 58;
            this.lblTotalEnergyT.Text = "Energy Harvesting [kWh]\r\n";
            // 
            // lnkCost
            // 
            this.lnkCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCost.BackColor = System.Drawing.Color.Transparent;
            this.lnkCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkCost.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkCost.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkCost.Location = new System.Drawing.Point(250, 163);
            this.lnkCost.Name = "lnkCost";
            this.lnkCost.Size = new System.Drawing.Size(80, 16);
            this.lnkCost.TabIndex = 70;
            this.lnkCost.TabStop = true;
            this.lnkCost.Text = "change";
            this.lnkCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkCost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCost_LinkClicked);
            // 
            // lblCost
            // 
            this.lblCost.BackColor = System.Drawing.Color.Transparent;
            this.lblCost.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCost.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCost.Location = new System.Drawing.Point(164, 163);
            this.lblCost.Margin = new System.Windows.Forms.Padding(3);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(80, 16);
            this.lblCost.TabIndex = 69;
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCost.TextChanged += new System.EventHandler(this.lblCost_TextChanged);
            // 
            // lblCO2
            // 
            this.lblCO2.BackColor = System.Drawing.Color.Transparent;
            this.lblCO2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCO2.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblCO2.Location = new System.Drawing.Point(164, 117);
            this.lblCO2.Margin = new System.Windows.Forms.Padding(3);
            this.lblCO2.Name = "lblCO2";
            this.lblCO2.Size = new System.Drawing.Size(80, 16);
            this.lblCO2.TabIndex = 67;
            this.lblCO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnkChange
            // 
            this.lnkChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkChange.BackColor = System.Drawing.Color.Transparent;
            this.lnkChange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkChange.ForeColor = System.Drawing.Color.SeaGreen;
            this.lnkChange.LinkColor = System.Drawing.Color.SeaGreen;
            this.lnkChange.Location = new System.Drawing.Point(250, 209);
            this.lnkChange.Name = "lnkChange";
            this.lnkChange.Size = new System.Drawing.Size(80, 16);
            this.lnkChange.TabIndex = 1;
            this.lnkChange.TabStop = true;
            this.lnkChange.Text = "change";
            this.lnkChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkChange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChange_LinkClicked);
            // 
            // lblSite
            // 
            this.lblSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSite.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblSite.Location = new System.Drawing.Point(5, 209);
            this.lblSite.Margin = new System.Windows.Forms.Padding(3);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(73, 15);
            this.lblSite.TabIndex = 62;
            this.lblSite.Text = "Site Picture";
            // 
            // lblTodayEnergy
            // 
            this.lblTodayEnergy.BackColor = System.Drawing.Color.Transparent;
            this.lblTodayEnergy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTodayEnergy.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblTodayEnergy.Location = new System.Drawing.Point(164, 94);
            this.lblTodayEnergy.Margin = new System.Windows.Forms.Padding(3);
            this.lblTodayEnergy.Name = "lblTodayEnergy";
            this.lblTodayEnergy.Size = new System.Drawing.Size(80, 16);
            this.lblTodayEnergy.TabIndex = 65;
            this.lblTodayEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPlantValues
            // 
            this.lblPlantValues.AutoSize = true;
            this.lblPlantValues.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPlantValues.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblPlantValues.Location = new System.Drawing.Point(4, 3);
            this.lblPlantValues.Margin = new System.Windows.Forms.Padding(3);
            this.lblPlantValues.Name = "lblPlantValues";
            this.lblPlantValues.Size = new System.Drawing.Size(124, 22);
            this.lblPlantValues.TabIndex = 56;
            this.lblPlantValues.Text = "Plant Values";
            // 
            // lblActualPower
            // 
            this.lblActualPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblActualPower.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblActualPower.Location = new System.Drawing.Point(164, 40);
            this.lblActualPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblActualPower.Name = "lblActualPower";
            this.lblActualPower.Size = new System.Drawing.Size(80, 16);
            this.lblActualPower.TabIndex = 64;
            this.lblActualPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMoney
            // 
            this.lblMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblMoney.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMoney.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblMoney.Location = new System.Drawing.Point(164, 140);
            this.lblMoney.Margin = new System.Windows.Forms.Padding(3);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(80, 16);
            this.lblMoney.TabIndex = 72;
            this.lblMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSolarDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 686);
            this.Controls.Add(this.lnkLogo);
            this.Controls.Add(this.grpValues);
            this.Controls.Add(this.grpStatistics);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.pctLogo2);
            this.Controls.Add(this.pctLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 720);
            this.Name = "frmSolarDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plant Display";
            this.Load += new System.EventHandler(this.frmSolarDisplay_Load);
            this.Resize += new System.EventHandler(this.frmSolarDisplay_Resize);
            this.ResizeEnd += new System.EventHandler(this.frmSolarDisplay_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.grpValues.ResumeLayout(false);
            this.grpValues.PerformLayout();
            this.grpStatistics.ResumeLayout(false);
            this.grpStatistics.PerformLayout();
            this.pnlEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.pnlSite2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSite)).EndInit();
            this.pnlSite.ResumeLayout(false);
            this.pnlSite.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
