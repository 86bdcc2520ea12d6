using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>Edits the chart sampling time (shown in seconds) and the clock synchronizer switch.</summary>
    public class frmPreferences : Form
    {
        private ResourceManager rm = new ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
        private Label lblSamplingTime;
        private NumericUpDown numSamplingTime;
        private CheckBox chkSynchro;
        private Button cmdOk;
        private Button cmdCancel;

        public frmPreferences(Preferences preferences)
        {
            InitializeComponent();
            numSamplingTime.Value = Math.Max(numSamplingTime.Minimum, Math.Min(numSamplingTime.Maximum, preferences.SamplingTime / 1000));
            chkSynchro.Checked = preferences.SynchroEnabled;
            Text = rm.GetString("mnuPreferences");
            lblSamplingTime.Text = rm.GetString("lblSamplingTime");
            chkSynchro.Text = rm.GetString("chkSynchro");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        public int SamplingTime
        {
            get { return (int)numSamplingTime.Value * 1000; }
        }

        public bool SynchroEnabled
        {
            get { return chkSynchro.Checked; }
        }

        private void InitializeComponent()
        {
            this.lblSamplingTime = new System.Windows.Forms.Label();
            this.numSamplingTime = new System.Windows.Forms.NumericUpDown();
            this.chkSynchro = new System.Windows.Forms.CheckBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSamplingTime
            // 
            this.lblSamplingTime.Location = new System.Drawing.Point(12, 15);
            this.lblSamplingTime.Name = "lblSamplingTime";
            this.lblSamplingTime.Size = new System.Drawing.Size(150, 20);
            this.lblSamplingTime.TabIndex = 0;
            this.lblSamplingTime.Text = "Sampling time [s]";
            // 
            // numSamplingTime
            // 
            this.numSamplingTime.Location = new System.Drawing.Point(168, 12);
            this.numSamplingTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numSamplingTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSamplingTime.Name = "numSamplingTime";
            this.numSamplingTime.Size = new System.Drawing.Size(80, 20);
            this.numSamplingTime.TabIndex = 1;
            this.numSamplingTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // chkSynchro
            // 
            this.chkSynchro.Location = new System.Drawing.Point(12, 44);
            this.chkSynchro.Name = "chkSynchro";
            this.chkSynchro.Size = new System.Drawing.Size(236, 20);
            this.chkSynchro.TabIndex = 2;
            this.chkSynchro.Text = "Synchronize the inverters' clocks";
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(42, 78);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 3;
            this.cmdOk.Text = "Ok";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.Location = new System.Drawing.Point(148, 78);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 26);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmPreferences
            // 
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdCancel;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.ClientSize = new System.Drawing.Size(260, 116);
            this.Controls.Add(this.lblSamplingTime);
            this.Controls.Add(this.numSamplingTime);
            this.Controls.Add(this.chkSynchro);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
