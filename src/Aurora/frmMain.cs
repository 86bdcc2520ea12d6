using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Resources;
using RenviLin.Registry;
using RenviLin.Logger;
using RenviLin.Crc;
using RenviLin.Chart;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using NationalInstruments;
using RenviLin.CommandClient;
using RenviLin.Demo;
namespace Aurora
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Length of every request frame. TxMsg computes the CRC over the first TX_LEN - 2 bytes
        /// and writes it into the last two, so bytes 8 and 9 of any buffer passed to it are
        /// overwritten on each send. Command templates copied from the dictionary must therefore be
        /// at least this long.
        /// </summary>
        private const byte TX_LEN = 10;
        /// <summary>
        /// Length of every reply frame. serialPort1_DataReceived cuts the incoming byte stream into
        /// chunks of exactly this size, and AnalyzeRxMessage runs the CRC check over the same
        /// length. Interprete treats byte 0 as a status that must be zero before most values are
        /// stored, and reads the payload from bytes 2 to 5.
        /// </summary>
        private const byte RX_LEN = 8;
        /// <summary>
        /// Languages offered by the program. The constructor tests the UI culture's two-letter name
        /// with IndexOf on this whole string, so a plain substring match decides: "zh" is found
        /// inside "zh-Hant", while a name that appears nowhere in the string is replaced by
        /// English.
        /// </summary>
        private const string cultures = "it;en;es;de;fr;zh-Hant;cs;ja";
        private IContainer components;
        private ToolStrip toolStrip;
        /// <summary>
        /// One-shot timer that turns the receive LED off 200 ms after the last valid reply;
        /// AnalyzeRxMessage restarts it on each one.
        /// </summary>
        private System.Windows.Forms.Timer tmrRx;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuConfig;
        private ToolStripMenuItem mnuSerial;
        private ToolStripMenuItem mnuInverters;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuAbout;
        /// <summary>
        /// Serial link used when shared.CommType is 0. Its DataReceived event fills _lRxBuffer on
        /// the port's own event thread, and TxMsg writes to it from whichever thread is sending.
        /// </summary>
        private SerialPort serialPort1;
        private StatusStrip stbStatus;
        private ToolStripStatusLabel lblStatus;
        private ToolStripStatusLabel lblCOM;
        private ToolStripStatusLabel lblTx;
        private ToolStripStatusLabel lblRx;
        private ToolStripButton cmdStart;
        private RenviLin.ActiveBar atbProgress;
        private ToolStripMenuItem mnuWindow;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdMonitor;
        private ToolStripMenuItem mnuCascade;
        private ToolStripMenuItem mnuHorizontal;
        private ToolStripMenuItem mnuVertical;
        private ToolStripMenuItem mnuArrange;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuCloseAll;
        private ToolStripMenuItem statisticsToolStripMenuItem;
        private ToolStripButton cmdSerial;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuClrStats;
        private ToolStripMenuItem mnuTodayEnergy;
        private ToolStripMenuItem mnuPower;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuOldStat;
        private ToolStripSeparator toolStripMenuItem5;
        private OpenFileDialog dlgOpenStat;
        private ToolStripMenuItem mnuLanguage;
        private ToolStripMenuItem mnuLanguage_it;
        private ToolStripMenuItem mnuLanguage_en;
        private ToolStripMenuItem mnuLanguage_de;
        private ToolStripMenuItem mnuLanguage_es;
        private System.Windows.Forms.Timer tmrTx;
        private ToolStripMenuItem mnuArrangeWindows;
        private ToolStripMenuItem mnuSaveStats;
        private ToolStripButton cmdInverters;
        private Panel pnlLoad;
        private ToolStripMenuItem mnuPreferences;
        private ToolStripMenuItem mnuChartHelp;
        private ToolStripMenuItem mnuAlarmsFaults;
        private ToolStripMenuItem mnuSysStat;
        private ToolStripMenuItem mnuInvStat;
        private ToolStripMenuItem mnuLanguage_fr;
        private ToolStripSeparator toolStripSeparator2;
        private PictureBox pctOn;
        private PictureBox pctOff;
        private ToolStripMenuItem mnuMail;
        private ToolStripMenuItem mnuMailEnable;
        private ToolStripMenuItem mnuMailConfig;
        private ToolStripMenuItem mnuSendMailNow;
        private ToolStripMenuItem mnuLicence;
        private ToolStripMenuItem mnuLog;
        private ToolStripMenuItem mnuLogEnable;
        private ToolStripMenuItem mnuLogConfig;
        private ToolStripMenuItem mnuCheckUpdates;
        private ToolStripMenuItem mnuSolarDisplay;
        private ToolStripMenuItem mnuDemo;
        private ToolStripMenuItem mnuLanguage_zh;
        private ToolStripLabel lblDebug;
        /// <summary>
        /// Enabled from the start with no interval set, so it ticks at the Windows Forms default of
        /// 100 ms for the whole life of the window and watches _lRxBuffer for partial frames.
        /// </summary>
        private System.Windows.Forms.Timer tmrCleanUpRx;
        private ToolStripMenuItem mnu10sEnergy;
        private ToolStripButton cmdTodayEnergy;
        private ToolStripButton cmdPower;
        private ToolStripMenuItem mnuLanguage_cs;
        private ToolStripMenuItem auroraPVIDesktopToolStripMenuItem;
        private ToolStripMenuItem mnuAuroraDeskUpdate;
        private ToolStripMenuItem mnuAuroraDeskLog;
        private ToolStripMenuItem mnuCalibrate;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuSerialBlue;
        /// <summary>
        /// The Japanese language item. Its Name property is set to mnuLanguage_ja in the designer
        /// code, and the constructor's lookup by "mnuLanguage_" plus the two-letter culture name
        /// depends on that Name, not on this field name.
        /// </summary>
        private ToolStripMenuItem 日本語ToolStripMenuItem;
        /// <summary>
        /// State read and written by this window, the mail and log helpers, the child windows and
        /// the worker threads: the inverter list, the address and index being talked to, the
        /// command whose reply is expected, the monitor and scan flags, and the demo and debug
        /// switches.
        /// </summary>
        private sharedData shared = new sharedData();
        /// <summary>
        /// Commands from other forms, sent by CheckQueue under its lock. Every change to the queue
        /// itself is made under txQueueItems, which is held only for that change.
        /// </summary>
        private Queue<txMessageStruct> txQueue=new Queue<txMessageStruct>();
        /// <summary>
        /// Lock object for each single Enqueue, Dequeue and Clear on txQueue. SendCommand and
        /// EmptyQueue need only this short lock, so they do not wait for a drain in progress;
        /// CheckQueue holds the lock on txQueue itself for the whole time it is sending.
        /// </summary>
        private object txQueueItems = new object();
        private byte[] rxMessage=new byte[100];
        /// <summary>
        /// Polling thread running ThreadSerial. It is the one worker that is never aborted: it
        /// leaves its loop when stopMonitor turns true, and tmrClose_Tick waits for it to end
        /// before closing the window.
        /// </summary>
        private Thread serializer;
        /// <summary>
        /// Created only when the window is closed while monitoring is on; it checks every 100 ms
        /// whether the polling thread has ended and then closes the window a second time.
        /// </summary>
        private System.Windows.Forms.Timer tmrClose;
        private int rxIndex;
        /// <summary>
        /// Cleared whenever monitoring starts. ThreadSerial sets it and starts the chart thread
        /// after its first complete polling pass, so the first chart samples are taken once every
        /// inverter has been read.
        /// </summary>
        private bool flagStartCharter;
        /// <summary>
        /// Stop request for all worker loops and for the retry loop in TxMsg. cmdStart_Click and
        /// frmMain_FormClosing set it; StopSerial clears it again on the UI thread only after the
        /// polling thread has left its loop, which is the signal StartAuroraDesk waits for.
        /// </summary>
        private bool stopMonitor;
        /// <summary>
        /// Child windows are kept here so handlers can test them with FormExist and then reuse,
        /// refresh or close them. A modeless window that has been closed leaves a disposed object
        /// in its field rather than null, which is why FormExist checks both.
        /// </summary>
        private frmMonitor frmMyMonitor;
        private frmInverters frmMyInverters;
        private frmWarning frmMyWarning;
        private frm10sEnergy frmMy10sEnergy;
        private frmAuroraDeskUpdate frmMyAuroraDeskUpdate;
        private frmAuroraDeskLog frmMyAuroraDeskLog;
        private frmPower frmMyPower;
        private frmChart frmTodayEnergy;
        private frmChart frmChartPower;
        private frmSysStat frmMySysStat;
        private frmInvStat frmMyInvStat;
        /// <summary>
        /// Reply flag of the request and reply handshake. TxMsg clears it before each send and
        /// Interprete sets it after decoding any CRC-valid reply, so after TxMsg returns it tells
        /// whether the last request was answered. CheckQueue, ThreadSerial and the RxOk delegate
        /// given to child windows all read it.
        /// </summary>
        public bool flagRx;
        /// <summary>
        /// Sampling time and clock-sync switch. ThreadChart reads the sampling time on every loop,
        /// while RestartSyncronizer reads the sync switch only when it starts the thread; both are
        /// changed only in mnuPreferences_Click.
        /// </summary>
        private Preferences preferences=new Preferences();
        private EMail email;
        private Logging log;
        private Thread synchronizer;
        private Thread charter;
        private Thread mailer;
        private Thread logger;
        /// <summary>
        /// Debug counters, advanced in TxMsg only while shared.Debug is on: every send attempt adds
        /// one to msg_tx, and every attempt left without a reply adds one to msg_lost.
        /// </summary>
        private long msg_tx;
        private long msg_lost;
        /// <summary>
        /// Localized strings. Each lookup uses the UI culture of the calling thread, which only the
        /// constructor and cmdLanguage_Click set, and both do so on the UI thread.
        /// </summary>
        private ResourceManager rm=new ResourceManager("Aurora.language",
            typeof(frmMain).Assembly);
        /// <summary>
        /// Size of the power window, 600 by 229 until LoadPower replaces it with the real size. The
        /// default positions of the monitor and both chart windows are computed from these two
        /// values, so LoadPower must run before those loaders for the layout to fit together.
        /// </summary>
        private int PowerWidth = 600;
        private int PowerHeight = 229;
        /// <summary>
        /// Inverter list confirmed in the configuration dialog while monitoring runs.
        /// mnuInverters_Click parks it here and sets flagNewInverters; ThreadSerial swaps it into
        /// shared.inverters between passes, so the list is never replaced while a pass is walking
        /// it.
        /// </summary>
        private Inverters newInverters;
        private bool flagNewInverters;
        /// <summary>
        /// Pause handshake between child windows and the polling thread. PauseMonitor(true) only
        /// requests Pausing; ThreadSerial turns that into Paused when it ends the current pass.
        /// Only then do IsPaused and SendCommand treat the line as free for direct sends, and Run
        /// lets the poller go on.
        /// </summary>
        private enum RunStatus
        {
            Run,
            Pausing,
            Paused
        }
        /// <summary>
        /// Written by PauseMonitor on the UI side and by ThreadSerial; while it reads Paused the
        /// polling thread sleeps in one-second steps and sends nothing.
        /// </summary>
        private RunStatus monitorStatus = RunStatus.Run;
        /// <summary>
        /// Collects the 8 bytes of one central-unit history record. Each byte arrives in the reply
        /// to a separate request, and the request's extraInfo gives its position in the record.
        /// </summary>
        private byte[] centralCellBytes = new byte[8];
        /// <summary>
        /// Bytes received but not yet cut into 8-byte frames. The list is also the lock shared by
        /// serialPort1_DataReceived and tmrCleanUpRx_Tick. A partial frame stays here until more
        /// bytes complete it or the cleanup timer drops it.
        /// </summary>
        private List<byte> _lRxBuffer = new List<byte>();
        /// <summary>
        /// Bluetooth port settings. The constructor restores the port name from the registry, and
        /// mnuSerialBlue_Click stores both the name and the speed.
        /// </summary>
        private string btPort = "COM1";
        private int btSpeed = 9600;
        /// <summary>
        /// Auto-reset event that wakes TxMsg once Interprete has decoded a reply. Each Set releases
        /// a single wait and resets on its own, so one reply can end at most one wait.
        /// </summary>
        public EventWaitHandle myEvent = new EventWaitHandle(false, EventResetMode.AutoReset);

        /// <summary>
        /// TCP command client used when shared.CommType is 1. The constructor always creates one,
        /// even in serial mode, so the field is never null; StartTCP and mnuSerial_Click replace
        /// it, and StartTCP hooks its reply and disconnect events.
        /// </summary>
        private CMDClient client;
        private frmTCP myFrmTCP;
        /// <summary>
        /// Number of cleanup ticks during which bytes have waited in _lRxBuffer without new data.
        /// serialPort1_DataReceived resets it to zero on every read.
        /// </summary>
        private int _tmrTimeoutSerial = 0;
        /// <summary>
        /// Set when a send attempt throws. The next attempt in TxMsg first looks for the serial
        /// port and reopens it before writing. ThreadSerial clears it each time monitoring starts.
        /// </summary>
        private bool serialRetry = false;

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the timers and the serial port created
            // with it. Any exception from that disposal is swallowed, so the base class disposal
            // still runs.
            if (disposing)
            {
                if (components != null)
                {
                    try { components.Dispose(); }
                    catch { }
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.cmdStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdMonitor = new System.Windows.Forms.ToolStripButton();
            this.cmdPower = new System.Windows.Forms.ToolStripButton();
            this.cmdTodayEnergy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSerial = new System.Windows.Forms.ToolStripButton();
            this.cmdInverters = new System.Windows.Forms.ToolStripButton();
            this.lblDebug = new System.Windows.Forms.ToolStripLabel();
            this.tmrRx = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInverters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDemo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_de = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_en = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_es = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_fr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_it = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_zh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage_cs = new System.Windows.Forms.ToolStripMenuItem();
            this.日本語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTodayEnergy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAlarmsFaults = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu10sEnergy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSysStat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInvStat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOldStat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClrStats = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveStats = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendMailNow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.auroraPVIDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuroraDeskUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuroraDeskLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalibrate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSerialBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArrangeWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArrange = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChartHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLicence = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSolarDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.stbStatus = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCOM = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTx = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRx = new System.Windows.Forms.ToolStripStatusLabel();
            this.dlgOpenStat = new System.Windows.Forms.OpenFileDialog();
            this.tmrTx = new System.Windows.Forms.Timer(this.components);
            this.pnlLoad = new System.Windows.Forms.Panel();
            this.tmrCleanUpRx = new System.Windows.Forms.Timer(this.components);
            this.pctOff = new System.Windows.Forms.PictureBox();
            this.pctOn = new System.Windows.Forms.PictureBox();
            this.atbProgress = new RenviLin.ActiveBar();
            this.toolStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.stbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOn)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdStart,
            this.toolStripSeparator1,
            this.cmdMonitor,
            this.cmdPower,
            this.cmdTodayEnergy,
            this.toolStripSeparator3,
            this.cmdSerial,
            this.cmdInverters,
            this.lblDebug});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(799, 27);
            this.toolStrip.TabIndex = 1;
            // 
            // cmdStart
            // 
            this.cmdStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdStart.Image = global::Aurora.Properties.Resources.play;
            this.cmdStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdStart.Margin = new System.Windows.Forms.Padding(2);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(23, 23);
            this.cmdStart.ToolTipText = "Start/Stop Monitor";
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // cmdMonitor
            // 
            this.cmdMonitor.Checked = true;
            this.cmdMonitor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdMonitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdMonitor.Image = global::Aurora.Properties.Resources.inverter;
            this.cmdMonitor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMonitor.Margin = new System.Windows.Forms.Padding(2);
            this.cmdMonitor.Name = "cmdMonitor";
            this.cmdMonitor.Size = new System.Drawing.Size(23, 23);
            this.cmdMonitor.Click += new System.EventHandler(this.cmdMonitor_Click);
            // 
            // cmdPower
            // 
            this.cmdPower.Checked = true;
            this.cmdPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdPower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPower.Image = global::Aurora.Properties.Resources.Power;
            this.cmdPower.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPower.Margin = new System.Windows.Forms.Padding(2);
            this.cmdPower.Name = "cmdPower";
            this.cmdPower.Size = new System.Drawing.Size(23, 23);
            this.cmdPower.Click += new System.EventHandler(this.cmdPower_Click);
            // 
            // cmdTodayEnergy
            // 
            this.cmdTodayEnergy.Checked = true;
            this.cmdTodayEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdTodayEnergy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdTodayEnergy.Image = global::Aurora.Properties.Resources.pile;
            this.cmdTodayEnergy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdTodayEnergy.Margin = new System.Windows.Forms.Padding(2);
            this.cmdTodayEnergy.Name = "cmdTodayEnergy";
            this.cmdTodayEnergy.Size = new System.Drawing.Size(23, 23);
            this.cmdTodayEnergy.Click += new System.EventHandler(this.cmdTodayEnergy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // cmdSerial
            // 
            this.cmdSerial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSerial.Image = global::Aurora.Properties.Resources.set;
            this.cmdSerial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSerial.Margin = new System.Windows.Forms.Padding(2);
            this.cmdSerial.Name = "cmdSerial";
            this.cmdSerial.Size = new System.Drawing.Size(23, 23);
            this.cmdSerial.Click += new System.EventHandler(this.mnuSerial_Click);
            // 
            // cmdInverters
            // 
            this.cmdInverters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdInverters.Image = global::Aurora.Properties.Resources.inverter_cfg;
            this.cmdInverters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdInverters.Margin = new System.Windows.Forms.Padding(2);
            this.cmdInverters.Name = "cmdInverters";
            this.cmdInverters.Size = new System.Drawing.Size(23, 23);
            this.cmdInverters.Click += new System.EventHandler(this.mnuInverters_Click);
            // 
            // lblDebug
            // 
            this.lblDebug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblDebug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(0, 24);
            this.lblDebug.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDebug.Visible = false;
            // 
            // tmrRx
            // 
            this.tmrRx.Interval = 200;
            this.tmrRx.Tick += new System.EventHandler(this.tmrRx_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuConfig,
            this.mnuLanguage,
            this.statisticsToolStripMenuItem,
            this.mnuMail,
            this.mnuLog,
            this.auroraPVIDesktopToolStripMenuItem,
            this.mnuWindow,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.mnuWindow;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(799, 24);
            this.menuStrip1.TabIndex = 35;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.mnuFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "&File";
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::Aurora.Properties.Resources.Exit;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuExit.Size = new System.Drawing.Size(138, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuConfig
            // 
            this.mnuConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSerial,
            this.mnuInverters,
            this.mnuPreferences,
            this.mnuDemo});
            this.mnuConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mnuConfig.Name = "mnuConfig";
            this.mnuConfig.Size = new System.Drawing.Size(84, 20);
            this.mnuConfig.Text = "&Configuration";
            this.mnuConfig.Click += new System.EventHandler(this.mnuConfig_Click);
            // 
            // mnuSerial
            // 
            this.mnuSerial.Image = global::Aurora.Properties.Resources.set;
            this.mnuSerial.Name = "mnuSerial";
            this.mnuSerial.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSerial.Size = new System.Drawing.Size(213, 22);
            this.mnuSerial.Text = "Select Serial Port";
            this.mnuSerial.Click += new System.EventHandler(this.mnuSerial_Click);
            // 
            // mnuInverters
            // 
            this.mnuInverters.Image = global::Aurora.Properties.Resources.inverter_cfg;
            this.mnuInverters.Name = "mnuInverters";
            this.mnuInverters.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuInverters.Size = new System.Drawing.Size(213, 22);
            this.mnuInverters.Text = "Configure Inverters";
            this.mnuInverters.Click += new System.EventHandler(this.mnuInverters_Click);
            // 
            // mnuPreferences
            // 
            this.mnuPreferences.Image = global::Aurora.Properties.Resources.parameter;
            this.mnuPreferences.Name = "mnuPreferences";
            this.mnuPreferences.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuPreferences.Size = new System.Drawing.Size(213, 22);
            this.mnuPreferences.Text = "Preferences";
            this.mnuPreferences.Click += new System.EventHandler(this.mnuPreferences_Click);
            // 
            // mnuDemo
            // 
            this.mnuDemo.CheckOnClick = true;
            this.mnuDemo.Name = "mnuDemo";
            this.mnuDemo.Size = new System.Drawing.Size(213, 22);
            this.mnuDemo.Text = "Demo";
            this.mnuDemo.Click += new System.EventHandler(this.mnuDemo_Click);
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage_de,
            this.mnuLanguage_en,
            this.mnuLanguage_es,
            this.mnuLanguage_fr,
            this.mnuLanguage_it,
            this.mnuLanguage_zh,
            this.mnuLanguage_cs,
            this.日本語ToolStripMenuItem});
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuLanguage.Size = new System.Drawing.Size(66, 20);
            this.mnuLanguage.Text = "&Language";
            // 
            // mnuLanguage_de
            // 
            this.mnuLanguage_de.Image = global::Aurora.Properties.Resources.de;
            this.mnuLanguage_de.Name = "mnuLanguage_de";
            this.mnuLanguage_de.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_de.Tag = "de";
            this.mnuLanguage_de.Text = "Deutsch";
            this.mnuLanguage_de.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_en
            // 
            this.mnuLanguage_en.Image = global::Aurora.Properties.Resources.gb;
            this.mnuLanguage_en.Name = "mnuLanguage_en";
            this.mnuLanguage_en.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_en.Tag = "en";
            this.mnuLanguage_en.Text = "English";
            this.mnuLanguage_en.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_es
            // 
            this.mnuLanguage_es.Image = global::Aurora.Properties.Resources.es;
            this.mnuLanguage_es.Name = "mnuLanguage_es";
            this.mnuLanguage_es.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_es.Tag = "es";
            this.mnuLanguage_es.Text = "Español";
            this.mnuLanguage_es.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_fr
            // 
            this.mnuLanguage_fr.Image = global::Aurora.Properties.Resources.fr;
            this.mnuLanguage_fr.Name = "mnuLanguage_fr";
            this.mnuLanguage_fr.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_fr.Tag = "fr";
            this.mnuLanguage_fr.Text = "Français";
            this.mnuLanguage_fr.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_it
            // 
            this.mnuLanguage_it.Image = global::Aurora.Properties.Resources.it;
            this.mnuLanguage_it.Name = "mnuLanguage_it";
            this.mnuLanguage_it.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_it.Tag = "it";
            this.mnuLanguage_it.Text = "Italiano";
            this.mnuLanguage_it.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_zh
            // 
            this.mnuLanguage_zh.Image = global::Aurora.Properties.Resources.cn;
            this.mnuLanguage_zh.Name = "mnuLanguage_zh";
            this.mnuLanguage_zh.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_zh.Tag = "zh-CHT";
            this.mnuLanguage_zh.Text = "中文(繁體)";
            this.mnuLanguage_zh.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // mnuLanguage_cs
            // 
            this.mnuLanguage_cs.Image = global::Aurora.Properties.Resources.cz;
            this.mnuLanguage_cs.Name = "mnuLanguage_cs";
            this.mnuLanguage_cs.Size = new System.Drawing.Size(152, 22);
            this.mnuLanguage_cs.Tag = "cs";
            this.mnuLanguage_cs.Text = "Čeština";
            this.mnuLanguage_cs.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // 日本語ToolStripMenuItem
            // 
            this.日本語ToolStripMenuItem.Image = global::Aurora.Properties.Resources.jp;
            this.日本語ToolStripMenuItem.Name = "mnuLanguage_ja";
            this.日本語ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.日本語ToolStripMenuItem.Tag = "ja";
            this.日本語ToolStripMenuItem.Text = "日本語";
            this.日本語ToolStripMenuItem.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // statisticsToolStripMenuItem
            // 
            this.statisticsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTodayEnergy,
            this.mnuPower,
            this.toolStripSeparator2,
            this.mnuAlarmsFaults,
            this.mnu10sEnergy,
            this.toolStripMenuItem2,
            this.mnuSysStat,
            this.mnuInvStat,
            this.mnuOldStat,
            this.toolStripMenuItem5,
            this.mnuClrStats,
            this.mnuSaveStats});
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.statisticsToolStripMenuItem.Text = "Statistics";
            // 
            // mnuTodayEnergy
            // 
            this.mnuTodayEnergy.Checked = true;
            this.mnuTodayEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTodayEnergy.Image = global::Aurora.Properties.Resources.pile;
            this.mnuTodayEnergy.Name = "mnuTodayEnergy";
            this.mnuTodayEnergy.Size = new System.Drawing.Size(189, 22);
            this.mnuTodayEnergy.Text = "Today Energy";
            this.mnuTodayEnergy.Click += new System.EventHandler(this.mnuTodayEnergy_Click);
            // 
            // mnuPower
            // 
            this.mnuPower.Checked = true;
            this.mnuPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuPower.Image = global::Aurora.Properties.Resources.Power;
            this.mnuPower.Name = "mnuPower";
            this.mnuPower.Size = new System.Drawing.Size(189, 22);
            this.mnuPower.Text = "Power";
            this.mnuPower.Click += new System.EventHandler(this.mnuPower_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuAlarmsFaults
            // 
            this.mnuAlarmsFaults.Image = global::Aurora.Properties.Resources.alarms;
            this.mnuAlarmsFaults.Name = "mnuAlarmsFaults";
            this.mnuAlarmsFaults.Size = new System.Drawing.Size(189, 22);
            this.mnuAlarmsFaults.Text = "Alarms / Faults";
            this.mnuAlarmsFaults.Click += new System.EventHandler(this.mnuAlarmsFaults_Click);
            // 
            // mnu10sEnergy
            // 
            this.mnu10sEnergy.Image = global::Aurora.Properties.Resources.pile;
            this.mnu10sEnergy.Name = "mnu10sEnergy";
            this.mnu10sEnergy.Size = new System.Drawing.Size(189, 22);
            this.mnu10sEnergy.Text = "Last 10 Seconds Energy";
            this.mnu10sEnergy.Click += new System.EventHandler(this.mnu10sEnergy_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuSysStat
            // 
            this.mnuSysStat.Image = global::Aurora.Properties.Resources.inverters;
            this.mnuSysStat.Name = "mnuSysStat";
            this.mnuSysStat.Size = new System.Drawing.Size(189, 22);
            this.mnuSysStat.Text = "System Statistic";
            this.mnuSysStat.Click += new System.EventHandler(this.mnuSysStat_Click);
            // 
            // mnuInvStat
            // 
            this.mnuInvStat.Image = global::Aurora.Properties.Resources.inverter_stats;
            this.mnuInvStat.Name = "mnuInvStat";
            this.mnuInvStat.Size = new System.Drawing.Size(189, 22);
            this.mnuInvStat.Text = "Inverter Statistics";
            this.mnuInvStat.Click += new System.EventHandler(this.mnuInvStat_Click);
            // 
            // mnuOldStat
            // 
            this.mnuOldStat.Image = global::Aurora.Properties.Resources.chart;
            this.mnuOldStat.Name = "mnuOldStat";
            this.mnuOldStat.Size = new System.Drawing.Size(189, 22);
            this.mnuOldStat.Text = "Open Chart File";
            this.mnuOldStat.Click += new System.EventHandler(this.mnuOldStat_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuClrStats
            // 
            this.mnuClrStats.Image = global::Aurora.Properties.Resources.star;
            this.mnuClrStats.Name = "mnuClrStats";
            this.mnuClrStats.Size = new System.Drawing.Size(189, 22);
            this.mnuClrStats.Tag = "true";
            this.mnuClrStats.Text = "Reset";
            this.mnuClrStats.Click += new System.EventHandler(this.mnuClrStats_Click);
            // 
            // mnuSaveStats
            // 
            this.mnuSaveStats.Image = global::Aurora.Properties.Resources.save;
            this.mnuSaveStats.Name = "mnuSaveStats";
            this.mnuSaveStats.Size = new System.Drawing.Size(189, 22);
            this.mnuSaveStats.Tag = "false";
            this.mnuSaveStats.Text = "Save";
            this.mnuSaveStats.Visible = false;
            this.mnuSaveStats.Click += new System.EventHandler(this.mnuClrStats_Click);
            // 
            // mnuMail
            // 
            this.mnuMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMailEnable,
            this.mnuMailConfig,
            this.mnuSendMailNow});
            this.mnuMail.Name = "mnuMail";
            this.mnuMail.Size = new System.Drawing.Size(47, 20);
            this.mnuMail.Text = "E-Mail";
            // 
            // mnuMailEnable
            // 
            this.mnuMailEnable.Name = "mnuMailEnable";
            this.mnuMailEnable.Size = new System.Drawing.Size(198, 22);
            this.mnuMailEnable.Text = "Enable Reports Via E-Mail ";
            this.mnuMailEnable.Click += new System.EventHandler(this.mnuMailEnable_Click);
            // 
            // mnuMailConfig
            // 
            this.mnuMailConfig.Name = "mnuMailConfig";
            this.mnuMailConfig.Size = new System.Drawing.Size(198, 22);
            this.mnuMailConfig.Text = "Configure E-Mail";
            this.mnuMailConfig.Click += new System.EventHandler(this.mnuMailConfig_Click);
            // 
            // mnuSendMailNow
            // 
            this.mnuSendMailNow.Name = "mnuSendMailNow";
            this.mnuSendMailNow.Size = new System.Drawing.Size(198, 22);
            this.mnuSendMailNow.Text = "Send Report Now";
            this.mnuSendMailNow.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // mnuLog
            // 
            this.mnuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLogEnable,
            this.mnuLogConfig});
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Size = new System.Drawing.Size(78, 20);
            this.mnuLog.Text = "Data Logger";
            // 
            // mnuLogEnable
            // 
            this.mnuLogEnable.Name = "mnuLogEnable";
            this.mnuLogEnable.Size = new System.Drawing.Size(183, 22);
            this.mnuLogEnable.Text = "Enable Data Logger";
            this.mnuLogEnable.Click += new System.EventHandler(this.mnuLogEnable_Click);
            // 
            // mnuLogConfig
            // 
            this.mnuLogConfig.Name = "mnuLogConfig";
            this.mnuLogConfig.Size = new System.Drawing.Size(183, 22);
            this.mnuLogConfig.Text = "Configure Data Logger";
            this.mnuLogConfig.Click += new System.EventHandler(this.mnuLogConfig_Click);
            // 
            // auroraPVIDesktopToolStripMenuItem
            // 
            this.auroraPVIDesktopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAuroraDeskUpdate,
            this.mnuAuroraDeskLog,
            this.mnuCalibrate,
            this.toolStripMenuItem3,
            this.mnuSerialBlue});
            this.auroraPVIDesktopToolStripMenuItem.Name = "auroraPVIDesktopToolStripMenuItem";
            this.auroraPVIDesktopToolStripMenuItem.Size = new System.Drawing.Size(113, 20);
            this.auroraPVIDesktopToolStripMenuItem.Text = "Aurora PVI Desktop";
            this.auroraPVIDesktopToolStripMenuItem.Click += new System.EventHandler(this.auroraPVIDesktopToolStripMenuItem_Click);
            // 
            // mnuAuroraDeskUpdate
            // 
            this.mnuAuroraDeskUpdate.Enabled = false;
            this.mnuAuroraDeskUpdate.Name = "mnuAuroraDeskUpdate";
            this.mnuAuroraDeskUpdate.Size = new System.Drawing.Size(209, 22);
            this.mnuAuroraDeskUpdate.Text = "Firmware Upgrade";
            this.mnuAuroraDeskUpdate.Click += new System.EventHandler(this.mnuAuroraDeskUpdate_Click);
            // 
            // mnuAuroraDeskLog
            // 
            this.mnuAuroraDeskLog.Name = "mnuAuroraDeskLog";
            this.mnuAuroraDeskLog.Size = new System.Drawing.Size(209, 22);
            this.mnuAuroraDeskLog.Text = "Data Logging";
            this.mnuAuroraDeskLog.Click += new System.EventHandler(this.mnuAuroraDeskLog_Click);
            // 
            // mnuCalibrate
            // 
            this.mnuCalibrate.Name = "mnuCalibrate";
            this.mnuCalibrate.Size = new System.Drawing.Size(209, 22);
            this.mnuCalibrate.Text = "Calibrate";
            this.mnuCalibrate.Click += new System.EventHandler(this.mnuCalibrate_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(206, 6);
            // 
            // mnuSerialBlue
            // 
            this.mnuSerialBlue.Name = "mnuSerialBlue";
            this.mnuSerialBlue.Size = new System.Drawing.Size(209, 22);
            this.mnuSerialBlue.Text = "Select COM Port (Bluetooth)";
            this.mnuSerialBlue.Click += new System.EventHandler(this.mnuSerialBlue_Click);
            // 
            // mnuWindow
            // 
            this.mnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArrangeWindows,
            this.mnuArrange,
            this.mnuCascade,
            this.mnuHorizontal,
            this.mnuVertical,
            this.toolStripMenuItem1,
            this.mnuCloseAll,
            this.toolStripMenuItem4});
            this.mnuWindow.Name = "mnuWindow";
            this.mnuWindow.Size = new System.Drawing.Size(62, 20);
            this.mnuWindow.Text = "Windows";
            // 
            // mnuArrangeWindows
            // 
            this.mnuArrangeWindows.Image = global::Aurora.Properties.Resources.win_d;
            this.mnuArrangeWindows.Name = "mnuArrangeWindows";
            this.mnuArrangeWindows.Size = new System.Drawing.Size(159, 22);
            this.mnuArrangeWindows.Text = "Arrange Windows";
            this.mnuArrangeWindows.Click += new System.EventHandler(this.mnuArrangeWindows_Click);
            // 
            // mnuArrange
            // 
            this.mnuArrange.Image = global::Aurora.Properties.Resources.win_i;
            this.mnuArrange.Name = "mnuArrange";
            this.mnuArrange.Size = new System.Drawing.Size(159, 22);
            this.mnuArrange.Text = "Arrange Icons";
            this.mnuArrange.Click += new System.EventHandler(this.mnuArrange_Click);
            // 
            // mnuCascade
            // 
            this.mnuCascade.Image = global::Aurora.Properties.Resources.win_c;
            this.mnuCascade.Name = "mnuCascade";
            this.mnuCascade.Size = new System.Drawing.Size(159, 22);
            this.mnuCascade.Text = "Cascade";
            this.mnuCascade.Click += new System.EventHandler(this.mnuCascade_Click);
            // 
            // mnuHorizontal
            // 
            this.mnuHorizontal.Image = global::Aurora.Properties.Resources.win_h;
            this.mnuHorizontal.Name = "mnuHorizontal";
            this.mnuHorizontal.Size = new System.Drawing.Size(159, 22);
            this.mnuHorizontal.Text = "Tile Horizontally";
            this.mnuHorizontal.Click += new System.EventHandler(this.mnuHorizontal_Click);
            // 
            // mnuVertical
            // 
            this.mnuVertical.Image = global::Aurora.Properties.Resources.win_v;
            this.mnuVertical.Name = "mnuVertical";
            this.mnuVertical.Size = new System.Drawing.Size(159, 22);
            this.mnuVertical.Text = "Tile Vertically";
            this.mnuVertical.Click += new System.EventHandler(this.mnuVertical_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuCloseAll
            // 
            this.mnuCloseAll.Name = "mnuCloseAll";
            this.mnuCloseAll.Size = new System.Drawing.Size(159, 22);
            this.mnuCloseAll.Text = "Close All";
            this.mnuCloseAll.Click += new System.EventHandler(this.mnuCloseAll_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.mnuChartHelp,
            this.mnuLicence,
            this.mnuCheckUpdates,
            this.mnuSolarDisplay});
            this.mnuHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(40, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::Aurora.Properties.Resources.About;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(165, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuChartHelp
            // 
            this.mnuChartHelp.Image = global::Aurora.Properties.Resources.Charts;
            this.mnuChartHelp.Name = "mnuChartHelp";
            this.mnuChartHelp.Size = new System.Drawing.Size(165, 22);
            this.mnuChartHelp.Text = "Charts Information";
            this.mnuChartHelp.Click += new System.EventHandler(this.mnuChartHelp_Click);
            // 
            // mnuLicence
            // 
            this.mnuLicence.Image = global::Aurora.Properties.Resources.p1;
            this.mnuLicence.Name = "mnuLicence";
            this.mnuLicence.Size = new System.Drawing.Size(165, 22);
            this.mnuLicence.Text = "Software License";
            this.mnuLicence.Click += new System.EventHandler(this.mnuLicence_Click);
            // 
            // mnuCheckUpdates
            // 
            this.mnuCheckUpdates.Name = "mnuCheckUpdates";
            this.mnuCheckUpdates.Size = new System.Drawing.Size(165, 22);
            this.mnuCheckUpdates.Text = "Check for Updates";
            this.mnuCheckUpdates.Click += new System.EventHandler(this.mnuCheckUpdates_Click);
            // 
            // mnuSolarDisplay
            // 
            this.mnuSolarDisplay.Name = "mnuSolarDisplay";
            this.mnuSolarDisplay.Size = new System.Drawing.Size(165, 22);
            this.mnuSolarDisplay.Text = "Demo Plant Display";
            this.mnuSolarDisplay.Click += new System.EventHandler(this.mnuSolarDisplay_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // stbStatus
            // 
            this.stbStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.stbStatus.BackColor = System.Drawing.Color.LightGray;
            this.stbStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stbStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblCOM,
            this.lblTx,
            this.lblRx});
            this.stbStatus.Location = new System.Drawing.Point(0, 492);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.stbStatus.Size = new System.Drawing.Size(799, 22);
            this.stbStatus.SizingGrip = false;
            this.stbStatus.TabIndex = 36;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(739, 17);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "Idle";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCOM
            // 
            this.lblCOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.lblCOM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCOM.Margin = new System.Windows.Forms.Padding(0, 3, 10, 0);
            this.lblCOM.Name = "lblCOM";
            this.lblCOM.Size = new System.Drawing.Size(30, 19);
            this.lblCOM.Text = "COM";
            this.lblCOM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTx
            // 
            this.lblTx.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblTx.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblTx.Name = "lblTx";
            this.lblTx.Size = new System.Drawing.Size(0, 0);
            this.lblTx.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblRx
            // 
            this.lblRx.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblRx.Margin = new System.Windows.Forms.Padding(0);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(0, 0);
            this.lblRx.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // dlgOpenStat
            // 
            this.dlgOpenStat.Filter = "All Charts|*.cht;*.csv|Aurora Communicator Chart File (*.cht)|*.cht|Excel File (TA" +
    "B separated)|*.xls|CSV File (Europe Format)|*.csv|CSV File (U.S. Format)|*.csv";
            this.dlgOpenStat.Multiselect = true;
            this.dlgOpenStat.Title = "Open Chart File";
            // 
            // tmrTx
            // 
            this.tmrTx.Interval = 200;
            this.tmrTx.Tick += new System.EventHandler(this.tmrTx_Tick);
            // 
            // pnlLoad
            // 
            this.pnlLoad.BackColor = System.Drawing.Color.Gray;
            this.pnlLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoad.Location = new System.Drawing.Point(0, 51);
            this.pnlLoad.Name = "pnlLoad";
            this.pnlLoad.Size = new System.Drawing.Size(799, 435);
            this.pnlLoad.TabIndex = 40;
            // 
            // tmrCleanUpRx
            // 
            this.tmrCleanUpRx.Enabled = true;
            this.tmrCleanUpRx.Tick += new System.EventHandler(this.tmrCleanUpRx_Tick);
            // 
            // pctOff
            // 
            this.pctOff.Image = global::Aurora.Properties.Resources.led_off;
            this.pctOff.Location = new System.Drawing.Point(700, 30);
            this.pctOff.Name = "pctOff";
            this.pctOff.Size = new System.Drawing.Size(0, 0);
            this.pctOff.TabIndex = 43;
            this.pctOff.TabStop = false;
            this.pctOff.Visible = false;
            // 
            // pctOn
            // 
            this.pctOn.Image = global::Aurora.Properties.Resources.led_red;
            this.pctOn.Location = new System.Drawing.Point(700, 30);
            this.pctOn.Name = "pctOn";
            this.pctOn.Size = new System.Drawing.Size(0, 0);
            this.pctOn.TabIndex = 42;
            this.pctOn.TabStop = false;
            this.pctOn.Visible = false;
            // 
            // atbProgress
            // 
            this.atbProgress.Activated = false;
            this.atbProgress.BackColor = System.Drawing.Color.White;
            this.atbProgress.Color = System.Drawing.Color.Red;
            this.atbProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.atbProgress.Location = new System.Drawing.Point(0, 486);
            this.atbProgress.Max = 100;
            this.atbProgress.Min = 0;
            this.atbProgress.Name = "atbProgress";
            this.atbProgress.Perc = 100;
            this.atbProgress.Size = new System.Drawing.Size(799, 6);
            this.atbProgress.Speed = 20;
            this.atbProgress.TabIndex = 38;
            this.atbProgress.Value = 100;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(799, 514);
            this.Controls.Add(this.pctOff);
            this.Controls.Add(this.pctOn);
            this.Controls.Add(this.pnlLoad);
            this.Controls.Add(this.atbProgress);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.stbStatus);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.stbStatus.ResumeLayout(false);
            this.stbStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Delegate types used to move calls from the worker threads and the serial event thread
        /// onto the UI thread through BeginInvoke or Invoke.
        /// </summary>
        private delegate void DelegateAnalyzeMsg(byte[] msg);
        private delegate void DelegateModuleUpdateValues();
        private delegate void DelegateMonitorUpdateValues(int index);
        private delegate void DelegatePowerUpdateValues();
        private delegate void DelegateRescaleMonitor();
        private delegate void DelegateResetCharts();
        private delegate void DelegateStopSerial();
        private delegate void DelegateTxLed();
        private delegate void DelegateUpdateDebug();

        /// <summary>
        /// Builds the window and restores the saved settings: TCP address, demo flag, Bluetooth
        /// port, comm type, power limits, language and serial port. In serial mode it then opens
        /// the port, so a missing or busy port is reported here and leaves Start disabled.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // Both activity LEDs start with the off image. TxLed and AnalyzeRxMessage switch them
            // to the on image, and the two 200 ms timers switch them back.
            lblTx.Image = pctOff.Image;
            lblRx.Image = pctOff.Image;
            email = new EMail(ref shared);
            log = new Logging(ref shared);
            try
            {
                // The TCP client is created even in serial mode, so later code can test
                // client.Connected without a null check. A stored port that is not a number falls
                // back to the loopback address on port 8000.
                string tcpAddress = Registry.Read("Settings", "TCPIP.Address", "127.0.0.1");
                int tcpPort = int.Parse(Registry.Read("Settings", "TCPIP.Port", "8000"));
                client = new CMDClient(tcpAddress, tcpPort);
            }
            catch
            {
                client = new CMDClient("127.0.0.1", 8000);
            }
            try
            {
                // A stored value that is not a valid boolean leaves Demo at its default and the
                // menu item unchecked, because the empty catch skips both lines.
                shared.Demo = bool.Parse(Registry.Read("Settings", "Demo", "false"));
                mnuDemo.Checked = shared.Demo;
            }
            catch { }
            // Only the Bluetooth port name is restored here; the speed keeps its field default
            // until mnuSerialBlue_Click sets it.
            btPort = Registry.Read("Settings", "BT.PortName", "COM1");
            SetCaption();

            // Every step in this block shares one catch. A failure at any step, such as a stored
            // number that does not parse or a serial port that will not open, skips the rest of
            // the block, shows the message and disables Start. Monitoring then cannot begin until
            // mnuSerial_Click configures the link without error.
            try
            {
                mnuMailEnable.Checked = email.Enabled;
                mnuLogEnable.Checked = log.Enabled;
                // CommType 0 selects the serial port and 1 the TCP client; the rest of the window
                // tests only these two values.
                shared.CommType = byte.Parse(Registry.Read("Settings", "CommType", "0"));
                shared.MaxPower = double.Parse(Registry.Read("Settings", "MaxPower", "7000"));
                shared.MinPower = double.Parse(Registry.Read("Settings", "MinPower", "0"));
                // With no stored language the UI culture stays the system one, and the check below
                // still forces English when that culture's two-letter name is not in the list.
                if (Registry.Read("Settings", "Language", "") != "")
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(Registry.Read("Settings", "Language", "en"));
                }
                // if selected language is not available
                if (cultures.IndexOf(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == -1)
                {
                    // For example, a stored "zh-CHT" gives the two-letter name "zh", which is
                    // found in the list, while a system culture of Portuguese gives "pt", which is
                    // not, and the UI switches to English.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                }
                // LoadLanguage has to follow the culture change, because it reads every menu and
                // tooltip text through rm with the culture that is now set.
                LoadLanguage();
                // The chart folder and the export folder are created up front; the chart thread
                // writes its temporary files into the first, and mnuClrStats_Click archives into
                // the second.
                Directory.CreateDirectory(Chart.chartsPath);
                Directory.CreateDirectory(Chart.chartsPathExport);
                // The serial port is configured and opened only in serial mode. In TCP mode the
                // connection is made later by StartTCP, when monitoring starts or a dialog needs
                // the line.
                if (shared.CommType == 0)
                {
                    serialPort1.BaudRate = int.Parse(Registry.Read("Settings", "COM.BaudRate", "19200"));
                    serialPort1.StopBits = (StopBits)int.Parse(Registry.Read("Settings", "COM.StopBits", "1"));
                    serialPort1.Parity = (Parity)int.Parse(Registry.Read("Settings", "COM.Parity", "0"));
                    serialPort1.PortName = Registry.Read("Settings", "COM.PortName", "COM1");
                    lblCOM.Text = serialPort1.PortName.ToString();
                    serialPort1.DtrEnable = bool.Parse(Registry.Read("Settings", "COM.DTR", "false"));
                    serialPort1.RtsEnable = bool.Parse(Registry.Read("Settings", "COM.RTS", "false"));
                    // Writes give up after 200 ms. A blocked port then throws inside TxMsg, which
                    // marks the port for a reopen before its next attempt.
                    serialPort1.WriteTimeout = 200;
                    serialPort1.Open();
                }
                // Reached only if every step above succeeded, including the port opening in serial
                // mode.
                cmdStart.Enabled = true;
            }
            catch (Exception e)
            {
                // The splash screen is closed before the message box so the warning is not hidden
                // behind it.
                frmSplashScreen.CloseForm();
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmdStart.Enabled = false;
            }
            // Passes the mail interval in minutes to the shared state; the same call is repeated
            // whenever the inverter list or the mail settings change.
            shared.SetTimeout(email.Minutes);
            // Finds the menu item for the active culture by its Name: the two-letter name "ja"
            // maps to the item named mnuLanguage_ja and "zh" to mnuLanguage_zh. The item is then
            // checked and shown in bold.
            ToolStripMenuItem mnuLanguage_cur = (ToolStripMenuItem)mnuLanguage.DropDownItems["mnuLanguage_" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName];
            mnuLanguage_cur.Checked = true;
            mnuLanguage_cur.Font = new Font(mnuLanguage_cur.Font, FontStyle.Bold);

        }
        /// <summary>
        /// Order matters here. LoadPower records the real power-window size before the monitor and
        /// the charts compute their default positions from it, and LoadTodayEnergyChart runs before
        /// LoadPowerChart because the power chart's default top is the energy chart's height.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            frmSplashScreen.CloseForm();
            LoadPower();
            LoadMonitor();
            LoadTodayEnergyChart();
            LoadPowerChart();
            // Hides the grey panel that covers the client area while the child windows are being
            // created.
            pnlLoad.Visible = false;
            Activate();
            // Monitoring starts by itself only when an inverter configuration file exists next to
            // the executable, the inverter list is not empty and the constructor left Start
            // enabled, that is, the link settings were read and the port opened without error.
            if (File.Exists(Application.StartupPath + "//inverters.cfg")
                && shared.inverters.Count > 0
                && cmdStart.Enabled)
            {
                cmdStart_Click(null, null);
            }
            if (shared.Demo)
            {
                MessageBox.Show(rm.GetString("MSG_DEMO"), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs twice when the window is closed while monitoring. The first close is cancelled: it
        /// clears enableMonitor, asks the polling thread to stop, aborts the other workers and
        /// starts tmrClose. Once the polling thread has ended, tmrClose closes again; that second
        /// call takes the else branch and archives the chart files with the Reset item, moving them
        /// and clearing the plots. The inverter list is saved on both calls.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            shared.inverters.SaveInverters();
            if (shared.enableMonitor)
            {
                shared.enableMonitor = false;
                stopMonitor = true;
                e.Cancel = true;
                StopSyncronizer();
                StopCharter();
                StopMailer();
                StopLogger();
                tmrClose = new System.Windows.Forms.Timer(this.components);
                tmrClose.Interval = 100;
                tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
                tmrClose.Start();
            }
            else
            {
                mnuClrStats_Click(mnuClrStats, null);
            }
        }
        /// <summary>
        /// Runs on the serial port's event thread, not on the UI thread. Under the buffer lock it
        /// resets the cleanup counter, appends every waiting byte and posts each complete 8-byte
        /// frame to AnalyzeRxMessage on the UI thread, leaving any remainder for the next event.
        /// For example, 13 buffered bytes give one frame and leave 5 bytes waiting for 3 more.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                #region DataReceived
                lock (_lRxBuffer)
                {
                    // Ricezione seriale
                    _tmrTimeoutSerial = 0;
                    // Reads exactly the count available at this moment; bytes that arrive later
                    // raise another event and are appended then.
                    int bytesRead = serialPort1.BytesToRead;
                    // Read the received data
                    byte[] b = new byte[bytesRead];
                    serialPort1.Read(b, 0, b.Length);
                    _lRxBuffer.AddRange(b);

                    // Process the data received until we don't have messages anymore
                    while (_lRxBuffer.Count >= RX_LEN)
                    {
                        // Strip the data received and fill the frame with the data received over serial port
                        List<byte> frame = _lRxBuffer.GetRange(0, RX_LEN);
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < frame.Count; i++)
                        {
                            sb.Append(frame[i].ToString());
                            sb.Append(" ");
                        }
                        // BeginInvoke does not wait, so decoding happens on the UI thread while
                        // this thread goes on cutting frames. The posted argument is the array
                        // made by ToArray, so removing the bytes from the list below does not
                        // change it.
                        BeginInvoke(new DelegateAnalyzeMsg(AnalyzeRxMessage), new object[] { frame.ToArray() });
                        _lRxBuffer.RemoveRange(0, RX_LEN);
                    }
                }
                #endregion
            }
            catch
            {
                // On any error while reading or slicing, the console gets a message and the
                // driver's input buffer is emptied.
                Console.WriteLine("Errore Interrupt Seriale");
                // Only the driver's input buffer is discarded. Bytes already copied into
                // _lRxBuffer stay there. The port may already be closed.
                try
                {
                    serialPort1.DiscardInBuffer();
                }
                catch { }
            }
        }
        /// <summary>
        /// Drops a partial frame that is never completed. At the 100 ms default interval, 30 ticks
        /// with bytes waiting and no new data, about three seconds, clear the buffer, and an empty
        /// buffer resets the count. Without this, a stray byte left from a broken reply would shift
        /// every later reply out of its 8-byte frame.
        /// </summary>
        private void tmrCleanUpRx_Tick(object sender, EventArgs e)
        {
            try
            {
                lock (_lRxBuffer)
                {
                    if (_lRxBuffer.Count > 0)
                    {
                        _tmrTimeoutSerial++;
                        if (_tmrTimeoutSerial >= 30)
                        {
                            Console.WriteLine("Serial timeout: " + _lRxBuffer.Count + " bytes removed");
                            _lRxBuffer.Clear();
                        }
                    }
                    else
                    {
                        _tmrTimeoutSerial = 0;
                    }
                }
            }
            catch
            {
                Console.WriteLine("Errore tmrCleanUpRx_Tick");
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close all child forms of the parent.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmMyAbout;
            frmMyAbout = new frmAbout();
            frmMyAbout.ShowDialog();
            frmMyAbout.Dispose();
        }

        /// <summary>
        /// Ends the deferred close once the polling thread has left its loop; Close then runs
        /// frmMain_FormClosing again with monitoring already off.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (!serializer.IsAlive)
            {
                tmrClose.Stop();
                Close();
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Makes sure a TCP connection exists before anything talks to the inverters. In serial
        /// mode, or when already connected, it returns true at once. Otherwise it shows the
        /// connection dialog modally, takes the client the dialog ends with, hooks its reply and
        /// disconnect events and returns whether that client is connected. Callers treat false as a
        /// reason not to start monitoring or open their dialog.
        /// </summary>
        private bool StartTCP()
        {
            if (shared.CommType == 1 && !client.Connected)
            {
                myFrmTCP = new frmTCP(shared, client);
                myFrmTCP.ShowDialog();
                // The dialog may have built a new client, so the field is replaced with whatever
                // client it holds when it closes.
                client = myFrmTCP.Client;
                client.CommandReceived += new CommandReceivedEventHandler(client_CommandReceived);
                client.DisconnectedFromServer += new DisconnectedEventHandler(client_Disconnected);
                if (client.Connected)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// TCP replies reach AnalyzeRxMessage one 8-byte frame at a time, cut by the client the way
        /// the serial path cuts them.
        /// </summary>
        void client_CommandReceived(object sender, CommandEventArgs e)
        {
            // A command has been received from the server
            AnalyzeRxMessage(e.Buffer);
        }

        void client_Disconnected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles monitoring. Before a start it opens the serial port or the TCP link and returns
        /// with nothing changed if that fails. A start clears the stop flags, starts the polling
        /// thread and restarts the synchronizer, mailer and logger; the chart thread is started
        /// later by the polling thread itself. A stop sets stopMonitor and aborts the helper
        /// threads, but lets the polling thread finish its current request and leave on its own.
        /// </summary>
        private void cmdStart_Click(object sender, EventArgs e)
        {
            if (!shared.enableMonitor)
            {
                if (shared.CommType == 0)
                {
                    try
                    {
                        if (!serialPort1.IsOpen)
                        {
                            serialPort1.Open();
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (!StartTCP())
                {
                    return;
                }
            }
            // Disabled for both directions. The start branch enables it again at once; the stop
            // branch leaves it off until StopSerial runs after the polling thread has ended, so a
            // new start cannot overlap an old poller.
            cmdStart.Enabled = false;
            // Flipped only after the connection checks above, so a failed open or a refused TCP
            // dialog leaves monitoring off.
            shared.enableMonitor = !shared.enableMonitor;
            atbProgress.Stop();
            atbProgress.Perc = 0;
            if (shared.enableMonitor)
            {
                stopMonitor = false;
                flagStartCharter = false;
                cmdStart.Image = global::Aurora.Properties.Resources.stop;
                lblStatus.Text = rm.GetString("MSG_MONITORING");
                cmdStart.Enabled = true;
                atbProgress.Start();

                // A new thread object is made on each start; the previous one has already ended,
                // because Start stays disabled until StopSerial runs.
                serializer = new Thread(new ThreadStart(ThreadSerial));
                serializer.Name = "Serializer";
                serializer.Start();
                RestartSyncronizer();
                RestartMailer();
                RestartLogger();
            }
            else
            {
                stopMonitor = true;
                StopCharter();
                StopSyncronizer();
                StopMailer();
                StopLogger();
            }
        }

        /// <summary>
        /// One-shot: AnalyzeRxMessage restarts this 200 ms timer on each valid reply, so the
        /// receive LED stays lit while replies keep coming and goes off 200 ms after the last one.
        /// </summary>
        private void tmrRx_Tick(object sender, EventArgs e)
        {
            tmrRx.Stop();
            lblRx.Image = pctOff.Image;
        }
        /// <summary>
        /// Toggles the monitor child window. Closing it also unchecks the button through
        /// frmMyMonitor_FormClosed, so the button follows the window however it is closed.
        /// </summary>
        private void cmdMonitor_Click(object sender, EventArgs e)
        {
            if (!FormExist(frmMyMonitor))
            {
                LoadMonitor();
                cmdMonitor.Checked = true;
            }
            else
            {
                frmMyMonitor.Close();
                cmdMonitor.Checked = false;
            }
        }

        private void mnuCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void mnuHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        private void mnuVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void mnuArrange_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }

        private void mnuCloseAll_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Shows or closes the energy chart and keeps the menu item and the toolbar button checked
        /// to match. The toolbar button calls this handler with null arguments, which it does not
        /// use.
        /// </summary>
        private void mnuTodayEnergy_Click(object sender, EventArgs e)
        {
            if (!FormExist(frmTodayEnergy))
            {
                LoadTodayEnergyChart();
                mnuTodayEnergy.Checked = true;
                cmdTodayEnergy.Checked = true;
                return;
            }
            frmTodayEnergy.Close();
            mnuTodayEnergy.Checked = false;
            cmdTodayEnergy.Checked = false;
        }

        /// <summary>
        /// Same toggle for the power chart, keeping its menu item and toolbar button in step.
        /// </summary>
        private void mnuPower_Click(object sender, EventArgs e)
        {
            if (!FormExist(frmChartPower))
            {
                LoadPowerChart();
                mnuPower.Checked = true;
                cmdPower.Checked = true;
            }
            else
            {
                frmChartPower.Close();
                mnuPower.Checked = false;
                cmdPower.Checked = false;
            }
        }

        /// <summary>
        /// Archives the chart files into a new folder under the export path. The sender's Tag picks
        /// the mode: the Reset item carries "true" and the Save item carries "false". Each
        /// temporary file gets a readable name built from the current menu texts, so archive names
        /// follow the active language. An error is shown only when the handler was called with
        /// event arguments; ResetCharts and frmMain_FormClosing pass null, so their failures stay
        /// silent.
        /// </summary>
        private void mnuClrStats_Click(object sender, EventArgs e)
        {
            //
            // With param = true this function saves the charts and clear statistics
            // With param = false this function only saves the charts
            // Charts are always saved in separated directories with the following format: YYYY-MM-dd HH.mm.ss
            //
            bool deleteFile = bool.Parse((sender as ToolStripMenuItem).Tag.ToString());
            // The folder name has a resolution of one second, so two runs within the same second
            // would aim at the same folder.
            string archiveDir = DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss");
            try
            {
                #region Rename files
                // The folder is created before any file is moved or copied, and the finally block
                // removes it again if too little ends up in it.
                Directory.CreateDirectory(Chart.chartsPathExport + "\\" + archiveDir);
                // General charts
                RenameChartFile("TE.tmp", mnuTodayEnergy.Text, deleteFile, archiveDir);
                // Plots are cleared only in reset mode, after their file has been moved; a copy
                // leaves open charts untouched.
                if (FormExist(frmTodayEnergy))
                {
                    if (deleteFile)
                    {
                        frmTodayEnergy.ClearPlot();
                    }
                }
                RenameChartFile("P.tmp", mnuPower.Text, deleteFile, archiveDir);
                if (FormExist(frmChartPower))
                {
                    if (deleteFile)
                    {
                        frmChartPower.ClearPlot();
                    }
                }
                if (FormExist(shared.frmMySolarDisplay))
                {
                    if (deleteFile)
                    {
                        shared.frmMySolarDisplay.ClearPlot();
                    }
                }
                RenameChartFile("PIN.tmp", rm.GetString("mnuPowerIn"), deleteFile, archiveDir);
                // Per-inverter files carry the inverter address, 0 to 255, in their names, and the
                // whole set of inverter charts is archived only when the power file P<n>.tmp
                // exists. For example, with P5.tmp present, V5.tmp becomes "Inverter #5 - <voltage
                // text>.cht" in the archive folder.
                for (int i = 0; i <= 255; i++)
                {
                    FileInfo f = new FileInfo(Chart.chartsPath + "\\P" + i.ToString() + ".tmp");
                    if (f.Exists)
                    {
                        RenameChartFile("P" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + mnuPower.Text, deleteFile, archiveDir);
                        RenameChartFile("E" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + mnuTodayEnergy.Text, deleteFile, archiveDir);
                        RenameChartFile("V" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + rm.GetString("mnuVoltage"), deleteFile, archiveDir);
                        RenameChartFile("C" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + rm.GetString("mnuCurrent"), deleteFile, archiveDir);
                        RenameChartFile("PVA1V" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV1 - " + rm.GetString("mnuVoltage"), deleteFile, archiveDir);
                        RenameChartFile("PVA1P" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV1 - " + rm.GetString("mnuPower"), deleteFile, archiveDir);
                        RenameChartFile("PVA1C" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV1 - " + rm.GetString("mnuCurrent"), deleteFile, archiveDir);
                        RenameChartFile("PVA2V" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV2 - " + rm.GetString("mnuVoltage"), deleteFile, archiveDir);
                        RenameChartFile("PVA2P" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV2 - " + rm.GetString("mnuPower"), deleteFile, archiveDir);
                        RenameChartFile("PVA2C" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - PV2 - " + rm.GetString("mnuCurrent"), deleteFile, archiveDir);
                        RenameChartFile("TI" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + rm.GetString("lblTempTI"), deleteFile, archiveDir);
                        // The TB file holds the second temperature. Its title uses the TB label
                        // for list entries of type 3 or 5 and the TINT label otherwise, the same
                        // type test ThreadChart uses when it writes the file.
                        string tmp = "lblTempTINT";
                        if (i < shared.inverters.Count)
                        {
                            if (shared.inverters[i].Type == 3 || shared.inverters[i].Type == 5)
                            {
                                tmp = "lblTempTB";
                            }
                        }
                        RenameChartFile("TB" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + rm.GetString(tmp), deleteFile, archiveDir);
                        RenameChartFile("WGF" + i.ToString() + ".tmp", "Inverter #" + i.ToString() + " - " + rm.GetString("lblGenFreqT"), deleteFile, archiveDir);
                    }
                    // Rack power files are named PR<n>.tmp and are archived on their own, whether
                    // or not an inverter file with the same number exists.
                    f = new FileInfo(Chart.chartsPath + "\\PR" + i.ToString() + ".tmp");
                    if (f.Exists)
                    {
                        RenameChartFile("PR" + i.ToString() + ".tmp", "Rack #" + i.ToString() + " - " + mnuPower.Text, deleteFile, archiveDir);
                    }
                    // Special case for rack
                    for (int j = 0; j < 12; j++)
                    {
                        // Rack analog-input charts are named RK<rack>_SC<comb 1-12>_AI<input
                        // 1-4>.tmp, and all 48 possible names are tried for every value of i.
                        for (int k = 0; k < 4; k++)
                        {
                            f = new FileInfo(Chart.chartsPath + "\\RK" + i.ToString() + "_SC" + (j + 1) + "_AI" + (k + 1) + ".tmp");
                            if (f.Exists)
                            {
                                RenameChartFile("RK" + i.ToString() + "_SC" + (j + 1) + "_AI" + (k + 1) + ".tmp", "Rack #" + i.ToString() + " - SC #" + (j + 1) + " AI #" + (k + 1), deleteFile, archiveDir);
                            }
                        }
                    }
                }
                if (FormExist(shared.frmMyEditModule))
                {
                    if (deleteFile)
                    {
                        shared.frmMyEditModule.ClearPlot();
                    }
                }
                if (FormExist(shared.frmMyEditCentral))
                {
                    if (deleteFile)
                    {
                        shared.frmMyEditCentral.ClearPlot();
                    }
                }
                if (FormExist(shared.frmMyEditRack))
                {
                    if (deleteFile)
                    {
                        shared.frmMyEditRack.ClearPlot();
                    }
                }
                #endregion
            }
            catch (Exception err)
            {
                // Event arguments are null only for internal calls, so this shows errors only when
                // the user picked the menu item.
                if (e != null)
                {
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // An empty directory was created, since there are no charts
                if (Directory.GetFiles(Chart.chartsPathExport + "\\" + archiveDir).Length <= 2)
                {
                    // Runs after an error as well. A folder holding two files or fewer is removed
                    // together with its contents.
                    Directory.Delete(Chart.chartsPathExport + "\\" + archiveDir, true);
                }
            }
        }

        /// <summary>
        /// Several files selected at once are opened together in one chart window, their paths
        /// joined with semicolons.
        /// </summary>
        private void mnuOldStat_Click(object sender, EventArgs e)
        {
            dlgOpenStat.InitialDirectory = Application.StartupPath + "\\charts";
            if (dlgOpenStat.ShowDialog() == DialogResult.OK)
            {
                frmChart newMDIChild = new frmChart(string.Join(";", dlgOpenStat.FileNames), shared.inverters.Eolic, true);
                newMDIChild.MdiParent = this;
                newMDIChild.Show();
            }
        }

        /// <summary>
        /// Shows the lost-reply rate; for example 200 attempts with 5 lost read "[2.50%]". It is
        /// posted only after msg_tx has been increased, so the divisor is at least one.
        /// </summary>
        private void UpdateDebug()
        {
            lblDebug.Text = "TX: " + msg_tx + "  LOST: " + msg_lost + "  [" + (msg_lost * 100d / msg_tx).ToString("0.00") + "%]";
        }

        /// <summary>
        /// Switches the UI culture to the clicked item's Tag and reloads texts in this window and
        /// in every open child that has a LoadLanguage method. The check mark and bold font move to
        /// the clicked item, and the Tag is stored for the constructor to read at the next start.
        /// The Chinese item's Tag "zh-CHT" is stored as it is and maps back to the same item
        /// through its two-letter name.
        /// </summary>
        private void cmdLanguage_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((sender as ToolStripMenuItem).Tag.ToString());
            LoadLanguage();

            if (FormExist(frmMyPower))
            {
                frmMyPower.LoadLanguage();
            }
            if (FormExist(frmMyMonitor))
            {
                frmMyMonitor.LoadLanguage();
            }
            if (FormExist(frmTodayEnergy))
            {
                frmTodayEnergy.LoadLanguage();
            }
            if (FormExist(frmChartPower))
            {
                frmChartPower.LoadLanguage();
            }
            if (FormExist(shared.frmMySolarDisplay))
            {
                shared.frmMySolarDisplay.LoadLanguage();
            }
            if (FormExist(shared.frmMyEditModule))
            {
                shared.frmMyEditModule.LoadLanguage();
            }
            if (FormExist(shared.frmMyEditCentral))
            {
                shared.frmMyEditCentral.LoadLanguage();
            }
            if (FormExist(shared.frmMyEditRack))
            {
                shared.frmMyEditRack.LoadLanguage();
            }
            if (FormExist(shared.frmMySolarDisplay))
            {
                shared.frmMySolarDisplay.LoadLanguage();
            }
            // Every language item is reset first, so exactly the clicked one ends up checked and
            // bold.
            for (int i = 0; i < mnuLanguage.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)mnuLanguage.DropDownItems[i]).Checked = false;
                ((ToolStripMenuItem)mnuLanguage.DropDownItems[i]).Font = new Font(((ToolStripMenuItem)mnuLanguage.DropDownItems[i]).Font, FontStyle.Regular);
            }
            (sender as ToolStripMenuItem).Checked = true;
            (sender as ToolStripMenuItem).Font = new Font((sender as ToolStripMenuItem).Font, FontStyle.Bold);
            Registry.Write("Settings", "Language", (sender as ToolStripMenuItem).Tag.ToString());
        }

        /// <summary>
        /// Same one-shot pattern as tmrRx_Tick for the transmit LED, restarted by TxLed on each
        /// send from a worker thread.
        /// </summary>
        private void tmrTx_Tick(object sender, EventArgs e)
        {
            tmrTx.Stop();
            lblTx.Image = pctOff.Image;
        }

        /// <summary>
        /// Opens the inverter configuration dialog with delegates that let it queue commands, clear
        /// the queue, pause the poller and test for replies. After OK during monitoring, the new
        /// list is only parked for ThreadSerial to swap in between passes. With monitoring off it
        /// replaces the list at once, updates the mail timeout, is saved and the monitor window is
        /// rescaled.
        /// </summary>
        private void mnuInverters_Click(object sender, EventArgs e)
        {
            if (StartTCP())
            {
                frmMyInverters = new frmInverters(shared);
                frmMyInverters.SendCommand = new SendCommandDelegate(SendCommand);
                frmMyInverters.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                frmMyInverters.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                frmMyInverters.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                frmMyInverters.IsPaused = new IsPausedDelegate(IsPaused);
                frmMyInverters.RxOk = new RxOkDelegate(RxOk);
                if (frmMyInverters.ShowDialog() == DialogResult.OK)
                {
                    if (shared.enableMonitor)
                    {
                        newInverters = frmMyInverters.NewInverters;
                        flagNewInverters = true;
                    }
                    else
                    {
                        shared.inverters = frmMyInverters.NewInverters;
                        shared.SetTimeout(email.Minutes);
                        shared.inverters.SaveInverters();
                        RescaleMonitor();
                    }
                }
                // The dialog is disposed after each use; the next click builds a new one.
                frmMyInverters.Dispose();
            }
        }

        /// <summary>
        /// Restores the default layout. Each loader, called with reset true, blanks its stored
        /// position keys and applies the computed defaults. The power window goes first because the
        /// others are placed from its size.
        /// </summary>
        private void mnuArrangeWindows_Click(object sender, EventArgs e)
        {
            LoadPower(true);
            LoadMonitor(true);
            LoadTodayEnergyChart(true);
            LoadPowerChart(true);
        }

        /// <summary>
        /// New preferences take effect during monitoring by restarting the synchronizer and the
        /// chart thread. RestartSyncronizer reads SynchroEnabled only when it starts the thread, so
        /// the restart is what turns clock sync on or off.
        /// </summary>
        private void mnuPreferences_Click(object sender, EventArgs e)
        {
            frmPreferences frm = new frmPreferences(preferences);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                preferences.SamplingTime = frm.SamplingTime;
                preferences.SynchroEnabled = frm.SynchroEnabled;
                if (shared.enableMonitor)
                {
                    RestartSyncronizer();
                    RestartCharter();
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// After OK, any open TCP link is dropped and a new client is built from the dialog, even
        /// in serial mode; in serial mode the port is also closed, reconfigured and reopened. The
        /// serial settings are stored in either mode, and any failure disables Start. Afterwards,
        /// if monitoring runs over TCP and the new link cannot be made, monitoring is switched off
        /// through cmdStart_Click.
        /// </summary>
        private void mnuSerial_Click(object sender, EventArgs e)
        {
            frmConfiguration frmMyConfiguration = new frmConfiguration(serialPort1, client, shared.CommType);
            if (frmMyConfiguration.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (client.Connected)
                    {
                        client.Disconnect();
                    }
                    shared.CommType = frmMyConfiguration.CommType;
                    client = new CMDClient(frmMyConfiguration.Address, frmMyConfiguration.Port);
                    Registry.Write("Settings", "TCPIP.Address", client.Host_Configured.ToString());
                    Registry.Write("Settings", "TCPIP.Port", client.Port_Configured.ToString());
                    if (shared.CommType == 0)
                    {
                        // The port has to be closed before its name and framing are changed; Open
                        // below applies the new settings.
                        serialPort1.Close();
                        serialPort1.BaudRate = frmMyConfiguration.BaudRate;
                        serialPort1.StopBits = frmMyConfiguration.StopBits;
                        serialPort1.Parity = frmMyConfiguration.Parity;
                        serialPort1.PortName = frmMyConfiguration.PortName;
                        lblCOM.Text = serialPort1.PortName.ToString();
                        serialPort1.DtrEnable = frmMyConfiguration.DTR;
                        serialPort1.RtsEnable = frmMyConfiguration.RTS;
                        serialPort1.WriteTimeout = 200;
                        serialPort1.Open();
                    }
                    // These values come from the port object, so in TCP mode the stored serial
                    // settings are the ones already in use, unchanged.
                    Registry.Write("Settings", "COM.BaudRate", serialPort1.BaudRate.ToString());
                    Registry.Write("Settings", "COM.StopBits", ((int)serialPort1.StopBits).ToString());
                    Registry.Write("Settings", "COM.Parity", ((int)serialPort1.Parity).ToString());
                    Registry.Write("Settings", "COM.PortName", serialPort1.PortName.ToString());
                    Registry.Write("Settings", "COM.DTR", serialPort1.DtrEnable.ToString());
                    Registry.Write("Settings", "COM.RTS", serialPort1.RtsEnable.ToString());
                    // Reached only when every step succeeded, so Start is enabled only for a link
                    // that is open or, in TCP mode, for a client that has been created.
                    cmdStart.Enabled = true;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmdStart.Enabled = false;
                }
            }
            frmMyConfiguration.Dispose();
            // Runs after the dialog has been disposed, whether or not the user pressed OK.
            if (shared.enableMonitor && shared.CommType == 1)
            {
                if (!StartTCP())
                {
                    cmdStart_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A new chart help window is created on every click and kept in the shared state.
        /// </summary>
        private void mnuChartHelp_Click(object sender, EventArgs e)
        {
            shared.frmChartHelp = new RenviLin.frmChartHelp();
            shared.frmChartHelp.Show();
        }

        /// <summary>
        /// The alarms dialog gets the queue, pause and empty delegates, so it can read stored
        /// warnings from an inverter through the same line the poller uses. It opens only when the
        /// TCP check passes.
        /// </summary>
        private void mnuAlarmsFaults_Click(object sender, EventArgs e)
        {
            if (StartTCP())
            {
                frmMyWarning = new frmWarning(shared);
                frmMyWarning.SendCommand = new SendCommandDelegate(SendCommand);
                frmMyWarning.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                frmMyWarning.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                frmMyWarning.IsPaused = new IsPausedDelegate(IsPaused);
                frmMyWarning.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                frmMyWarning.ShowDialog();
            }
        }

        /// <summary>
        /// Interprete forwards pointer replies and EEPROM bytes to this dialog while it exists,
        /// instead of storing them on the inverter.
        /// </summary>
        private void mnu10sEnergy_Click(object sender, EventArgs e)
        {
            if (StartTCP())
            {
                frmMy10sEnergy = new frm10sEnergy(shared);
                frmMy10sEnergy.SendCommand = new SendCommandDelegate(SendCommand);
                frmMy10sEnergy.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                frmMy10sEnergy.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                frmMy10sEnergy.IsPaused = new IsPausedDelegate(IsPaused);
                frmMy10sEnergy.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                frmMy10sEnergy.ShowDialog();
            }
        }

        /// <summary>
        /// After OK the statistics dialog leaves a chart window in StatChart, which is then shown.
        /// </summary>
        private void mnuSysStat_Click(object sender, EventArgs e)
        {
            frmMySysStat = new frmSysStat(shared);
            if (frmMySysStat.ShowDialog() == DialogResult.OK)
            {
                frmMySysStat.StatChart.Show();
            }
        }

        /// <summary>
        /// Same pattern for per-inverter statistics.
        /// </summary>
        private void mnuInvStat_Click(object sender, EventArgs e)
        {
            frmMyInvStat = new frmInvStat(shared);
            if (frmMyInvStat.ShowDialog() == DialogResult.OK)
            {
                frmMyInvStat.StatChart.Show();
            }
        }

        /// <summary>
        /// Sends every queued command in order on the calling thread, which is either the polling
        /// thread or a UI handler through SendCommand. Holding the lock on txQueue for the whole
        /// drain keeps two drains from mixing their requests on the line. Each command becomes
        /// shared.currentCommand, so Interprete decodes its reply under that name, and is sent with
        /// setAddress false, so its own first byte chooses the inverter.
        /// </summary>
        private void CheckQueue()
        {
            lock (txQueue)
            {
                while (txQueue.Count > 0)
                {
                    txMessageStruct tmpMessage;
                    lock (txQueueItems)
                    {
                        // Only the removal itself is done under txQueueItems, so SendCommand can
                        // add entries while this drain is sending.
                        tmpMessage = txQueue.Dequeue();
                    }
                    shared.currentCommand = tmpMessage;
                    // Blocks until a reply arrives or all attempts have run out.
                    TxMsg(tmpMessage.message, false);
                    // The outcome of each command is left in shared.commandCompleted: 1 when a
                    // reply came, 2 when none did.
                    if (flagRx)
                    {
                        shared.commandCompleted = 1;
                    }
                    else
                    {
                        shared.commandCompleted = 2;
                    }
                }
            }
            // Only a drain from a worker thread during monitoring restores the status text,
            // through Invoke because labels belong to the UI thread.
            if (shared.enableMonitor && InvokeRequired)
            {
                // Qualunque richiesta va in coda se siamo in monitoring
                Invoke(new EmptyQueueDelegate(PrintMonitoring));
            }
        }

        public void PrintMonitoring()
        {
            lblStatus.Text = rm.GetString("MSG_MONITORING");
        }

        /// <summary>
        /// Drops commands not yet sent; a command that CheckQueue has already taken from the queue
        /// still goes out.
        /// </summary>
        public void EmptyQueue()
        {
            lock (txQueueItems)
            {
                txQueue.Clear();
            }
        }

        /// <summary>
        /// Called before every access to a child window: a null field or one pointing at a disposed
        /// form counts as absent.
        /// </summary>
        private bool FormExist(Form frm)
        {
            if (frm == null)
            {
                return false;
            }
            if (frm.IsDisposed)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decodes bytes 2 to 5 of a reply as a big-endian 32-bit float, reversing them into a
        /// little-endian buffer for BitConverter. For example 0x42 0x48 0x00 0x00 gives 50.0.
        /// </summary>
        private double GetDoubleValue(ref byte[] MessageReceived)
        {
            byte[] dTemp = new byte[4];
            dTemp[3] = MessageReceived[2];
            dTemp[2] = MessageReceived[3];
            dTemp[1] = MessageReceived[4];
            dTemp[0] = MessageReceived[5];
            return BitConverter.ToSingle(dTemp, 0);
        }

        /// <summary>
        /// Same byte order, but the four bytes fill only the low half of an 8-byte buffer and the
        /// high half stays zero, so the result is an unsigned 32-bit count from 0 to 4294967295;
        /// 0x00 0x00 0x01 0x00 gives 256.
        /// </summary>
        private long GetInt64Value(ref byte[] MessageReceived)
        {
            byte[] dTemp = new byte[8];
            dTemp[3] = MessageReceived[2];
            dTemp[2] = MessageReceived[3];
            dTemp[1] = MessageReceived[4];
            dTemp[0] = MessageReceived[5];
            return BitConverter.ToInt64(dTemp, 0);
        }

        /// <summary>
        /// Decodes one CRC-checked reply according to shared.currentCommand.command, the name of
        /// the request sent last, and stores the values on the inverter at shared.cIndex, on its
        /// rack master or in an open dialog. Most cases store only when byte 0 is zero; the payload
        /// in bytes 2 to 5 is read as characters, 16-bit big-endian integers or a float. After the
        /// switch, even when a case threw, it sets flagRx and signals myEvent, releasing the TxMsg
        /// waiting for this reply.
        /// </summary>
        private void Interprete(byte[] MessageReceived)
        {
            // The target inverter is the one TxMsg or ThreadSerial set just before sending, not
            // anything carried in the reply.
            byte address = shared.cAddress;
            int inverterIndex = shared.cIndex;
            string curCommand = shared.currentCommand.command;
            double dTemp;
            long lTemp;
            // Address that was requested, taken from bytes 2 and 3 of the last command sent
            // through the queue; the history cases below compare it with the stored start pointer.
            int nTemp = (shared.currentCommand.message[2] * 256) + shared.currentCommand.message[3];
            ulong ulTemp;
            string SN;      // Serial Number
            string PN;      // Part Number
            string FW;      // Firmware Release
            Inverter invTemp;
            byte indexTemp;  // Used in Combs
            try
            {
                switch (curCommand)
                {
                    // Serial Number
                    case "Serial Number Reading":
                        // Six characters, one per byte of the frame. During a scan in the inverter
                        // dialog they are reported as a new find; otherwise they become the serial
                        // number of the current inverter.
                        SN = Convert.ToChar(MessageReceived[0]).ToString()
                            + Convert.ToChar(MessageReceived[1]).ToString()
                            + Convert.ToChar(MessageReceived[2]).ToString()
                            + Convert.ToChar(MessageReceived[3]).ToString()
                            + Convert.ToChar(MessageReceived[4]).ToString()
                            + Convert.ToChar(MessageReceived[5]).ToString();
                        if (FormExist(frmMyInverters) && frmMyInverters.IsScanning)
                        {
                            // During scan look for FW (used in frmInverters)
                            frmMyInverters.NewInverter(address, SN);
                        }
                        else
                        {
                            shared.inverters[inverterIndex].SN = SN;
                        }
                        break;
                    // System Serial Number
                    case "System Serial Number reading":
                        // The system serial number is used only during a scan, to register a
                        // central unit; outside a scan the reply is ignored.
                        SN = Convert.ToChar(MessageReceived[0]).ToString()
                            + Convert.ToChar(MessageReceived[1]).ToString()
                            + Convert.ToChar(MessageReceived[2]).ToString()
                            + Convert.ToChar(MessageReceived[3]).ToString()
                            + Convert.ToChar(MessageReceived[4]).ToString()
                            + Convert.ToChar(MessageReceived[5]).ToString();
                        if (FormExist(frmMyInverters) && frmMyInverters.IsScanning)
                        {
                            // During scan look for FW (used in frmInverters)
                            frmMyInverters.NewCentral(address, SN);
                        }
                        break;
                    // Part Number
                    case "P/N Reading":
                        // The part number is stored on the rack master of the current inverter,
                        // found through FindMasterRack, and selects the master's model name from
                        // the table below; an unlisted part number leaves the previous model name
                        // in place.
                        PN = Convert.ToChar(MessageReceived[0]).ToString()
                            + Convert.ToChar(MessageReceived[1]).ToString()
                            + Convert.ToChar(MessageReceived[2]).ToString()
                            + Convert.ToChar(MessageReceived[3]).ToString()
                            + Convert.ToChar(MessageReceived[4]).ToString()
                            + Convert.ToChar(MessageReceived[5]).ToString();
                        invTemp = shared.inverters.FindMasterRack(shared.inverters[inverterIndex].Rack);
                        invTemp.PN = PN;
                        switch (invTemp.PN)
                        {
                            case "-3I36-":
                                invTemp.Model = "PVI-CENTRAL-50";
                                break;
                            case "-3I37-":
                                invTemp.Model = "PVI-CENTRAL-50-TL";
                                break;
                            case "-3L46-":
                                invTemp.Model = "PVI-55.0";
                                break;
                            case "-3L47-":
                                invTemp.Model = "PVI-55.0-TL";
                                break;
                            case "-3L83-":
                                invTemp.Model = "PVI-CENTRAL-55.0-TL";
                                break;
                            case "-3L92-":
                                invTemp.Model = "PVI-55.0-TL";
                                break;
                            case "-3L93-":
                                invTemp.Model = "PVI-55.0";
                                break;
                            // 110 KW
                            case "-3I18-":
                                invTemp.Model = "PVI-CENTRAL-100";
                                break;
                            case "-3I78-":
                                invTemp.Model = "PVI-CENTRAL-100-TL";
                                break;
                            case "-3L18-":
                                invTemp.Model = "PVI-110.0";
                                break;
                            case "-3L28-":
                                invTemp.Model = "PVI-110.0-TL";
                                break;
                            case "-3L84-":
                                invTemp.Model = "PVI-CENTRAL-110.0-TL";
                                break;
                            case "-3L94-":
                                invTemp.Model = "PVI-110.0-TL";
                                break;
                            case "-3L95-":
                                invTemp.Model = "PVI-110.0";
                                break;
                            // 165 KW
                            case "-3I79-":
                                invTemp.Model = "PVI-CENTRAL-150";
                                break;
                            case "-3I80-":
                                invTemp.Model = "PVI-CENTRAL-150-TL";
                                break;
                            case "-3L30-":
                                invTemp.Model = "PVI-165.0";
                                break;
                            case "-3L31-":
                                invTemp.Model = "PVI-165.0-TL";
                                break;
                            case "-3L85-":
                                invTemp.Model = "PVI-CENTRAL-165.0-TL";
                                break;
                            case "-3L96-":
                                invTemp.Model = "PVI-165.0-TL";
                                break;
                            case "-3L97-":
                                invTemp.Model = "PVI-165.0";
                                break;
                            // 220 KW
                            case "-3I33-":
                                invTemp.Model = "PVI-CENTRAL-200";
                                break;
                            case "-3I53-":
                                invTemp.Model = "PVI-CENTRAL-200-TL";
                                break;
                            case "-3L34-":
                                invTemp.Model = "PVI-220.0";
                                break;
                            case "-3L35-":
                                invTemp.Model = "PVI-220.0-TL";
                                break;
                            case "-3L86-":
                                invTemp.Model = "PVI-CENTRAL-220.0-TL";
                                break;
                            case "-3L98-":
                                invTemp.Model = "PVI-220.0-TL";
                                break;
                            case "-3L99-":
                                invTemp.Model = "PVI-220.0";
                                break;
                            // 275 KW
                            case "-3I81-":
                                invTemp.Model = "PVI-CENTRAL-250";
                                break;
                            case "-3I82-":
                                invTemp.Model = "PVI-CENTRAL-250-TL";
                                break;
                            case "-3L38-":
                                invTemp.Model = "PVI-275.0";
                                break;
                            case "-3L39-":
                                invTemp.Model = "PVI-275.0-TL";
                                break;
                            case "-3L87-":
                                invTemp.Model = "PVI-CENTRAL-275.0-TL";
                                break;
                            case "-3M00-":
                                invTemp.Model = "PVI-275.0-TL";
                                break;
                            case "-3M01-":
                                invTemp.Model = "PVI-275.0";
                                break;
                            // 330 KW
                            case "-3I83-":
                                invTemp.Model = "PVI-CENTRAL-300";
                                break;
                            case "-3I31-":
                                invTemp.Model = "PVI-CENTRAL-300-TL";
                                break;
                            case "-3L42-":
                                invTemp.Model = "PVI-330.0";
                                break;
                            case "-3L43-":
                                invTemp.Model = "PVI-330.0-TL";
                                break;
                            case "-3L88-":
                                invTemp.Model = "PVI-CENTRAL-330.0-TL";
                                break;
                            case "-3M02-":
                                invTemp.Model = "PVI-330.0-TL";
                                break;
                            case "-3M03-":
                                invTemp.Model = "PVI-330.0";
                                break;

                        }
                        break;
                    // Inverter Status
                    case "State request":
                        // Bytes 1 to 5 hold the status codes. An alarm sends mail only after it
                        // has been seen on email.AlarmCount consecutive polls while
                        // AlarmsStatusChanged is set and mail is enabled: with a threshold of 3
                        // the third such poll sends and clears the flag. Any poll that fails the
                        // test resets the count to zero.
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Status = MessageReceived[1];
                            shared.inverters[inverterIndex].InverterStatus = MessageReceived[2];
                            shared.inverters[inverterIndex].DcDcCh1Status = MessageReceived[3];
                            shared.inverters[inverterIndex].DcDcCh2Status = MessageReceived[4];
                            shared.inverters[inverterIndex].AlarmsStatus = MessageReceived[5];
                            if (shared.inverters[inverterIndex].AlarmsStatus != 0 && shared.inverters[inverterIndex].AlarmsStatusChanged && email.Enabled)
                            {
                                if (++shared.inverters[inverterIndex].AlarmCount >= email.AlarmCount)
                                {
                                    email.SendAlarm(inverterIndex);
                                    shared.inverters[inverterIndex].AlarmsStatusChanged = false;
                                }
                            }
                            else
                            {
                                shared.inverters[inverterIndex].AlarmCount = 0;
                            }
                        }
                        break;
                    // Fw Release:
                    case "Firmware release reading":
                        // Byte 2 selects model and type, byte 3 the grid standard whose suffix is
                        // appended to the model name, byte 4 tells apart the two models that share
                        // code O, and byte 5 marks wind units. While the inverter dialog is
                        // scanning, the target is the inverter it found last, and codes A and B
                        // also remove that entry from the dialog's list.
                        if (MessageReceived[0] == 0)
                        {
                            if (FormExist(frmMyInverters) && frmMyInverters.IsScanning)
                            {
                                invTemp = frmMyInverters.LastInverter;
                                string tmpStr = Convert.ToChar(MessageReceived[2]).ToString();
                                switch (tmpStr)
                                {
                                    case "B":
                                    case "A":
                                        // Delete a PVI-Central-350 if is PVI Central 350 2 BFCO (not a real inverter)
                                        frmMyInverters.RemoveLastInverter();
                                        break;
                                }
                            }
                            else
                            {
                                invTemp = shared.inverters[inverterIndex];
                            }
                            // The Type numbers set here steer later choices: types 3 and 5 use the
                            // TB temperature label in ThreadChart and in the archive names of
                            // mnuClrStats_Click.
                            invTemp.ModelId = Convert.ToChar(MessageReceived[2]).ToString();    // Used to identify PVI model
                            switch (invTemp.ModelId)
                            {
                                #region PVI model
                                case "i":
                                    invTemp.Model = "PVI-2000";
                                    invTemp.Type = 1;
                                    break;
                                case "I":
                                    invTemp.Model = "PVI-3600";
                                    invTemp.Type = 1;
                                    break;
                                case "o":
                                    invTemp.Model = "PVI-2000-OUTD";
                                    invTemp.Type = 2;
                                    break;
                                case "O":
                                    // Code O is split by byte 4: any character other than N gives
                                    // the first model, N gives the second.
                                    if (Convert.ToChar(MessageReceived[4]).ToString() != "N")
                                    {
                                        invTemp.Model = "PVI-3000-OUTD";
                                        invTemp.Type = 2;
                                    }
                                    else
                                    {
                                        invTemp.Model = "PVI-3600-OUTD";
                                        invTemp.Type = 2;
                                    }
                                    break;
                                case "1":
                                    invTemp.Model = "PVI-3.0-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "2":
                                    invTemp.Model = "PVI-3.3-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "3":
                                    invTemp.Model = "PVI-3.6-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "4":
                                    invTemp.Model = "PVI-4.2-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "5":
                                    invTemp.Model = "PVI-5000-OUTD";
                                    invTemp.Type = 5;
                                    break;
                                case "6":
                                    invTemp.Model = "PVI-6000-OUTD";
                                    invTemp.Type = 5;
                                    break;
                                case "P":
                                    invTemp.Model = "3-PHASE INTERFACE";
                                    invTemp.Type = 0;
                                    break;
                                case "C":
                                    // Code C takes its model name from the part number already
                                    // stored by P/N Reading or Version Reading, so one of those
                                    // replies has to come first for the larger variant to be
                                    // named.
                                    if (invTemp.PN == "-3M04-" || invTemp.PN == "-3M05-" || invTemp.PN == "-3L07-")
                                    {
                                        invTemp.Model = "PVI-MODULE-55.0";
                                    }
                                    else
                                    {
                                        invTemp.Model = "PVI-MODULE-50";
                                    }
                                    invTemp.Type = 255;
                                    break;
                                case "X":
                                    invTemp.Model = "PVI-10.0-OUTD";
                                    invTemp.Type = 4;
                                    break;
                                case "D":
                                    invTemp.Model = "PVI-12.5-OUTD";
                                    invTemp.Type = 4;
                                    break;
                                case "H":
                                    invTemp.Model = "PVI-4.6-I-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "h":
                                    invTemp.Model = "PVI-3.8-I-OUTD";
                                    invTemp.Type = 3;
                                    break;
                                case "T":
                                case "U":
                                case "V":
                                case "Z":
                                    invTemp.Model = "PVI-12.5-I-OUTD";
                                    invTemp.Type = 4;
                                    break;
                                case "t":
                                case "u":
                                case "v":
                                case "z":
                                case "w":
                                    invTemp.Model = "PVI-10.0-I-OUTD";
                                    invTemp.Type = 4;
                                    break;
                                case "M":     // WIND VERTICAL AXIS TURBINE (THIS IS THE INTERFACE CARD WITH NO MODEL INFORMATION
                                    invTemp.Model = "PVI-CENTRAL-250";
                                    invTemp.Type = 0;
                                    break;
                                case "Y":
                                    invTemp.Model = "PVI-TRIO-30-OUTD";
                                    invTemp.Type = 6;
                                    break;
                                case "y":
                                    invTemp.Model = "PVI-TRIO-20-OUTD";
                                    invTemp.Type = 6;
                                    break;
                                case "G":
                                    invTemp.Model = "UNO-2.5-I";
                                    invTemp.Type = 7;
                                    break;
                                case "g":
                                    invTemp.Model = "UNO-2.0-I";
                                    invTemp.Type = 7;
                                    break;
                                case "L":
                                    invTemp.Model = "PVI-CENTRAL-350";
                                    invTemp.Type = 8;
                                    break;
                                case "B":
                                    invTemp.Model = "PVI-CENTRAL-350";
                                    invTemp.Type = 8;
                                    break;
                                case "A":
                                    invTemp.Model = "PVI-CENTRAL-350";
                                    invTemp.Type = 8;
                                    break;
                                // An unknown code gives a placeholder model name and type 0.
                                default:
                                    invTemp.Model = "PVI-????";
                                    invTemp.Type = 0;
                                    break;
                                #endregion
                            }
                            #region Certifications
                            // The standard character sets the standard and appends a country
                            // suffix to the model name; an unlisted character leaves both the
                            // standard and the name as they were.
                            switch (Convert.ToChar(MessageReceived[3]).ToString())
                            {
                                case "A":
                                    invTemp.Standard = "UL1741";
                                    invTemp.Model = invTemp.Model + "-US";
                                    break;
                                case "E":
                                    invTemp.Standard = "VDE0126";
                                    invTemp.Model = invTemp.Model + "-DE";
                                    break;
                                case "F":
                                    invTemp.Standard = "VDE0126";
                                    invTemp.Model = invTemp.Model + "-FR";
                                    break;
                                case "f":
                                    invTemp.Standard = "EDF";
                                    invTemp.Model = invTemp.Model + "-FR";
                                    break;
                                case "S":
                                    invTemp.Standard = "DR 1663/2000";
                                    invTemp.Model = invTemp.Model + "-ES";
                                    break;
                                case "I":
                                    invTemp.Standard = "ENEL DK 5950";
                                    invTemp.Model = invTemp.Model + "-IT";
                                    break;
                                case "U":   // G83 (Single-phase) is not supported by inverter. It replies "U"
                                    invTemp.Standard = "UK G83";
                                    invTemp.Model = invTemp.Model + "-UK";
                                    break;
                                case "K":
                                    invTemp.Standard = "AS 4777";
                                    invTemp.Model = invTemp.Model + "-AU";
                                    break;
                                case "R":
                                    invTemp.Standard = "EN50438";
                                    invTemp.Model = invTemp.Model + "-IE";
                                    break;
                                case "B":
                                    invTemp.Standard = "VDE Belgium Model";
                                    invTemp.Model = invTemp.Model + "-BE";
                                    break;
                                case "O":
                                    invTemp.Standard = "Korea";
                                    invTemp.Model = invTemp.Model + "-KR";
                                    break;
                                case "G":
                                    invTemp.Standard = "VDE Greece Model";
                                    invTemp.Model = invTemp.Model + "-GR";
                                    break;
                                case "T":
                                    invTemp.Standard = "Taiwan";
                                    invTemp.Model = invTemp.Model + "-TW";
                                    break;
                                case "C":
                                    invTemp.Standard = "Czech Republic";
                                    invTemp.Model = invTemp.Model + "-CZ";
                                    break;
                                case "Q":
                                    invTemp.Standard = "People’s Republic of China";
                                    invTemp.Model = invTemp.Model + "-CN";
                                    break;
                                case "a":
                                    invTemp.Standard = "UL1741";
                                    invTemp.Model = invTemp.Model + "-US"; // Underrated Voltage for line disturbances assessment (137-195VDC)
                                    break;
                                case "b":
                                    invTemp.Standard = "UL1741";
                                    invTemp.Model = invTemp.Model + "-US"; // Underrated Voltage for line disturbances assessment (147-190VDC)
                                    break;
                                case "c":
                                    invTemp.Standard = "UL1741";
                                    invTemp.Model = invTemp.Model + "-US"; // Underrated Voltage for line disturbances assessment (150-195VDC)
                                    break;
                                case "X":
                                    invTemp.Standard = "Debug Standard 1";
                                    invTemp.Model = invTemp.Model + "";
                                    break;
                                case "x":
                                    invTemp.Standard = "Debug Standard 2";
                                    invTemp.Model = invTemp.Model + "";
                                    break;
                                case "u":
                                    invTemp.Standard = "UK-G59";
                                    invTemp.Model = invTemp.Model + "-UK";
                                    break;
                                case "k":
                                    invTemp.Standard = "Israel – Derived from AS 4777";
                                    invTemp.Model = invTemp.Model + "-IL";
                                    break;
                                case "W":
                                    invTemp.Standard = "BDEW";
                                    invTemp.Model = invTemp.Model + "-DE";
                                    break;
                                case "H":
                                    invTemp.Standard = "Hungary";
                                    invTemp.Model = invTemp.Model + "-HU";
                                    break;
                                case "o":
                                    invTemp.Standard = "Corsica";
                                    invTemp.Model = invTemp.Model + "";
                                    break;
                                case "P":
                                    invTemp.Standard = "Portugal";
                                    invTemp.Model = invTemp.Model + "-PT";
                                    break;
                                case "e":
                                    invTemp.Standard = "VDE AR-N-4105";
                                    invTemp.Model = invTemp.Model + "";
                                    break;

                            }
                            // Byte 5 equal to 'W' marks a wind unit and adds a suffix; any other
                            // value clears Wind. Both chart windows are then rezoomed with the
                            // list's Eolic value.
                            switch (Convert.ToChar(MessageReceived[5]).ToString())
                            {
                                case "W":
                                    invTemp.Wind = true;
                                    invTemp.Model = invTemp.Model + "-W";
                                    break;
                                default:
                                    invTemp.Wind = false;
                                    break;
                            }
                            #endregion
                            if (FormExist(frmChartPower))
                            {
                                frmChartPower.ReZoom(shared.inverters.Eolic);
                            }
                            if (FormExist(frmTodayEnergy))
                            {
                                frmTodayEnergy.ReZoom(shared.inverters.Eolic);
                            }
                        }
                        break;
                    // Boot Release:
                    case "Version Reading":
                        // Six characters stored as the inverter's own part number, unlike P/N
                        // Reading, which writes to the rack master.
                        PN = Convert.ToChar(MessageReceived[0]).ToString()
                            + Convert.ToChar(MessageReceived[1]).ToString()
                            + Convert.ToChar(MessageReceived[2]).ToString()
                            + Convert.ToChar(MessageReceived[3]).ToString()
                            + Convert.ToChar(MessageReceived[4]).ToString()
                            + Convert.ToChar(MessageReceived[5]).ToString();
                        shared.inverters[inverterIndex].PN = PN;
                        break;
                    // Week and year of manufacturing:
                    case "Manufacturing Week and Year reading":
                        if (MessageReceived[0] == 0)
                        {
                            // Built from characters 2 and 3, then " / ", then characters 4 and 5.
                            shared.inverters[inverterIndex].WeekAndYear = Convert.ToChar(MessageReceived[2]).ToString()
                                + Convert.ToChar(MessageReceived[3]).ToString() + " / "
                                + Convert.ToChar(MessageReceived[4]).ToString()
                                + Convert.ToChar(MessageReceived[5]).ToString();
                        }
                        break;
                    case "Variable: Input mode":
                        if (MessageReceived[0] == 0)
                        {
                            // 16-bit big-endian value from bytes 2 and 3: 0x01 0x02 gives 258.
                            // Every case below that multiplies byte 2 by 256 reads the same
                            // layout.
                            shared.inverters[inverterIndex].InputMode = MessageReceived[2] * 256 + MessageReceived[3];
                        }
                        break;
                    case "Variable: Grounding":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Grounding = MessageReceived[2] * 256 + MessageReceived[3];   // MessageReceived[0] -> 1:GROUNDED PANELS ARRAY, 0:UNGROUNDED
                        }
                        break;
                    case "Daily Energy":
                        // Regular inverters report energy as 32-bit counts and central units as
                        // floats. Each pair of cases stores only for the matching kind, so a reply
                        // of the other kind is ignored.
                        if (MessageReceived[0] == 0 && !shared.inverters[inverterIndex].IsCentral)
                        {
                            shared.inverters[inverterIndex].DailyEnergy = GetInt64Value(ref MessageReceived);
                        }
                        break;
                    case "Total Energy":
                        if (MessageReceived[0] == 0 && !shared.inverters[inverterIndex].IsCentral)
                        {
                            shared.inverters[inverterIndex].TotalEnergy = GetInt64Value(ref MessageReceived);
                        }
                        break;
                    case "Daily Energy (Central)":
                        if (MessageReceived[0] == 0 && shared.inverters[inverterIndex].IsCentral)
                        {
                            shared.inverters[inverterIndex].DailyEnergy = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Total Energy (Central)":
                        if (MessageReceived[0] == 0 && shared.inverters[inverterIndex].IsCentral)
                        {
                            shared.inverters[inverterIndex].TotalEnergy = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Total running time":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].TotalRunningTime = GetInt64Value(ref MessageReceived);
                        }
                        break;
                    case "Partial running time":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].PartialRunningTime = GetInt64Value(ref MessageReceived);
                        }
                        break;
                    case "Grid Power":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Power = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Power Peak Today":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].MaxDailyPower = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Power Peak":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].MaxPower = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Input 1 Voltage":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Inp1Voltage = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Input 1 Current":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Inp1Current = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Input 2 Voltage":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Inp2Voltage = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Input 2 Current":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Inp2Current = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Reading Energy cumulated in the last 10 secs of operation":
                        if (MessageReceived[0] == 0)
                        {
                            // The raw 16-bit count is scaled by 8.3 / 3600 / 26; a raw 260 gives
                            // about 0.0231.
                            shared.inverters[inverterIndex].EnergyLast10s = ((MessageReceived[2] * 256) + MessageReceived[3]) * (8.3 / 3600 / 26);       //MessageReceived[2] -> 0 || 1, MessageReceived[3] -> 0->255
                        }
                        break;
                    case "Inverter Temperature":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].ITemperature = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Booster Temperature":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].BTemperature = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Grid Current":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Current = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Grid Voltage":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Voltage = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Pin1":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Pin1 = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Pin2":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Pin2 = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Frequency":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Frequency = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Ileak":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Ileak = GetDoubleValue(ref MessageReceived) * 1000; // Converition A => mA
                        }
                        break;
                    case "Isolation Resistance":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].Riso = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Wind Generator Frequency":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].WindGenFreq = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Variable: MPPT Mode":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].WindMPPTMode = MessageReceived[2] * 256 + MessageReceived[3];
                        }
                        break;
                    // EE Pointer:
                    case "Reading current value of pointer to 10-secs energy data stream":
                        // The 10-second energy pointer goes only to the dialog; with no dialog
                        // open the reply is dropped.
                        if (MessageReceived[0] == 0 && FormExist(frmMy10sEnergy))
                        {
                            frmMy10sEnergy.EEStart = MessageReceived[2] * 256 + MessageReceived[3];
                        }
                        break;
                    // Energy per Day Pointer:
                    case "Reading current value of pointer to day-energy data stream":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].EEStartAddress = MessageReceived[2] * 256 + MessageReceived[3];
                        }
                        break;
                    // Historical Data Address:
                    case "Statistics Variable: Punta Giorno":
                        // For central units the value is turned into a byte address in the layout
                        // the history case below decodes, 8 bytes per record after a 128-byte
                        // offset: a value of 10 gives 208. Other units report the address itself.
                        if (MessageReceived[0] == 0)
                        {
                            if (shared.inverters[inverterIndex].IsCentral)
                            {
                                shared.inverters[inverterIndex].EEStartAddress = GetInt64Value(ref MessageReceived) * 8 + 128;
                            }
                            else
                            {
                                shared.inverters[inverterIndex].EEStartAddress = GetInt64Value(ref MessageReceived);
                            }
                        }
                        break;
                    // Date Offset
                    case "Get Offset Days":
                        // Read without checking byte 0. The 16-bit value is made signed: 65534
                        // becomes -2, while 100 stays 100.
                        shared.inverters[inverterIndex].DateOffset = MessageReceived[2] * 256 + MessageReceived[3];
                        if (shared.inverters[inverterIndex].DateOffset > 32767)
                        {
                            shared.inverters[inverterIndex].DateOffset = shared.inverters[inverterIndex].DateOffset - 65536;
                        }
                        break;
                    // Energy in 10 Secs reading
                    case "4-consecutive EEPROM bytes reading":
                        // With the 10-second dialog open, the four data bytes go to it. Otherwise
                        // the reply is a day record of four bytes whose slot is 365 minus its
                        // distance in records back from EEStartAddress, wrapping over 1464 bytes.
                        // Start 400 and request 392 give slot 363; start 40 and request 1400 give
                        // 365 - (40 - 1400 + 1464) / 4 = 339.
                        if (MessageReceived[0] == 0)
                        {
                            if (FormExist(frmMy10sEnergy))
                            {
                                frmMy10sEnergy.NewData(MessageReceived[2], MessageReceived[3], MessageReceived[4], MessageReceived[5]);
                            }
                            else
                            {
                                nTemp = shared.currentCommand.message[2] * 256 + shared.currentCommand.message[3];
                                if (shared.inverters[inverterIndex].EEStartAddress >= nTemp)
                                {
                                    lTemp = 365 - ((shared.inverters[inverterIndex].EEStartAddress - (long)nTemp) / 4);
                                }
                                else
                                {
                                    lTemp = 365 - ((shared.inverters[inverterIndex].EEStartAddress - nTemp + 1464) / 4);
                                }
                                // Bytes 4 and 5 carry the energy value; bytes 2 and 3 give a day
                                // count that is added to DefaultDate together with the inverter's
                                // day offset.
                                if (lTemp < 366)
                                {
                                    shared.inverters[inverterIndex].energyHarvesting[lTemp].Value = shared.inverters[inverterIndex].ConvertNew12Kw(MessageReceived[4] * 256 + MessageReceived[5]);
                                    shared.inverters[inverterIndex].energyHarvesting[lTemp].Date = shared.DefaultDate.AddDays(MessageReceived[2] * 256 + MessageReceived[3] + shared.inverters[inverterIndex].DateOffset);
                                }
                            }
                        }
                        break;

                    // Energy per Day reading
                    case "Statistics buffer cell value read":
                        if (MessageReceived[0] == 0)
                        {
                            // The slot is counted back from the pointer in cells, wrapping at 366.
                            // With pointer 10, request 8 is 2 days back and fills slot 363, dated
                            // two days before today; request 12 wraps to 364 days back and fills
                            // slot 1.
                            long matchedAddress = shared.currentCommand.message[2] * 256 + shared.currentCommand.message[3];
                            if (shared.inverters[inverterIndex].EEStartAddress >= matchedAddress)
                            {
                                matchedAddress = (shared.inverters[inverterIndex].EEStartAddress - matchedAddress);
                            }
                            else
                            {
                                matchedAddress = 366 - (matchedAddress - shared.inverters[inverterIndex].EEStartAddress);
                            }
                            if (matchedAddress < 366)
                            {
                                shared.inverters[inverterIndex].energyHarvesting[365 - matchedAddress].Value = GetDoubleValue(ref MessageReceived);
                                shared.inverters[inverterIndex].energyHarvesting[365 - matchedAddress].Date = DateTime.Today.AddDays(-matchedAddress);
                            }
                        }
                        break;
                    // 10 secs Reading
                    case "Statistics E2PROM reading":
                        // Energy per day reading
                        // Only 1 inverter is used for communication so history is not syhnchronized with other inverters
                        // on the same line.
                        if (MessageReceived[0] == 0)
                        {
                            // One history byte arrives per reply, and the request's extraInfo
                            // tells which byte of the record it is. Central units use 8-byte
                            // records after a 128-byte offset, and their slot counts back directly
                            // from the pointer record: request 144 is record 2, pointer 160 is
                            // record 4, so slot 2, dated two days ago. Other units use 4-byte
                            // records and slot 365 minus the rounded-up distance: pointer 100 and
                            // request 92 give slot 363.
                            int registerLength;
                            registerLength = shared.inverters[inverterIndex].IsCentral ? 8 : 4;
                            nTemp = shared.currentCommand.message[2] * 256 + shared.currentCommand.message[3];
                            long adr;       // Target address
                            long eeInv;  // Inverter Address
                            if (shared.inverters[inverterIndex].IsCentral)
                            {
                                adr = (nTemp - 128) >> 3;
                                eeInv = (shared.inverters[inverterIndex].EEStartAddress - 128) >> 3;
                                lTemp = eeInv - adr;
                                if (lTemp < 0)
                                {
                                    lTemp = 366 + lTemp;
                                }

                            }
                            else if (shared.inverters[inverterIndex].EEStartAddress >= nTemp)
                            {
                                lTemp = 365 - (int)Math.Ceiling((double)(shared.inverters[inverterIndex].EEStartAddress - nTemp) / registerLength);
                                // +1:arrotonda (1.7 -> 2)
                                // -1:l'elemento vuoto è il precedente
                            }
                            else
                            {
                                // A request past the pointer wraps by 366 records: pointer 4 and
                                // request 1460 give (4 - 1460 + 1464) / 4 = 2, so slot 363.
                                lTemp = 365 - (int)Math.Ceiling((double)(shared.inverters[inverterIndex].EEStartAddress - nTemp + 366 * registerLength) / registerLength);
                                // +2:arrotonda (1.7 -> 2)
                                // -1:l'elemento vuoto è il precedente
                            }
                            if (lTemp < 366)
                            {
                                if (shared.inverters[inverterIndex].IsCentral)
                                {
                                    // Bytes are gathered in centralCellBytes at their position. The value is
                                    // converted only once byte 7 arrives, read as a little-endian
                                    // double.
                                    centralCellBytes[(byte)shared.currentCommand.extraInfo] = MessageReceived[2];
                                    switch ((byte)shared.currentCommand.extraInfo)
                                    {
                                        case 7:
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Value = shared.inverters[inverterIndex].ConvertNew12Kw(BitConverter.ToDouble(centralCellBytes, 0));
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Date = DateTime.Today.AddDays(-lTemp);
                                            break;
                                    }
                                }
                                else
                                {
                                    // A regular record takes four requests in order: extraInfo 0
                                    // sets the date to DefaultDate plus byte times 256 days plus
                                    // the offset, 1 adds the byte as further days, 2 sets the
                                    // value from the byte times 256 and 3 adds the converted byte.
                                    // If 3 came before 2, step 2 would overwrite what it added.
                                    switch ((byte)shared.currentCommand.extraInfo)
                                    {
                                        // Day0 (LSB)
                                        case 0:
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Date = shared.DefaultDate.AddDays((MessageReceived[2] * 256) + shared.inverters[inverterIndex].DateOffset);
                                            break;
                                        // Day1
                                        case 1:
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Date = shared.inverters[inverterIndex].energyHarvesting[lTemp].Date.AddDays(MessageReceived[2]);
                                            break;
                                        // Registro Inverters
                                        case 2:
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Value = shared.inverters[inverterIndex].ConvertNew12Kw(MessageReceived[2] * 256);
                                            break;
                                        case 3:   //Cumulata Inverters
                                            shared.inverters[inverterIndex].energyHarvesting[lTemp].Value += shared.inverters[inverterIndex].ConvertNew12Kw(MessageReceived[2]);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case "Time/Date reading":
                        if (MessageReceived[0] == 0)
                        {
                            // The inverter clock is a count of seconds from DefaultDate. It counts
                            // as synchronized when it is less than 10 minutes from the PC clock in
                            // either direction, so a clock 12 minutes off gives false.
                            shared.inverters[inverterIndex].DateTime = shared.DefaultDate.AddSeconds(GetInt64Value(ref MessageReceived));
                            TimeSpan t = DateTime.Now.Subtract(shared.inverters[inverterIndex].DateTime);
                            shared.inverters[inverterIndex].IsSynchronized = (Math.Abs(t.TotalMinutes) < 10);
                        }
                        break;
                    case "Flags or switch reading":
                        if (MessageReceived[0] == 0)
                        {
                            // Bit 0 of byte 2 is the master flag.
                            shared.inverters[inverterIndex].IsMaster = (MessageReceived[2] & 0x01) == 0 ? false : true;
                        }
                        break;
                    case "Junction Box Monitoring status":
                        if (MessageReceived[0] == 0)
                        {
                            // Bit 0 of byte 1 tells whether a junction box is present. If it is,
                            // byte 3 goes to MaxCombs and the bits of byte 4 (combs 0 to 7) and
                            // the low four bits of byte 5 (combs 8 to 11) mark present combs on
                            // the rack master: byte 4 = 0x05 marks combs 0 and 2. Without a box
                            // nothing on the master changes.
                            invTemp = shared.inverters.FindMasterRack(shared.inverters[inverterIndex].Rack);
                            shared.inverters[inverterIndex].JB = (MessageReceived[1] & 0x01) == 0 ? false : true;
                            if (shared.inverters[inverterIndex].JB)
                            {
                                invTemp.MaxCombs = MessageReceived[3];
                                invTemp.Combs[0].Present = (MessageReceived[4] & 0x01) == 0 ? false : true;
                                invTemp.Combs[1].Present = (MessageReceived[4] & 0x02) == 0 ? false : true;
                                invTemp.Combs[2].Present = (MessageReceived[4] & 0x04) == 0 ? false : true;
                                invTemp.Combs[3].Present = (MessageReceived[4] & 0x08) == 0 ? false : true;
                                invTemp.Combs[4].Present = (MessageReceived[4] & 0x10) == 0 ? false : true;
                                invTemp.Combs[5].Present = (MessageReceived[4] & 0x20) == 0 ? false : true;
                                invTemp.Combs[6].Present = (MessageReceived[4] & 0x40) == 0 ? false : true;
                                invTemp.Combs[7].Present = (MessageReceived[4] & 0x80) == 0 ? false : true;
                                invTemp.Combs[8].Present = (MessageReceived[5] & 0x01) == 0 ? false : true;
                                invTemp.Combs[9].Present = (MessageReceived[5] & 0x02) == 0 ? false : true;
                                invTemp.Combs[10].Present = (MessageReceived[5] & 0x04) == 0 ? false : true;
                                invTemp.Combs[11].Present = (MessageReceived[5] & 0x08) == 0 ? false : true;
                            }
                        }
                        break;
                    case "Junction Box State Request":
                        if (MessageReceived[0] == 0)
                        {
                            // The comb is the one named by extraInfo, which ThreadSerial sets to
                            // the comb index before its requests; bytes 1 to 5 are that comb's
                            // state fields.
                            invTemp = shared.inverters.FindMasterRack(shared.inverters[inverterIndex].Rack);
                            indexTemp = (byte)shared.currentCommand.extraInfo;
                            invTemp.Combs[indexTemp].State = MessageReceived[1];
                            invTemp.Combs[indexTemp].FS2 = MessageReceived[2];
                            invTemp.Combs[indexTemp].FS1 = MessageReceived[3];
                            invTemp.Combs[indexTemp].FS0_CS1 = MessageReceived[4];
                            invTemp.Combs[indexTemp].CS0 = MessageReceived[5];
                        }
                        break;
                    case "Junction Box Val Request 0":
                    case "Junction Box Val Request 1":
                    case "Junction Box Val Request 2":
                    case "Junction Box Val Request 3":
                    case "Junction Box Val Request 4":
                    case "Junction Box Val Request 5":
                    case "Junction Box Val Request 6":
                    case "Junction Box Val Request 7":
                    case "Junction Box Val Request 8":
                    case "Junction Box Val Request 9":
                    case "Junction Box Val Request 10":
                    case "Junction Box Val Request 11":
                    case "Junction Box Val Request 12":
                    case "Junction Box Val Request 13":
                    case "Junction Box Val Request 14":
                    case "Junction Box Val Request 15":
                    case "Junction Box Val Request 16":
                        //Comb Request
                        if (MessageReceived[0] == 0)
                        {
                            invTemp = shared.inverters.FindMasterRack(shared.inverters[inverterIndex].Rack);
                            indexTemp = (byte)shared.currentCommand.extraInfo;
                            dTemp = GetDoubleValue(ref MessageReceived);
                            // Byte 1 of the reply names the channel the float in bytes 2 to 5
                            // belongs to: 0 to 9 are string currents, 10 is TInt, 11 and 16 are
                            // the global voltage and current, and 12 to 15 are analog inputs 0 to
                            // 3, so 13 fills AnalogIn[1]. Other channel numbers are ignored.
                            switch (MessageReceived[1])
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                    invTemp.Combs[indexTemp].CurrentI[MessageReceived[1]] = dTemp;
                                    break;
                                case 10:
                                    invTemp.Combs[indexTemp].TInt = dTemp;
                                    break;
                                case 11:
                                    invTemp.Combs[indexTemp].GlobalParVoltage = dTemp;
                                    break;
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                    invTemp.Combs[indexTemp].AnalogIn[MessageReceived[1] - 12] = dTemp;
                                    break;
                                case 16:
                                    invTemp.Combs[indexTemp].GlobalStringCurrent = dTemp;
                                    break;
                            }
                        }
                        break;
                    // Temperatures
                    case "Supervisor Temperature":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].TemperatureSuperVisor = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Alim. Temperature":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].TemperatureAlim = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    case "Heat Sink Temperature":
                        if (MessageReceived[0] == 0)
                        {
                            shared.inverters[inverterIndex].TemperatureHeatSink = GetDoubleValue(ref MessageReceived);
                        }
                        break;
                    // E2PROM warning data
                    case "Internal E2PROM reading":
                        if (MessageReceived[0] == 0)
                        {
                            // Warning-memory bytes are passed on with the requested address only
                            // while the alarms dialog is scanning; otherwise they are dropped.
                            if (FormExist(frmMyWarning) && frmMyWarning.IsScanning)
                            {
                                frmMyWarning.NewData(MessageReceived[2], shared.currentCommand.message[2] * 256 + shared.currentCommand.message[3]);
                            }
                        }
                        break;
                    case "Variable: FSET":
                        if (MessageReceived[0] == 0)
                        {
                            // FSET is 2500000 divided by the raw value in integer arithmetic,
                            // while the two range cases below divide as double: raw 50000 gives 50
                            // in both, but raw 49000 gives 51 here and about 51.02 for the ranges.
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            shared.inverters[inverterIndex].FSET = 2500000 / nTemp;
                        }
                        break;
                    case "Variable: FRANGE Max":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            shared.inverters[inverterIndex].FRANGE_Max = 2500000d / nTemp;
                        }
                        break;
                    case "Variable: FRANGE Min":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            shared.inverters[inverterIndex].FRANGE_Min = 2500000d / nTemp;
                        }
                        break;
                    case "Variable: ZSET Max":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            shared.inverters[inverterIndex].ZSET_Max = nTemp;
                        }
                        break;
                    case "Variable: ZSET Min":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            shared.inverters[inverterIndex].ZSET_Min = nTemp;
                        }
                        break;
                    // VSET:
                    case "Variable: VSET":
                        if (MessageReceived[0] == 0)
                        {
                            // Newer units scale linearly to a full scale of 496: raw 16384 gives
                            // 248. Units needing the old method take the square root before
                            // scaling by their own full scale: raw 8192 gives 0.5 times that
                            // value. The two VRANGE cases below follow the same rule.
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            if (!shared.inverters[inverterIndex].IsOldGridParConversionMethodRequired())
                            {
                                double fs;
                                fs = 496;
                                shared.inverters[inverterIndex].VSET = (nTemp / 32768d) * fs;
                            }
                            else
                            {
                                double fs;
                                fs = shared.inverters[inverterIndex].GetOldGridParConversionFS();
                                shared.inverters[inverterIndex].VSET = Math.Sqrt(nTemp / 32768d) * fs;
                            }
                        }
                        break;
                    case "Variable: VRANGE Max":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            if (!shared.inverters[inverterIndex].IsOldGridParConversionMethodRequired())
                            {
                                double fs;
                                fs = 496;
                                shared.inverters[inverterIndex].VRANGE_Max = (nTemp / 32768d) * fs;
                            }
                            else
                            {
                                double fs;
                                fs = shared.inverters[inverterIndex].GetOldGridParConversionFS();
                                shared.inverters[inverterIndex].VRANGE_Max = Math.Sqrt(nTemp / 32768d) * fs;
                            }
                        }
                        break;
                    case "Variable: VRANGE Min":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            if (!shared.inverters[inverterIndex].IsOldGridParConversionMethodRequired())
                            {
                                double fs;
                                fs = 496;
                                shared.inverters[inverterIndex].VRANGE_Min = (nTemp / 32768d) * fs;
                            }
                            else
                            {
                                double fs;
                                fs = shared.inverters[inverterIndex].GetOldGridParConversionFS();
                                shared.inverters[inverterIndex].VRANGE_Min = Math.Sqrt(nTemp / 32768d) * fs;
                            }
                        }
                        break;
                    // ZEN:
                    case "Variable: ZEN":
                        if (MessageReceived[0] == 0)
                        {
                            nTemp = MessageReceived[2] * 256 + MessageReceived[3];
                            // Any non-zero value enables ZEN.
                            shared.inverters[inverterIndex].ZEN = (nTemp == 0) ? false : true;
                        }
                        break;
                    // RISO EN
                    case "Read RISOEN":
                        // Read without checking byte 0; RISOEN becomes true when byte 2 is zero
                        // and false otherwise.
                        shared.inverters[inverterIndex].RISOEN = !(MessageReceived[2] != 0);
                        break;
                    case "Variable: SW sub-version (A)":
                        if (MessageReceived[0] == 0)
                        {
                            // Shown as uppercase hex of the 16-bit value: 0x01 0x2A gives "12A".
                            ulTemp = (ulong)((MessageReceived[2] * 256) + MessageReceived[3]);
                            shared.inverters[inverterIndex].SW_Sub_Version_A = ulTemp.ToString("X");
                        }
                        break;
                    case "Variable: SW sub-version (B)":
                        if (MessageReceived[0] == 0)
                        {
                            ulTemp = (ulong)((MessageReceived[2] * 256) + MessageReceived[3]);
                            shared.inverters[inverterIndex].SW_Sub_Version_B = ulTemp.ToString("X");
                        }
                        break;
                    case "Read SW sub-version (C)":
                        if (MessageReceived[0] == 0)
                        {
                            // Four characters taken from bytes 2 to 5.
                            FW = Convert.ToChar(MessageReceived[2]).ToString()
                                + Convert.ToChar(MessageReceived[3]).ToString()
                                + Convert.ToChar(MessageReceived[4]).ToString()
                                + Convert.ToChar(MessageReceived[5]).ToString();
                            shared.inverters[inverterIndex].SW_Sub_Version_C = FW;
                        }
                        break;
                    case "Read SW sub-version":
                        // Stored as the raw byte, without checking byte 0.
                        shared.inverters[inverterIndex].SubVersion = MessageReceived[2];
                        break;
                    case "Toggle service mode":
                        if (MessageReceived[0] == 0)
                        {
                            // Only the value 1 in byte 2 turns service mode on; any other value
                            // turns it off.
                            shared.inverters[inverterIndex].ServiceMode = (MessageReceived[2] == 1) ? true : false;
                        }
                        break;
                    case "Launch ENEL auto-test":
                        if (MessageReceived[0] == 0)
                        {
                            // A refused launch, with byte 0 non-zero, stores status 2 instead of
                            // the byte from the reply.
                            shared.inverters[inverterIndex].TestStatus = MessageReceived[2];
                        }
                        else
                        {
                            shared.inverters[inverterIndex].TestStatus = 2;       // 2=Test Failed
                        }
                        break;
                    case "Read ENEL auto-test report - Test state":
                        // The test state arrives as a float and is truncated to a byte.
                        shared.inverters[inverterIndex].TestStatus = (byte)GetDoubleValue(ref MessageReceived);
                        break;
                    // These report replies are accepted but not stored; they still complete the
                    // handshake below.
                    case "Read ENEL auto-test report - Last test execution timestamp":
                        break;
                    case "Read ENEL auto-test report - Test threshold measure":
                        break;
                    case "Read ENEL auto-test report - Test threshold trip time":
                        break;
                    case "Read ENEL auto-test report - Test effective measure":
                        break;
                    case "Read ENEL auto-test report - Test effective trip time":
                        break;
                    case "Read ENEL auto-test report - Test nominal measure":
                        shared.inverters[inverterIndex].TestValue = GetDoubleValue(ref MessageReceived);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            // Reached after every case, including those that store nothing or throw inside the
            // switch, so the sender stops waiting as soon as any CRC-valid frame has been decoded.
            flagRx = true;
            myEvent.Set();
        }

        /// <summary>
        /// Returns the number of commands still queued; zero means nothing is waiting.
        /// </summary>
        public int IsQueueEmpty()
        {
            return txQueue.Count;
        }

        /// <summary>
        /// True only after ThreadSerial has acknowledged a pause; the Pausing state still reads
        /// false, so callers wait for this before sending directly.
        /// </summary>
        public bool IsPaused()
        {
            if (monitorStatus == RunStatus.Paused)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether the last request was answered, as left by TxMsg and Interprete.
        /// </summary>
        public bool RxOk()
        {
            return flagRx;
        }

        /// <summary>
        /// Requests a pause or resumes. A pause takes effect only when ThreadSerial reaches its
        /// next check and turns Pausing into Paused. Resuming is immediate, and the poller leaves
        /// its wait loop within a second.
        /// </summary>
        public void PauseMonitor(bool pause)
        {
            if (pause)
            {
                monitorStatus = RunStatus.Pausing;
            }
            else
            {
                monitorStatus = RunStatus.Run;
            }
        }

        /// <summary>
        /// Pulls every menu and tooltip text from rm for the current UI culture. The Bluetooth item
        /// reuses the serial text with a fixed suffix, so it needs no string of its own.
        /// </summary>
        private void LoadLanguage()
        {
            // Menu
            mnuFile.Text = rm.GetString("mnuFile");
            mnuConfig.Text = rm.GetString("mnuConfig");
            mnuLanguage.Text = rm.GetString("mnuLanguage");
            statisticsToolStripMenuItem.Text = rm.GetString("statisticsToolStripMenuItem");
            mnuWindow.Text = rm.GetString("mnuWindow");
            mnuHelp.Text = rm.GetString("mnuHelp");
            mnuExit.Text = rm.GetString("mnuExit");
            mnuSerial.Text = rm.GetString("mnuSerial");
            mnuSerialBlue.Text = rm.GetString("mnuSerial") + " (Bluetooth)";
            mnuInverters.Text = rm.GetString("mnuInverters");
            mnuArrangeWindows.Text = rm.GetString("mnuArrangeWindows");
            mnuArrange.Text = rm.GetString("mnuArrange");
            mnuCascade.Text = rm.GetString("mnuCascade");
            mnuHorizontal.Text = rm.GetString("mnuHorizontal");
            mnuVertical.Text = rm.GetString("mnuVertical");
            mnuCloseAll.Text = rm.GetString("mnuCloseAll");
            mnuAbout.Text = rm.GetString("mnuAbout");
            mnuTodayEnergy.Text = rm.GetString("mnuTodayEnergy");
            mnuPower.Text = rm.GetString("mnuPower");
            mnuOldStat.Text = rm.GetString("mnuOldStat");
            mnuClrStats.Text = rm.GetString("mnuClrStats");
            mnuSaveStats.Text = rm.GetString("mnuSaveStats");
            mnuPreferences.Text = rm.GetString("mnuPreferences");
            cmdStart.ToolTipText = rm.GetString("cmdStart");
            cmdMonitor.ToolTipText = rm.GetString("frmMonitor");
            cmdSerial.ToolTipText = rm.GetString("mnuSerial");
            cmdInverters.ToolTipText = rm.GetString("mnuInverters");
            mnuChartHelp.Text = rm.GetString("mnuChartHelp");
            mnuAlarmsFaults.Text = rm.GetString("mnuAlarmsFaults");
            mnu10sEnergy.Text = rm.GetString("mnu10sEnergy");
            mnuSysStat.Text = rm.GetString("mnuSysStat");
            mnuInvStat.Text = rm.GetString("mnuInvStat");
            mnuMailEnable.Text = rm.GetString("mnuMailEnable");
            mnuMailConfig.Text = rm.GetString("mnuMailConfig");
            mnuSendMailNow.Text = rm.GetString("mnuSendMailNow");
            mnuLicence.Text = rm.GetString("mnuLicence");
            mnuLog.Text = rm.GetString("mnuLog");
            mnuLogConfig.Text = rm.GetString("mnuLogConfig");
            mnuLogEnable.Text = rm.GetString("mnuLogEnable");
            mnuCheckUpdates.Text = rm.GetString("mnuCheckUpdates");
            mnuSolarDisplay.Text = rm.GetString("frmSolarDisplay");
            mnuDemo.Text = rm.GetString("mnuDemo");
            mnuAuroraDeskUpdate.Text = rm.GetString("mnuAuroraDeskUpdate");
            mnuAuroraDeskLog.Text = rm.GetString("cmdLog");
            mnuCalibrate.Text = rm.GetString("mnuCalibrate");
        }

        private void LoadMonitor()
        {
            LoadMonitor(false);
        }

        /// <summary>
        /// Creates the monitor window if none is alive, reattaches it, sets its delegates and
        /// restores its position. With reset true the stored keys are blanked first and defaults
        /// apply: top-left corner, the power window's width, and the MDI client height minus the
        /// power height, so a 700-pixel client with the default 229 gives 471. A stored value that
        /// does not parse stops the remaining assignments at the empty catch.
        /// </summary>
        private void LoadMonitor(bool reset)
        {
            if (!FormExist(frmMyMonitor))
            {
                frmMyMonitor = new frmMonitor(shared);
            }
            frmMyMonitor.MdiParent = this;
            frmMyMonitor.Show();
            // The delegates are set on every call, so a reused window keeps working after being
            // shown again.
            frmMyMonitor.SendCommand = new SendCommandDelegate(SendCommand);
            frmMyMonitor.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
            frmMyMonitor.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
            frmMyMonitor.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
            frmMyMonitor.IsPaused = new IsPausedDelegate(IsPaused);
            frmMyMonitor.StartTCP = new StartTCPDelegate(StartTCP);
            frmMyMonitor.RxOk = new RxOkDelegate(RxOk);
            frmMyMonitor.FormClosed += new FormClosedEventHandler(frmMyMonitor_FormClosed);
            if (reset)
            {
                Registry.Write("Windows", "Monitor.Top", "");
                Registry.Write("Windows", "Monitor.Left", "");
                Registry.Write("Windows", "Monitor.Width", "");
                Registry.Write("Windows", "Monitor.Height", "");
            }
            try
            {
                string value = Registry.Read("Windows", "Monitor.Top", "");
                frmMyMonitor.Top = (value != "" && !reset) ? int.Parse(value) : 0;
                value = Registry.Read("Windows", "Monitor.Left", "");
                frmMyMonitor.Left = (value != "" && !reset) ? int.Parse(value) : 0;
                value = Registry.Read("Windows", "Monitor.Width", "");
                frmMyMonitor.Width = (value != "" && !reset) ? int.Parse(value) : PowerWidth;
                value = Registry.Read("Windows", "Monitor.Height", "");
                frmMyMonitor.Height = (value != "" && !reset) ? int.Parse(value) : frmMyMonitor.Parent.ClientSize.Height - PowerHeight;
            }
            catch { }
        }

        private void frmMyMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            cmdMonitor.Checked = false;
        }

        private void LoadPower()
        {
            LoadPower(false);
        }

        /// <summary>
        /// Records the power window's real size in PowerWidth and PowerHeight before anything else
        /// is placed. Only its position is stored; by default it sits at the bottom-left of the MDI
        /// client, its top equal to the client height minus its own height.
        /// </summary>
        private void LoadPower(bool reset)
        {
            if (!FormExist(frmMyPower))
            {
                frmMyPower = new frmPower(shared);
            }
            frmMyPower.MdiParent = this;
            frmMyPower.Show();
            PowerWidth = frmMyPower.Width;
            PowerHeight = frmMyPower.Height;
            if (reset)
            {
                Registry.Write("Windows", "Power.Top", "");
                Registry.Write("Windows", "Power.Left", "");
            }
            try
            {
                string value = Registry.Read("Windows", "Power.Top", "");
                frmMyPower.Top = (value != "" && !reset) ? int.Parse(value) : frmMyPower.Parent.ClientSize.Height - PowerHeight;
                value = Registry.Read("Windows", "Power.Left", "");
                frmMyPower.Left = (value != "" && !reset) ? int.Parse(value) : 0;
            }
            catch { }
        }

        private void LoadPowerChart()
        {
            LoadPowerChart(false);
        }

        /// <summary>
        /// Default geometry puts the power chart on the right, below the energy chart: top at the
        /// energy chart's height, left at PowerWidth, width of the window's client area minus
        /// PowerWidth minus 4 (1280 - 600 - 4 = 676), height half the MDI client. With no stored
        /// top, reading the energy chart's height needs that chart loaded first; otherwise the
        /// empty catch leaves this chart where it opened.
        /// </summary>
        private void LoadPowerChart(bool reset)
        {
            Chart.CreateChart("mnuPower", Chart.chartsPath + "\\P.tmp", "W", System.Drawing.Color.Gold);
            // A chart window that still exists is reused, so repeated calls only reattach it and
            // apply the position again.
            if (!Chart.ChartExist(frmChartPower))
            {
                frmChartPower = new frmChart(Chart.chartsPath + "\\P.tmp", shared.inverters.Eolic);
            }
            frmChartPower.MdiParent = this;
            frmChartPower.FormClosed += new FormClosedEventHandler(frmChartPower_FormClosed);
            frmChartPower.ResizeEnd += new EventHandler(frmChartPower_ResizeEnd);
            frmChartPower.Show();
            if (reset)
            {
                Registry.Write("Windows", "ChartPower.Top", "");
                Registry.Write("Windows", "ChartPower.Left", "");
                Registry.Write("Windows", "ChartPower.Width", "");
                Registry.Write("Windows", "ChartPower.Height", "");
            }
            try
            {
                string value = Registry.Read("Windows", "ChartPower.Top", "");
                frmChartPower.Top = (value != "" && !reset) ? int.Parse(value) : frmTodayEnergy.Height;
                value = Registry.Read("Windows", "ChartPower.Left", "");
                frmChartPower.Left = (value != "" && !reset) ? int.Parse(value) : PowerWidth;
                value = Registry.Read("Windows", "ChartPower.Width", "");
                frmChartPower.Width = (value != "" && !reset) ? int.Parse(value) : ClientSize.Width - PowerWidth - 4;
                value = Registry.Read("Windows", "ChartPower.Height", "");
                frmChartPower.Height = (value != "" && !reset) ? int.Parse(value) : frmChartPower.Parent.ClientSize.Height / 2;
            }
            catch { }
        }

        private void LoadTodayEnergyChart()
        {
            LoadTodayEnergyChart(false);
        }

        /// <summary>
        /// Same pattern for the energy chart, placed top-right by default: top 0, left at
        /// PowerWidth, the same width rule and half the MDI client height.
        /// </summary>
        private void LoadTodayEnergyChart(bool reset)
        {
            Chart.CreateChart("mnuTodayEnergy", Chart.chartsPath + "\\TE.tmp", "Wh", System.Drawing.Color.DeepSkyBlue);
            if (!Chart.ChartExist(frmTodayEnergy))
            {
                frmTodayEnergy = new frmChart(Chart.chartsPath + "\\TE.tmp", shared.inverters.Eolic);
            }
            frmTodayEnergy.MdiParent = this;
            frmTodayEnergy.FormClosed += new FormClosedEventHandler(frmTodayEnergy_FormClosed);
            frmTodayEnergy.ResizeEnd += new EventHandler(frmTodayEnergy_ResizeEnd);
            frmTodayEnergy.Show();
            if (reset)
            {
                Registry.Write("Windows", "ChartEnergy.Top", "");
                Registry.Write("Windows", "ChartEnergy.Left", "");
                Registry.Write("Windows", "ChartEnergy.Width", "");
                Registry.Write("Windows", "ChartEnergy.Height", "");
            }
            try
            {
                string value = Registry.Read("Windows", "ChartEnergy.Top", "");
                frmTodayEnergy.Top = (value != "" && !reset) ? int.Parse(value) : 0;
                value = Registry.Read("Windows", "ChartEnergy.Left", "");
                frmTodayEnergy.Left = (value != "" && !reset) ? int.Parse(value) : PowerWidth;
                value = Registry.Read("Windows", "ChartEnergy.Width", "");
                frmTodayEnergy.Width = (value != "" && !reset) ? int.Parse(value) : ClientSize.Width - PowerWidth - 4;
                value = Registry.Read("Windows", "ChartEnergy.Height", "");
                frmTodayEnergy.Height = (value != "" && !reset) ? int.Parse(value) : frmTodayEnergy.Parent.ClientSize.Height / 2;
            }
            catch { }
        }

        /// <summary>
        /// Stores the energy chart's geometry after each move or resize so the loader restores it
        /// next time; the power chart's handler below does the same for its own keys.
        /// </summary>
        private void frmTodayEnergy_ResizeEnd(object sender, EventArgs e)
        {
            Registry.Write("Windows", "ChartEnergy.Top", frmTodayEnergy.Top.ToString());
            Registry.Write("Windows", "ChartEnergy.Left", frmTodayEnergy.Left.ToString());
            Registry.Write("Windows", "ChartEnergy.Width", frmTodayEnergy.Width.ToString());
            Registry.Write("Windows", "ChartEnergy.Height", frmTodayEnergy.Height.ToString());
        }

        private void frmChartPower_ResizeEnd(object sender, EventArgs e)
        {
            Registry.Write("Windows", "ChartPower.Top", frmChartPower.Top.ToString());
            Registry.Write("Windows", "ChartPower.Left", frmChartPower.Left.ToString());
            Registry.Write("Windows", "ChartPower.Width", frmChartPower.Width.ToString());
            Registry.Write("Windows", "ChartPower.Height", frmChartPower.Height.ToString());
        }

        private void frmTodayEnergy_FormClosed(object sender, FormClosedEventArgs e)
        {
            mnuTodayEnergy.Checked = false;
            cmdTodayEnergy.Checked = false;
        }

        private void frmChartPower_FormClosed(object sender, FormClosedEventArgs e)
        {
            mnuPower.Checked = false;
            cmdPower.Checked = false;
        }

        /// <summary>
        /// Moves or copies one temporary chart from the chart folder into the archive folder as
        /// &lt;newName&gt;.cht; a missing source is skipped. Neither call overwrites, so an
        /// existing target throws and ends the archive run in the catch of mnuClrStats_Click.
        /// </summary>
        private void RenameChartFile(string fileName, string newName, bool deleteFile, string archiveDir)
        {
            FileInfo f = new FileInfo(Chart.chartsPath + "\\" + fileName);
            string newFileName = newName + ".cht";
            if (f.Exists)
            {
                if (deleteFile)
                {
                    f.MoveTo(Chart.chartsPathExport + "\\" + archiveDir + "\\" + newFileName);
                }
                else
                {
                    f.CopyTo(Chart.chartsPathExport + "\\" + archiveDir + "\\" + newFileName);
                }
            }
        }

        /// <summary>
        /// Midnight archive posted by ThreadSerial. It runs the reset handler with the Reset item
        /// as sender, so files are moved and plots cleared, and with null arguments, so any error
        /// stays silent.
        /// </summary>
        private void ResetCharts()
        {
            mnuClrStats_Click(mnuClrStats, null);
        }

        /// <summary>
        /// Each Restart method aborts any running instance of its worker and starts a fresh thread
        /// unless a stop is in progress.
        /// </summary>
        private void RestartCharter()
        {
            StopCharter();
            if (!stopMonitor)
            {
                charter = new Thread(new ThreadStart(ThreadChart));
                charter.Name = "Charter";
                charter.Start();
            }
        }

        private void RestartMailer()
        {
            StopMailer();
            if (!stopMonitor)
            {
                mailer = new Thread(new ThreadStart(ThreadReport));
                mailer.Name = "Mailer";
                mailer.Start();
            }
        }

        private void RestartLogger()
        {
            StopLogger();
            if (!stopMonitor)
            {
                logger = new Thread(new ThreadStart(ThreadLogger));
                logger.Name = "Logger";
                logger.Start();
            }
        }

        /// <summary>
        /// Starts the synchronizer only when clock sync is enabled in the preferences. The status
        /// line then shows the synchronizing text until a drain from a worker thread puts the
        /// monitoring text back.
        /// </summary>
        private void RestartSyncronizer()
        {
            StopSyncronizer();
            if (!stopMonitor)
            {
                if (preferences.SynchroEnabled)
                {
                    lblStatus.Text = rm.GetString("MSG_SYNCHRONIZING");
                    synchronizer = new Thread(new ThreadStart(ThreadSynchronize));
                    synchronizer.Name = "Synchronizer";
                    synchronizer.Start();
                }
            }
        }

        /// <summary>
        /// Entry point for child windows and for the clock helpers. The message bytes are copied,
        /// so callers such as SynchroAll can reuse one buffer for every inverter without changing
        /// entries already queued. While monitoring runs, the command waits for the poller's next
        /// CheckQueue. When monitoring is off or paused, the queue is drained at once on the
        /// caller's thread, which blocks until each command is answered or times out. Any exception
        /// is swallowed.
        /// </summary>
        private void SendCommand(txMessageStruct txMessage)
        {
            try
            {
                txMessageStruct tmpMessage;
                tmpMessage.message = new byte[txMessage.message.Length];
                tmpMessage.command = txMessage.command;
                tmpMessage.extraInfo = txMessage.extraInfo;
                txMessage.message.CopyTo(tmpMessage.message, 0);
                lock (txQueueItems)
                {
                    txQueue.Enqueue(tmpMessage);
                }
                // A Pausing state still only queues; direct sends begin once the poller has
                // reported Paused.
                if (!shared.enableMonitor || monitorStatus == RunStatus.Paused)
                {
                    CheckQueue();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aborts the chart thread if it is running and returns without waiting for it to end; the
        /// three Stop methods below do the same for their own threads.
        /// </summary>
        private void StopCharter()
        {
            if (charter != null && charter.IsAlive)
            {
                charter.Abort();
            }
        }

        private void StopMailer()
        {
            if (mailer != null && mailer.IsAlive)
            {
                mailer.Abort();
            }
        }

        private void StopLogger()
        {
            if (logger != null && logger.IsAlive)
            {
                logger.Abort();
            }
        }

        private void StopSyncronizer()
        {
            if (synchronizer != null && synchronizer.IsAlive)
            {
                synchronizer.Abort();
            }
        }

        /// <summary>
        /// Called on the UI thread for serial replies, directly from the TCP client's event for
        /// TCP, and through Invoke from TxMsg in demo mode. A frame that fails the CRC check is
        /// dropped without a signal, so TxMsg runs out its wait and tries again; a good frame is
        /// decoded and flashes the receive LED.
        /// </summary>
        private void AnalyzeRxMessage(byte[] MessageReceived)
        {
            if (Crc16Static.CalcCrc16(MessageReceived, RX_LEN))
            {
                Interprete(MessageReceived);
                tmrRx.Stop();
                lblRx.Image = pctOn.Image;
                tmrRx.Start();
            }
        }

        /// <summary>
        /// Refreshes an edit window only when it shows the inverter in shared.moduleEdit; the solar
        /// display is refreshed every time.
        /// </summary>
        private void ModuleUpdateValues()
        {
            if (FormExist(shared.frmMyEditModule) && shared.frmMyEditModule.Index == shared.moduleEdit)
            {
                shared.frmMyEditModule.UpdateValues();
            }
            if (FormExist(shared.frmMyEditCentral) && shared.frmMyEditCentral.Index == shared.moduleEdit)
            {
                shared.frmMyEditCentral.UpdateValues();
            }

            if (FormExist(shared.frmMyEditRack) && shared.frmMyEditRack.Index == shared.moduleEdit)
            {
                shared.frmMyEditRack.UpdateValues();
            }
            if (FormExist(shared.frmMySolarDisplay))
            {
                shared.frmMySolarDisplay.UpdateValues();
            }
        }

        /// <summary>
        /// Redraws the monitor row for one list entry; ThreadSerial posts this after each entry,
        /// whether or not it answered.
        /// </summary>
        private void MonitorUpdateValues(int index)
        {
            if (FormExist(frmMyMonitor))
            {
                frmMyMonitor.Reload(index);
            }
        }

        private void PowerUpdateValues()
        {
            if (FormExist(frmMyPower))
            {
                frmMyPower.UpdateValues();
            }
        }

        private void RescaleMonitor()
        {
            if (FormExist(frmMyMonitor))
            {
                frmMyMonitor.ReScale();
            }
        }

        /// <summary>
        /// Posted by ThreadSerial as its last act. Clearing stopMonitor here, after the loop has
        /// ended, is the signal StartAuroraDesk waits for; the button goes back to play and is
        /// enabled again.
        /// </summary>
        private void StopSerial()
        {
            stopMonitor = false;
            lblStatus.Text = rm.GetString("MSG_IDLE");
            cmdStart.Image = global::Aurora.Properties.Resources.play;
            cmdStart.Enabled = true;
        }

        /// <summary>
        /// Posted by TxMsg only when it is sending from a worker thread, so a send made on the UI
        /// thread does not light the LED.
        /// </summary>
        private void TxLed()
        {
            tmrTx.Stop();
            lblTx.Image = pctOn.Image;
            tmrTx.Start();
        }

        private void mnuMailEnable_Click(object sender, EventArgs e)
        {
            email.Enabled = !email.Enabled;
            mnuMailEnable.Checked = email.Enabled;
        }

        /// <summary>
        /// After OK both address lists are rebuilt from scratch, skipping blank entries. The mailer
        /// is restarted during monitoring, so ThreadReport starts over with the new settings and a
        /// fresh send flag.
        /// </summary>
        private void mnuMailConfig_Click(object sender, EventArgs e)
        {
            frmEMail frm = new frmEMail(email);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                email.Report.Clear();
                email.Fault.Clear();

                email.SMTP = frm.SMTP;
                email.Username = frm.Username;
                email.Password = frm.Password;
                email.Sender = frm.Sender;
                email.SenderAddress = frm.SenderAddress;
                email.Time = frm.Time;
                email.MailSendType = frm.MailSendType;
                email.WarningsEnabled = frm.WarningsEnabled;
                email.Authentication = frm.Authentication;
                email.PortDefault = frm.PortDefault;
                email.Port = frm.Port;
                email.SSL = frm.SSL;
                email.Minutes = frm.Minutes;
                email.ComFault = frm.ComFault;
                email.AlarmCount = frm.AlarmCount;
                for (int i = 0; i < frm.ReportEMailCount; i++)
                {
                    string address = frm.GetReport(i);
                    if (address != "")
                    {
                        email.Report.AddMail(address);
                    }
                }
                for (int i = 0; i < frm.FaultEMailCount; i++)
                {
                    string address = frm.GetFault(i);
                    if (address != "")
                    {
                        email.Fault.AddMail(address);
                    }
                }
                if (shared.enableMonitor)
                {
                    RestartMailer();
                }
                shared.SetTimeout(email.Minutes);
            }
        }

        /// <summary>
        /// Sends a report at once on the UI thread, outside the mail schedule.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            email.SendReport();
        }

        private void mnuLicence_Click(object sender, EventArgs e)
        {
            frmLicence frmLic = new frmLicence();
            frmLic.ShowDialog();
        }

        private void mnuLogEnable_Click(object sender, EventArgs e)
        {
            log.Enabled = !log.Enabled;
            mnuLogEnable.Checked = log.Enabled;
        }

        /// <summary>
        /// The logger is restarted during monitoring because ThreadLogger reads the interval only
        /// once, when it starts. The nested loops copy the 12 by 4 SC grid from the dialog.
        /// </summary>
        private void mnuLogConfig_Click(object sender, EventArgs e)
        {
            frmLog frm = new frmLog(log);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                log.EndTime = frm.EndTime;
                log.StartTime = frm.StartTime;
                log.SystemName = frm.SystemName;
                log.Interval = frm.Interval;
                log.Folder = frm.Folder;
                log.SendType = frm.SendType;
                for (int i = 0; i < log.Measurements.Length; i++)
                {
                    log.SetMeasurement(i, frm.GetMeasurement(i));
                }
                for (int j = 0; j < 12; j++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        log.SetSC(j, k, frm.GetMeasurement(j, k));
                    }
                }

                if (shared.enableMonitor)
                {
                    RestartLogger();
                }
            }
        }

        /// <summary>
        /// Downloads a page and takes the version as the text between the '&gt;' before the first
        /// '.' that follows a fixed marker and the next '&lt;'. That text and the running product
        /// version are each split into major, minor and revision at their first two dots and
        /// compared in that order; a newer remote version offers to open the page. No version found
        /// counts as no update, and any network or parsing failure is shown as a warning.
        /// </summary>
        private void mnuCheckUpdates_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor.example/updates/Check.aspx?Code=15";
            try
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create(url);
                System.Net.WebResponse response = request.GetResponse();
                Stream s = response.GetResponseStream();
                Encoding enc = Encoding.GetEncoding("utf-8");

                StreamReader streamReader = new StreamReader(s, enc);
                string htmlText = streamReader.ReadToEnd();
                streamReader.Close();
                response.Close();

                string version = "";
                int indexStart = htmlText.IndexOf("Aurora Communicator");
                int indexEnd;
                if (indexStart != -1)
                {
                    indexStart = htmlText.IndexOf(".", indexStart);
                    if (indexStart != -1)
                    {
                        int indexStart2 = htmlText.LastIndexOf(">", indexStart);
                        if (indexStart2 != -1)
                        {
                            int indexEnd2 = htmlText.IndexOf("<", indexStart2);
                            if (indexEnd2 != -1)
                            {
                                indexStart2++;
                                version = htmlText.Substring(indexStart2, indexEnd2 - indexStart2);
                            }
                        }
                    }
                }
                if (version.IndexOf(".") != -1)
                {
                    indexStart = version.IndexOf(".");
                    int newMajor = int.Parse(version.Substring(0, indexStart));
                    indexStart++;
                    indexEnd = version.IndexOf(".", indexStart);
                    int newMinor = int.Parse(version.Substring(indexStart, indexEnd - indexStart));
                    indexEnd++;
                    int newRev = int.Parse(version.Substring(indexEnd));

                    indexStart = Application.ProductVersion.IndexOf(".");
                    int curMajor = int.Parse(Application.ProductVersion.Substring(0, indexStart));
                    indexStart++;
                    indexEnd = Application.ProductVersion.IndexOf(".", indexStart);
                    int curMinor = int.Parse(Application.ProductVersion.Substring(indexStart, indexEnd - indexStart));
                    indexEnd++;
                    int curRev = int.Parse(Application.ProductVersion.Substring(indexEnd));

                    bool newVer = false;
                    if (newMajor > curMajor)
                    {
                        newVer = true;
                    }
                    if (newMajor == curMajor && newMinor > curMinor)
                    {
                        newVer = true;
                    }
                    if (newMajor == curMajor && newMinor == curMinor && newRev > curRev)
                    {
                        newVer = true;
                    }
                    if (newVer)
                    {
                        if (MessageBox.Show(rm.GetString("MSG_FOUND_UPDATE").Replace("<VERSION>", "(" + version + ")!\r\n"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(url);
                        }
                    }
                    else
                    {
                        MessageBox.Show(rm.GetString("MSG_NO_UPDATE"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(rm.GetString("MSG_NO_UPDATE"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only one solar display at a time; a click while it is open does nothing.
        /// </summary>
        private void mnuSolarDisplay_Click(object sender, EventArgs e)
        {
            if (shared.frmMySolarDisplay == null || shared.frmMySolarDisplay.IsDisposed)
            {
                shared.frmMySolarDisplay = new frmSolarDisplay(shared);
                shared.frmMySolarDisplay.Show();
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped the item before this runs, so its Checked state is the
        /// new mode. TxMsg reads shared.Demo on every send, so the switch applies from the next
        /// request.
        /// </summary>
        private void mnuDemo_Click(object sender, EventArgs e)
        {
            shared.Demo = mnuDemo.Checked;
            SetCaption();
            if (shared.Demo)
            {
                MessageBox.Show(rm.GetString("MSG_DEMO"), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SetCaption()
        {
            this.Text = Application.ProductName + " v" + Application.ProductVersion.ToString();
            if (shared.Demo)
            {
                this.Text += " (DEMO)";
            }
        }

        /// <summary>
        /// KeyPreview lets the main window see Ctrl+Shift+Z before any child control; the shortcut
        /// toggles debug mode, the counters label and a caption suffix.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.Z)
            {
                shared.Debug = !shared.Debug;
                lblDebug.Visible = shared.Debug;
                if (shared.Debug)
                {
                    this.Text = this.Text + " - DEBUG";
                }
                else
                {
                    this.Text = this.Text.Replace(" - DEBUG", "");
                }
            }
        }

        /// <summary>
        /// Frees the serial port for the desktop tools. It stops serial monitoring and pumps
        /// messages until StopSerial clears stopMonitor, which shows the polling thread has ended,
        /// then closes the port and waits 100 ms. TCP monitoring is left running.
        /// </summary>
        private void StartAuroraDesk()
        {
            if (shared.enableMonitor && shared.CommType == 0)
            {
                cmdStart_Click(null, null);
                while (stopMonitor)
                {
                    Application.DoEvents();
                }
            }
            try
            {
                serialPort1.Close();
                Thread.Sleep(100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reopens the serial port after a tool has finished; monitoring is not restarted.
        /// </summary>
        private void StopAuroraDesk()
        {
            if (shared.CommType == 0)
            {
                try
                {
                    if (!serialPort1.IsOpen)
                    {
                        serialPort1.Open();
                    }
                }
                catch
                {
                }
            }
        }

        private void mnuAuroraDeskUpdate_Click(object sender, EventArgs e)
        {
            StartAuroraDesk();
            frmMyAuroraDeskUpdate = new frmAuroraDeskUpdate();
            if (frmMyAuroraDeskUpdate != null && !frmMyAuroraDeskUpdate.IsDisposed)
            {
                frmMyAuroraDeskUpdate.ShowDialog();
            }
            StopAuroraDesk();
        }

        private void cmdTodayEnergy_Click(object sender, EventArgs e)
        {
            mnuTodayEnergy_Click(null, null);
        }

        private void cmdPower_Click(object sender, EventArgs e)
        {
            mnuPower_Click(null, null);
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        private void mnuAuroraDeskLog_Click(object sender, EventArgs e)
        {
            StartAuroraDesk();
            frmMyAuroraDeskLog = new frmAuroraDeskLog();
            if (frmMyAuroraDeskLog != null && !frmMyAuroraDeskLog.IsDisposed)
            {
                frmMyAuroraDeskLog.ShowDialog();
            }
            StopAuroraDesk();
        }

        /// <summary>
        /// Checks that the device answers before entering calibration; on failure it shows a
        /// message and reopens the serial port.
        /// </summary>
        private void mnuCalibrate_Click(object sender, EventArgs e)
        {
            StartAuroraDesk();
            bool commControl = false;
            AuroraDeskUpdateComm adesk = new AuroraDeskUpdateComm();
            commControl = adesk.TestCommunication();
            if (commControl == false)
            {
                MessageBox.Show(rm.GetString("ADU_MSG_31"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StopAuroraDesk();
                return;
            }
            else
            {
                adesk.EnterCalibration();
            }
            adesk.Close();
            StopAuroraDesk();
        }

        /// <summary>
        /// Read a key from the registry
        /// </summary>
        private String ReadKeyFromRegistry(String Section, String Key)
        {
            // Empty arguments return an empty string. CreateSubKey opens the key under
            // LocalMachine, creating it if it is missing; a value that does not exist comes back
            // as null, and any error, such as missing rights, gives an empty string, so callers
            // have to test for both.
            try
            {
                if (Section == "" || Key == "")
                {
                    return "";
                }
                Microsoft.Win32.RegistryKey sk1 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Section);
                return (string)sk1.GetValue(Key);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Only stores the chosen Bluetooth port and speed; nothing here opens that port.
        /// </summary>
        private void mnuSerialBlue_Click(object sender, EventArgs e)
        {
            frmBluetooth frmMyBluetooth = new frmBluetooth();
            if (frmMyBluetooth.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    btPort = frmMyBluetooth.SelectedPort;
                    Registry.Write("Settings", "BT.PortName", btPort);
                    btSpeed = frmMyBluetooth.SelectedSpeed;
                    Registry.Write("Settings", "BT.BaudRate", btSpeed.ToString());
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmdStart.Enabled = false;
                }
            }
            frmMyBluetooth.Dispose();
        }

        private void auroraPVIDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs when this menu is clicked. The Bluetooth item is enabled only when the serial
            // device map has no entry for the USB serial device, and the firmware upgrade item is
            // enabled from then on.
            string deviceName = ReadKeyFromRegistry(@"HARDWARE\DEVICEMAP\SERIALCOMM", @"\Device\USBSER000");
            mnuSerialBlue.Enabled = (deviceName == null || deviceName == "");
            mnuAuroraDeskUpdate.Enabled = true;
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polling sends: the address byte is stamped from shared.cAddress.
        /// </summary>
        private void TxMsg(byte[] txBuffer)
        {
            TxMsg(txBuffer, 5, true);
        }

        /// <summary>
        /// Lets CheckQueue send with setAddress false, so the command's own first byte picks the
        /// inverter.
        /// </summary>
        private void TxMsg(byte[] txBuffer, bool setAddress)
        {
            TxMsg(txBuffer, 5, setAddress);
        }

        /// <summary>
        /// Decimal bytes, each followed by a space, for the debug log: {1, 50} gives "1 50 ".
        /// </summary>
        private string ArrayToString(byte[] array)
        {
            string tmp = "";
            for (int i = 0; i < array.Length; i++)
            {
                tmp = tmp + array[i].ToString() + " ";
            }
            return tmp;
        }

        /// <summary>
        /// Closes the port if it is open; errors are swallowed so ResetPort goes on to reopen it.
        /// </summary>
        private void CloseSerialPortInWorkerThread()
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as CloseSerialPortInWorkerThread, with the single object parameter that a
        /// thread-pool callback takes.
        /// </summary>
        private void ThreadProcClose(Object stateInfo)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the port if it is closed; a failure is swallowed and shows up as an exception on
        /// the next write.
        /// </summary>
        private void OpenSerialPortInWorkerThread()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
            }
            catch
            {
            }
        }

        private void ThreadProcOpen(Object stateInfo)
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends one request and waits for its reply. It clears flagRx, sets the address byte or,
        /// with setAddress false, takes the address from the buffer and looks up its list index so
        /// Interprete stores the reply on the right inverter, then writes the CRC into bytes 8 and
        /// 9. It tries up to three times while no reply has come, stops early on stopMonitor and
        /// makes one attempt only during a scan. Three silent serial attempts take about 3.3 s.
        /// </summary>
        private void TxMsg(byte[] txBuffer, int delay, bool setAddress)
        {
            int tx_count = 0;
            int tx_len = TX_LEN;
            try
            {
                flagRx = false;
                if (tx_len == 0)
                {
                    return;
                }
                if (setAddress)
                {
                    txBuffer[0] = shared.cAddress;
                }
                else
                {
                    // From here on, Interprete and the polling code see the address and index of
                    // this command's inverter.
                    shared.cAddress = txBuffer[0];
                    shared.cIndex = shared.inverters.FindInverter(txBuffer[0]);
                }
                Crc16Static.CalcCrc16(txBuffer, tx_len - 2, out txBuffer[tx_len - 2], out txBuffer[tx_len - 1]);
                if (InvokeRequired)
                {
                    BeginInvoke(new DelegateTxLed(TxLed));
                }
                #region DEMO
                // In demo mode no port is touched. Demo.Answer builds a reply from the request,
                // and Invoke decodes it synchronously, which sets flagRx before TxMsg returns; a
                // null answer leaves flagRx false, just as a timeout would.
                if (shared.Demo)
                {
                    Thread.Sleep(20);
                    byte[] answ = Demo.Answer(txBuffer);
                    if (answ == null)
                    {
                        rxIndex = 0;
                    }
                    else
                    {
                        Invoke(new DelegateAnalyzeMsg(AnalyzeRxMessage), new object[] { answ });
                    }
                    Thread.Sleep(20);
                    return;
                }
                #endregion
            }
            catch
            {
                Console.WriteLine("Errore TxMsg");
            }
            do
            {
                try
                {
                    tx_count++;     // 3 time safe
                    // After a failed attempt, the port is first looked for among the system's
                    // ports. If it is gone, TxMsg gives up without further attempts; if it is
                    // there, it is closed and reopened and the line gets a second to settle.
                    if (shared.CommType == 0 && serialRetry)
                    {
                        Thread.Sleep(200);
                        if (!TryAgainPort())
                        {
                            return;
                        }
                        serialRetry = false;
                        Thread.Sleep(1000);
                    }
                    // Short gaps of 30 ms before each write and after each wait separate
                    // consecutive requests on the line.
                    Thread.Sleep(30);
                    if (shared.CommType == 1)    // TCP
                    {
                        client.SendCommand(new Command(txBuffer));
                    }
                    else
                    {
                        serialPort1.Write(txBuffer, 0, tx_len);
                    }
                    // Interprete sets myEvent after decoding, so the wait ends as soon as the
                    // reply has been processed; it lasts up to 10 s over TCP outside a scan and up
                    // to 1 s otherwise. The return value is not used, and flagRx tells the
                    // outcome.
                    if (shared.CommType == 1 && !shared.isScanning)
                    {
                        myEvent.WaitOne(10000, false);
                    }
                    else
                    {
                        myEvent.WaitOne(1000, false);
                    }
                    Thread.Sleep(30);
                    // Debug
                    if (shared.Debug)
                    {
                        // Each unanswered attempt is appended to debug.txt in the program folder
                        // and counted as lost, and the label update is posted to the UI thread.
                        msg_tx++;
                        if (!flagRx)
                        {
                            Log.AppendLog(ArrayToString(txBuffer), Application.StartupPath + "//debug.txt", true, true);
                            msg_lost++;
                        }
                        BeginInvoke(new DelegateUpdateDebug(UpdateDebug));
                    }
                    // Without a reply, partial bytes in the receive buffer are discarded before
                    // the next attempt so they are not joined to the next reply.
                    if (!flagRx)
                    {
                        _lRxBuffer.Clear();
                        Thread.Sleep(40);
                    }
                }
                catch (InvalidOperationException)
                {
                    // Any exception, whatever its type, marks the port for recovery at the next
                    // attempt; the typed catches differ only in their console text.
                    Console.WriteLine("Errore Seriale InvalidOperationException");
                    serialRetry = true;
                }
                catch (UnauthorizedAccessException)
                {
                    Console.WriteLine("Errore Seriale System.UnauthorizedAccessException");
                    serialRetry = true;
                }
                catch (System.IO.IOException)
                {
                    Console.WriteLine("Errore Seriale IOException");
                    serialRetry = true;
                }
                catch
                {
                    Console.WriteLine("Errore Seriale Generico");
                    serialRetry = true;
                }
            } while (!flagRx && tx_count < 3 && !stopMonitor && !shared.isScanning);
            if (!flagRx)
            {
                rxIndex = 0;
            }
        }

        /// <summary>
        /// Checks whether the configured port is still listed by the system. Each listed name is
        /// stripped of characters outside A to Z, a to z and 0 to 9 before comparing, so a name
        /// reported as "COM4." matches COM4. On a match the port is closed and reopened and true is
        /// returned; otherwise false.
        /// </summary>
        private bool TryAgainPort()
        {
            // Prendo lista porte disponibili
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            string current;
            for (int i = 0; i < ports.Length; i++)
            {
                // Cerco numeri di porta all'interno delle stringhe e tolgo tutte le lettere
                for (int k = 0; k < ports[i].Length; k++)
                {
                    current = ports[i].Substring(k, 1);
                    if (current.CompareTo("A") < 0 || current.CompareTo("Z") > 0)   // Maiuscole
                    {
                        if (current.CompareTo("a") < 0 || current.CompareTo("z") > 0)   // Minuscole
                        {
                            if (current.CompareTo("0") < 0 || current.CompareTo("9") > 0)   // Numeri
                            {
                                ports[i] = ports[i].Replace(current, "");
                            }
                        }
                    }
                }
                try
                {
                    // Se trovo una porta disponibile uguale a quella selezionata dall'utente ripristino la porta
                    if (serialPort1.PortName == ports[i])
                    {
                        ResetPort();
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Closes and reopens the port with 100 ms pauses. Failures are swallowed, so the next
        /// write shows whether it worked.
        /// </summary>
        public void ResetPort()
        {
            try
            {
                CloseSerialPortInWorkerThread();
                Thread.Sleep(100);
                OpenSerialPortInWorkerThread();
                Thread.Sleep(100);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Polling loop of the monitor. After queuing a clock read for every non-rack entry, it
        /// repeats passes over the list until stopMonitor is set. Each pass drains the queue,
        /// checks each inverter with a serial-number request and, if that is answered, sends the
        /// refresh, peak, grounding, wind, central and comb requests that apply, draining the queue
        /// between requests so other windows get their turn. It ends by posting StopSerial.
        /// </summary>
        private void ThreadSerial()
        {
            // Starts true, so a start during hour 0 does not archive at once. At hour 0 the first
            // pass with the flag clear archives once, and any other hour clears it again; running
            // through midnight therefore archives once, at the first pass after 00:00.
            bool resetCharts = true;
            byte[] txBuffer = new byte[TX_LEN];
            serialRetry = false;
            Thread.Sleep(100);
            // The clock reads only enter the queue here and go out at the first CheckQueue of the
            // first pass.
            CheckTime();
            while (!stopMonitor)
            {
                try
                {
                    DateTime time;
                    bool pausing = false;
                    // A pause holds the loop here, checking once a second.
                    while (monitorStatus == RunStatus.Paused)
                    {
                        Thread.Sleep(1000);
                    }
                    time = DateTime.Now;
                    if (time.Hour == 00)
                    {
                        if (resetCharts == false)
                        {
                            resetCharts = true;
                            this.BeginInvoke(new DelegateResetCharts(ResetCharts));
                        }
                    }
                    else
                    {
                        resetCharts = false;
                    }
                    // Check Queue
                    CheckQueue();
                    for (int i = 0; i < shared.inverters.Count; i++)
                    {
                        // A new inverter list cuts the pass short, so the swap below happens
                        // before any more entries of the old list are read.
                        if (stopMonitor || flagNewInverters)
                        {
                            break;
                        }
                        // Rack entries get no requests; they are still refreshed in the windows at
                        // the end of the iteration, and UpdateRacks runs after the pass.
                        if (!shared.inverters[i].IsRack)
                        {
                            if (FormExist(frmMyMonitor))
                            {
                                frmMyMonitor.HilightInverter(i);
                            }
                            CheckQueue();
                            shared.cAddress = shared.inverters[i].Address;
                            shared.cIndex = i;
                            // INVERTER SN REQUEST
                            shared.currentCommand.command = "Serial Number Reading";
                            // The serial-number request doubles as a presence check: without a
                            // reply the inverter is marked as not communicating, its daily energy
                            // is zeroed during hour 0 and the rest of its requests are skipped for
                            // this pass.
                            shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                            TxMsg(txBuffer);
                            if (!flagRx)
                            {
                                if (DateTime.Now.Hour == 0)
                                {
                                    shared.inverters[i].DailyEnergy = 0;
                                }
                                shared.inverters[i].CommStatus = Inverter.CommStatuses.St_No_Comm;
                                this.BeginInvoke(new DelegateMonitorUpdateValues(MonitorUpdateValues), new object[] { i });
                                this.BeginInvoke(new DelegateModuleUpdateValues(ModuleUpdateValues));
                                continue;
                            }
                            shared.inverters[i].CommStatus = Inverter.CommStatuses.St_Okay;
                            // Each key of the refresh dictionary is a command name, used both to
                            // fetch the request bytes and as shared.currentCommand.command, so
                            // Interprete decodes the reply under that name. After every request
                            // the loop checks for a stop or pause request and then drains the
                            // queue.
                            foreach (string cmd in shared.MyDict.RefreshCommands.Keys)
                            {
                                shared.currentCommand.command = cmd;
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                            }
                            if (pausing)
                            {
                                break;
                            }
                            // The two peak-power requests go only to units not flagged as old
                            // models; grounding and the wind values below are also sent only to
                            // units flagged for them.
                            if (!shared.inverters[i].IsOldModel)
                            {
                                shared.currentCommand.command = "Power Peak Today";
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                                shared.currentCommand.command = "Power Peak";
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                            }
                            if (shared.inverters[i].IsNewIsolated)
                            {
                                shared.currentCommand.command = "Variable: Grounding";
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                            }
                            if (shared.inverters[i].Wind)
                            {
                                shared.currentCommand.command = "Wind Generator Frequency";
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                                shared.currentCommand.command = "Variable: MPPT Mode";
                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                TxMsg(txBuffer);
                                if (stopMonitor)
                                {
                                    break;
                                }
                                if (monitorStatus == RunStatus.Pausing)
                                {
                                    pausing = true;
                                    break;
                                }
                                CheckQueue();
                            }
                            if (shared.inverters[i].IsCentral)
                            {
                                // Central main global registers (temperatures, etc)
                                foreach (string cmd in shared.MyDict.CentralCommands.Keys)
                                {
                                    // Central units also answer the central dictionary, and units
                                    // with a junction box get every present comb's values.
                                    shared.currentCommand.command = cmd;
                                    shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                    TxMsg(txBuffer);
                                    if (stopMonitor)
                                    {
                                        break;
                                    }
                                    if (monitorStatus == RunStatus.Pausing)
                                    {
                                        pausing = true;
                                        break;
                                    }
                                    CheckQueue();
                                }
                                if (pausing)
                                {
                                    break;
                                }
                                // Interface has JUNCTION BOX
                                if (shared.inverters[i].JB)
                                {
                                    Inverter invTemp = shared.inverters.FindMasterRack(shared.inverters[i].Rack);
                                    for (byte k = 0; k < invTemp.Combs.Length; k++)
                                    {
                                        // extraInfo is set to the comb index before each comb's
                                        // requests, and byte 2 of the request to the comb number
                                        // counted from 1; the junction-box cases in Interprete
                                        // read extraInfo to know which comb answered.
                                        shared.currentCommand.extraInfo = k;
                                        if (invTemp.Combs[k].Present)
                                        {
                                            // Get values from COMB
                                            foreach (string cmd in shared.MyDict.CombCommands.Keys)
                                            {
                                                shared.currentCommand.command = cmd;
                                                shared.MyDict.AuroraCommands[shared.currentCommand.command].CopyTo(txBuffer, 0);
                                                txBuffer[2] = (byte)(k + 1);
                                                TxMsg(txBuffer);
                                                if (stopMonitor)
                                                {
                                                    break;
                                                }
                                                if (monitorStatus == RunStatus.Pausing)
                                                {
                                                    pausing = true;
                                                    break;
                                                }
                                                CheckQueue();
                                            }
                                            if (pausing)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    if (pausing)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // Posted for every entry, including racks and inverters that did not
                        // answer.
                        this.BeginInvoke(new DelegateMonitorUpdateValues(MonitorUpdateValues), new object[] { i });
                        this.BeginInvoke(new DelegateModuleUpdateValues(ModuleUpdateValues));
                    }
                    // After a complete pass, UpdateRacks runs and a pending inverter list replaces
                    // the current one. The replacement path restarts the chart thread and begins
                    // the next pass at once, without the 500 ms pause.
                    if (!pausing)
                    {
                        shared.inverters.UpdateRacks();
                        if (flagNewInverters)
                        {
                            flagNewInverters = false;
                            shared.inverters = newInverters;
                            shared.SetTimeout(email.Minutes);
                            this.BeginInvoke(new DelegateRescaleMonitor(RescaleMonitor));
                            RestartCharter();
                            continue;
                        }
                        if (FormExist(frmMyMonitor))
                        {
                            frmMyMonitor.HilightInverter(-1);
                        }
                        this.BeginInvoke(new DelegatePowerUpdateValues(PowerUpdateValues));
                        // The chart thread is started only after the first complete pass, so its
                        // first samples hold values from every inverter.
                        if (!flagStartCharter)
                        {
                            flagStartCharter = true;
                            RestartCharter();
                        }
                    }
                    // A pause request is acknowledged only here, at the end of a pass or after a
                    // pass cut short by it.
                    if (monitorStatus == RunStatus.Pausing)
                    {
                        monitorStatus = RunStatus.Paused;
                    }
                }
                catch
                {
                    // An exception anywhere in a pass resets the serial port in serial mode, and
                    // the loop goes on with the next pass.
                    if (shared.CommType == 0)
                    {
                        ResetPort();
                    }
                }
                if (!stopMonitor)
                {
                    Thread.Sleep(500);
                }
            }
            // StopSerial has to run on the UI thread; BeginInvoke can throw once the window is
            // gone, which is ignored.
            try
            {
                this.BeginInvoke(new DelegateStopSerial(StopSerial));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every inverter clock when it starts, then once in the 10 o'clock hour and once in
        /// the 16 o'clock hour. The first flag blocks repeats within the hour and is re-armed in
        /// any other hour.
        /// </summary>
        private void ThreadSynchronize()
        {
            bool first = true;
            SynchroAll();
            while (!stopMonitor)
            {
                try
                {
                    DateTime time = DateTime.Now;
                    if (time.Hour == 10 || DateTime.Now.Hour == 16)
                    {
                        if (first == false)
                        {
                            SynchroAll();
                            first = true;
                        }
                    }
                    else
                    {
                        first = false;
                    }
                }
                catch
                {
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Checked every 2 s. In timed mode the report goes out once at the configured hour and
        /// minute and is re-armed when the minute changes; first starts true, so a thread started
        /// within that minute waits for the next day. In the other mode a report goes out once the
        /// system turns off after having been on during a date without a report, at most once per
        /// date.
        /// </summary>
        private void ThreadReport()
        {
            bool first = true;
            DateTime today = new DateTime(2000, 1, 1);
            while (!stopMonitor)
            {
                try
                {
                    if (email.Enabled)
                    {
                        if (email.MailSendType == SendTypes.Time)
                        {
                            DateTime time = DateTime.Now;
                            if (time.Hour == email.Time.Hour)
                            {
                                time = DateTime.Now;
                                if (time.Minute == email.Time.Minute)
                                {
                                    if (!first)
                                    {
                                        email.SendReport();
                                        first = true;
                                    }
                                }
                                else
                                {
                                    first = false;
                                }
                            }
                            else
                            {
                                first = false;
                            }
                        }
                        else
                        {
                            if (shared.inverters.SystemOn)
                            {
                                // Reset flag if new day goes on
                                DateTime time = DateTime.Now;
                                if (time.Date != today.Date)
                                {
                                    first = false;
                                }
                            }
                            else
                            {
                                if (!first)
                                {
                                    email.SendReport();
                                    first = true;
                                    today = DateTime.Now.Date;
                                }
                            }
                        }
                        // With communication-fault mail on, each central unit that times out gets
                        // a single fault mail, tracked by its ComFaultSent flag.
                        if (email.ComFault)
                        {
                            for (int i = 0; i < shared.inverters.Count; i++)
                            {
                                if (shared.inverters[i].IsCentral
                                    && shared.inverters[i].IsTimeout
                                    && !shared.inverters[i].ComFaultSent)
                                {
                                    email.SendComFault(i);
                                    shared.inverters[i].ComFaultSent = true;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Compares times of day only, in seconds since midnight, with both ends included: start
        /// 08:00 (28800) and end 20:00 (72000) accept 12:30 (45000). Any error returns false.
        /// </summary>
        private bool CheckDayIn(DateTime dateToCheck, DateTime dateStart, DateTime dateEnd)
        {
            try
            {
                int curSec = (dateToCheck.Hour * 3600) + (dateToCheck.Minute * 60) + dateToCheck.Second;
                int startSec = (dateStart.Hour * 3600) + (dateStart.Minute * 60) + dateStart.Second;
                int endSec = (dateEnd.Hour * 3600) + (dateEnd.Minute * 60) + dateEnd.Second;
                if (curSec >= startSec && curSec <= endSec)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The snooze is computed once from log.Interval when the thread starts, which is why a
        /// configuration change restarts it. In timed mode it saves every interval inside the start
        /// and end window; in system-off mode, while the system is on; in both only while logging
        /// is enabled and monitoring runs. When the save loop is not running, a summary is written
        /// if the last saved day differs from today.
        /// </summary>
        private void ThreadLogger()
        {
            TimeSpan snooze = new TimeSpan(0, log.Interval, 0);
            while (!stopMonitor)
            {
                try
                {
                    while (((log.SendType == SendTypes.Time && CheckDayIn(DateTime.Now, log.StartTime, log.EndTime)) || log.SendType == SendTypes.SystemOff && shared.inverters.SystemOn) && !stopMonitor && log.Enabled)
                    {
                        log.Save();
                        Thread.Sleep(snooze);
                    }
                    if (log.LastSavedDay != log.Today)
                    {
                        log.SaveSummary();
                    }
                }
                catch
                {
                }
                finally
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Queues a clock-setting command for each non-rack inverter, with the seconds since
        /// DefaultDate split big-endian into bytes 2 to 5: 16909060 s becomes 0x01 0x02 0x03 0x04.
        /// Any fraction of a second is dropped by the final byte cast. During monitoring these only
        /// enter the queue and go out at the poller's next CheckQueue.
        /// </summary>
        private void SynchroAll()
        {
            int i;
            byte j;
            txMessageStruct tmp;
            tmp.message = new byte[TX_LEN];
            for (i = 0; i < shared.inverters.Count; i++)
            {
                try
                {
                    if (!shared.inverters[i].IsRack)
                    {
                        // Set Time (INTERNAL CLOCK MUST BE OFF WHEN BROADCAST)
                        tmp.command = "Time/Date setting";
                        tmp.extraInfo = null;
                        shared.MyDict.AuroraCommands[tmp.command].CopyTo(tmp.message, 0);
                        tmp.message[0] = shared.inverters[i].Address;
                        TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - shared.DefaultDate.Ticks);
                        double time = ts.TotalSeconds;
                        j = (byte)Math.Floor(time / 16777216);
                        tmp.message[2] = j;
                        time = time - (j * 16777216);
                        j = (byte)Math.Floor(time / 65536);
                        tmp.message[3] = j;
                        time = time - (j * 65536);
                        j = (byte)Math.Floor(time / 256);
                        tmp.message[4] = j;
                        tmp.message[5] = (byte)(time % 256);
                        SendCommand(tmp);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Queues a clock read for every non-rack inverter; Interprete turns the replies into
        /// DateTime and IsSynchronized. It is called at the start of ThreadSerial, so the reads go
        /// out at its first CheckQueue.
        /// </summary>
        private void CheckTime()
        {
            int i;
            txMessageStruct tmp;
            tmp.message = new byte[TX_LEN];
            for (i = 0; i < shared.inverters.Count; i++)
            {
                try
                {
                    if (!shared.inverters[i].IsRack)
                    {
                        tmp.command = "Time/Date reading";
                        tmp.extraInfo = null;
                        shared.MyDict.AuroraCommands[tmp.command].CopyTo(tmp.message, 0);
                        tmp.message[0] = shared.inverters[i].Address;
                        SendCommand(tmp);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends one sample per chart file after each sampling interval. Inverter files are named
        /// by bus address and rack files by list position, and an open edit window showing the same
        /// list entry gets the same values on its own series. All points of one pass share one x
        /// value, the current time converted to a double for the graph library. The totals come
        /// last, with the power and energy chart windows passed along; any error skips the rest of
        /// that pass.
        /// </summary>
        private void ThreadChart()
        {
            while (!stopMonitor)
            {
                try
                {
                    Thread.Sleep(preferences.SamplingTime);
                    int index;
                    byte iPR;      // Index Comb in Rack
                    double pnt_x = (double)NationalInstruments.DataConverter.Convert(DateTime.Now, typeof(double));
                    for (index = 0; index < shared.inverters.Count; index++)
                    {
                        if (!shared.inverters[index].IsRack)
                        {
                            // GENERIC COMM
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - mnuPower", Chart.chartsPath + "\\P" + shared.inverters[index].Address.ToString() + ".tmp", "W", System.Drawing.Color.Gold);
                            Chart.AddPointToChart(Chart.chartsPath + "\\P" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Power, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - mnuTodayEnergy", Chart.chartsPath + "\\E" + shared.inverters[index].Address.ToString() + ".tmp", "Wh", System.Drawing.Color.DeepSkyBlue);
                            Chart.AddPointToChart(Chart.chartsPath + "\\E" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].DailyEnergy, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - mnuVoltage", Chart.chartsPath + "\\V" + shared.inverters[index].Address.ToString() + ".tmp", "V", System.Drawing.Color.LimeGreen);
                            Chart.AddPointToChart(Chart.chartsPath + "\\V" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Voltage, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - mnuCurrent", Chart.chartsPath + "\\C" + shared.inverters[index].Address.ToString() + ".tmp", "A", System.Drawing.Color.Violet);
                            Chart.AddPointToChart(Chart.chartsPath + "\\C" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Current, DateTime.Now);
                            // COMM PV1
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV1 - mnuVoltage", Chart.chartsPath + "\\PVA1V" + shared.inverters[index].Address.ToString() + ".tmp", "V", System.Drawing.Color.LimeGreen);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA1V" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp1Voltage, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV1 - mnuPower", Chart.chartsPath + "\\PVA1P" + shared.inverters[index].Address.ToString() + ".tmp", "W", System.Drawing.Color.Red);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA1P" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp1Power, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV1 - mnuCurrent", Chart.chartsPath + "\\PVA1C" + shared.inverters[index].Address.ToString() + ".tmp", "A", System.Drawing.Color.Violet);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA1C" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp1Current, DateTime.Now);
                            // COMM PV2
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV2 - mnuVoltage", Chart.chartsPath + "\\PVA2V" + shared.inverters[index].Address.ToString() + ".tmp", "V", System.Drawing.Color.LimeGreen);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA2V" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp2Voltage, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV2 - mnuPower", Chart.chartsPath + "\\PVA2P" + shared.inverters[index].Address.ToString() + ".tmp", "W", System.Drawing.Color.Red);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA2P" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp2Power, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - PV2 - mnuCurrent", Chart.chartsPath + "\\PVA2C" + shared.inverters[index].Address.ToString() + ".tmp", "A", System.Drawing.Color.Violet);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PVA2C" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].Inp2Current, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - lblTempTI", Chart.chartsPath + "\\TI" + shared.inverters[index].Address.ToString() + ".tmp", "°C", System.Drawing.Color.Magenta);
                            Chart.AddPointToChart(Chart.chartsPath + "\\TI" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].ITemperature, DateTime.Now);
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - lblGenFreqT", Chart.chartsPath + "\\WGF" + shared.inverters[index].Address.ToString() + ".tmp", "Hz", System.Drawing.Color.MediumSpringGreen);
                            Chart.AddPointToChart(Chart.chartsPath + "\\WGF" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].WindGenFreq, DateTime.Now);
                            // Types 3 and 5 label the second temperature with TB, all others with
                            // TINT.
                            string tmp;
                            if (shared.inverters[index].Type == 3 || shared.inverters[index].Type == 5)
                            {
                                tmp = "lblTempTB";
                            }
                            else
                            {
                                tmp = "lblTempTINT";
                            }
                            Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString() + " - " + tmp, Chart.chartsPath + "\\TB" + shared.inverters[index].Address.ToString() + ".tmp", "°C", System.Drawing.Color.Magenta);
                            Chart.AddPointToChart(Chart.chartsPath + "\\TB" + shared.inverters[index].Address.ToString() + ".tmp", shared.inverters[index].BTemperature, DateTime.Now);
                        }
                        else
                        {
                            // GENERIC COMMUNICATION
                            Chart.CreateChart("Rack #" + index.ToString() + " - mnuPower", Chart.chartsPath + "\\PR" + index.ToString() + ".tmp", "W", System.Drawing.Color.Gold);
                            Chart.AddPointToChart(Chart.chartsPath + "\\PR" + index.ToString() + ".tmp", shared.inverters[index].Power, DateTime.Now);

                            // COMBINER - ANALOG INPUTS
                            for (iPR = 0; iPR < 12; iPR++)
                            {
                                // Only present combs, and only the analog inputs flagged in AnIrr,
                                // get charts, up to 12 combs of 4 inputs each.
                                if (shared.inverters[index].Combs[iPR].Present)
                                {
                                    for (byte j = 0; j < 4; j++)
                                    {
                                        if (shared.inverters[index].AnIrr[j])
                                        {
                                            Chart.CreateChart("Rack #" + index.ToString() + " - SC #" + (iPR + 1) + " " + shared.inverters[index].AnTags[j], Chart.chartsPath + "\\RK" + index.ToString() + "_SC" + (iPR + 1) + "_AI" + (j + 1) + ".tmp", "", System.Drawing.Color.Aqua);
                                            Chart.AddPointToChart(Chart.chartsPath + "\\RK" + index.ToString() + "_SC" + (iPR + 1) + "_AI" + (j + 1) + ".tmp", shared.inverters[index].Combs[iPR].AnalogIn[j], DateTime.Now);
                                        }
                                    }
                                }
                            }
                        }
                        // Update Edit Form
                        if (Chart.ChartExist(shared.frmMyEditModule) && index == shared.frmMyEditModule.Index)
                        {
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].Power);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].DailyEnergy, 1);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].Inp1Voltage, 2);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].Inp1Power, 3);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].Inp2Voltage, 4);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].Inp2Power, 5);
                            shared.frmMyEditModule.AddPoint(pnt_x, shared.inverters[index].WindGenFreq, 6);
                        }
                        if (Chart.ChartExist(shared.frmMyEditCentral) && index == shared.frmMyEditCentral.Index)
                        {
                            shared.frmMyEditCentral.AddPoint(pnt_x, shared.inverters[index].Power);
                            shared.frmMyEditCentral.AddPoint(pnt_x, shared.inverters[index].DailyEnergy, 1);
                            shared.frmMyEditCentral.AddPoint(pnt_x, shared.inverters[index].Inp1Voltage, 2);
                            shared.frmMyEditCentral.AddPoint(pnt_x, shared.inverters[index].Inp1Power, 3);
                        }
                        if (Chart.ChartExist(shared.frmMyEditRack) && index == shared.frmMyEditRack.Index)
                        {
                            // The rack window gets total power first, then each enabled analog
                            // input tagged with its comb and input index.
                            shared.frmMyEditRack.AddPoint(pnt_x, shared.inverters[index].Power, 0, -1);
                            for (iPR = 0; iPR < shared.inverters[index].Combs.Length; iPR++)
                            {
                                for (byte k = 0; k < 4; k++)
                                {
                                    if (shared.inverters[index].Combs[iPR].Present && shared.inverters[index].AnIrr[k])
                                    {
                                        shared.frmMyEditRack.AddPoint(pnt_x, shared.inverters[index].Combs[iPR].AnalogIn[k], iPR, k);
                                    }
                                }
                            }
                        }
                    }
                    // Total inverters Analysis
                    Chart.CreateChart("mnuPower", Chart.chartsPath + "\\P.tmp", "W", System.Drawing.Color.Gold);
                    // System totals: output power, input power and daily energy of the whole list
                    // go to their own files, and output power also goes to the solar display when
                    // it is open.
                    Chart.AddPointToChart(Chart.chartsPath + "\\P.tmp", shared.inverters.TotalPower, DateTime.Now, frmChartPower);
                    if (FormExist(shared.frmMySolarDisplay))
                    {
                        shared.frmMySolarDisplay.AddPoint(DateTime.Now, shared.inverters.TotalPower);
                    }
                    Chart.CreateChart("mnuPowerIn", Chart.chartsPath + "\\PIN.tmp", "W", System.Drawing.Color.Gold);
                    Chart.AddPointToChart(Chart.chartsPath + "\\PIN.tmp", shared.inverters.TotalInputPower, DateTime.Now);
                    Chart.CreateChart("mnuTodayEnergy", Chart.chartsPath + "\\TE.tmp", "Wh", System.Drawing.Color.DeepSkyBlue);
                    Chart.AddPointToChart(Chart.chartsPath + "\\TE.tmp", shared.inverters.DailyEnergy, DateTime.Now, frmTodayEnergy);
                }
                catch
                {
                }
            }
        }
    }
}
