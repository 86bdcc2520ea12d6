/*
 * Reads an inverter's stored alarm and warning logs one EEPROM byte at a time through the
 * communication delegates, then decodes them into the grid and can export them to a text file.
 * Choosing an inverter in the combo starts Scanner on a worker thread. Scanner pauses the monitor,
 * checks that the inverter answers, queues the ID commands and then queues one EEPROM read per
 * byte of each log area. Each byte that comes back is handed to NewData, which stores it in the
 * alarms or warnings record buffers according to flagWarning and stops the read when a record
 * begins with 0xFF. When Scanner ends, EndScan unlocks the controls and Reload decodes the
 * selected buffer into rows; the form refuses to close while _IsScanning is set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Aurora
{
    public partial class frmWarning : Form
    {
        // Manage Language
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        // Data of the system
        private sharedData shared = new sharedData();
        // Delegate for function called by the thread
        private delegate void Delegate();
        /// <summary>
        /// Used with Control.Invoke so Scanner, which runs off the UI thread, can pass a progress
        /// value or a resource key to SetProgressMax, SetProgress and SetString on the UI thread.
        /// </summary>
        private delegate void DelegateInt(int i);
        private delegate void DelegateString(string value);
        // Delegates to the communication layer
        public SendCommandDelegate SendCommand;
        /// <summary>
        /// Communication callbacks assigned from outside the form. Scanner, StopScan and NewData
        /// call them directly, so they must be set before an inverter is selected.
        /// </summary>
        public IsQueueEmptyDelegate IsQueueEmpty;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public EmptyQueueDelegate EmptyQueue;
        // Scan state
        private bool stopScan;
        /// <summary>
        /// Set by NewData when a record starting with 0xFF arrives, which ends only the current
        /// read loop. Scanner clears it before the warnings loop so the warning log is still read;
        /// stopScan, set by the Stop button, ends every loop.
        /// </summary>
        private bool stopThis;
        private bool _IsScanning;
        /// <summary>
        /// False sends incoming bytes, and Reload's view, to the alarms buffer; true sends them to
        /// warnings. Scanner changes it for each log area and puts back the user's choice at the
        /// end.
        /// </summary>
        private bool flagWarning;
        /// <summary>
        /// Makes Reload return at once if it is already running.
        /// </summary>
        private bool flagReloading;
        private System.Threading.Thread scanner;
        /// <summary>
        /// First EEPROM address of each log area for the current model, chosen in Scanner and used
        /// by NewData to turn a returned address back into a buffer offset.
        /// </summary>
        private int alarmEEStart;
        private int warningEEStart;
        /// <summary>
        /// Inverter picked in the combo. Scanner, Reload, EndScan and both byte decoders branch on
        /// its model flags.
        /// </summary>
        private Inverter myInverter;
        // Variables to manage the composition of Alarm / Warnings
        int numBytes = 1200;
        int recordSize = 12;
        eventStruct[] alarms = new eventStruct[100];
        eventStruct[] warnings = new eventStruct[100];
        /// <summary>
        /// One log record. bytes holds the raw record and the other fields are filled by Reload
        /// while decoding. Reload reads byte 0 as the code, bytes 1-4 as a seconds count, 5-6 as
        /// the startup counter, 7 as the progressive number and 8-11 as the value.
        /// </summary>
        struct eventStruct
        {
            public byte code;
            public string codeStr;
            public DateTime date;
            public long nStartUp;
            public long progAlarm;
            public double value;
            public string valueStr;
            public string description;
            public byte[] bytes;
        }
        // ---------------------------------------------------------------------------
        // Constructor
        public frmWarning(sharedData mainShared)
        {
            // InitializeComponent runs first so the controls exist. The shared object passed in
            // then replaces the one made by the field initializer.
            InitializeComponent();

            // Shared attributes about data and comm
            shared = mainShared;
        }
        // ---------------------------------------------------------------------------
        private void frmWarning_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            // Only inverters that have a serial number and are not racks are offered. The Inverter
            // objects themselves go into the combo, so SelectedItem can be cast back to Inverter.
            for (int i = 0; i < shared.inverters.Count; i++)
                // Populate combo of the inverter in the RS485 string.
                if (shared.inverters[i].SN != "" && !shared.inverters[i].IsRack) cmbInverter.Items.Add(shared.inverters[i]);

            cmbInverter.DisplayMember = "SN";
            // Marks every record as empty, so the grid stays blank until a scan fills the buffers.
            InitBuffers();
            // LoadLanguage has already replaced optType1's text, so the title shows the localized
            // alarms caption, which matches optType1 being checked by default.
            lblAurora.Text = optType1.Text;
        }
        // ---------------------------------------------------------------------------
        private void InitBuffers()
        {
            // Each record gets a new 16-byte array, large enough for both the 12-byte and 16-byte
            // layouts. A first byte of 0xFF is what Reload skips as "no event", and replacing the
            // arrays drops all data from an earlier scan.
            for (int j = 0; j < 100; j++)
            {
                alarms[j].bytes = new byte[16];
                warnings[j].bytes = new byte[16];
                // No event logged
                alarms[j].bytes[0] = 0xFF;
                warnings[j].bytes[0] = 0xFF;
            }
        }
        // ---------------------------------------------------------------------------
        private void LoadLanguage()
        {
            // Every caption comes from the Aurora.language resources by key; the inverter label
            // reuses the "colInverter" key.
            cmdClose.Text = rm.GetString("cmdClose");
            optType1.Text = rm.GetString("optAlarms");
            cmdExport.Text = rm.GetString("cmdExport");
            optType2.Text = rm.GetString("optWarnings");

            this.Text = rm.GetString("mnuAlarmsFaults");
            colCode.HeaderText = rm.GetString("colCode");
            colDescription.HeaderText = rm.GetString("colDescription");
            colDate.HeaderText = rm.GetString("colDate");
            colStartup.HeaderText = rm.GetString("colStartup");
            colNAlarm.HeaderText = rm.GetString("colNAlarm");
            colValue.HeaderText = rm.GetString("colValue");

            lblSelect.Text = rm.GetString("colInverter");
        }
        // ---------------------------------------------------------------------------
        public bool IsScanning
        { get { return _IsScanning; } }
        // ---------------------------------------------------------------------------
        private void StartScan()
        {
            // Runs on the UI thread through Invoke at the start of Scanner. It disables the combo
            // so another selection cannot start a second scanner thread, locks the type buttons
            // and export, shows the progress bar and the Stop button, and clears the grid.
            cmdClose.Enabled = true;
            cmbInverter.Enabled = false;
            stopScan = false;
            stopThis = false;
            pgbProgress.Value = pgbProgress.Minimum;
            pgbProgress.Visible = true;
            lblPerc.Visible = true;
            // Lock commands
            optType1.Enabled = false;
            optType2.Enabled = false;
            cmdExport.Enabled = false;
            cmdStopScan.Visible = true;

            grdInverters.Rows.Clear();
        }
        // ---------------------------------------------------------------------------
        private void cmbInverter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selection starts a new background thread that runs Scanner against
            // the selected inverter.
            myInverter = ((Inverter)cmbInverter.SelectedItem);
            scanner = new System.Threading.Thread(new System.Threading.ThreadStart(Scanner));
            scanner.Start();
        }
        // ---------------------------------------------------------------------------
        private void SetProgressMax(int i)
        { pgbProgress.Maximum = i; }
        // ---------------------------------------------------------------------------
        private void SetProgress(int i)
        {
            // The percentage is the position inside Minimum..Maximum, rounded. For example, Value
            // 300 with Minimum 0 and Maximum 1200 gives 300/1200*100 = 25, shown as "25%". Scanner
            // calls SetProgressMax before each loop so that i stays inside the range.
            pgbProgress.Value = i;
            lblPerc.Text = (System.Math.Round((pgbProgress.Value - pgbProgress.Minimum) / (double)(pgbProgress.Maximum - pgbProgress.Minimum) * 100).ToString() + "%");
        }
        // ---------------------------------------------------------------------------
        private void SetStatus(string value)
        { lblStatus.Text = value; }
        // ---------------------------------------------------------------------------
        private void SetString(string value)
        { lblStatus.Text = rm.GetString(value); }
        // ---------------------------------------------------------------------------
        private void Scanner()
        {
            // StartScan touches controls, so it is marshalled to the UI thread and finishes before
            // any command is sent.
            this.Invoke(new Delegate(StartScan));
            _IsScanning = true;
            stopScan = false;
            // When the monitor is enabled, Scanner asks it to pause and then spins until IsPaused
            // returns true; the scan cannot go on until it does. Exceptions thrown by DoEvents in
            // this loop are swallowed.
            if (shared.enableMonitor)
            {
                // Stop monitor thread
                PauseMonitor(true);
                while (!IsPaused())
                {
                    try
                    { System.Windows.Forms.Application.DoEvents(); }
                    catch { }
                }
            }
            // Clears both buffers, so records from an earlier inverter cannot show through where
            // the new log is shorter.
            InitBuffers();
            // Saved so that the alarms or warnings view the user had chosen comes back after the
            // loops below overwrite flagWarning.
            bool lastFlagWarning = flagWarning;
            // Builds a message for query data
            txMessageStruct myTxMessage;

            myTxMessage.message = new byte[10];

            // Send command
            myTxMessage.command = "Serial Number Reading";
            myTxMessage.extraInfo = null;
            // Each message starts from the dictionary's template for its command, copied into the
            // reused 10-byte buffer. Byte 0 is then overwritten with the inverter's address.
            shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
            myTxMessage.message[0] = myInverter.Address;
            // Not Send Immediate
            shared.commandCompleted = 0;
            SendCommand(myTxMessage);
            // Waits for answer
            shared.WaitCommandCompleted();
            // Only an answered serial-number request leads to the ID and EEPROM reads. Otherwise
            // the status shows the no-answer message and the form is unlocked as usual.
            if (shared.commandCompleted == 1)
            {
                this.Invoke(new DelegateString(SetString), "MSG_LOADING_ID");
                // The progress bar counts ID commands, one step for each command queued.
                this.Invoke(new DelegateInt(SetProgressMax), shared.MyDict.IdCommands.Count);
                int i = 0;
                // Load IDs for this inverter
                foreach (string key in shared.MyDict.IdCommands.Keys)
                {
                    this.Invoke(new DelegateInt(SetProgress), i);
                    // Command without Extra Data e Immediate flag
                    myTxMessage.command = key;
                    myTxMessage.extraInfo = null;
                    shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                    myTxMessage.message[0] = myInverter.Address;
                    // Add to Queue and return
                    SendCommand(myTxMessage);

                    // These commands are queued and not awaited here. A stop request ends the loop
                    // after the current command has been queued.
                    if (stopScan || stopThis) break;
                    i++;
                }
                // For XP is 960bytes else 1200bytes
                if (myInverter.IsCentral)
                {
                    alarmEEStart = 768;
                    warningEEStart = 0;
                    numBytes = 960;
                    recordSize = 16;
                }
                else if (myInverter.Model.IndexOf("2000") != -1 ||
                       myInverter.Model.IndexOf("3000") != -1 ||
                       myInverter.Model.IndexOf("3300") != -1 ||
                       myInverter.Model.IndexOf("3600") != -1)
                {
                    alarmEEStart = 298;
                    warningEEStart = 1499;
                    numBytes = 1200;
                    recordSize = 12;
                }
                else if (myInverter.ModelId == "D" || myInverter.ModelId =="X")
                {
                    alarmEEStart = 505;
                    warningEEStart = 1706;
                    numBytes = 1200;
                    recordSize = 12;
                }
                else if (myInverter.IsNewIsolated)
                {
                    alarmEEStart = 3072;
                    warningEEStart = 4272;
                    numBytes = 1200;
                    recordSize = 12;
                }
                else if (myInverter.ModelId == "M")
                {
                    alarmEEStart = 1408;
                    warningEEStart = 0;
                    numBytes = 960;
                    recordSize = 16;
                }
                else if (myInverter.ModelId == "L")
                {
                    alarmEEStart = 2176;
                    warningEEStart = 0;
                    numBytes = 960;
                    recordSize = 16;
                }
                else
                {
                    alarmEEStart = 265;
                    warningEEStart = 1466;
                    numBytes = 1200;
                    recordSize = 12;
                }

                // Load Alarms
                this.Invoke(new DelegateString(SetString), "MSG_LOADING_ALARMS");
                // flagWarning is cleared before the alarm reads are queued, so NewData stores the
                // returned bytes in alarms.
                this.Invoke(new DelegateInt(SetProgressMax), numBytes);
                flagWarning = false;
                // One EEPROM read per byte, with the high byte of the address in message[2] and
                // the low byte in message[3]. For example, alarmEEStart 298 and i = 10 give
                // address 308, so message[2] = 1 and message[3] = 52. The loop ends early on Stop
                // or when NewData sees the end marker.
                for (i = 0; i < numBytes; i++)
                {
                    this.Invoke(new DelegateInt(SetProgress), i);
                    myTxMessage.command = "Internal E2PROM reading";
                    myTxMessage.extraInfo = null;
                    shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                    myTxMessage.message[0] = myInverter.Address;
                    myTxMessage.message[2] = (byte)((alarmEEStart + i) / 256);
                    myTxMessage.message[3] = (byte)((alarmEEStart + i) % 256);

                    SendCommand(myTxMessage);

                    if (stopScan || stopThis) break;
                }
                // Central, "M" and "L" inverters skip this block, which matches EndScan leaving
                // the warnings button disabled for them. stopThis is reset so that the end marker
                // found in the alarm log does not cut the warning reads short. The progress
                // maximum stays at numBytes from the alarm pass.
                if (!myInverter.IsCentral && myInverter.ModelId != "M" && myInverter.ModelId != "L")
                {
                    // Load warnings, central inverter has no warnings
                    flagWarning = true;
                    stopThis = false;
                    this.Invoke(new DelegateString(SetString), "MSG_LOADING_WARNINGS");

                    for (i = 0; i < numBytes; i++)
                    {
                        this.Invoke(new DelegateInt(SetProgress), i);
                        myTxMessage.command = "Internal E2PROM reading";
                        myTxMessage.extraInfo = null;
                        shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
                        myTxMessage.message[0] = myInverter.Address;
                        myTxMessage.message[2] = (byte)((warningEEStart + i) / 256);
                        myTxMessage.message[3] = (byte)((warningEEStart + i) % 256);

                        SendCommand(myTxMessage);

                        if (stopScan || stopThis) break;
                    }
                }
                this.Invoke(new DelegateString(SetString), "MSG_LOADING_COMPLETED");
            }
            else
                this.Invoke(new DelegateString(SetString), "MSG_NO_ANSWER");
            // Restores the view flag saved at the start, so the Reload inside EndScan shows
            // whichever log the user had selected.
            flagWarning = lastFlagWarning;

            // EndScan runs on the UI thread and reloads the grid. After that, PauseMonitor(false)
            // is called whether or not the monitor was paused here, and clearing _IsScanning lets
            // the form close again.
            this.Invoke(new Delegate(EndScan));
            PauseMonitor(false);
            _IsScanning = false;
        }
        // ---------------------------------------------------------------------------
        private void EndScan()
        {
            // Unlocks and shows the controls after a scan. optType2 is enabled only for models
            // whose warning log is read, using the same test as Scanner.
            lblPerc.Visible = false;
            cmbInverter.Enabled = true;
            optType1.Enabled = true;
            optType2.Enabled = !myInverter.IsCentral && myInverter.ModelId != "M" && myInverter.ModelId != "L";
            cmdExport.Enabled = true;
            optType1.Visible = true;
            optType2.Visible = true;
            cmdExport.Visible = true;
            cmdStopScan.Visible = false;
            pgbProgress.Visible = false;

            // Show alarms
            Reload();
        }
        // ---------------------------------------------------------------------------
        public void NewData(byte value, int address)
        {
            // Assembly data in record and then move in right buffer
            // Structure: code; date; nStartUp; ProgAlarm; fValue
            int Offset;
            int row;
            int col;

            // Calculate row and column in the buffers
            if (flagWarning == true) 
                Offset = address - warningEEStart;
            else 
                Offset = address - alarmEEStart;
            // Offset is the distance from the start of the current log area, and the row and
            // column follow from the record size. For example, with alarmEEStart 265 and
            // recordSize 12, address 290 gives Offset 25, which is row 2, column 1. The address
            // must lie inside the area being read, or the row falls outside the 100-entry array.
            row = (int)System.Math.Floor((double)Offset / recordSize);
            col = Offset % recordSize;
            // Put value
            if (flagWarning == true) 
                warnings[row].bytes[col] = value;
            else
                alarms[row].bytes[col] = value;

            // Termination condition
            if (col == 0 && value == 0xFF)
            {
                // A code byte of 0xFF means the log holds no event from this record on. The
                // current loop stops and the reads still queued are dropped with EmptyQueue.
                stopThis = true;
                EmptyQueue();
            }
        }
        // ---------------------------------------------------------------------------
        private void Reload()
        {
            if (flagReloading)
                return;

            flagReloading = true;
            // Rebuilds every row from scratch, using whichever buffer flagWarning selects.
            grdInverters.Rows.Clear();

            for (int i = 0; i < 100; i++)
            {
                // eventStruct is a value type, so InvEvent is a copy. The decoded fields set below
                // reach only the grid row and are not written back to the arrays, although bytes
                // still refers to the stored array.
                eventStruct InvEvent;
                if (flagWarning == true)
                    InvEvent = warnings[i];
                else
                    InvEvent = alarms[i];
                
                // Visualize if not empty
                if (InvEvent.bytes[0] != 0xFF)
                {
                    // Calculates date in seconds
                    InvEvent.date = shared.DefaultDate.AddSeconds(GetInt64Value(ref InvEvent.bytes, 1));
                    // Byte 7 is used directly as the progressive number. Bytes 8-11 are read as a
                    // 4-byte float, and the byte order of both the date and the value depends on
                    // the model.
                    InvEvent.progAlarm = InvEvent.bytes[7];
                    InvEvent.value = GetDoubleValue(ref InvEvent.bytes, 8);
                    // Adapt code to different cases
                    if (myInverter.IsCentral)
                    {
                        // Central codes are folded into the common codes, so the "Alarm_" resource
                        // lookup and GetAlarmCode serve both families. Code 255 means there is no
                        // common code. It skips the "Alarm_" resource lookup below, so the
                        // description is only what this switch sets.
                        switch (InvEvent.bytes[0])
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 19:
                                InvEvent.code = 59;
                                break;
                            case 5:
                            case 6:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                                InvEvent.code = 7;
                                break;
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                                InvEvent.code = 12;
                                break;
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                                InvEvent.code = 20;
                                break;
                            case 30:
                            case 31:
                            case 32:
                                InvEvent.code = 32;
                                break;
                            case 33:
                            case 34:
                            case 35:
                                InvEvent.code = 33;
                                break;
                            case 36:
                            case 38:
                            case 40:
                            case 49:
                            case 51:
                            case 53:
                                InvEvent.code = 34;
                                break;
                            case 37:
                            case 39:
                            case 41:
                            case 50:
                            case 52:
                            case 54:
                                InvEvent.code = 35;
                                break;
                            case 42:
                                InvEvent.code = 62;
                                break;
                            case 43:
                            case 44:
                            case 45:
                                InvEvent.code = 32;
                                break;
                            case 46:
                            case 47:
                            case 48:
                                InvEvent.code = 33;
                                break;
                            case 55:
                                InvEvent.code = 62;
                                break;
                            case 56:
                            case 57:
                                InvEvent.code = 60;
                                break;
                            case 58:
                            case 59:
                                InvEvent.code = 54;
                                break;
                            case 60:
                            case 61:
                                InvEvent.code = 10;
                                break;
                            case 62:
                            case 63:
                            case 64:
                                InvEvent.code = 9;
                                break;
                            case 65:
                                InvEvent.code = 2;
                                break;
                            case 66:
                                InvEvent.code = 55;
                                break;
                            case 125:
                            case 127:
                            case 129:
                            case 131:
                            case 133:
                                InvEvent.code = 19;
                                break;
                            case 126:
                            case 128:
                            case 130:
                            case 132:
                            case 134:
                                InvEvent.code = 48;
                                break;
                            case 135:
                            case 137:
                                InvEvent.code = 56;
                                break;
                            case 138:
                            case 139:
                                InvEvent.code = 50;
                                break;
                            case 140:
                                InvEvent.code = 8;
                                break;
                            case 141:
                                InvEvent.code = 57;
                                break;
                            case 143:
                                InvEvent.code = 58;
                                break;
                            case 146:
                                InvEvent.code = 61;
                                break;
                            case 142:
                                InvEvent.code = 63;
                                break;
                            case 136:
                                InvEvent.code = 47;
                                break;
                            case 147:
                                InvEvent.code = 64;
                                break;
                            case 149:
                                InvEvent.code = 38;
                                break;
                            // Custom Alarm
                            case 145:
                                InvEvent.code = 255;
                                try
                                { InvEvent.description = rm.GetString("GlobalState_37"); }
                                catch { }
                                break;
                            case 148:
                                InvEvent.code = 255;
                                try
                                { InvEvent.description = "Reset SP"; }
                                catch { }
                                break;
                            case 144:
                                InvEvent.code = 255;
                                try
                                { InvEvent.description = rm.GetString("GlobalState_34"); }
                                catch { }
                                break;

                            // Any central code not listed gets 255 and no description, so its row
                            // shows an empty description.
                            default:
                                InvEvent.code = 255;
                                break;
                        }
                        // Central records always show the value with three decimals. Their startup
                        // counter is stored low byte first: bytes[5] = 1 and bytes[6] = 2 give
                        // 2*256 + 1 = 513.
                        InvEvent.valueStr = InvEvent.value.ToString("0.000");
                        InvEvent.nStartUp = InvEvent.bytes[6] * 256 + InvEvent.bytes[5];
                    }
                    else
                    {
                        // Other models keep the stored code as it is. Only the listed codes show
                        // their value; every other code shows a line of dashes.
                        InvEvent.code = InvEvent.bytes[0];
                        switch (InvEvent.code)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 7:
                            case 9:
                            case 11:
                            case 13:
                            case 14:
                            case 15:
                            case 19:
                            case 23:
                            // Level Wind Speed
                            case 32:
                            case 33:
                            case 34:
                            case 35:
                            case 36:
                            // Level Grid-Fail
                            case 38:
                            case 39:
                            // Level Prefault
                            case 46:
                            case 47:
                            case 48:
                                InvEvent.valueStr = InvEvent.value.ToString("0.000");
                                break;
                            default:
                                InvEvent.valueStr = "--------------------";
                                break;
                        }
                        // Here the startup counter is stored high byte first: bytes[5] = 1 and
                        // bytes[6] = 2 give 1*256 + 2 = 258.
                        InvEvent.nStartUp = InvEvent.bytes[5] * 256 + InvEvent.bytes[6];
                    }

                    // Code 255 keeps whatever description the central switch set. Every other code
                    // looks up "Alarm_<code>", and if that lookup throws, the text falls back to
                    // "Alarm Code [n]".
                    if (InvEvent.code != 255)
                    {
                        try
                        { InvEvent.description = rm.GetString("Alarm_" + InvEvent.code.ToString()); }
                        catch
                        { InvEvent.description = "Alarm Code [" + InvEvent.code.ToString() + "]"; }
                    }

                    // Store alarm code
                    InvEvent.codeStr = shared.GetAlarmCode(InvEvent.code);
                    // Add new row
                    grdInverters.Rows.Add(InvEvent.codeStr, InvEvent.description, InvEvent.date, InvEvent.nStartUp, InvEvent.progAlarm, InvEvent.valueStr.ToString());
                }
            }
            // Sort by Date/Time
            grdInverters.Sort(colDate, ListSortDirection.Descending);

            flagReloading = false;
        }
        // ---------------------------------------------------------------------------
        private long GetInt64Value(ref byte[] MessageReceived, byte offset)
        {
            // Places the 4-byte field at offset into the low half of an 8-byte buffer read as
            // little-endian, so the result is never negative and at most 2^32-1. The listed models
            // already store the field least significant byte first and are copied straight. For
            // the others the bytes are reversed, so 00 00 00 27 puts 0x27 in buff[0] and gives 39.
            byte[] buff = new byte[8];
            // In the commutative order of the field, the byte of the data
            // are sent in wrong sequence
            // eg. 0x00000027 will send by Aurora as 0x27000000 !!
            if (myInverter.IsCentral || myInverter.IsNewIsolated || myInverter.ModelId == "M" || myInverter.ModelId == "L")
            {
                buff[0] = MessageReceived[offset + 0];
                buff[1] = MessageReceived[offset + 1];
                buff[2] = MessageReceived[offset + 2];
                buff[3] = MessageReceived[offset + 3];
            }
            else
            {
                buff[3] = MessageReceived[offset + 0];
                buff[2] = MessageReceived[offset + 1];
                buff[1] = MessageReceived[offset + 2];
                buff[0] = MessageReceived[offset + 3];
            }
            // Restore normal
            return (BitConverter.ToInt64(buff, 0));
        }
        // ---------------------------------------------------------------------------
        private double GetDoubleValue(ref byte[] MessageReceived, byte offset)
        {
            // Handles the bytes exactly as GetInt64Value does, but reads the 4 bytes as a
            // single-precision float, which is then widened to double.
            byte[] buff = new byte[4];
            // In the commutative order of the field, the byte of the data
            // are sent in wrong sequence
            // eg. 0x00000027 will send by Aurora as 0x27000000 !!
            if (myInverter.IsCentral || myInverter.IsNewIsolated || myInverter.ModelId == "M" || myInverter.ModelId == "L")
            {
                buff[0] = MessageReceived[offset + 0];
                buff[1] = MessageReceived[offset + 1];
                buff[2] = MessageReceived[offset + 2];
                buff[3] = MessageReceived[offset + 3];
            }
            else
            {
                buff[3] = MessageReceived[offset + 0];
                buff[2] = MessageReceived[offset + 1];
                buff[1] = MessageReceived[offset + 2];
                buff[0] = MessageReceived[offset + 3];
            }
            // Restore normal
            return (BitConverter.ToSingle(buff, 0));
        }
        // ---------------------------------------------------------------------------
        private void optType1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and only the one becoming checked acts, so
            // one switch reloads the grid once. The sender's Name sets the flag: optType1 shows
            // alarms and any other button shows warnings.
            if (((RadioButton)sender).Checked)
            {
                if (((RadioButton)sender).Name == "optType1")
                    flagWarning = false;
                else
                    flagWarning = true;

                Reload();
                lblAurora.Text = ((RadioButton)sender).Text;
            }
        }
        // ---------------------------------------------------------------------------
        private void cmdStopScan_Click(object sender, EventArgs e)
        { StopScan(); }
        // ---------------------------------------------------------------------------
        public void StopScan()
        {
            // Sets the flag that ends every Scanner loop and drops the commands still queued.
            // Scanner then runs its remaining steps and calls EndScan as usual.
            stopScan = true;
            EmptyQueue();
        }
        // ---------------------------------------------------------------------------
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // While _IsScanning is set, FormClosing cancels the Close. During a scan this click
            // therefore only requests the stop, and the form stays open.
            if (_IsScanning)
                StopScan();

            Close();
        }
        // ---------------------------------------------------------------------------
        private string CustomDate(DateTime d)
        {
            // Builds "hh:mm:ss_dd/MM/yyyy" on a 24-hour clock with zero padding, so hour 9 becomes
            // "09".
            string temp = "";

            // Time
            temp += d.Hour.ToString("00") + ":";
            temp += d.Minute.ToString("00") + ":";
            temp += d.Second.ToString("00");

            temp += "_";

            // Date
            temp += d.Day.ToString("00") + "/";
            temp += d.Month.ToString("00") + "/";
            temp += d.Year.ToString("0000");

            return (temp);
        }
        // ---------------------------------------------------------------------------
        private void cmdExport_Click(object sender, EventArgs e)
        {
            string myText;
            System.IO.StreamWriter sw = null;
            int i;
            string separator;
            System.Text.Encoding myEncoding = System.Text.Encoding.UTF8;

            // Compose file name and set the actual directory in filenameOutput
            saveFileDialog1.FileName = lblAurora.Text;
            // FilterIndex is 1-based and follows the dialog's four filters. The text file gets
            // tabs, the Excel choice gets tabs with UTF-16, the Europe CSV gets semicolons and the
            // U.S. CSV gets commas. The separator starts as a comma for any other index.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                separator = ",";
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        // Alarms txt
                        separator = "\t";
                        break;
                    case 2:
                        // Alarms excel
                        separator = "\t";
                        myEncoding = System.Text.Encoding.Unicode;
                        break;
                    case 3:
                        // Alarms csv
                        separator = ";";
                        break;
                    case 4:
                        // Alarms csv2
                        separator = ",";
                        break;
                }

                try
                {
                    // Apertura del file per l'output
                    // Safe Write
                    Inverter myInv = (Inverter)cmbInverter.SelectedItem;
                    // Replaces any existing file. A header with the inverter's identity and
                    // settings comes first, and the ZSET entry is left out for "D" and "X" models.
                    sw = new System.IO.StreamWriter(saveFileDialog1.FileName, false, myEncoding);
                    sw.WriteLine("{id}");
                    sw.WriteLine("[S/N]"); sw.WriteLine(myInv.SN);
                    sw.WriteLine("[MODEL]"); sw.WriteLine(myInv.Model);
                    sw.WriteLine("[STANDARD]"); sw.WriteLine(myInv.Standard);
                    sw.WriteLine("[Wk_Yr]"); sw.WriteLine(myInv.WeekAndYear.Replace(" / ", ""));
                    sw.WriteLine("{SETTINGS}");
                    sw.WriteLine("[Hour Date PC]"); sw.WriteLine(CustomDate(System.DateTime.Now));
                    sw.WriteLine("[Hour Date Aurora]"); sw.WriteLine(CustomDate(myInv.DateTime));
                    sw.WriteLine("[FSET]"); sw.WriteLine(myInv.FSET.ToString("0.00"));
                    sw.WriteLine("[FRANGE]"); sw.WriteLine(myInv.FRANGE_Min.ToString("0.00") + "\t" + myInv.FRANGE_Max.ToString("0.00"));
                    sw.WriteLine("[TAR]"); sw.WriteLine(myInv.SW_Sub_Version_A + myInv.SW_Sub_Version_B + myInv.SW_Sub_Version_C + myInv.SubVersion.ToString());
                    if (myInv.ModelId != "D" && myInv.ModelId != "X")
                    {
                        sw.WriteLine("[ZSET]"); sw.WriteLine(myInv.ZSET_Min.ToString("0") + "\t" + myInv.ZSET_Max.ToString("0"));
                    }
                    sw.WriteLine("[VSET]"); sw.WriteLine(myInv.VSET.ToString("0.00"));
                    sw.WriteLine("[VRANGE]"); sw.WriteLine(myInv.VRANGE_Min.ToString("0.00") + "\t" + myInv.VRANGE_Max.ToString("0.00"));
                    sw.WriteLine("[ZEN]");
                    if (myInv.ZEN == true)
                        sw.WriteLine("EN");
                    else
                        sw.WriteLine("DIS");
                    sw.WriteLine("[RISOEN]");
                    if (myInv.RISOEN == true)
                        sw.WriteLine("EN");
                    else
                        sw.WriteLine("DIS");
                    sw.WriteLine("[MPPTMODE]");
                    // An InputMode of 0 is written as IND and any other value as PAR.
                    if (myInv.InputMode == 0)
                        sw.WriteLine("IND");
                    else
                        sw.WriteLine("PAR");

                    // Writes one line per grid row, in display order, which is newest first after
                    // Reload's sort. The description column is not exported, and the Date cell
                    // holds a DateTime that is cast back for formatting.
                    sw.WriteLine("{ALARMS}");
                    sw.WriteLine("[Code]" + separator + "[Time/Date]" + separator + "[Startup No.]" + separator + "[Progr. No.]" + separator + "[Value]");
                    for (i = 0; i < grdInverters.Rows.Count; i++)
                    {
                        myText = "";
                        // Alarm code
                        myText += grdInverters.Rows[i].Cells[0].Value.ToString() + separator;
                        // Time/Date
                        myText += CustomDate((DateTime)grdInverters.Rows[i].Cells[2].Value) + separator;
                        // Startup No.
                        myText += grdInverters.Rows[i].Cells[3].Value.ToString() + separator;
                        // Progressive No.
                        myText += grdInverters.Rows[i].Cells[4].Value.ToString() + separator;
                        // Value
                        myText += grdInverters.Rows[i].Cells[5].Value.ToString();
                        // Writes record on file
                        sw.WriteLine(myText);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while writing, such as no inverter being selected, is shown in
                    // a message box. The finally block still closes whatever was written.
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    if (sw != null)
                        sw.Close();
                }
            }
        }
        // ---------------------------------------------------------------------------
        private void grdInverters_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
        }
        // ---------------------------------------------------------------------------
        private void frmWarning_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses to close while a scan thread is running; the user has to stop the scan and
            // wait for it to finish.
            if (_IsScanning)
                e.Cancel = true;
        }
    }
}
