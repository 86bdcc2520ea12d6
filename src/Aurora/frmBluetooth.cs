/*
 * Shows a dialog that lets the user pick a serial port and a speed for a Bluetooth link. The port
 * list comes from SerialPort.GetPortNames(), and the speeds come from a fixed list set in
 * InitializeComponent. Both start at the values stored in the Settings registry section. The
 * constructor creates the controls first, then replaces the captions with localized text, then
 * fills and preselects the values. After OK, the caller reads SelectedPort and SelectedSpeed; this
 * class writes nothing back.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Picks the serial port and speed of the desk device's Bluetooth link, starting from the ones
    /// in Settings/BT.PortName and BT.BaudRate; the caller stores the choice there.
    /// </summary>
    public class frmBluetooth : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.ComboBox cmbSpeed;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());

        public frmBluetooth()
        {
            InitializeComponent();
            LoadLanguage();
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            // cmbPort keeps the default editable DropDown style, so a stored name that is missing
            // from the current port list still shows as text.
            cmbPort.Text = RenviLin.Registry.Registry.Read("Settings", "BT.PortName", "COM1");
            // cmbSpeed is a DropDownList, so a stored speed outside its five items (for example
            // "4800") selects nothing and leaves SelectedIndex at -1.
            cmbSpeed.SelectedItem = RenviLin.Registry.Registry.Read("Settings", "BT.BaudRate", "9600");
            if (cmbSpeed.SelectedIndex == -1)
                cmbSpeed.SelectedItem = "9600";
        }

        public string SelectedPort
        {
            // Returns whatever the user typed or picked, without checking it against the port
            // list.
            get { return cmbPort.Text; }
        }

        public int SelectedSpeed
        {
            // Text can only be one of the five numeric items, because the DropDownList style
            // blocks typing and the constructor always ends with an item selected.
            get { return int.Parse(cmbSpeed.Text); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.cmbSpeed = new System.Windows.Forms.ComboBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(90, 21);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(108, 15);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(150, 21);
            this.cmbPort.TabIndex = 1;
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(12, 45);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(90, 21);
            this.lblSpeed.TabIndex = 2;
            this.lblSpeed.Text = "Speed:";
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSpeed
            // 
            this.cmbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbSpeed.Location = new System.Drawing.Point(108, 45);
            this.cmbSpeed.Name = "cmbSpeed";
            this.cmbSpeed.Size = new System.Drawing.Size(150, 21);
            this.cmbSpeed.TabIndex = 3;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(102, 80);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 25);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(183, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmBluetooth
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(272, 117);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.cmbSpeed);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBluetooth";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bluetooth";
            this.ResumeLayout(false);
        }
        #endregion

        private void LoadLanguage()
        {
            // The title is the localized serial-menu caption followed by a fixed " (Bluetooth)"
            // suffix.
            this.Text = rm.GetString("mnuSerial") + " (Bluetooth)";
            lblPort.Text = rm.GetString("lblBTPort");
            lblSpeed.Text = rm.GetString("lblBTSpeed");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }
    }
}
