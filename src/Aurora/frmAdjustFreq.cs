/*
 * Edits an inverter's frequency thresholds in two up-down boxes limited to 40–70 Hz; the
 * constructor shows the current range and preloads the boxes, OK checks that the minimum is below
 * the maximum, and the caller reads FRANGEMin and FRANGEMax once the form returns OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>
    /// Shows the inverter's frequency range (FRANGE, as GetFrange just read it) and asks for the new
    /// one; the caller writes FRANGEMax and FRANGEMin on OK.
    /// </summary>
    public class frmAdjustFreq : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblCurrentRange;
        private TextBox txtCurrentRange;
        private Label lblMinimum;
        private NumericUpDown nudMin;
        private Label lblMaximum;
        private NumericUpDown nudMax;
        private Button cmdOk;
        private Button cmdCancel;

        /// <summary>
        /// Captions and the error message are looked up here by key.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private Inverter inverter;
        // Delegates to the communication layer
        public SendCommandDelegate SendCommand;
        public IsQueueEmptyDelegate IsQueueEmpty;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public EmptyQueueDelegate EmptyQueue;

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
            this.lblCurrentRange = new System.Windows.Forms.Label();
            this.txtCurrentRange = new System.Windows.Forms.TextBox();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.nudMin = new System.Windows.Forms.NumericUpDown();
            this.lblMaximum = new System.Windows.Forms.Label();
            this.nudMax = new System.Windows.Forms.NumericUpDown();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurrentRange
            // 
            this.lblCurrentRange.Location = new System.Drawing.Point(12, 15);
            this.lblCurrentRange.Name = "lblCurrentRange";
            this.lblCurrentRange.Size = new System.Drawing.Size(110, 16);
            this.lblCurrentRange.TabIndex = 0;
            this.lblCurrentRange.Text = "Current range";
            // 
            // txtCurrentRange
            // 
            this.txtCurrentRange.Location = new System.Drawing.Point(128, 12);
            this.txtCurrentRange.Name = "txtCurrentRange";
            this.txtCurrentRange.ReadOnly = true;
            this.txtCurrentRange.Size = new System.Drawing.Size(150, 21);
            this.txtCurrentRange.TabIndex = 1;
            this.txtCurrentRange.TabStop = false;
            // 
            // lblMinimum
            // 
            this.lblMinimum.Location = new System.Drawing.Point(12, 45);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(110, 16);
            this.lblMinimum.TabIndex = 2;
            this.lblMinimum.Text = "Minimum";
            // 
            // nudMin
            // 
            this.nudMin.DecimalPlaces = 2;
            this.nudMin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudMin.Location = new System.Drawing.Point(128, 42);
            this.nudMin.Maximum = new decimal(new int[] { 70, 0, 0, 0 });
            this.nudMin.Minimum = new decimal(new int[] { 40, 0, 0, 0 });
            this.nudMin.Name = "nudMin";
            this.nudMin.Size = new System.Drawing.Size(80, 21);
            this.nudMin.TabIndex = 3;
            this.nudMin.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // lblMaximum
            // 
            this.lblMaximum.Location = new System.Drawing.Point(12, 72);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(110, 16);
            this.lblMaximum.TabIndex = 4;
            this.lblMaximum.Text = "Maximum";
            // 
            // nudMax
            // 
            this.nudMax.DecimalPlaces = 2;
            this.nudMax.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudMax.Location = new System.Drawing.Point(128, 69);
            this.nudMax.Maximum = new decimal(new int[] { 70, 0, 0, 0 });
            this.nudMax.Minimum = new decimal(new int[] { 40, 0, 0, 0 });
            this.nudMax.Name = "nudMax";
            this.nudMax.Size = new System.Drawing.Size(80, 21);
            this.nudMax.TabIndex = 5;
            this.nudMax.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // cmdOk
            // 
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(12, 106);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 6;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.Location = new System.Drawing.Point(178, 106);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 26);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAdjustFreq
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(290, 144);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.nudMax);
            this.Controls.Add(this.lblMaximum);
            this.Controls.Add(this.nudMin);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.txtCurrentRange);
            this.Controls.Add(this.lblCurrentRange);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdjustFreq";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adjust frequency thresholds";
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The new range starts at the current one, kept within what the controls allow (an
        /// unread range is 0).
        /// </summary>
        public frmAdjustFreq(int index, Inverter inverter, sharedData shared)
        {
            InitializeComponent();
            this.inverter = inverter;
            // Two decimals and a dash, so 49.5 and 51 read "49.50 - 51.00 Hz".
            txtCurrentRange.Text = inverter.FRANGE_Min.ToString("0.00") + " - " + inverter.FRANGE_Max.ToString("0.00") + " Hz";
            // Setting Value outside Minimum..Maximum throws, so the value is clamped first: 0
            // becomes 40 and 75 becomes 70.
            nudMin.Value = (decimal)Math.Min(Math.Max(inverter.FRANGE_Min, (double)nudMin.Minimum), (double)nudMin.Maximum);
            nudMax.Value = (decimal)Math.Min(Math.Max(inverter.FRANGE_Max, (double)nudMax.Minimum), (double)nudMax.Maximum);
            // Comes after inverter is stored, because the title reads inverter.Address.
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            this.Text = rm.GetString("mnuAdjustFreq") + " - " + inverter.Address.ToString();
            lblCurrentRange.Text = rm.GetString("lblCurrentRange");
            lblMinimum.Text = rm.GetString("lblMinimum");
            lblMaximum.Text = rm.GetString("lblMaximum");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        /// <summary>
        /// The up-down value as a double; meaningful once the dialog has returned OK.
        /// </summary>
        public double FRANGEMax
        { get { return (double)nudMax.Value; } }

        public double FRANGEMin
        { get { return (double)nudMin.Value; } }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Equal values are rejected too; returning without setting DialogResult keeps the
            // dialog open, as cmdOk has no DialogResult of its own.
            if (nudMin.Value >= nudMax.Value)
            {
                MessageBox.Show(rm.GetString("MSG_RANGE_ERROR"), rm.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
