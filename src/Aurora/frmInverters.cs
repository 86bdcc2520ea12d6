/*
 * Builds a list of inverters by polling each address of a chosen range on a worker thread, while
 * the reply handlers NewInverter, NewCentral and RemoveLastInverter are called from outside this
 * form to add, complete or drop entries. ReloadList mirrors newInverters into the list view. Edit
 * and Delete change that same object directly, and OK saves it. The communication delegates must
 * be set before Scan is pressed, because Scanner and Send call them. Scanner reads lastInverter,
 * which the reply handlers set, to decide on the rack query. It touches the UI only through
 * Invoke, and the form will not close while the scan thread is alive.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>
    /// Builds the inverter list: scans an address range, lists what answers, lets the user edit or
    /// remove entries. The list is saved and handed back in NewInverters only on OK.
    /// </summary>
    public class frmInverters : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblFrom;
        private NumericUpDown nudFrom;
        private Label lblTo;
        private NumericUpDown nudTo;
        private Button cmdScan;
        private Button cmdStopScan;
        private ListView lvwInverters;
        private ColumnHeader colAddress;
        private ColumnHeader colSN;
        private ColumnHeader colModel;
        private ColumnHeader colDescription;
        private Button cmdEdit;
        private Button cmdDelete;
        private Button cmdOk;
        private Button cmdCancel;
        private ProgressBar pgbProgress;
        private Label lblStatus;

        /// <summary>
        /// Every visible caption is replaced from this resource in LoadLanguage, overriding the
        /// designer texts.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private sharedData shared;
        /// <summary>
        /// Used with Invoke so the scan thread can run SetProgress, ReloadList and EndScan on the
        /// UI thread.
        /// </summary>
        private delegate void Delegate();
        private delegate void DelegateInt(int i);
        // Delegates to the communication layer
        public SendCommandDelegate SendCommand;
        /// <summary>
        /// Send polls this every 10 ms until it returns 0.
        /// </summary>
        public IsQueueEmptyDelegate IsQueueEmpty;
        public EmptyQueueDelegate EmptyQueue;
        public PauseMonitorDelegate PauseMonitor;
        /// <summary>
        /// Scanner polls this every 100 ms after asking for the pause.
        /// </summary>
        public IsPausedDelegate IsPaused;
        /// <summary>
        /// A false result after the serial number request makes Scanner skip the rest of that
        /// address.
        /// </summary>
        public RxOkDelegate RxOk;
        // Scan state
        private bool _IsScanning;
        /// <summary>
        /// Set by Stop on the UI thread and read only by the loop condition, so the address in
        /// progress is finished first.
        /// </summary>
        private bool stopScan;
        /// <summary>
        /// Kept so FormClosing can tell whether a scan is still running.
        /// </summary>
        private Thread scanner;
        /// <summary>
        /// scanFrom is always the smaller bound; see cmdScan_Click.
        /// </summary>
        private byte scanFrom;
        private byte scanTo;
        /// <summary>
        /// A scan replaces this object rather than clearing it.
        /// </summary>
        private Inverters newInverters;
        private Inverter lastInverter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both range boxes allow 1 to 254 (defaults 1 and 5), and a double-click
        /// on the list runs the Edit handler. Cancel carries DialogResult.Cancel, so it closes the
        /// dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new System.Windows.Forms.Label();
            this.nudFrom = new System.Windows.Forms.NumericUpDown();
            this.lblTo = new System.Windows.Forms.Label();
            this.nudTo = new System.Windows.Forms.NumericUpDown();
            this.cmdScan = new System.Windows.Forms.Button();
            this.cmdStopScan = new System.Windows.Forms.Button();
            this.lvwInverters = new System.Windows.Forms.ListView();
            this.colAddress = new System.Windows.Forms.ColumnHeader();
            this.colSN = new System.Windows.Forms.ColumnHeader();
            this.colModel = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(31, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            // 
            // nudFrom
            // 
            this.nudFrom.Location = new System.Drawing.Point(60, 12);
            this.nudFrom.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudFrom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFrom.Name = "nudFrom";
            this.nudFrom.Size = new System.Drawing.Size(50, 21);
            this.nudFrom.TabIndex = 1;
            this.nudFrom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(124, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 13);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            // 
            // nudTo
            // 
            this.nudTo.Location = new System.Drawing.Point(160, 12);
            this.nudTo.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudTo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTo.Name = "nudTo";
            this.nudTo.Size = new System.Drawing.Size(50, 21);
            this.nudTo.TabIndex = 3;
            this.nudTo.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // cmdScan
            // 
            this.cmdScan.Location = new System.Drawing.Point(230, 10);
            this.cmdScan.Name = "cmdScan";
            this.cmdScan.Size = new System.Drawing.Size(90, 25);
            this.cmdScan.TabIndex = 4;
            this.cmdScan.Text = "Scan";
            this.cmdScan.UseVisualStyleBackColor = true;
            this.cmdScan.Click += new System.EventHandler(this.cmdScan_Click);
            // 
            // cmdStopScan
            // 
            this.cmdStopScan.Enabled = false;
            this.cmdStopScan.Location = new System.Drawing.Point(326, 10);
            this.cmdStopScan.Name = "cmdStopScan";
            this.cmdStopScan.Size = new System.Drawing.Size(90, 25);
            this.cmdStopScan.TabIndex = 5;
            this.cmdStopScan.Text = "Stop";
            this.cmdStopScan.UseVisualStyleBackColor = true;
            this.cmdStopScan.Click += new System.EventHandler(this.cmdStopScan_Click);
            // 
            // lvwInverters
            // 
            this.lvwInverters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwInverters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAddress,
            this.colSN,
            this.colModel,
            this.colDescription});
            this.lvwInverters.FullRowSelect = true;
            this.lvwInverters.GridLines = true;
            this.lvwInverters.HideSelection = false;
            this.lvwInverters.Location = new System.Drawing.Point(12, 44);
            this.lvwInverters.MultiSelect = false;
            this.lvwInverters.Name = "lvwInverters";
            this.lvwInverters.Size = new System.Drawing.Size(496, 240);
            this.lvwInverters.TabIndex = 6;
            this.lvwInverters.UseCompatibleStateImageBehavior = false;
            this.lvwInverters.View = System.Windows.Forms.View.Details;
            this.lvwInverters.DoubleClick += new System.EventHandler(this.cmdEdit_Click);
            // 
            // colAddress
            // 
            this.colAddress.Text = "Address";
            this.colAddress.Width = 60;
            // 
            // colSN
            // 
            this.colSN.Text = "S/N";
            this.colSN.Width = 80;
            // 
            // colModel
            // 
            this.colModel.Text = "Model";
            this.colModel.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 180;
            // 
            // cmdEdit
            // 
            this.cmdEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEdit.Location = new System.Drawing.Point(12, 316);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(90, 26);
            this.cmdEdit.TabIndex = 7;
            this.cmdEdit.Text = "Edit";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDelete.Location = new System.Drawing.Point(108, 316);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(90, 26);
            this.cmdDelete.TabIndex = 8;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(312, 316);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(95, 26);
            this.cmdOk.TabIndex = 9;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.Location = new System.Drawing.Point(413, 316);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 26);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbProgress.Location = new System.Drawing.Point(308, 291);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(200, 16);
            this.pgbProgress.TabIndex = 11;
            this.pgbProgress.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Location = new System.Drawing.Point(12, 291);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(290, 16);
            this.lblStatus.TabIndex = 12;
            // 
            // frmInverters
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(520, 354);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.lvwInverters);
            this.Controls.Add(this.cmdStopScan);
            this.Controls.Add(this.cmdScan);
            this.Controls.Add(this.nudTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.nudFrom);
            this.Controls.Add(this.lblFrom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmInverters";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inverters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInverters_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Starts from the saved list (inverters.cfg), read into new objects so that the monitored
        /// ones are not touched before OK.
        /// </summary>
        public frmInverters(sharedData mainShared)
        {
            InitializeComponent();
            shared = mainShared;
            newInverters = new Inverters();
            // Must follow InitializeComponent, since it overwrites the designer captions.
            LoadLanguage();
            ReloadList();
        }

        private void LoadLanguage()
        {
            this.Text = rm.GetString("mnuInverters");
            lblFrom.Text = rm.GetString("lblFrom");
            lblTo.Text = rm.GetString("lblTo");
            cmdScan.Text = rm.GetString("cmdScan");
            cmdStopScan.Text = rm.GetString("cmdStopScan");
            colAddress.Text = rm.GetString("colAddress");
            colSN.Text = rm.GetString("colSN");
            colModel.Text = rm.GetString("colModel");
            colDescription.Text = rm.GetString("colDescription");
            cmdEdit.Text = rm.GetString("cmdEdit");
            cmdDelete.Text = rm.GetString("cmdDelete");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        /// <summary>
        /// Written by the scan thread; true from the moment the monitor is paused until the loop
        /// ends.
        /// </summary>
        public bool IsScanning
        { get { return _IsScanning; } }

        public Inverters NewInverters
        { get { return newInverters; } }

        /// <summary>
        /// The entry added by the last NewInverter; null once RemoveLastInverter dropped it.
        /// </summary>
        public Inverter LastInverter
        { get { return lastInverter; } }

        /// <summary>
        /// Called by Interprete for a serial number reply during the scan.
        /// </summary>
        public void NewInverter(byte address, string SN)
        {
            // AddInverter appends, so the new entry sits at Count - 1. Keeping it in lastInverter
            // lets Scanner and RemoveLastInverter reach it.
            newInverters.AddInverter(address, false);
            lastInverter = newInverters[newInverters.Count - 1];
            lastInverter.SN = SN;
        }

        /// <summary>
        /// Drops the final entry, where NewInverter put it, and clears lastInverter so that a
        /// repeated call does nothing.
        /// </summary>
        public void RemoveLastInverter()
        {
            if (lastInverter != null)
            {
                newInverters.RemoveInverterIndex(newInverters.Count - 1, false);
                lastInverter = null;
            }
        }

        /// <summary>
        /// Called by Interprete for a system serial number reply: the module at address joins the
        /// rack with that serial number, and the rack entry is added the first time it is seen.
        /// Racks are not polled; they get address 0, outside the scan range, so FindInverter never
        /// finds one in place of a module.
        /// </summary>
        public void NewCentral(byte address, string SN)
        {
            Inverter module = newInverters[newInverters.FindInverter(address)];
            // No entry for this address: the reply is ignored and no rack is added.
            if (module == null)
            {
                return;
            }
            module.Rack = SN;
            // A rack entry is created once per serial number. Further modules with the same number
            // only get their Rack set.
            if (newInverters.FindMasterRack(SN) == null)
            {
                newInverters.AddInverter(0, false);
                newInverters[newInverters.Count - 1].IsRack = true;
                newInverters[newInverters.Count - 1].SN = SN;
            }
        }

        /// <summary>
        /// Rebuilds the view in list order, so view index i is newInverters[i]; Edit and Delete
        /// rely on this. Racks show "-" instead of an address.
        /// </summary>
        private void ReloadList()
        {
            lvwInverters.Items.Clear();
            for (int i = 0; i < newInverters.Count; i++)
            {
                ListViewItem item = lvwInverters.Items.Add(newInverters[i].IsRack ? "-" : newInverters[i].Address.ToString());
                item.SubItems.Add(newInverters[i].SN);
                item.SubItems.Add(newInverters[i].Model);
                item.SubItems.Add(newInverters[i].Description);
            }
        }

        private void SetProgress(int i)
        {
            // Always inside the bar's range, because Scanner only passes addresses from scanFrom
            // to scanTo.
            pgbProgress.Value = i;
            lblStatus.Text = rm.GetString("MSG_SCANNING") + " " + i.ToString();
        }

        /// <summary>
        /// Every input, including Cancel, is the opposite of Stop, so during a scan Stop is the
        /// only working button.
        /// </summary>
        private void EnableCommands(bool enable)
        {
            nudFrom.Enabled = enable;
            nudTo.Enabled = enable;
            cmdScan.Enabled = enable;
            lvwInverters.Enabled = enable;
            cmdEdit.Enabled = enable;
            cmdDelete.Enabled = enable;
            cmdOk.Enabled = enable;
            cmdCancel.Enabled = enable;
            cmdStopScan.Enabled = !enable;
        }

        /// <summary>
        /// A scan replaces the list with what answers in the range.
        /// </summary>
        private void cmdScan_Click(object sender, EventArgs e)
        {
            // The bounds may be entered either way round: From 9, To 3 scans 3 to 9. Both values
            // lie between 1 and 254, so the byte casts fit.
            scanFrom = (byte)Math.Min(nudFrom.Value, nudTo.Value);
            scanTo = (byte)Math.Max(nudFrom.Value, nudTo.Value);
            // The earlier list is discarded at once, so it is gone even if the scan is stopped.
            newInverters = new Inverters(false);
            lastInverter = null;
            ReloadList();
            // Controls are locked before the thread starts, so Scan cannot be pressed twice.
            EnableCommands(false);
            pgbProgress.Minimum = scanFrom;
            pgbProgress.Maximum = scanTo;
            pgbProgress.Value = scanFrom;
            pgbProgress.Visible = true;
            // Reset before the thread starts so that an earlier Stop does not end this scan.
            stopScan = false;
            scanner = new Thread(new ThreadStart(Scanner));
            scanner.Start();
        }

        /// <summary>
        /// Copies the command's bytes from AuroraCommands into a 10-byte message and overwrites
        /// byte 0 with the target address. It then blocks until the queue reports 0; that is
        /// acceptable only because Scanner calls it off the UI thread.
        /// </summary>
        private void Send(string command, byte address)
        {
            txMessageStruct myTxMessage;
            myTxMessage.message = new byte[10];
            myTxMessage.command = command;
            myTxMessage.extraInfo = null;
            shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
            myTxMessage.message[0] = address;
            SendCommand(myTxMessage);
            while (IsQueueEmpty() != 0)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs on a worker thread with the monitor paused. For each address: the serial number
        /// (a reply adds the entry), then the firmware release (model, or removal), and for a
        /// central module the system serial number (its rack).
        /// </summary>
        private void Scanner()
        {
            // The monitor is paused only if it is running, and the scan waits until the pause has
            // taken effect.
            if (shared.enableMonitor)
            {
                PauseMonitor(true);
                while (!IsPaused())
                {
                    Thread.Sleep(100);
                }
            }
            // Set only once the monitor is paused, so no polling reply reaches NewInverter. TxMsg
            // tries each address once while shared.isScanning is set.
            _IsScanning = true;
            shared.isScanning = true;
            for (int address = scanFrom; address <= scanTo && !stopScan; address++)
            {
                // Invoke is synchronous, so the bar is updated before the command goes out.
                this.Invoke(new DelegateInt(SetProgress), address);
                Send("Serial Number Reading", (byte)address);
                if (!RxOk())
                {
                    // No serial number reply means nothing answered at this address.
                    continue;
                }
                Send("Firmware release reading", (byte)address);
                // The firmware reply may have removed the entry (lastInverter is then null) or set
                // its ModelId. Checking Address ensures the entry belongs to this address and not
                // to an earlier one. A model id of "C" leads to the system serial number query.
                if (lastInverter != null && lastInverter.Address == address && lastInverter.ModelId == "C")
                {
                    Send("System Serial Number reading", (byte)address);
                }
                this.Invoke(new Delegate(ReloadList));
            }
            shared.isScanning = false;
            _IsScanning = false;
            // Sorting happens after the loop, so entries appear in address order only once EndScan
            // reloads the view.
            newInverters.SortInverters();
            this.Invoke(new Delegate(EndScan));
            // The monitor is resumed only after EndScan has run on the UI thread.
            PauseMonitor(false);
        }

        private void EndScan()
        {
            pgbProgress.Visible = false;
            lblStatus.Text = "";
            ReloadList();
            EnableCommands(true);
        }

        private void cmdStopScan_Click(object sender, EventArgs e)
        {
            stopScan = true;
            // Also clears pending commands, so the wait loop in Send can end.
            EmptyQueue();
        }

        /// <summary>
        /// Edits the selected entry with Input_Box1: address, serial number, description, whether
        /// it is a rack and the rack it belongs to. A rack's new serial number follows to its
        /// modules.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (lvwInverters.SelectedIndices.Count == 0)
            {
                return;
            }
            // The selected view index is a valid index into newInverters because ReloadList keeps
            // both in the same order.
            Inverter inv = newInverters[lvwInverters.SelectedIndices[0]];
            Input_Box1 box = new Input_Box1(newInverters, rm.GetString("mnuInverters"), rm.GetString("colAddress"), inv.Address.ToString(), rm.GetString("colSN"), inv.SN, rm.GetString("colDescription"), inv.Description, rm.GetString("chkCentral"), inv.IsRack, rm.GetString("grpBox4"), inv.Rack);
            if (box.ShowDialog() == DialogResult.OK)
            {
                // Kept so that UpdateCentralRackSN can find the modules that still carry the
                // rack's old number.
                string oldSN = inv.SN;
                byte address;
                // byte.TryParse accepts only 0 to 255, so an entry such as "300" or "abc" keeps
                // the old address.
                if (byte.TryParse(box.Value, out address))
                {
                    inv.Address = address;
                }
                inv.SN = box.Value2.Trim();
                inv.Description = box.Value3;
                inv.IsRack = box.Value4;
                inv.Rack = box.Value5;
                if (inv.IsRack)
                {
                    newInverters.UpdateCentralRackSN(oldSN, inv.SN);
                }
                // The address may have changed, so the list is sorted again and the view rebuilt
                // to keep the indices aligned.
                newInverters.SortInverters();
                ReloadList();
            }
            box.Dispose();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lvwInverters.SelectedIndices.Count == 0)
            {
                return;
            }
            // Removed at once, without confirmation; nothing is saved until OK.
            newInverters.RemoveInverterIndex(lvwInverters.SelectedIndices[0], false);
            ReloadList();
        }

        /// <summary>
        /// Saved here too, because while monitoring frmMain only swaps the list in.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Saved before DialogResult is set, because setting it closes the modal dialog.
            newInverters.SaveInverters();
            this.DialogResult = DialogResult.OK;
        }

        private void frmInverters_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The scan thread still invokes on this form.
            if (scanner != null && scanner.IsAlive)
            {
                // Covers the title-bar close, which stays available while the buttons are
                // disabled.
                e.Cancel = true;
            }
        }
    }
}
