/*
 * Modal dialog that shows the inverter's clock read-only beside a picker that starts at the PC's
 * current time. The caller reads NewDate after the dialog closes. The picker uses the same
 * day/month/year 24-hour format as the read-only box, and OK and Cancel close the dialog through
 * their DialogResult.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>
    /// Shows the clock the inverter reported and asks for the date to set, offering the PC's.
    /// </summary>
    public class frmNewDate : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblInverterDate;
        private TextBox txtInverterDate;
        private Label lblNewDate;
        private DateTimePicker dtpNewDate;
        private Button cmdOk;
        private Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private Inverter inverter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInverterDate = new System.Windows.Forms.Label();
            this.txtInverterDate = new System.Windows.Forms.TextBox();
            this.lblNewDate = new System.Windows.Forms.Label();
            this.dtpNewDate = new System.Windows.Forms.DateTimePicker();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInverterDate
            // 
            this.lblInverterDate.Location = new System.Drawing.Point(12, 15);
            this.lblInverterDate.Name = "lblInverterDate";
            this.lblInverterDate.Size = new System.Drawing.Size(110, 16);
            this.lblInverterDate.TabIndex = 0;
            this.lblInverterDate.Text = "Inverter date/time";
            // 
            // txtInverterDate
            // 
            this.txtInverterDate.Location = new System.Drawing.Point(128, 12);
            this.txtInverterDate.Name = "txtInverterDate";
            this.txtInverterDate.ReadOnly = true;
            this.txtInverterDate.Size = new System.Drawing.Size(150, 21);
            this.txtInverterDate.TabIndex = 1;
            this.txtInverterDate.TabStop = false;
            // 
            // lblNewDate
            // 
            this.lblNewDate.Location = new System.Drawing.Point(12, 45);
            this.lblNewDate.Name = "lblNewDate";
            this.lblNewDate.Size = new System.Drawing.Size(110, 16);
            this.lblNewDate.TabIndex = 2;
            this.lblNewDate.Text = "New date/time";
            // 
            // dtpNewDate
            // 
            this.dtpNewDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpNewDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewDate.Location = new System.Drawing.Point(128, 42);
            this.dtpNewDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpNewDate.Name = "dtpNewDate";
            this.dtpNewDate.Size = new System.Drawing.Size(150, 21);
            this.dtpNewDate.TabIndex = 3;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(12, 80);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.Location = new System.Drawing.Point(178, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 26);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmNewDate
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(290, 118);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.dtpNewDate);
            this.Controls.Add(this.lblNewDate);
            this.Controls.Add(this.txtInverterDate);
            this.Controls.Add(this.lblInverterDate);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Date/Time";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// inverter.DateTime holds the clock Interprete read from "Time/Date reading".
        /// </summary>
        public frmNewDate(int index, Inverter inverter, sharedData shared)
        {
            InitializeComponent();
            // Stored before LoadLanguage, which puts the inverter's address in the title.
            this.inverter = inverter;
            txtInverterDate.Text = inverter.DateTime.ToString("dd/MM/yyyy HH:mm:ss");
            dtpNewDate.Value = DateTime.Now;
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // For the inverter at address 2 this gives the mnuDateTime text followed by " - 2".
            this.Text = rm.GetString("mnuDateTime") + " - " + inverter.Address.ToString();
            lblInverterDate.Text = rm.GetString("lblInverterDate");
            lblNewDate.Text = rm.GetString("lblNewDate");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        /// <summary>
        /// Returns the picker's value whatever button closed the dialog, so the caller must check
        /// DialogResult.
        /// </summary>
        public DateTime NewDate
        { get { return dtpNewDate.Value; } }
    }
}
