/*
 * Shows the communication settings dialog, which chooses between a serial link and a TCP
 * connection. The constructor copies the current SerialPort settings and the CMDClient's
 * configured host and port into the controls. The read-only properties turn the control state back
 * into typed values. Both radio buttons share one handler, which enables only the group for the
 * chosen mode. The dialog changes neither the port nor the client; the caller applies the values
 * after OK.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using RenviLin.CommandClient;

namespace Aurora
{
    /// <summary>
    /// Communication settings: serial port (CommType 0) or TCP gateway (CommType 1). Prefilled from
    /// the current port, client and type; the caller applies the values after OK.
    /// </summary>
    public class frmConfiguration : Form
    {
        private System.ComponentModel.IContainer components;
        private RadioButton optSerial;
        private RadioButton optTCP;
        private GroupBox grpSerial;
        private Label lblPortName;
        private ComboBox cboPortName;
        private Label lblBaudRate;
        private ComboBox cboBaudRate;
        private Label lblStopBits;
        private ComboBox cboStopBits;
        private Label lblParity;
        private ComboBox cboParity;
        private CheckBox chkDTR;
        private CheckBox chkRTS;
        private GroupBox grpTCP;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblPort;
        private NumericUpDown nudPort;
        private Button cmdOk;
        private Button cmdCancel;
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Any commType other than 1 is shown as serial.
        /// </summary>
        public frmConfiguration(SerialPort port, CMDClient client, byte commType)
        {
            InitializeComponent();
            LoadLanguage();
            cboPortName.Items.AddRange(SerialPort.GetPortNames());
            cboPortName.Text = port.PortName;
            // This is a fixed list of common rates. cboBaudRate stays editable, so the port's
            // current rate still appears even when it is not in the list.
            foreach (int baud in new int[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 })
            {
                cboBaudRate.Items.Add(baud.ToString());
            }
            cboBaudRate.Text = port.BaudRate.ToString();
            // The items are boxed StopBits values, so assigning SelectedItem matches by enum
            // value. StopBits.None is not offered.
            cboStopBits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
            cboStopBits.SelectedItem = port.StopBits;
            // Every Parity value is listed, so the port's current parity always finds a match.
            foreach (Parity p in Enum.GetValues(typeof(Parity)))
            {
                cboParity.Items.Add(p);
            }
            cboParity.SelectedItem = port.Parity;
            chkDTR.Checked = port.DtrEnable;
            chkRTS.Checked = port.RtsEnable;
            txtAddress.Text = client.Host_Configured;
            // nudPort only accepts 1 to 65535, and NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside that range.
            nudPort.Value = client.Port_Configured;
            // Each assignment that changes a Checked state raises CheckedChanged. For commType 1,
            // checking optTCP disables grpSerial. Otherwise, checking optSerial disables grpTCP.
            optTCP.Checked = commType == 1;
            optSerial.Checked = commType != 1;
        }

        public byte CommType
        {
            // Returns 1 for TCP and 0 for serial, matching the commType values the constructor
            // accepts.
            get { return (byte)(optTCP.Checked ? 1 : 0); }
        }

        public string Address
        {
            get { return txtAddress.Text.Trim(); }
        }

        public int Port
        {
            get { return (int)nudPort.Value; }
        }

        public int BaudRate
        {
            // The combo box is editable, so non-numeric text makes int.Parse throw
            // FormatException.
            get { return int.Parse(cboBaudRate.Text); }
        }

        public StopBits StopBits
        {
            get { return (StopBits)cboStopBits.SelectedItem; }
        }

        public Parity Parity
        {
            get { return (Parity)cboParity.SelectedItem; }
        }

        public string PortName
        {
            get { return cboPortName.Text.Trim(); }
        }

        public bool DTR
        {
            get { return chkDTR.Checked; }
        }

        public bool RTS
        {
            get { return chkRTS.Checked; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoadLanguage()
        {
            Text = rm.GetString("mnuSerial");
            optSerial.Text = rm.GetString("optSerial");
            optTCP.Text = rm.GetString("optTCP");
            lblPortName.Text = rm.GetString("lblPortName");
            lblBaudRate.Text = rm.GetString("lblBaudRate");
            lblStopBits.Text = rm.GetString("lblStopBits");
            lblParity.Text = rm.GetString("lblParity");
            lblAddress.Text = rm.GetString("lblAddress");
            lblPort.Text = rm.GetString("lblPort");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        /// <summary>
        /// This handler serves both radio buttons. It reads both of them instead of the sender, so
        /// the group states stay consistent whichever button raised the event.
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        {
            grpSerial.Enabled = optSerial.Checked;
            grpTCP.Enabled = optTCP.Checked;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.optSerial = new System.Windows.Forms.RadioButton();
            this.optTCP = new System.Windows.Forms.RadioButton();
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cboPortName = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.chkDTR = new System.Windows.Forms.CheckBox();
            this.chkRTS = new System.Windows.Forms.CheckBox();
            this.grpTCP = new System.Windows.Forms.GroupBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpSerial.SuspendLayout();
            this.grpTCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.SuspendLayout();
            // 
            // optSerial
            // 
            this.optSerial.Location = new System.Drawing.Point(12, 12);
            this.optSerial.Name = "optSerial";
            this.optSerial.Size = new System.Drawing.Size(130, 20);
            this.optSerial.TabIndex = 0;
            this.optSerial.Text = "Serial (RS485)";
            this.optSerial.CheckedChanged += new System.EventHandler(this.optSerial_CheckedChanged);
            // 
            // optTCP
            // 
            this.optTCP.Location = new System.Drawing.Point(150, 12);
            this.optTCP.Name = "optTCP";
            this.optTCP.Size = new System.Drawing.Size(130, 20);
            this.optTCP.TabIndex = 1;
            this.optTCP.Text = "TCP/IP";
            this.optTCP.CheckedChanged += new System.EventHandler(this.optSerial_CheckedChanged);
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.lblPortName);
            this.grpSerial.Controls.Add(this.cboPortName);
            this.grpSerial.Controls.Add(this.lblBaudRate);
            this.grpSerial.Controls.Add(this.cboBaudRate);
            this.grpSerial.Controls.Add(this.lblStopBits);
            this.grpSerial.Controls.Add(this.cboStopBits);
            this.grpSerial.Controls.Add(this.lblParity);
            this.grpSerial.Controls.Add(this.cboParity);
            this.grpSerial.Controls.Add(this.chkDTR);
            this.grpSerial.Controls.Add(this.chkRTS);
            this.grpSerial.Location = new System.Drawing.Point(12, 40);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(276, 160);
            this.grpSerial.TabIndex = 2;
            this.grpSerial.TabStop = false;
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(10, 22);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(100, 20);
            this.lblPortName.Text = "Port";
            // 
            // cboPortName
            // 
            this.cboPortName.Location = new System.Drawing.Point(120, 19);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(140, 21);
            this.cboPortName.TabIndex = 0;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(10, 49);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(100, 20);
            this.lblBaudRate.Text = "Baud rate";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.Location = new System.Drawing.Point(120, 46);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(140, 21);
            this.cboBaudRate.TabIndex = 1;
            // 
            // lblStopBits
            // 
            this.lblStopBits.Location = new System.Drawing.Point(10, 76);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(100, 20);
            this.lblStopBits.Text = "Stop bits";
            // 
            // cboStopBits
            // 
            this.cboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBits.Location = new System.Drawing.Point(120, 73);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(140, 21);
            this.cboStopBits.TabIndex = 2;
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(10, 103);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(100, 20);
            this.lblParity.Text = "Parity";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.Location = new System.Drawing.Point(120, 100);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(140, 21);
            this.cboParity.TabIndex = 3;
            // 
            // chkDTR
            // 
            this.chkDTR.Location = new System.Drawing.Point(120, 130);
            this.chkDTR.Name = "chkDTR";
            this.chkDTR.Size = new System.Drawing.Size(60, 20);
            this.chkDTR.TabIndex = 4;
            this.chkDTR.Text = "DTR";
            // 
            // chkRTS
            // 
            this.chkRTS.Location = new System.Drawing.Point(190, 130);
            this.chkRTS.Name = "chkRTS";
            this.chkRTS.Size = new System.Drawing.Size(60, 20);
            this.chkRTS.TabIndex = 5;
            this.chkRTS.Text = "RTS";
            // 
            // grpTCP
            // 
            this.grpTCP.Controls.Add(this.lblAddress);
            this.grpTCP.Controls.Add(this.txtAddress);
            this.grpTCP.Controls.Add(this.lblPort);
            this.grpTCP.Controls.Add(this.nudPort);
            this.grpTCP.Location = new System.Drawing.Point(12, 206);
            this.grpTCP.Name = "grpTCP";
            this.grpTCP.Size = new System.Drawing.Size(276, 80);
            this.grpTCP.TabIndex = 3;
            this.grpTCP.TabStop = false;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(10, 22);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(100, 20);
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(120, 19);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(140, 21);
            this.txtAddress.TabIndex = 0;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(10, 49);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(100, 20);
            this.lblPort.Text = "TCP port";
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(120, 46);
            this.nudPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(140, 21);
            this.nudPort.TabIndex = 1;
            this.nudPort.Value = new decimal(new int[] { 8000, 0, 0, 0 });
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOk.Location = new System.Drawing.Point(82, 296);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(188, 296);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 26);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmConfiguration
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(300, 334);
            this.Controls.Add(this.optSerial);
            this.Controls.Add(this.optTCP);
            this.Controls.Add(this.grpSerial);
            this.Controls.Add(this.grpTCP);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Communication settings";
            this.grpSerial.ResumeLayout(false);
            this.grpTCP.ResumeLayout(false);
            this.grpTCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
