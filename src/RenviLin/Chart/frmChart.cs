/*
 * Shows one or more time series on a single ScatterGraph, loaded from files whose paths are joined
 * with ';' in myKey or passed in by callers through AddPlot and AddPoint. LoadChart, or the
 * AddPlot call that fills the last slot, fills the parallel arrays myPlots, myTitles, myUnits and
 * LineColors by plot index. EndLoadChart then builds the waveform menus, binds both cursors to
 * plot 0 and sets newPlot, the selected plot that the value note, cursors, captions, window title
 * and export all read. The Y range, the Y scale mode and the measures bar state are kept in the
 * Charts settings through Registry.Read and Registry.Write. Mouse and cursor handlers share the
 * keyDown and cursorMoving flags to decide whether a click opens the context menu, moves the value
 * note, or ends a cursor drag. Printing draws the same graph into the margins of the page.
 */
namespace RenviLin.Chart
{
    using Communications;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Resources;
    using NationalInstruments.UI.WindowsForms;
    using NationalInstruments.UI;
    using System.Drawing.Printing;

    /// <summary>Summary description for frmChart.</summary>
    public partial class frmChart : Form
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="frmChart"/>class.</summary>
        /// <param name="file">Chart file to show.</param>
        public frmChart(string file)
        {
            // InitializeComponent must run first, because InitBar, LoadChart and LoadLanguage all
            // set properties on controls it creates.
            InitializeComponent();
            // Restores the measures bar state from the stored setting before any data is loaded.
            InitBar();
            // myKey holds one path, or several separated by ';'. LoadChart creates one plot for
            // each entry.
            this.myKey = file;

            // LoadChart ends in EndLoadChart, which sets newPlot to 0, so the title lookup in
            // LoadLanguage below has a valid index.
            this.LoadChart();
         
            this.LoadLanguage();

            // Sets only the page orientation. Everything else about printing is chosen later in
            // the page setup dialog.
            this.InitPrinter();
        }

        /// <summary>Initializes the printer settings</summary>
        private void InitPrinter()
        {
            // This is the same document that mnuPrintSetup_Click hands to the page setup dialog,
            // so landscape is only the starting value there.
            this.document.DefaultPageSettings.Landscape = true;
        }

        /// <summary>Initializes a new instance of the <see cref="frmChart"/>class.</summary>
        /// <param name="file">Chart file to show.</param>
        /// <param name="eolic">True if it's an eolic installation</param>
        public frmChart(string file, bool eolic)
        {
            // Set before InitializeComponent. In this file myEolic is read only by ReZoom, which
            // compares a new value against it.
            this.myEolic = eolic;
            InitializeComponent();
            InitBar();
            this.myKey = file;

            this.LoadChart();
            
            this.LoadLanguage();

            this.InitPrinter();
        }

        /// <summary>Initializes a new instance of the <see cref="frmChart"/>class.</summary>
        /// <param name="file">Chart file to show.</param>
        /// <param name="eolic">True if it's an eolic installation.</param>
        /// <param name="autosize">True to zoom all the plot.</param>
        public frmChart(string file, bool eolic, bool autosize)
        {
            this.myEolic = eolic;
            InitializeComponent();
            InitBar();
            this.myKey = file;

            this.LoadChart();

            this.LoadLanguage();
            // useAutosize is read only in frmChart_Shown, so setting it after LoadChart still
            // makes the first display zoom to all the data.
            this.useAutosize = autosize;

            this.InitPrinter();
        }

        /// <summary>Initializes a new instance of the <see cref="frmChart"/>class.</summary>
        /// <param name="plots">Number of plots to show.</param>
        /// <param name="eolic">True if it's an eolic installation.</param>
        public frmChart(int plots, bool eolic)
        {
            this.myEolic = eolic;
            InitializeComponent();
            InitBar();
            // customLoad makes frmChart_Shown skip the stored Y settings, and makes
            // mnuExport_Click write data from the plot instead of copying a file.
            this.customLoad = true;

            // The arrays are sized for the final plot count given by the caller, and AddPlot fills
            // them one slot at a time.
            this.myTitles = new string[plots];
            this.myUnits = new string[plots];
            this.myPlots = new ScatterPlot[plots];
            // -1 means no slot is filled yet, so the first AddPlot call uses index 0.
            this.newPlot = -1;
            // InitLineColors sizes its array from myTitles.Length, so myTitles must be allocated
            // before this call.
            this.InitLineColors();
            // With newPlot at -1, the title lookup fails in both GetTitle and GetAlternateTitle,
            // is caught each time, and gives an empty window title until EndLoadChart sets one.
            this.LoadLanguage();
            this.InitPrinter();
        }
        #endregion

        #region Initialization
        /// <summary>
        /// The Measures setting is stored as text. bool.Parse accepts "true" or "false" in any
        /// letter case and throws on anything else. The default "true" shows the bar.
        /// </summary>
        private void InitBar()
        {
            this.mnuShowMeasures.Checked = bool.Parse(RenviLin.Registry.Registry.Read(@"Charts", @"Measures", "true"));
            this.tsbEnable.Checked = mnuShowMeasures.Checked;
            // The menu check, the toolbar button and the bar visibility are kept equal here, and
            // mnuShowMeasures_Click toggles all three together.
            this.tspBar.Visible = mnuShowMeasures.Checked;
        }
        #endregion

        #region Add Plot
        /// <summary>Add a new custom plot to the chart.</summary>
        /// <param name="xAxys">The x axis points</param>
        /// <param name="yAxys">The y axis points</param>
        /// <param name="title">The title of the plot.</param>
        /// <param name="units">Units of the data</param>
        /// <param name="histogram">True if the plot is an histogram</param>
        public void AddPlot(double[] xAxys, double[] yAxys, string title, string units, bool histogram)
        {
            // Every exception is swallowed, so a failed call shows no error to the caller.
            try
            {

                // Returns without adding a plot when newPlot + 1 already equals the number of
                // slots. This happens with a zero-slot chart, or with a one-slot chart that
                // already holds its plot.
                if ((this.newPlot + 1) == this.myTitles.Length)
                {
                    return;
                }

                // Until EndLoadChart runs, newPlot is the fill counter; after that it is the index
                // of the selected plot.
                this.newPlot += 1;
                this.myPlots[newPlot] = new ScatterPlot();
                // Custom plots keep up to 1000000 points, against 100000 for file plots in
                // LoadChart. A histogram is set to 10000 below.
                this.myPlots[newPlot].HistoryCapacity = 1000000;
                this.myPlots[newPlot].LineWidth = 2F;
                // All plots share the single X axis and Y axis, so one Y range and one caption
                // serve every plot.
                this.myPlots[newPlot].XAxis = xAxis1;
                this.myPlots[newPlot].YAxis = yAxis1;
                this.scatterGraph1.Plots.Add(this.myPlots[newPlot]);
                this.myPlots[newPlot].PlotXYAppend(xAxys, yAxys);
                // The colour comes from LineColors by slot index: Lime for slot 0, Yellow for slot
                // 1, and so on, and White from slot 10 up.
                this.myPlots[newPlot].LineColor = this.LineColors[newPlot];
                // A histogram is drawn as a stepped line (YXStep), filled down to the base with a
                // vertical gradient in the plot's own colour.
                if (histogram == true)
                {
                    this.myPlots[newPlot].HistoryCapacity = 10000;
                    this.myPlots[newPlot].LineStep = LineStep.YXStep;
                    this.myPlots[newPlot].FillMode = PlotFillMode.FillAndLines;
                    this.myPlots[newPlot].FillToBaseColor = this.myPlots[newPlot].LineColor;
                    this.myPlots[newPlot].FillToBaseStyle = FillStyle.VerticalGradient;
                    this.myPlots[newPlot].LineToBaseColor = this.myPlots[newPlot].LineColor;
                }
                this.myTitles[newPlot] = title;
                this.myUnits[newPlot] = units;
                // Each title is added to myKey with a trailing ';', so mnuExport_Click can pick
                // the selected entry by index the same way it does for file charts. A null myKey
                // concatenates as empty.
                myKey = myKey + title + ";";

                // The call that fills the last slot runs EndLoadChart. Menus and cursor bindings
                // exist only from that point on.
                if ((this.newPlot + 1) == this.myTitles.Length)
                {
                    this.EndLoadChart();
                }

            }
            catch
            {
            }
        }
        #endregion
        #region Base events
        /// <summary>
        /// Runs after the constructor has loaded the data, so these axis settings are applied on
        /// top of what EndLoadChart set up.
        /// </summary>
        private void frmChart_Shown(object sender, System.EventArgs e)
        {
            try
            {
                // A file chart gets a one-day X range plus the stored Y range and mode. A custom
                // chart gets auto-scaled Y, and its scale-mode menu is hidden instead.
                if (this.customLoad == false)
                {
                    this.SetXAxis();
                    string axisKey = this.yAxis1.Caption;
                    if (this.myUnits.Length > 1) axisKey = "ALL";
                    // Defaults of 0 and 7000 apply when nothing is stored. double.Parse uses the
                    // current culture, just as SetRange's ToString does when it writes the values.
                    this.yAxis1.Range = new Range
                    (
                        double.Parse(RenviLin.Registry.Registry.Read(@"Charts", axisKey + @".Y.min", "0")),
                        double.Parse(RenviLin.Registry.Registry.Read(@"Charts", axisKey + @".Y.max", "7000"))
                    );

                    // The Y range and scale mode come from the registry. The range key uses the Y
                    // caption, which EndLoadChart already set to the first plot's units, or "ALL"
                    // with more than one plot, as SetRange saves it.
                    this.yAxis1.Mode = SwitchAxisMode(RenviLin.Registry.Registry.Read(@"Charts", @"Scale Mode Y", "0"));
                }
                else
                {
                    // Loose auto-scale lets the Y axis follow whatever data AddPlot and AddPoint
                    // supply, since a custom chart has no stored range.
                    this.yAxis1.Mode = AxisMode.AutoScaleLoose;
                    mnuScaleY.Visible = false;
                    mnuSeparator3.Visible = false;
                }
                // useAutosize can only be true through the three-argument constructor.
                if (this.useAutosize == true)
                {
                    this.Autosize();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sets the X axis to the calendar day of startDate, from midnight to the next midnight.
        /// startDate is the time of the last loaded point, the form's creation time, or the time of
        /// the last ClearPlot or Reset Zoom.
        /// </summary>
        private void SetXAxis()
        {
            try
            {
                this.xAxis1.Range = new Range
                (
                    startDate.Date,
                    startDate.Date.AddHours(24)
                );
                // Labels show the hour and minute above the day and month, with no leading zeros;
                // for example 9:05 above 3/7.
                this.xAxis1.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "H:mm\r\nd/M");

            }
            catch
            {
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Opens the range dialog for the Y axis. SetRange saves the result under the Y caption, or
        /// under "ALL" when there are several plots.
        /// </summary>
        private void editYRangeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetRange(this.yAxis1, @"Set Y Range");
        }

        /// <summary>
        /// Cursor 1 fills the X1 and Y1 labels. X shows only the time of day, so cursors on
        /// different days can show the same X text. Y is rounded to two decimals and followed by
        /// the caption; for example 12.345 becomes 12.35.
        /// </summary>
        private void xyCursor1_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
        {
            try
            {
                DateTime value = (DateTime)NationalInstruments.DataConverter.Convert(this.xyCursor1.XPosition, typeof(DateTime));
                this.lblX1.Text = value.ToShortTimeString();
                this.lblY1.Text = Math.Round(this.xyCursor1.YPosition, 2).ToString() + @" " + this.yAxis1.Caption;
                // Both cursor handlers call UpdateDXY, which reads the current positions of both
                // cursors.
                this.UpdateDXY();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors xyCursor1_AfterMove for cursor 2 and the X2 and Y2 labels.
        /// </summary>
        private void xyCursor2_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
        {
            try
            {
                DateTime value = (DateTime)NationalInstruments.DataConverter.Convert(this.xyCursor2.XPosition, typeof(DateTime));
                this.lblX2.Text = value.ToShortTimeString();
                this.lblY2.Text = Math.Round(this.xyCursor2.YPosition, 2).ToString() + @" " + this.yAxis1.Caption;
                this.UpdateDXY();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the measures state and saves it as "True" or "False", which InitBar parses the
        /// next time a chart opens.
        /// </summary>
        private void mnuShowMeasures_Click(object sender, System.EventArgs e)
        {
            this.mnuShowMeasures.Checked = !this.mnuShowMeasures.Checked;
            this.tsbEnable.Checked = mnuShowMeasures.Checked;
            this.tspBar.Visible = mnuShowMeasures.Checked;
            RenviLin.Registry.Registry.Write(@"Charts", @"Measures", tspBar.Visible.ToString());
        }

        /// <summary>
        /// The item's Tag (0 to 5) picks the mode. Items in both the context menu and the toolbar
        /// route here, and SwitchAxisMode moves the check mark in both lists.
        /// </summary>
        private void mnuAutoscaleY_Click(object sender, System.EventArgs e)
        {
            this.yAxis1.Mode = SwitchAxisMode(((ToolStripMenuItem)sender).Tag.ToString());
            // The raw Tag is saved, so frmChart_Shown restores the same mode through
            // SwitchAxisMode.
            RenviLin.Registry.Registry.Write(@"Charts", @"Scale Mode Y", ((ToolStripMenuItem)sender).Tag.ToString());

            // Only the two auto-scale modes skip this step. Fixed, scope and strip modes get the
            // stored range back, with defaults of 0 to 7000.
            if (yAxis1.Mode != AxisMode.AutoScaleExact && yAxis1.Mode != AxisMode.AutoScaleLoose)
            {
                string axisKey = this.yAxis1.Caption;
                if (this.myUnits.Length > 1) axisKey = "ALL";
                this.yAxis1.Range = new Range
               (
                   double.Parse(RenviLin.Registry.Registry.Read(@"Charts", axisKey + @".Y.min", "0")),
                   double.Parse(RenviLin.Registry.Registry.Read(@"Charts", axisKey + @".Y.max", "7000"))
               );
            }
        }

        /// <summary>
        /// Exports the selected plot (newPlot) in the format chosen in the save dialog's filter
        /// list.
        /// </summary>
        private void mnuExport_Click(object sender, System.EventArgs e)
        {
            StreamWriter file = null;
            StreamReader file1 = null;

            // temp is the selected entry of myKey: a file path for a file chart, or a title for a
            // custom chart. For example, "a.cht;b.csv" with newPlot 1 gives "b.csv".
            string temp = this.myKey.Split(';')[this.newPlot];
            // A chart loaded from a CSV or XLS file is exported from its plot, as a custom chart is.
            bool fromPlot = this.customLoad
                || Path.GetExtension(temp).ToUpper() == ".CSV" || Path.GetExtension(temp).ToUpper() == ".XLS";

            string line;
            string[] data;

            // UTF-8 by default. Only the tab-separated Excel choice switches to UTF-16
            // (Encoding.Unicode).
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FilterIndex is 1-based: 1 is chart, 2 is tab-separated Excel, 3 is CSV with ';',
                // and 4 is CSV with ','.
                string separation = ",";
                switch (saveFileDialog1.FilterIndex)
                {
                    // Chart format: a chart file is copied unchanged, overwriting the target. A
                    // custom, CSV or XLS chart is written below with ';'.
                    case 1:
                        if (fromPlot == false)
                        {
                            // With deleteFile false the source is copied, not moved, and the
                            // target is overwritten. Copy errors are swallowed inside
                            // RenameChartFile.
                            this.RenameChartFile(temp, saveFileDialog1.FileName, false);
                            return;
                        }
                        else
                        {
                            separation = ";";
                        }
                        break;
                    case 2:
                        separation = "\t";
                        enc = System.Text.Encoding.Unicode;
                        break;
                    case 3:
                        separation = ";";
                        break;
                    case 4:
                        separation = ",";
                        break;
                }
                // Data comes from the plot held in memory, so points added with AddPoint after
                // loading are included.
                if (fromPlot == true)
                {
                    try
                    {
                        // Opened with append set to false, so an existing target file is replaced.
                        file = new System.IO.StreamWriter(saveFileDialog1.FileName, false, enc);
                        file.NewLine = "\r\n";
                        double[] x = this.myPlots[this.newPlot].GetXData();
                        double[] y = this.myPlots[this.newPlot].GetYData();

                        // The chart format written here is the layout LoadChart's default branch
                        // reads: units, ARGB colour, title, two blank lines, then x;y pairs.
                        if (saveFileDialog1.FilterIndex == 1)
                        {
                            file.WriteLine(this.myUnits[this.newPlot]);
                            // The colour is written as a signed ARGB integer. For a single-file
                            // chart, LoadChart reads it back with int.Parse and Color.FromArgb.
                            file.WriteLine(this.myPlots[this.newPlot].LineColor.ToArgb().ToString());
                            file.WriteLine(this.Text);
                            file.WriteLine("");
                            file.WriteLine("");

                            for (int c = 0; c < x.Length; c++)
                            {
                                // "{1}{0}{2}" writes x, the separator, then y; for example x 5 and
                                // y 2.5 with ';' give "5;2.5". Numbers use the current culture.
                                file.WriteLine(@"{1}{0}{2}", separation, x[c].ToString(), y[c].ToString());
                            }
                        }
                        else
                        {
                            // The header is the date label, the separator, then title[units]; with
                            // ';' this gives "D;T[U]", where D is the grpDate text. LoadChart's
                            // CSV branch reads the title and units back from this header.
                            file.WriteLine("{3}{0}{1}[{2}]", separation, this.GetTitle(), this.myUnits[this.newPlot], rm.GetString("grpDate"));
                            for (int c = 0; c < x.Length; c++)
                            {
                                // X values are converted back to DateTime and written with the
                                // default ToString, in the current culture's date and time format.
                                file.WriteLine(@"{1}{0}{2}", separation, ((DateTime)NationalInstruments.DataConverter.Convert(x[c], typeof(DateTime))).ToString(), y[c].ToString());
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        // Write errors are swallowed in this branch, and the writer is still
                        // closed here.
                        if (file != null)
                        {
                            file.Close();
                        }
                    }
                }
                else
                {
                    // A chart file is read again from disk instead of from the plot. Its five
                    // header lines are skipped before the data.
                    file1 = new System.IO.StreamReader(temp, System.Text.Encoding.UTF8);
                    try
                    {
                        file1.ReadLine();
                        file1.ReadLine();
                        file1.ReadLine();
                        file1.ReadLine();
                        file1.ReadLine();

                        // Removing \n and splitting on \r turns CRLF lines into entries. The text
                        // after the final CRLF is empty, so the loop stops at Length - 1. For
                        // example, "1;2\r\n3;4\r\n" gives "1;2", "3;4" and "".
                        line = file1.ReadToEnd().Replace("\n", "");
                        file1.Close();

                        data = line.Split('\r');

                        file = new System.IO.StreamWriter(saveFileDialog1.FileName, false, enc);
                        file.NewLine = "\r\n";
                        file.WriteLine("{3}{0}{1}[{2}]", separation, this.GetTitle(), this.myUnits[this.newPlot], rm.GetString("grpDate"));

                        for (int c = 0; c < data.Length - 1; c++)
                        {
                            // Each x is parsed as a double and written as a date, while the y text
                            // is copied exactly as it appears in the file.
                            file.WriteLine(
                                @"{1}{0}{2}", separation,
                                ((DateTime)NationalInstruments.DataConverter.Convert(
                                double.Parse(data[c].Split(';')[0]), typeof(DateTime))).ToString(),
                                data[c].Split(';')[1]);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Unlike the branch that exports from the plot, failures here are shown in
                        // a message box.
                        MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    finally
                    {
                        if (file != null)
                        {
                            file.Close();
                        }
                        if (file1 != null)
                        {
                            file1.Close();
                        }
                    }
                }
            }
        }
        #endregion
        #region Load/Start methods
        /// <summary>
        /// Builds one colour per plot slot, sized from myTitles.Length.
        /// </summary>
        private void InitLineColors()
        {
            this.LineColors = new Color[this.myTitles.Length];
            // Slots from 10 up are White. Slots 0 to 9 get the fixed palette below.
            for (int c = 10; c < this.myTitles.Length; c++)
            {
                this.LineColors[c] = Color.White;
            }

            // With fewer than ten slots, the first assignment past the end throws and is caught,
            // so the earlier slots keep their colours. For example, 3 slots get Lime, Yellow and
            // Cyan.
            try
            {
                this.LineColors[0] = Color.Lime;
                this.LineColors[1] = Color.Yellow;
                this.LineColors[2] = Color.Cyan;
                this.LineColors[3] = Color.Magenta;
                this.LineColors[4] = Color.LawnGreen;
                this.LineColors[5] = Color.Orange;
                this.LineColors[6] = Color.DodgerBlue;
                this.LineColors[7] = Color.DarkViolet;
                this.LineColors[8] = Color.Red;
                this.LineColors[9] = Color.MediumSpringGreen;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads each ';'-separated path in myKey into its own ScatterPlot. .CSV and .XLS files are
        /// read as dated text exports; any other extension is read as the chart format that export
        /// writes. A plot is created for every entry, even when the file is missing, so indexes in
        /// myPlots, myTitles and myUnits match the path list.
        /// </summary>
        private void LoadChart()
        {
            string line;
            string[] data;
            double[] axisValues;
            double[] values_;

            int c;

            string[] files = this.myKey.Split(';');
            this.myTitles = new string[files.Length];
            this.myUnits = new string[this.myTitles.Length];
            this.InitLineColors();

            // Removes any earlier data from the graph before the new plots are added.
            this.scatterGraph1.ClearData();

            line = "";
            string units = "";
            string title = "";
            string separators = ";";
            char separator;

            this.myPlots = new ScatterPlot[files.Length];
            // a counts from 1, and a - 1 is the slot index.
            for (int a = 1; a <= files.Length; a++)
            {
                this.myPlots[a - 1] = new ScatterPlot();
                this.myPlots[a - 1].HistoryCapacity = 100000;
                this.myPlots[a - 1].LineWidth = 2F;
                this.myPlots[a - 1].XAxis = xAxis1;
                this.myPlots[a - 1].YAxis = yAxis1;
                this.scatterGraph1.Plots.Add(this.myPlots[a - 1]);


                // A missing file leaves an empty plot whose title and units stay null.
                if (File.Exists(files[a - 1]))
                {
                    try
                    {
                        StreamReader file = new System.IO.StreamReader(files[a - 1], System.Text.Encoding.UTF8);
                        FileInfo fileinfo = new FileInfo(files[a - 1]);
                        // ToUpper makes the extension match ignore letter case, so ".csv" and
                        // ".Csv" take the same branch.
                        switch (fileinfo.Extension.ToUpper())
                        {
                            case ".CSV":
                            case ".XLS":

                                line = file.ReadLine();
                                // The separator is chosen from the header line: ';' wins over tab,
                                // and tab wins over ','. Only the first character of separators is
                                // used, so "\t;" means tab.
                                if (line.IndexOf(";") != -1)
                                    separators = ";";
                                else if (line.IndexOf("\t") != -1)
                                    separators = "\t;";
                                else
                                    separators = ",";

                                // The second field of the header is title[units]; for example,
                                // "Date;Power[W]" gives title "Power" and units "W". Without a
                                // '[', title and units are not updated here.
                                line = line.Split(separators.ToCharArray()[0])[1];
                                if (line.IndexOf("[") != -1)
                                {
                                    title = line.Substring(0, line.IndexOf("["));
                                    units = line.Substring(line.IndexOf("[") + 1).Replace("]", "");
                                }
                                // Text exports always use the palette colour for their slot, since
                                // the file stores none.
                                this.myPlots[a - 1].LineColor = this.LineColors[a - 1];

                                separator = separators.ToCharArray()[0];
                                this.myUnits[a - 1] = units;
                                this.myTitles[a - 1] = title;

                                line = file.ReadToEnd().Replace("\n", "");
                                file.Close();

                                data = line.Split('\r');
                                axisValues = new double[data.Length - 1];
                                values_ = new double[data.Length - 1];
                                for (c = 0; c < data.Length - 1; c++)
                                {
                                    // The date text goes through Time.ParseDate and is then
                                    // converted to the graph's double time scale, which export
                                    // converts back to dates.
                                    axisValues[c] = (double)NationalInstruments.DataConverter.Convert(
                                            Time.ParseDate(data[c].Split(separator)[0]), typeof(double));
                                    values_[c] = double.Parse(data[c].Split(separator)[1]);

                                    // A NaN value is replaced by 0 in the first row, and by the
                                    // previous row's value after that. For example, 3, NaN, NaN
                                    // becomes 3, 3, 3.
                                    if (double.IsNaN(values_[c]))
                                    {
                                        if (c == 0)
                                        {
                                            values_[c] = 0;
                                        }
                                        else
                                        {
                                            values_[c] = values_[c - 1];
                                        }
                                    }
                                }
                                // startDate becomes the time of the last point, so SetXAxis in
                                // frmChart_Shown shows the day of the newest data. With several
                                // files, the last file read decides.
                                if (data.Length - 1 > 0)
                                {
                                    this.startDate = (DateTime)NationalInstruments.DataConverter.Convert(axisValues[data.Length - 2], typeof(DateTime));
                                }

                                myPlots[a - 1].PlotXYAppend(axisValues, values_);
                                break;
                            default:
                                units = file.ReadLine();
                                // With several files the palette colour is used instead of the
                                // stored one. The colour line is still read so the following
                                // header lines stay aligned.
                                if (files.Length > 1)
                                {
                                    this.myPlots[a - 1].LineColor = this.LineColors[a - 1];
                                    file.ReadLine();
                                }
                                else
                                {
                                    this.myPlots[a - 1].LineColor = System.Drawing.Color.FromArgb(int.Parse(file.ReadLine()));
                                }
                                title = file.ReadLine();
                                file.ReadLine();
                                file.ReadLine();

                                separators = ";";
                                separator = separators.ToCharArray()[0];
                                this.myUnits[a - 1] = units;
                                this.myTitles[a - 1] = title;

                                // Null characters are removed along with \n before the text is
                                // split on \r.
                                line = file.ReadToEnd().Replace("\n", "").Replace("\0", "");
                                file.Close();

                                data = line.Split('\r');
                                axisValues = new double[data.Length - 1];
                                values_ = new double[data.Length - 1];
                                for (c = 0; c < data.Length - 1; c++)
                                {
                                    // X is parsed directly as a number, with no date conversion,
                                    // unlike the CSV branch.
                                    axisValues[c] = double.Parse(data[c].Split(separator)[0]);
                                    values_[c] = double.Parse(data[c].Split(separator)[1]);

                                    if (double.IsNaN(values_[c]))
                                    {
                                        if (c == 0)
                                        {
                                            values_[c] = 0;
                                        }
                                        else
                                        {
                                            values_[c] = values_[c - 1];
                                        }
                                    }
                                }
                                if (data.Length - 1 > 0)
                                {
                                    this.startDate = (DateTime)NationalInstruments.DataConverter.Convert(axisValues[data.Length - 2], typeof(DateTime));
                                }

                                myPlots[a - 1].PlotXYAppend(axisValues, values_);
                                break;
                        }
                    }
                    catch
                    {
                        // The message shows the failing path in place of <FILENAME>. Loading then
                        // continues with the next file.
                        MessageBox.Show(
                            rm.GetString("MSG_ERROR_OPEN_CHART").Replace("<FILENAME>", files[a - 1]),
                            rm.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
            }

            // Runs even when every file failed, using the empty plots created above.
            this.EndLoadChart();
        }

        /// <summary>
        /// Fixes the X axis to an explicit span. Labels use two-digit fields (HH:mm over dd/MM),
        /// where SetXAxis uses H:mm and d/M.
        /// </summary>
        public void SetPeriod(DateTime date1, DateTime date2)
        {
            this.singleDay = false;
            try
            {
                xAxis1.Mode = AxisMode.Fixed;
                xAxis1.Range = new Range(date1, date2);
                xAxis1.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the DateTime overload, but takes values already on the graph's double time
        /// scale.
        /// </summary>
        public void SetPeriod(double date1, double date2)
        {
            this.singleDay = false;
            try
            {
                xAxis1.Mode = AxisMode.Fixed;
                xAxis1.Range = new Range(date1, date2);
                xAxis1.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Labels here show only the day and month, with no time of day.
        /// </summary>
        public void SetPeriodDate(double date1, double date2)
        {
            this.singleDay = false;
            try
            {
                xAxis1.Mode = AxisMode.Fixed;
                xAxis1.Range = new Range(date1, date2);
                xAxis1.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.DateTime, "dd/MM");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds 25 custom ticks: 0:00 through 23:00, each 3600 further along, plus a closing 0:00
        /// at 86400 (24 × 3600). The X range itself is not changed here.
        /// </summary>
        public void SetPeriodDay()
        {
            try
            {
                this.singleDay = true;
                xAxis1.Mode = AxisMode.Fixed;
                this.AddCustomDivision("0:00", 0);
                this.AddCustomDivision("1:00", 3600);
                this.AddCustomDivision("2:00", 3600 + 3600);
                this.AddCustomDivision("3:00", 3600 + 3600 + 3600);
                this.AddCustomDivision("4:00", 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("5:00", 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("6:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("7:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("8:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("9:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("10:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("11:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("12:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("13:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("14:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("15:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("16:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("17:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("18:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("19:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("20:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("21:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("22:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("23:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
                this.AddCustomDivision("0:00", 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600 + 3600);
            }
            catch
            {
            }
        }
        #endregion

        #region Auxiliar methods
        /// <summary>
        /// Makes a toolbar copy of a menu item with the same text, Tag, colour and check. The click
        /// handler is passed in because event subscriptions are not copied.
        /// </summary>
        private ToolStripMenuItem CopyToolStripMenuItem(ToolStripMenuItem menu, System.EventHandler ClickEvent)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = menu.Text;
            item.Tag = menu.Tag;
            item.BackColor = menu.BackColor;
            item.Checked = menu.Checked;
            item.Click += ClickEvent;
            return item;
        }

        /// <summary>
        /// Each call also hides the axis's own major labels, so only the custom text is shown.
        /// </summary>
        private void AddCustomDivision(string text, double value)
        {
            try
            {
                this.xAxis1.MajorDivisions.LabelVisible = false;

                AxisCustomDivision t = new AxisCustomDivision();
                t.Value = value;
                t.Text = text;
                t.TickColor = System.Drawing.Color.Silver;
                this.xAxis1.CustomDivisions.Add(t);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds two menu pairs for each plot. The "select" list runs ChangeWaveForm and has only
        /// plot 0 checked; the "show" list runs HideShowWaveForm and starts fully checked. Each
        /// item's Tag is its plot index and its background is the plot colour. myPlots must hold a
        /// plot for every index below myTitles.Length.
        /// </summary>
        private void EndLoadChart()
        {
            int c;
            EventHandler changeEvent = new EventHandler(ChangeWaveForm);
            EventHandler hideEvent = new EventHandler(HideShowWaveForm);

            for (c = 0; c < this.myTitles.Length; c++)
            {
                ToolStripMenuItem item1 = new ToolStripMenuItem();
                item1.Name = "mnuWave" + c.ToString();
                item1.Text = this.GetTitle(c);
                item1.Tag = c;
                item1.BackColor = this.myPlots[c].LineColor;
                if (c == 0)
                {
                    item1.Checked = true;
                }

                item1.Click += changeEvent;
                this.mnuWaveform.DropDownItems.Add(item1);
                // Toolbar copies are added in the same order, so index c in both lists refers to
                // plot c. ChangeWaveForm and HideShowWaveForm depend on this.
                this.tsbWaveform.DropDownItems.Add(CopyToolStripMenuItem(item1, changeEvent));

                item1 = new ToolStripMenuItem();
                item1.Name = "mnuWaveB" + c.ToString();
                item1.Text = this.GetTitle(c);
                item1.Tag = c;
                item1.BackColor = this.myPlots[c].LineColor;
                item1.Checked = true;

                item1.Click += hideEvent;
                this.mnuWaveform2.DropDownItems.Add(item1);
                this.tsbWaveform2.DropDownItems.Add(CopyToolStripMenuItem(item1, hideEvent));

            }

            // Both cursors start on plot 0, at the right end of the X range as it stands now.
            this.xyCursor1.Plot = this.myPlots[0];
            this.xyCursor2.Plot = this.myPlots[0];
            this.xyCursor1.XPosition = this.myPlots[0].XAxis.Range.Maximum;
            this.xyCursor2.XPosition = this.myPlots[0].XAxis.Range.Maximum;
            // The Y caption is also the units text in the cursor labels, and the key under which Y
            // ranges are stored.
            this.yAxis1.Caption = this.myUnits[0];
            this.lblDYUnits.Text = this.myUnits[0] + ":";

            // With one plot there is nothing to choose between, so the waveform menus, buttons and
            // their separators are hidden.
            if (this.myTitles.Length <= 1)
            {
                this.mnuSeparator2.Visible = false;
                this.mnuWaveform.Visible = false;
                this.mnuWaveform2.Visible = false;
                this.tsbWaveform.Visible = false;
                this.tsbWaveform2.Visible = false;
                this.tssWaveforms.Visible = false;
            }

            // Plot 0 becomes the selected plot, and the window title follows it.
            this.newPlot = 0;
            this.Text = this.GetTitle();
        }


        /// <summary>Adds a new point to the first plot.</summary>
        /// <param name="x">X axis coordenate.</param>
        /// <param name="y">Y axis coordenate.</param>
        public void AddPoint(DateTime x, double y)
        {
            // The time is converted to the graph's double scale, and the point always goes to plot
            // 0.
            AddPoint((double)NationalInstruments.DataConverter.Convert(x, typeof(double)), y, ref this.myPlots[0]);
        }

        /// <summary>Adds a new point to a plot.</summary>
        /// <param name="x">X axis coordenate.</param>
        /// <param name="y">Y axis coordenate.</param>
        /// <param name="index">Index of the plot.</param>
        public void AddPoint(DateTime x, double y, int index)
        {
            // index is 1-based here, so index 1 appends to myPlots[0].
            AddPoint((double)NationalInstruments.DataConverter.Convert(x, typeof(double)), y, ref this.myPlots[index - 1]);
        }

        /// <summary>Adds a new point to the first plot.</summary>
        /// <param name="x">X axis coordenate.</param>
        /// <param name="y">Y axis coordenate.</param>
        public void AddPoint(double x, double y)
        {
            AddPoint(x, y, ref this.myPlots[0]);
        }

        /// <summary>Adds a new point to a plot.</summary>
        /// <param name="x">X axis coordenate.</param>
        /// <param name="y">Y axis coordenate.</param>
        /// <param name="index">Index of the plot.</param>
        public void AddPoint(double x, double y, int index)
        {
            // index is 1-based here as well.
            AddPoint(x, y, ref this.myPlots[index - 1]);
        }

        /// <summary>Add a new point to the specified plot</summary>
        /// <param name="x">X axis coordenate.</param>
        /// <param name="y">Y axis coordenate.</param>
        /// <param name="myPlot">The Plot to add the point.</param>
        private void AddPoint(double x, double y, ref ScatterPlot myPlot)
        {
            // Any exception from the append is swallowed. ref passes the array element itself,
            // which is only used and never reassigned.
            try
            {
                myPlot.PlotXYAppend(x, y);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties every plot and moves the X axis to the current day. Titles, menus and cursor
        /// bindings are kept.
        /// </summary>
        public void ClearPlot()
        {
            try
            {
                this.startDate = DateTime.Now;
                for (int c = 0; c < this.myPlots.Length; c++)
                {
                    myPlots[c].ClearData();
                }
                this.SetXAxis();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a title by replacing known resource keys inside the stored title with their
        /// translations. A key with no translation is removed, because String.Replace treats a null
        /// replacement as empty.
        /// </summary>
        private string GetAlternateTitle(int index)
        {
            string title = "";
            try
            {
                title = this.myTitles[index].Replace("mnuPower", rm.GetString("mnuPower")).Replace("mnuVoltage", rm.GetString("mnuVoltage")).Replace("mnuTodayEnergy", rm.GetString("mnuTodayEnergy")).Replace("lblTempTB", rm.GetString("lblTempTB")).Replace("lblTempTI", rm.GetString("lblTempTI")).Replace("lblTempTINT", rm.GetString("lblTempTINT")).Replace("lblGenFreqT", rm.GetString("lblGenFreqT"));
            }
            catch
            {
                // A null title or a bad index gives an empty string.
                title = "";
            }
            return title;
        }

        private string GetTitle(int index)
        {
            string title = "";
            try
            {
                // GetString returns null for an unknown key, such as a composite title, which
                // then goes through the fallback.
                title = rm.GetString(this.myTitles[index]) ?? this.GetAlternateTitle(index);
            }
            catch
            {
                // A null title or a bad index also lands in this fallback, which returns "" in
                // those cases.
                title = this.GetAlternateTitle(index);
            }
            return title;
        }

        /// <summary>
        /// Returns the title of the selected plot, newPlot.
        /// </summary>
        private string GetTitle()
        {
            return this.GetTitle(this.newPlot);
        }


        /// <summary>Translate all de components in the form using the current language.</summary>
        public void LoadLanguage()
        {
            // Every text comes from the Aurora.language resources, and a missing key gives null
            // text. All the assignments share one try, so an exception stops translation at that
            // point.
            try
            {
                this.Text = this.GetTitle();
                this.mnuShowMeasures.Text = rm.GetString("mnuShowMeasures");
                this.editYRangeToolStripMenuItem.Text = rm.GetString("editYRangeToolStripMenuItem");
                this.mnuWaveform.Text = rm.GetString("mnuWaveform");
                this.mnuWaveform2.Text = rm.GetString("mnuWaveform2");
                this.mnuExport.Text = rm.GetString("mnuExport");
                this.mnuResetZoom.Text = rm.GetString("mnuResetZoom");
                this.mnuScaleY.Text = rm.GetString("mnuScaleY");
                this.mnuAutoscaleY_0.Text = rm.GetString("mnuAutoscale_0");
                this.mnuAutoscaleY_1.Text = rm.GetString("mnuAutoscale_1");
                this.mnuAutoscaleY_2.Text = rm.GetString("mnuAutoscale_2");
                this.mnuAutoscaleY_3.Text = rm.GetString("mnuAutoscale_3");
                this.mnuAutoscaleY_4.Text = rm.GetString("mnuAutoscale_4");
                this.mnuAutoscaleY_5.Text = rm.GetString("mnuAutoscale_5");
                this.mnuZoomAll.Text = rm.GetString("mnuZoomAll");
                this.mnuCursors.Text = rm.GetString("mnuCursors");
                this.mnuPrintSetup.Text = rm.GetString("mnuPrintSetup");
                this.mnuPrint.Text = rm.GetString("mnuPrint");

                // The toolbar buttons reuse the menu keys, so each button and its menu item show
                // the same wording.
                this.tsbEnable.Text = rm.GetString("mnuShowMeasures");
                this.tsbEditYRange.Text = rm.GetString("editYRangeToolStripMenuItem");
                this.tsbWaveform.Text = rm.GetString("mnuWaveform");
                this.tsbWaveform2.Text = rm.GetString("mnuWaveform2");
                this.tsbExport.Text = rm.GetString("mnuExport");
                this.tsbResetZoom.Text = rm.GetString("mnuResetZoom");
                this.tsbScaleY.Text = rm.GetString("mnuScaleY");
                this.tsbAutoscaleY_0.Text = rm.GetString("mnuAutoscale_0");
                this.tsbAutoscaleY_1.Text = rm.GetString("mnuAutoscale_1");
                this.tsbAutoscaleY_2.Text = rm.GetString("mnuAutoscale_2");
                this.tsbAutoscaleY_3.Text = rm.GetString("mnuAutoscale_3");
                this.tsbAutoscaleY_4.Text = rm.GetString("mnuAutoscale_4");
                this.tsbAutoscaleY_5.Text = rm.GetString("mnuAutoscale_5");
                this.tsbZoomAll.Text = rm.GetString("mnuZoomAll");
                this.tsbCursors.Text = rm.GetString("mnuCursors");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the file when deleteFile is true, and otherwise copies it, overwriting newFile. A
        /// missing source does nothing, and every IO error is swallowed.
        /// </summary>
        private void RenameChartFile(string fileName, string newFile, bool deleteFile)
        {
            try
            {
                System.IO.FileInfo myFile = new System.IO.FileInfo(fileName);
                if (myFile.Exists == true)
                {
                    if (deleteFile == true)
                    {
                        myFile.MoveTo(newFile);
                    }
                    else
                    {
                        myFile.CopyTo(newFile, true);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmRange with the current limits. Any result other than Cancel applies and saves
        /// them under caption.Tag.min and caption.Tag.max; the Y axis Tag is "Y", so these are the
        /// same keys frmChart_Shown reads. The caption argument is not read here.
        /// </summary>
        private void SetRange(NationalInstruments.UI.Scale scale, string caption)
        {
            frmRange r = new frmRange(scale.Range.Minimum, scale.Range.Maximum);
            DialogResult d = r.ShowDialog();
            if (d != DialogResult.Cancel)
            {

                try
                {
                    // If applying or saving throws, the message box reports it; a failure on
                    // applying means nothing is saved.
                    scale.Range = new Range(r.Minimum, r.Maximum);
                    string axisKey = this.yAxis1.Caption;
                    if (this.myUnits.Length > 1) axisKey = "ALL";
                    RenviLin.Registry.Registry.Write(@"Charts", axisKey + "." + scale.Tag.ToString() + ".min", r.Minimum.ToString());
                    RenviLin.Registry.Registry.Write(@"Charts", axisKey + "." + scale.Tag.ToString() + ".max", r.Maximum.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(rm.GetString("MSG_RANGE_ERROR"), rm.GetString("MSG_ERROR"));
                }
            }
        }

        /// <summary>
        /// Maps a tag string to an axis mode: 0 Fixed, 1 AutoScaleLoose, 2 AutoScaleExact, 4
        /// ScopeChart, 5 StripChart, and any other number Fixed. For 3 the result is Fixed while
        /// item 3 gets the check mark. Text that is not a number returns Fixed with the check marks
        /// unchanged.
        /// </summary>
        private AxisMode SwitchAxisMode(string newMode)
        {
            AxisMode mode = AxisMode.Fixed;
            try
            {
                int index = int.Parse(newMode);
                switch (index)
                {
                    case 0:
                        mode = AxisMode.Fixed;
                        break;
                    case 1:
                        mode = AxisMode.AutoScaleLoose;
                        break;
                    case 2:
                        mode = AxisMode.AutoScaleExact;
                        break;
                    case 4:
                        mode = AxisMode.ScopeChart;
                        break;
                    case 5:
                        mode = AxisMode.StripChart;
                        break;
                }

                // Both lists hold six items in the same order, so one index serves both. An index
                // of 6 or more throws after everything is unchecked, leaving no item checked.
                for (int c = 0; c < this.mnuScaleY.DropDownItems.Count; c++)
                {
                    ((System.Windows.Forms.ToolStripMenuItem)this.mnuScaleY.DropDownItems[c]).Checked = false;
                    ((System.Windows.Forms.ToolStripMenuItem)this.tsbScaleY.DropDownItems[c]).Checked = false;
                }
                ((System.Windows.Forms.ToolStripMenuItem)this.mnuScaleY.DropDownItems[index]).Checked = true;
                ((System.Windows.Forms.ToolStripMenuItem)this.tsbScaleY.DropDownItems[index]).Checked = true;

            }
            catch
            {
            }
            return mode;
        }

        /// <summary>
        /// Shows the absolute differences between the two cursors. X is converted to a TimeSpan and
        /// written as days (when nonzero), hours and two-digit minutes; for example, 1 day 3 h 5
        /// min gives "1 d. 3:05". Y is rounded to two decimals and followed by the caption.
        /// </summary>
        private void UpdateDXY()
        {
            try
            {
                double x = Math.Abs(this.xyCursor1.XPosition - this.xyCursor2.XPosition);
                TimeSpan span = (TimeSpan)NationalInstruments.DataConverter.Convert(x, typeof(TimeSpan));
                string strDX = "";
                if (span.Days != 0)
                {
                    strDX += span.Days.ToString() + " d. ";
                }
                strDX += span.Hours.ToString() + ":" + span.Minutes.ToString("00");
                this.lblDX.Text = strDX;

                double y = Math.Abs(this.xyCursor1.YPosition - this.xyCursor2.YPosition);
                this.lblDY.Text = Math.Round(y, 2).ToString() + @" " + this.yAxis1.Caption;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the value note to the point of the selected plot nearest in X to the mouse, or
        /// hides it.
        /// </summary>
        private void UpdateNote(double mouseX, double mouseY)
        {
            try
            {
                // Skipped while a cursor is being dragged. BeforeMove sets the flag, and MouseUp
                // clears it.
                if (cursorMoving == true)
                {
                    return;
                }
                double[] x = this.myPlots[this.newPlot].GetXData();
                double[] y = this.myPlots[this.newPlot].GetYData();

                double posX = mouseX;
                double posY = mouseY;
                double plotX1 = this.scatterGraph1.PlotAreaBounds.Left;
                double plotX2 = this.scatterGraph1.PlotAreaBounds.Left + this.scatterGraph1.PlotAreaBounds.Width;
                double scaleX1 = this.xAxis1.Range.Minimum;
                double scaleX2 = this.xAxis1.Range.Maximum;

                // Maps the mouse pixel to X by linear interpolation across the plot area, then
                // rounds. For example, an area from 100 to 500 px with a range of 0 to 86400 and
                // the mouse at 300 gives 43200.
                double X = Math.Round((posX - plotX1) / (plotX2 - plotX1) * (scaleX2 - scaleX1) + scaleX1);

                bool visible = false;
                if (x.Length == 0)
                {
                    this.note1.Visible = false;
                    return;
                }
                // Finds the first pair of neighbouring points that brackets X and snaps to the
                // nearer one, or to the right one on a tie. For example, points at 100 and 160
                // with X at 120 give diff1 20 and diff2 40, so the note snaps to 100.
                for (int c = 0; c < x.Length - 1; c++)
                {
                    if ((X >= x[c]) && (X <= x[c + 1]))
                    {
                        visible = true;
                        double diff1 = X - x[c];
                        double diff2 = x[c + 1] - X;
                        if (diff1 < diff2)
                        {
                            X = x[c];
                            posY = y[c];
                            break;
                        }
                        else
                        {
                            X = x[c + 1];
                            posY = y[c + 1];
                            break;
                        }
                    }
                }
                // When no pair brackets X, any X up to 60 past the last point snaps to the last
                // point; this includes X before the first point. Anything further right hides the
                // note.
                if ((visible == false) && ((X <= (x[x.Length - 1] + 60))))
                {
                    X = x[x.Length - 1];
                    posY = y[x.Length - 1];
                    visible = true;
                }

                this.note1.Visible = visible;
                if (visible == true)
                {
                    // The caption is the title, then on a new line the value with one decimal and
                    // the units appended directly; for example, 12.34 becomes "12.3" plus the
                    // units.
                    this.note1.Caption = this.GetTitle(this.newPlot) + "\r\n" + posY.ToString("0.0") + this.myUnits[this.newPlot];
                    this.note1.SetPosition(X, posY);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A right click with no key held opens the context menu at the screen mouse position. A
        /// left click with no key held moves the note, unless a cursor drag has just ended.
        /// </summary>
        private void scatterGraph1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Right) && (keyDown == false))
                {
                    this.mnuPlot.Show(System.Windows.Forms.Control.MousePosition);
                }
                else if ((e.Button == MouseButtons.Left) && (keyDown == false))
                {
                    if (this.cursorMoving == false)
                    {
                        this.UpdateNote(e.X, e.Y);
                    }
                }
                // Cleared on every mouse-up, so a finished drag no longer blocks the note.
                this.cursorMoving = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// keyDown stays true while a key is held over the graph. During that time, mouse-up and
        /// mouse-move neither open the menu nor move the note.
        /// </summary>
        private void scatterGraph1_KeyDown(object sender, KeyEventArgs e)
        {
            keyDown = true;
        }

        /// <summary>
        /// Releasing a key clears the flag set by scatterGraph1_KeyDown.
        /// </summary>
        private void scatterGraph1_KeyUp(object sender, KeyEventArgs e)
        {
            keyDown = false;
        }

        /// <summary>
        /// Moves the view to the current day: startDate becomes now, SetXAxis uses it, and then the
        /// graph's zoom and pan are reset.
        /// </summary>
        private void mnuResetZoom_Click(object sender, System.EventArgs e)
        {
            startDate = DateTime.Now;
            this.SetXAxis();
            this.scatterGraph1.ResetZoomPan();
        }
        #endregion
        #region Waveform Changed
        /// <summary>
        /// Unchecks the old selection in both lists by the current newPlot, takes the new index
        /// from the sender's Tag, and checks it. The title, Y caption, DY units and both cursors
        /// then follow the new plot.
        /// </summary>
        private void ChangeWaveForm(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)this.mnuWaveform.DropDownItems[this.newPlot]).Checked = false;
            ((ToolStripMenuItem)this.tsbWaveform.DropDownItems[this.newPlot]).Checked = false;

            this.newPlot = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());

            ((ToolStripMenuItem)this.mnuWaveform.DropDownItems[this.newPlot]).Checked = true;
            ((ToolStripMenuItem)this.tsbWaveform.DropDownItems[this.newPlot]).Checked = true;
            // An index beyond myPlots falls back to plot 0 for the rest of the method.
            if (this.newPlot >= this.myPlots.Length)
            {
                this.newPlot = 0;
            }
            this.Text = this.GetTitle();
            this.lblDYUnits.Text = this.myUnits[this.newPlot] + ":";
            this.yAxis1.Caption = this.myUnits[this.newPlot];

            this.xyCursor1.Plot = this.myPlots[this.newPlot];
            this.xyCursor2.Plot = this.myPlots[this.newPlot];
        }
        #endregion
        /// <summary>Hide or Show a plot</summary>
        private void HideShowWaveForm(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            // The clicked item is toggled first. Its entries in both lists are then set to match
            // (one of them is the sender), and the plot's visibility follows.
            int index = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            ((ToolStripMenuItem)this.mnuWaveform2.DropDownItems[index]).Checked = ((ToolStripMenuItem)sender).Checked;
            ((ToolStripMenuItem)this.tsbWaveform2.DropDownItems[index]).Checked = ((ToolStripMenuItem)sender).Checked;
            this.myPlots[index].Visible = ((ToolStripMenuItem)sender).Checked;
        }

        /// <summary>
        /// View All runs the same refit as the autosize constructor option.
        /// </summary>
        private void mnuZoomAll_Click(object sender, System.EventArgs e)
        {
            this.Autosize();
        }

        /// <summary>Optimize the zoom on the chart.</summary>
        public void Autosize()
        {
            // Switches X to exact and Y to loose auto-scale so the graph refits to the data, then
            // restores Y's previous mode and puts X back to Fixed.
            try
            {
                AxisMode mode = yAxis1.Mode;
                this.xAxis1.Mode = AxisMode.AutoScaleExact;
                this.yAxis1.Mode = AxisMode.AutoScaleLoose;
                this.yAxis1.Mode = mode;
                this.xAxis1.Mode = AxisMode.Fixed;
            }
            catch
            {
            }
        }

        /// <summary>Change the Eolic property</summary>
        /// <param name="eolic">New value of Eolic property.</param>
        public void ReZoom(bool eolic)
        {
            // Only a changed value resets the X axis to the day of startDate.
            if (eolic != this.myEolic)
            {
                this.myEolic = eolic;
                this.SetXAxis();
            }
        }
        #region Methods

        /// <summary>
        /// While the left button is held with no key down, the note follows the mouse under the
        /// same rules as a left mouse-up.
        /// </summary>
        private void scatterGraph1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Left) && (keyDown == false))
                {
                    if (this.cursorMoving == false)
                    {
                        this.UpdateNote(e.X, e.Y);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both cursors use this handler. It marks a drag in progress so the mouse handlers leave
        /// the note alone until the next mouse-up.
        /// </summary>
        private void xyCursor1_BeforeMove(object sender, BeforeMoveXYCursorEventArgs e)
        {
            this.cursorMoving = true;
        }

        /// <summary>
        /// The button and the menu item both route here. The button's check is toggled and copied
        /// to the menu, the cursors and the delta labels; the X1, Y1, X2 and Y2 labels are not
        /// changed here.
        /// </summary>
        private void tsbCursors_Click(object sender, EventArgs e)
        {
            this.tsbCursors.Checked = !this.tsbCursors.Checked;
            this.mnuCursors.Checked = tsbCursors.Checked;

            this.xyCursor1.Visible = this.tsbCursors.Checked;
            this.xyCursor2.Visible = this.tsbCursors.Checked;

            this.lblDXT.Visible = this.tsbCursors.Checked;
            this.lblDTT.Visible = this.tsbCursors.Checked;
            this.lblDX.Visible = this.tsbCursors.Checked;
            this.lblDYT.Visible = this.tsbCursors.Checked;
            this.lblDYUnits.Visible = this.tsbCursors.Checked;
            this.lblDY.Visible = this.tsbCursors.Checked;
        }
        /// <summary>
        /// Checks the printer settings, attaches the page handler and opens the preview, which
        /// draws by raising PrintPage on the document. The using block disposes document when it
        /// exits.
        /// </summary>
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            using (document)
            {
                if (document.PrinterSettings.IsValid)
                {
                    document.DocumentName = this.Text;
                    document.PrintPage += this.GetPrintPageEventHandler();
                    this.printPreview.Document = document;
                    this.printPreview.ShowDialog(this);
                }
                else
                {
                    // For an invalid printer, only the message of an InvalidPrinterException built
                    // from the settings is shown; nothing is thrown.
                    MessageBox.Show(this, new InvalidPrinterException(document.PrinterSettings).Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Draws the whole graph scaled into the page margins. HasMorePages stays at its default of
        /// false, so the output is one page.
        /// </summary>
        private void PrintPageEntireGraph(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle destRect = e.MarginBounds;

            this.scatterGraph1.Draw(new ComponentDrawArgs(g, destRect));
        }

        /// <summary>
        /// Wraps PrintPageEntireGraph as the handler that mnuPrint_Click attaches.
        /// </summary>
        private PrintPageEventHandler GetPrintPageEventHandler()
        {
            return new PrintPageEventHandler(this.PrintPageEntireGraph);
        }

        /// <summary>
        /// Edits the same document that printing uses, so the orientation and margins chosen here
        /// carry into the preview, starting from landscape.
        /// </summary>
        private void mnuPrintSetup_Click(object sender, EventArgs e)
        {
            this.pageSetupDialog1.Document = this.document;
            this.pageSetupDialog1.ShowDialog();
        }
        #endregion
    }
}
