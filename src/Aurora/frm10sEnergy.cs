/*
 * Reads a ring buffer of 10-second power samples from one selected inverter, plots it as a time
 * graph and can export it to a file. Choosing an inverter in the combo box starts a worker thread.
 * The thread pauses the shared monitor, checks that the inverter answers, sends the identification
 * commands, then requests the whole buffer four bytes at a time through the SendCommand delegate.
 * NewData appends four bytes per call to eeprom, in call order. When a scan ends without a user
 * stop, Reload walks eeprom backwards from EEStart to rebuild timestamped sessions into values and
 * the graph. The worker changes the UI only through Invoke, and _IsScanning makes the form refuse
 * to close during a scan.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Text;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Aurora
{
    public class frm10sEnergy : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Looks up the localized texts for the captions and status messages in the
        /// "Aurora.language" resources of this assembly.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language",
                                                     Assembly.GetExecutingAssembly());
        private ImageList imageList1;
        private StatusStrip stsStatus;
        private ToolStripStatusLabel lblStatus;
        private ToolStripProgressBar pgbProgress;
        
        /// <summary>
        /// The owner assigns these delegates; the scan drives the shared command queue and the
        /// monitor only through them, so they must be set before an inverter is selected.
        /// </summary>
        public SendCommandDelegate SendCommand;
        public IsQueueEmptyDelegate IsQueueEmpty;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public EmptyQueueDelegate EmptyQueue;
        private ToolStripStatusLabel lblPerc;
        private Panel pnlCommands;
        private Panel pnlButtons;
        private Label lblSelect;
        private ComboBox cmbInverter;
        private Button cmdClose;
        private ImageList imageList2;
        private Button cmdStopScan;
        private Button cmdExport;
        /// <summary>
        /// The worker thread checks stopScan after each SendCommand; StopScan sets it from the UI.
        /// stopThis is only ever reset in this form.
        /// </summary>
        private bool stopScan = false;
        private bool stopThis = false;
        /// <summary>
        /// The constructor replaces this instance with the caller's shared object, so
        /// commandCompleted and the dictionaries are shared with the rest of the program.
        /// </summary>
        private sharedData shared = new sharedData();
        private bool _IsScanning = false;
        private SaveFileDialog saveFileDialog1;
        private ScatterGraph scatterGraph1;
        private XYCursor xyCursor1;
        private XYCursor xyCursor2;
        private ScatterPlot scatterPlot1;
        private XAxis xAxis1;
        private YAxis yAxis1;
        /// <summary>
        /// Keeps Reload from running again while one reload is already running.
        /// </summary>
        private bool flagReloading = false;
        private Button button1;
        /// <summary>
        /// Device position that Reload treats as the newest sample; Reload subtracts 10 to get the
        /// buffer index. InitBuffers resets it to 10, which maps to index 0.
        /// </summary>
        private int _EEStart = 10;
        private int eeIndex;
        /// <summary>
        /// Graph point for this form; inside the form it hides System.Drawing.Point. Time is the NI
        /// double form of RealTime and serves as the plot x value, while RealTime drives the axis
        /// range and the export. DoNotAdd marks the synthetic zero points that the export skips.
        /// </summary>
        private class Point
        {
            public double Time;
            public double Value;
            public DateTime RealTime;
            public bool DoNotAdd;
            public Point(DateTime time, double value)
            {
                RealTime = time;
                Time = (double)NationalInstruments.DataConverter.Convert(this.RealTime, typeof(double));
                Value = value;
                DoNotAdd = false;
            }
            public Point(DateTime time, double value, bool donotadd)
            {
                RealTime = time;
                Time = (double)NationalInstruments.DataConverter.Convert(this.RealTime, typeof(double));
                Value = value;
                DoNotAdd = donotadd;
            }
        }

        /// <summary>
        /// 6*24*60*2 = 17280 bytes: at 2 bytes per sample and 6 samples a minute, that is one day
        /// of 10-second samples. Reload reads it as a circular buffer.
        /// </summary>
        private byte[] eeprom = new byte[6 * 24 * 60 * 2];
        private System.Threading.Thread scanner;
        private Inverter myInverter;
        /// <summary>
        /// Points from the last Reload, stored newest first because Reload walks backwards.
        /// </summary>
        private System.Collections.ArrayList values = new ArrayList();
        private Panel panel1;
        private TextBox textBox1;

        public frm10sEnergy(sharedData mainShared)
        {
            InitializeComponent();
            shared = mainShared;
        }

        private void frm10sEnergy_Load(object sender, System.EventArgs e)
        {
            LoadLanguage();
            // Only inverters with a serial number that are neither rack nor central units are
            // offered; the combo box shows their SN.
            for (int i = 0; i < shared.inverters.Count; i++)
            {
                if (shared.inverters[i].SN != "" && !shared.inverters[i].IsRack && !shared.inverters[i].IsCentral)
                {
                    cmbInverter.Items.Add(shared.inverters[i]);
                }
            }
            cmbInverter.DisplayMember = "SN";
            InitBuffers();
            // Starts the graph on the last two hours until data is loaded.
            SetPeriod(System.DateTime.Now.AddHours(-2) , System.DateTime.Now);
        }
        /// <summary>
        /// Fixes the x axis to the given DateTime range and labels ticks as time over date on two
        /// lines; any error from the graph control is ignored.
        /// </summary>
        public void SetPeriod(DateTime date1, DateTime date2)
        {
            try
            {
                xAxis1.Mode = AxisMode.Fixed;
                xAxis1.Range = new NationalInstruments.UI.Range(date1, date2);
                ((ScaleLabeledDivisions)xAxis1.MajorDivisions).LabelFormat = new FormatString(FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
            }
            catch { }
        }
        /// <summary>
        /// 0xFF fills the buffer, so unread positions look like the FFFF session marker or the
        /// 65535 end value that Reload stops on.
        /// </summary>
        private void InitBuffers()
        {
            for (int i = 0; i < eeprom.Length; i++)
            {
                eeprom[i] = 0xFF;
            }
            eeIndex = 0;
            EEStart = 10;
        }
        /// <summary>
        /// Appends four bytes at eeIndex with no bounds check: after InitBuffers, a 4321st call
        /// throws IndexOutOfRangeException, because 17280 / 4 = 4320.
        /// </summary>
        public void NewData(byte b0, byte b1, byte b2, byte b3)
        {
            eeprom[eeIndex++] = b0;
            eeprom[eeIndex++] = b1;
            eeprom[eeIndex++] = b2;
            eeprom[eeIndex++] = b3;

        }

        private void LoadLanguage()
        {
            cmdClose.Text = rm.GetString("cmdClose");
            cmdExport.Text = rm.GetString("cmdExport");
            this.Text = rm.GetString("mnu10sEnergy");
            lblSelect.Text = rm.GetString("colInverter");

        }



        public bool IsScanning
        {
            get
            {
                return _IsScanning;
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke; it locks the inverter choice so no second scan can
        /// start, and resets the progress bar.
        /// </summary>
        private void StartScan()
        {
            cmdClose.Enabled = true;
            cmbInverter.Enabled = false;
            stopScan = false;
            stopThis = false;
            pgbProgress.Value = pgbProgress.Minimum;
            pgbProgress.Visible = true;
            lblPerc.Visible = true;
            cmdExport.Enabled = false;
            cmdStopScan.Enabled = true;
        }


        /// <summary>
        /// Each confirmed selection starts a new worker thread. New isolated models are turned away
        /// before the confirmation dialog.
        /// </summary>
        private void cmbInverter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            myInverter = (Inverter)cmbInverter.SelectedItem;
            if (myInverter.IsNewIsolated)
            {
                MessageBox.Show("Sorry, these statistics are not available for this model of Inverter at the moment", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(rm.GetString("MSG_WAIT_6_MIN"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel) return;
            scanner = new Thread(new ThreadStart(Scanner));
            scanner.Start();
        }

        private void SetProgressMax(int i)
        {
            pgbProgress.Maximum = i;
        }
        /// <summary>
        /// Shows the progress as a rounded percentage of the bar's range; for example, value 8640
        /// of 0..17280 gives 50%.
        /// </summary>
        private void SetProgress(int i)
        {
            pgbProgress.Value = i;
            lblPerc.Text = Math.Round((double)(pgbProgress.Value - pgbProgress.Minimum) / (double)(pgbProgress.Maximum - pgbProgress.Minimum) * (double)100).ToString() + "%";
  
        }

        private void SetStatus(string value)
        {
            lblStatus.Text = value;
        }

        /// <summary>
        /// The argument is a resource key, not display text.
        /// </summary>
        private void SetString(string value)
        {
            lblStatus.Text = rm.GetString(value);
        }

        /// <summary>
        /// These signatures let the worker thread call the UI methods above through Control.Invoke.
        /// </summary>
        private delegate void Delegate();
        private delegate void DelegateInt(int i);
        private delegate void DelegateString(string value);


        /// <summary>
        /// Runs on the worker thread. The monitor must be paused first, so the scan's commands are
        /// the only traffic; the loop below spins until IsPaused reports true.
        /// </summary>
        private void Scanner()
        {
            this.Invoke(new Delegate(StartScan));
            _IsScanning = true;
            stopScan = false;
            
            if (shared.enableMonitor)
            {
                PauseMonitor(true);
                while (!IsPaused())
                {
                    try
                    {
                        Application.DoEvents();
                    }
                    catch { }
                }
            }
            // Clears eeprom and eeIndex before any read, so new bytes fill the buffer from index
            // 0.
            InitBuffers();
            
            int i;
            txMessageStruct myTxMessage = new txMessageStruct();
            myTxMessage.message = new byte[0x0A];
            myTxMessage.command = "Serial Number Reading";
            myTxMessage.extraInfo = null;
            shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
            myTxMessage.message[0] = myInverter.Address;

            // commandCompleted is reset before the serial number request; after
            // WaitCommandCompleted, only the value 1 counts as an answer, and anything else ends
            // on MSG_NO_ANSWER.
            shared.commandCompleted = 0;
            SendCommand(myTxMessage);
            shared.WaitCommandCompleted();

            if (shared.commandCompleted == 1)
            {
                this.Invoke(new DelegateString(SetString), new object[] { "MSG_LOADING_ID" });
                this.Invoke(new DelegateInt(SetProgressMax), new object[] { shared.MyDict.IdCommands.Count });
                i = 0;
                // The identification commands are sent one after another without waiting for their
                // replies; a stop request ends the loop after the current send.
                foreach (string command in shared.MyDict.IdCommands.Keys)
                {
                    this.Invoke(new DelegateInt(SetProgress), new object[] { i });

                    myTxMessage.command = command;
                    myTxMessage.extraInfo = null;
                    shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                    myTxMessage.message[0] = myInverter.Address;

                    SendCommand(myTxMessage);
                    if (stopScan || stopThis) break;
                    i++;
                }

                //mandare richiesta dello stato memoria 10s
                myTxMessage.command = "Reading current value of pointer to 10-secs energy data stream";
                myTxMessage.extraInfo = null;
                shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                myTxMessage.message[0] = myInverter.Address;

                SendCommand(myTxMessage);


                // Device addresses start at 10, which is why Reload subtracts 10 from EEStart.
                // Each request asks for four bytes at start + i, with the address big-endian in
                // message bytes 2 and 3: for i = 300, the address is 310, so the bytes are 1 and
                // 54. The highest address is 10 + 17276 = 17286, which fits in two bytes.
                int start = 10;

                this.Invoke(new DelegateString(SetString), new object[] { "MSG_DATA_RETRIEVING" });
                this.Invoke(new DelegateInt(SetProgressMax), new object[] { eeprom.Length });
                
                for (i = 0; i < eeprom.Length; i = i + 4)
                {
                    this.Invoke(new DelegateInt(SetProgress), new object[] { i });
                    myTxMessage.command = "4-consecutive EEPROM bytes reading";
                    myTxMessage.extraInfo = null;
                    shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                        
                    myTxMessage.message[0] = myInverter.Address;
                    myTxMessage.message[2] = (byte)((start + i) / 256);
                    myTxMessage.message[3] = (byte)((start + i) % 256);
                    SendCommand(myTxMessage);
                    if (stopScan || stopThis) break;
                }
                this.Invoke(new DelegateString(SetString), new object[] { "MSG_LOADING_COMPLETED" });
            }
            else
            {
                this.Invoke(new DelegateString(SetString), new object[] { "MSG_NO_ANSWER" });
            }
                // This runs after success, failure or stop alike, and always resumes the monitor,
                // even when it was not paused above.
                this.Invoke(new Delegate(EndScan));
                PauseMonitor(false);
                _IsScanning = false;
        }

        /// <summary>
        /// Reload runs only when the user did not press Stop; a partial buffer from a stopped scan
        /// is never drawn.
        /// </summary>
        private void EndScan()
        {
            lblPerc.Visible = false;
            cmbInverter.Enabled = true;
            cmdExport.Enabled = true;
            cmdExport.Visible = true;
            cmdStopScan.Enabled = false;
            pgbProgress.Visible = false;
            if (!stopScan) Reload();
        }

        private void Reload()
        {
            Reload(false);
        }

        /// <summary>
        /// With test set, the buffer comes from a fixed local text file holding one decimal byte
        /// per line, and EEStart is forced to 4664. The test button is the only caller that passes
        /// true.
        /// </summary>
        private void Reload(bool test)
        {
            if (flagReloading) return;
            flagReloading = true;
            scatterGraph1.Plots.Clear();
            int i;
            if (test)
            {
                InitBuffers();
                i = 0;
                EEStart = 4664;
                StreamReader f = new StreamReader(@"c:\test.txt");
                while (!f.EndOfStream)
                {
                    eeprom[i] = byte.Parse(f.ReadLine());
                    i++;
                }
            }
            values = new ArrayList();

            int start = EEStart - 10;
            i = start;
            int ii = start;

            // Each raw sample is divided by this per-model value. With no inverter it stays 6.2,
            // and unknown model ids get 1.885. Example for model "1": raw 0x03E8 = 1000 gives 1000
            // / 10.34 ≈ 96.7.
            double poweratten = 6.2;

            if (myInverter != null)
            {
                switch (myInverter.ModelId)
                {
                    case "i":
                    case "o":
                        poweratten = 17.98;
                        break;
                    case "I":
                    case "O":
                        poweratten = 9.99;
                        break;
                    case "1":
                        poweratten = 10.34;
                        break;
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "H":
                    case "h":
                        poweratten = 6.2;
                        break;
                    default:
                        poweratten = 1.885;
                        break;
                }
            }
            if (test) poweratten = 6.2;
            try
            {
                // Walks backwards two bytes at a time, wrapping, until it is back at start. An
                // FFFF word at i marks a session: bytes i+2..i+5 hold its start time in seconds,
                // big-endian, and its samples run forward from i+6 up to ii, the newest one. Any
                // exception ends the walk, and the points collected so far are kept.
                do
                {
                    if (eeprom[i] == 0xFF && eeprom[i + 1] == 0xFF)
                    {
                        // An FFFF word at start means the newest position is empty, so nothing is
                        // drawn.
                        if (i == start) break;
                        byte[] buffer = new byte[8];
                        // Writing the bytes in reverse into the low half of an 8-byte array turns
                        // the big-endian seconds into a little-endian Int64 for BitConverter.
                        buffer[3] = eeprom[NextI(i, 2)];
                        buffer[2] = eeprom[NextI(i, 3)];
                        buffer[1] = eeprom[NextI(i, 4)];
                        buffer[0] = eeprom[NextI(i, 5)];

                        DateTime date = shared.DefaultDate.AddSeconds(BitConverter.ToInt64(buffer, 0));
                        ScatterPlot sessionPlot;
                        sessionPlot = new ScatterPlot();
                        scatterGraph1.Plots.Add(sessionPlot);
                        sessionPlot.FillMode = PlotFillMode.ToBase;
                        sessionPlot.FillToBaseColor = Color.DeepSkyBlue;
                        sessionPlot.FillToBaseStyle = NationalInstruments.UI.FillStyle.VerticalGradient;
                        sessionPlot.HistoryCapacity = 10000;
                        sessionPlot.LineColor = Color.Aqua;
                        sessionPlot.LineToBaseColor = Color.Aqua;
                        sessionPlot.XAxis = xAxis1;
                        sessionPlot.YAxis = yAxis1;





                        // diff counts the sample steps from the first sample (i+6) to the newest
                        // one (ii), with wrap. Example: end 106, ii 120 gives 7, so 8 samples from
                        // date+70 s down to date. With end 17276 and ii 4, the difference is
                        // -17272 + 17280 = 8, so diff is 4.
                        int end = NextI(i, 6);
                        double diff = (double)(ii - end);
                        if (diff < 0) diff = diff + eeprom.Length;
                        diff = diff / 2;

                        // A session whose first sample word is FFFF has no data and gets no
                        // points.
                        if (eeprom[NextI(i , 6)] != 255 || eeprom[NextI(i , 7)] != 255)
                        {
                            DateTime localtime = date.AddSeconds(diff * 10);
                            // A zero-valued, DoNotAdd point stamped one second before the newest
                            // sample's time edges the session's fill down to the base.
                            Point p = new Point(localtime.AddSeconds(-1), 0, true);
                            values.Add(p);
                            sessionPlot.PlotXYAppend(p.Time, p.Value);
                            while (diff >= 0)
                            {
                                double value = ((int)eeprom[ii]) * 256 + ((int)eeprom[ii + 1]);
                                // 65535 is an erased word, and it ends the session early.
                                if (value == 65535) break;
                                value = value / poweratten;


                                localtime = date.AddSeconds(diff * 10);

                                p = new Point(localtime, value);
                                values.Add(p);
                                sessionPlot.PlotXYAppend(p.Time, p.Value);
                                // When the oldest sample is reached, a zero point one unit after
                                // it in plot time closes the fill at that edge.
                                if (diff == 0)
                                {
                                    localtime = date.AddSeconds(diff * 10);
                                    p = new Point(localtime, 0, true);
                                    p.Time++;
                                    values.Add(p);
                                    sessionPlot.PlotXYAppend(p.Time, p.Value);
                                }
                               
                                ii = NextI(ii, -2);
                                diff--;
                            }
                        }
                        // The next session back ends on the word just before this marker.
                        ii = NextI(i , -2);
                    }
                    i = NextI(i , -2);
                } while (i != start);
            }
            catch
            {
            }
            // Every collected point is also appended to scatterPlot1 as well as to its session
            // plot.
            for (i = 0; i < values.Count; i++)
            {
                scatterPlot1.PlotXYAppend(((Point)values[i]).Time, ((Point)values[i]).Value);
            }
            if (values.Count > 0)
                this.SetPeriod(((Point)values[values.Count - 1]).RealTime, ((Point)values[0]).RealTime);
            flagReloading = false;
           
        }

        /// <summary>
        /// Wraps an index into the circular buffer. It is correct only for offsets smaller than the
        /// buffer length; for example, NextI(17278, 6) = 4 and NextI(0, -2) = 17278.
        /// </summary>
        private int NextI(int i, int offset)
        {
            i = i + offset;
            if (i >= eeprom.Length) i = i - eeprom.Length;
            if (i < 0) i = i + eeprom.Length;
            return i;
        }

        /// <summary>
        /// Reads four bytes at offset: central inverters copy them as they are, and other inverters
        /// reverse them, turning a big-endian value into little-endian. The upper four bytes stay
        /// zero, so the result never goes negative.
        /// </summary>
        private long GetInt64Value(ref byte[] MessageReceived, byte offset) // long = int64
        {
            byte[] value = new byte[8];

            if (myInverter.IsCentral)
            {
                value[0] = MessageReceived[0 + offset];
                value[1] = MessageReceived[1 + offset];
                value[2] = MessageReceived[2 + offset];
                value[3] = MessageReceived[3 + offset];
            }
            else
            {
                value[3] = MessageReceived[0 + offset];
                value[2] = MessageReceived[1 + offset];
                value[1] = MessageReceived[2 + offset];
                value[0] = MessageReceived[3 + offset];
            }

            return BitConverter.ToInt64(value, 0);
        }

        /// <summary>
        /// Builds the four-byte float with the same byte-order rule, also treating new isolated
        /// models like central ones, and widens it to double.
        /// </summary>
        private double GetDoubleValue(ref byte[] MessageReceived, byte offset) // float = double
        {
            byte[] value = new byte[4];

            if (myInverter.IsCentral || myInverter.IsNewIsolated)
            {
                value[0] = MessageReceived[0 + offset];
                value[1] = MessageReceived[1 + offset];
                value[2] = MessageReceived[2 + offset];
                value[3] = MessageReceived[3 + offset];
            }
            else
            {
                value[3] = MessageReceived[0 + offset];
                value[2] = MessageReceived[1 + offset];
                value[1] = MessageReceived[2 + offset];
                value[0] = MessageReceived[3 + offset];
            }

            return BitConverter.ToSingle(value, 0);
        }

        private void cmdStopScan_Click(object sender, System.EventArgs e)
        {
            StopScan();
        }
        /// <summary>
        /// Only requests a stop: the worker notices the flag after its current send, and emptying
        /// the queue drops the commands still pending.
        /// </summary>
        public void StopScan()
        {
            stopScan = true;
            EmptyQueue();
        }
      
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // The close that follows is cancelled by FormClosing while _IsScanning is still set.
            if (_IsScanning) StopScan();
            this.Close();
        }
        /// <summary>
        /// Formats a DateTime as, for example, 14:05:09_03/07/2024.
        /// </summary>
        private string CustomDate(DateTime d)
        {
            string ret = "";
            ret = ret + d.Hour.ToString("00") + ":";
            ret = ret + d.Minute.ToString("00") + ":";
            ret = ret + d.Second.ToString("00");
            ret = ret + "_";
            ret = ret + d.Day.ToString("00") + "/";
            ret = ret + d.Month.ToString("00") + "/";
            ret = ret + d.Year.ToString("0000");

            return ret;
        }
        private void cmdExport_Click(object sender, System.EventArgs e)
        {
            StreamWriter sw = null;
            string line;
            string separator;
            Encoding enc = Encoding.UTF8;

            // The default name is the inverter text plus today's date as yyyy_MM_dd.
            saveFileDialog1.FileName = cmbInverter.Text +" " + System.DateTime.Now.Year + "_" + System.DateTime.Now.Month.ToString("00") + "_" + System.DateTime.Now.Day.ToString("00");
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                separator = ",";
                // FilterIndex is 1-based and follows the dialog filter: txt and xls are
                // tab-separated, and xls is also written in the system default encoding instead of
                // UTF-8; European CSV uses ";" and U.S. CSV uses ",".
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        separator = "\t";
                        break;
                    case 2:
                        separator = "\t";
                        enc = Encoding.Default;
                        break;
                    case 3:
                        separator = ";";
                        break;
                    case 4:
                        separator = ",";
                        break;
                }

                try
                {
                    Inverter inv = (Inverter)cmbInverter.SelectedItem;
                    sw = new StreamWriter(saveFileDialog1.FileName, false, enc);
                    // Rows follow values, newest first, and skip the synthetic DoNotAdd points.
                    // Times and numbers use the current culture's formatting. A failure shows the
                    // exception message, and the writer is closed in any case.
                    sw.WriteLine("Time" + separator + "Power (W)");
                    for (int i = 0; i < values.Count; i++)
                    {
                        
                        if (((Point)values[i]).DoNotAdd) continue;
                        line = "";
                        line = line + ((Point)values[i]).RealTime.ToString();
                        line = line + separator;
                        line = line + ((Point)values[i]).Value.ToString("");
                        sw.WriteLine(line);
                    }



                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    if (sw != null) sw.Close();
                }
            }
        }

        private void grdInverters_SortCompare(object sender, System.Windows.Forms.DataGridViewSortCompareEventArgs e)
        {

        }

        private void frm10sEnergy_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Refuses to close the form while the worker thread is scanning.
            if (_IsScanning) e.Cancel = true;
        }

        /// <summary>
        /// Reload reads this device position to find where the newest sample is.
        /// </summary>
        public int EEStart
        {
            get
            {
                return _EEStart;
            }
            set
            {
                _EEStart = value;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The hidden Test button loads the file buffer and enables export without any scan.
            Reload(true);
            cmdExport.Enabled = true;
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // components owns both image lists, which were created with it, so disposing it
            // releases them.
            if (disposing && components != null)
			{
                components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm10sEnergy));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblPerc = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbInverter = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.cmdStopScan = new System.Windows.Forms.Button();
            this.lblSelect = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyCursor1 = new NationalInstruments.UI.XYCursor();
            this.xyCursor2 = new NationalInstruments.UI.XYCursor();
            this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.stsStatus.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Delete.ico");
            this.imageList1.Images.SetKeyName(1, "Okay.ico");
            // 
            // stsStatus
            // 
            this.stsStatus.AutoSize = false;
            this.stsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.stsStatus.GripMargin = new System.Windows.Forms.Padding(0);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.pgbProgress,
            this.lblPerc});
            this.stsStatus.Location = new System.Drawing.Point(0, 549);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(892, 24);
            this.stsStatus.SizingGrip = false;
            this.stsStatus.TabIndex = 91;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(877, 19);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pgbProgress.AutoSize = false;
            this.pgbProgress.Maximum = 1200;
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(500, 18);
            this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbProgress.Value = 2;
            this.pgbProgress.Visible = false;
            // 
            // lblPerc
            // 
            this.lblPerc.AutoSize = false;
            this.lblPerc.Name = "lblPerc";
            this.lblPerc.Size = new System.Drawing.Size(40, 19);
            this.lblPerc.Text = "100%";
            this.lblPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPerc.Visible = false;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.pnlCommands.Controls.Add(this.pnlButtons);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Location = new System.Drawing.Point(0, 475);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(1);
            this.pnlCommands.Size = new System.Drawing.Size(892, 74);
            this.pnlCommands.TabIndex = 92;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.pnlButtons.Controls.Add(this.panel1);
            this.pnlButtons.Controls.Add(this.cmbInverter);
            this.pnlButtons.Controls.Add(this.button1);
            this.pnlButtons.Controls.Add(this.cmdExport);
            this.pnlButtons.Controls.Add(this.cmdStopScan);
            this.pnlButtons.Controls.Add(this.lblSelect);
            this.pnlButtons.Controls.Add(this.cmdClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(890, 72);
            this.pnlButtons.TabIndex = 86;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 1);
            this.panel1.TabIndex = 96;
            // 
            // cmbInverter
            // 
            this.cmbInverter.BackColor = System.Drawing.Color.White;
            this.cmbInverter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInverter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbInverter.FormattingEnabled = true;
            this.cmbInverter.Location = new System.Drawing.Point(13, 30);
            this.cmbInverter.Name = "cmbInverter";
            this.cmbInverter.Size = new System.Drawing.Size(225, 21);
            this.cmbInverter.TabIndex = 41;
            this.cmbInverter.SelectedIndexChanged += new System.EventHandler(this.cmbInverter_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(460, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 49);
            this.button1.TabIndex = 95;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExport.BackColor = System.Drawing.SystemColors.Control;
            this.cmdExport.Enabled = false;
            this.cmdExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExport.ImageKey = "Save";
            this.cmdExport.ImageList = this.imageList2;
            this.cmdExport.Location = new System.Drawing.Point(566, 13);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(100, 49);
            this.cmdExport.TabIndex = 94;
            this.cmdExport.Text = "Export";
            this.cmdExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Alarms");
            this.imageList2.Images.SetKeyName(1, "Warnings");
            this.imageList2.Images.SetKeyName(2, "Stop");
            this.imageList2.Images.SetKeyName(3, "Save");
            // 
            // cmdStopScan
            // 
            this.cmdStopScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStopScan.BackColor = System.Drawing.SystemColors.Control;
            this.cmdStopScan.Enabled = false;
            this.cmdStopScan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStopScan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStopScan.ImageKey = "Stop";
            this.cmdStopScan.ImageList = this.imageList2;
            this.cmdStopScan.Location = new System.Drawing.Point(672, 13);
            this.cmdStopScan.Name = "cmdStopScan";
            this.cmdStopScan.Size = new System.Drawing.Size(100, 49);
            this.cmdStopScan.TabIndex = 93;
            this.cmdStopScan.Text = "Stop";
            this.cmdStopScan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStopScan.UseVisualStyleBackColor = true;
            this.cmdStopScan.Click += new System.EventHandler(this.cmdStopScan_Click);
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelect.ForeColor = System.Drawing.Color.Black;
            this.lblSelect.Location = new System.Drawing.Point(11, 14);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(58, 13);
            this.lblSelect.TabIndex = 90;
            this.lblSelect.Text = "Inverter:";
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClose.ImageKey = "Delete.ico";
            this.cmdClose.ImageList = this.imageList1;
            this.cmdClose.Location = new System.Drawing.Point(779, 13);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 49);
            this.cmdClose.TabIndex = 88;
            this.cmdClose.Text = "Close";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text File (*.txt)|*.txt|Excel File (TAB separated)|*.xls|CSV File (Europe Format)|" +
                "*.csv|CSV File (U.S. Format)|*.csv";
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph1.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor1,
            this.xyCursor2});
            this.scatterGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scatterGraph1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scatterGraph1.ForeColor = System.Drawing.Color.Black;
            this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint | NationalInstruments.UI.GraphInteractionModes.PanX | NationalInstruments.UI.GraphInteractionModes.PanY | NationalInstruments.UI.GraphInteractionModes.DragCursor)));
            this.scatterGraph1.Location = new System.Drawing.Point(0, 0);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1});
            this.scatterGraph1.Size = new System.Drawing.Size(673, 475);
            this.scatterGraph1.TabIndex = 93;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // xyCursor1
            // 
            this.xyCursor1.Color = System.Drawing.Color.Silver;
            this.xyCursor1.LabelAlignment = NationalInstruments.UI.PointAlignment.TopLeft;
            this.xyCursor1.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.ValueAndYAxisUnits;
            this.xyCursor1.LabelVisible = true;
            this.xyCursor1.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xyCursor1.Visible = false;
            // 
            // xyCursor2
            // 
            this.xyCursor2.Color = System.Drawing.Color.Silver;
            this.xyCursor2.LabelAlignment = NationalInstruments.UI.PointAlignment.BottomRight;
            this.xyCursor2.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.ValueAndYAxisUnits;
            this.xyCursor2.LabelVisible = true;
            this.xyCursor2.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xyCursor2.Visible = false;
            // 
            // scatterPlot1
            // 
            this.scatterPlot1.FillMode = NationalInstruments.UI.PlotFillMode.ToBase;
            this.scatterPlot1.FillToBaseColor = System.Drawing.Color.DeepSkyBlue;
            this.scatterPlot1.FillToBaseStyle = NationalInstruments.UI.FillStyle.VerticalGradient;
            this.scatterPlot1.HistoryCapacity = 10000;
            this.scatterPlot1.LineColor = System.Drawing.Color.Aqua;
            this.scatterPlot1.LineToBaseColor = System.Drawing.Color.Aqua;
            this.scatterPlot1.XAxis = this.xAxis1;
            this.scatterPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time";
            this.xAxis1.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.CaptionVisible = false;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 60;
            this.xAxis1.MinimumHeight = 30;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 10;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0, 43200);
            this.xAxis1.Tag = "X";
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "W";
            this.yAxis1.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.Interval = 10;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.OriginLineColor = System.Drawing.Color.Teal;
            this.yAxis1.OriginLineVisible = true;
            this.yAxis1.Range = new NationalInstruments.UI.Range(0, 7000);
            this.yAxis1.Tag = "Y";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(673, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(219, 475);
            this.textBox1.TabIndex = 94;
            this.textBox1.Visible = false;
            // 
            // frm10sEnergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(892, 573);
            this.Controls.Add(this.scatterGraph1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pnlCommands);
            this.Controls.Add(this.stsStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frm10sEnergy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "10 Seconds Energy";
            this.Load += new System.EventHandler(this.frm10sEnergy_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm10sEnergy_FormClosing);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            this.pnlCommands.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#endregion
	}

}
