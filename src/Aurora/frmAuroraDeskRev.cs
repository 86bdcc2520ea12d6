/*
 * Fills a fixed dialog from the caller's revision array, putting the running entry in a bold label
 * and the three choices in a list. OK stays disabled until a row is chosen, so a caller that gets
 * DialogResult.OK reads SelectedRevision as 1 to 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Shows the applications the device holds, as AskRevision read them: revisions[0..2] are the
    /// last, recovery and default application (chosen as 1, 2, 3), revisions[3] the running one.
    /// </summary>
    public class frmAuroraDeskRev : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblRevision;
        private System.Windows.Forms.ListBox lstRevisions;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// revisions needs at least four entries, because index 3 and indexes 0 to 2 are all read.
        /// A shorter array throws IndexOutOfRangeException before the form shows.
        /// </summary>
        public frmAuroraDeskRev(string[] revisions)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the texts set there; a key
            // missing from the resource gives a null text.
            LoadLanguage();
            lblCurrent.Text = revisions[3];
            for (int i = 0; i < 3; i++)
                lstRevisions.Items.Add(revisions[i]);
            // Enabled again only by lstRevisions_SelectedIndexChanged, so OK cannot close the
            // dialog while SelectedRevision would be 0.
            cmdOk.Enabled = false;
        }

        /// <summary>
        /// The application the device is to start: 1 last, 2 recovery, 3 default; 0 if none.
        /// </summary>
        public int SelectedRevision
        {
            // With no selection SelectedIndex is -1, which gives 0; choosing the second row (index
            // 1) gives 2.
            get { return lstRevisions.SelectedIndex + 1; }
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
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblRevision = new System.Windows.Forms.Label();
            this.lstRevisions = new System.Windows.Forms.ListBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCurrent
            // 
            this.lblCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent.Location = new System.Drawing.Point(12, 12);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(360, 20);
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRevision
            // 
            this.lblRevision.Location = new System.Drawing.Point(12, 38);
            this.lblRevision.Name = "lblRevision";
            this.lblRevision.Size = new System.Drawing.Size(360, 20);
            this.lblRevision.TabIndex = 1;
            this.lblRevision.Text = "Application to start:";
            this.lblRevision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstRevisions
            // 
            this.lstRevisions.Location = new System.Drawing.Point(12, 61);
            this.lstRevisions.Name = "lstRevisions";
            this.lstRevisions.Size = new System.Drawing.Size(360, 56);
            this.lstRevisions.TabIndex = 2;
            this.lstRevisions.SelectedIndexChanged += new System.EventHandler(this.lstRevisions_SelectedIndexChanged);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(216, 127);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 25);
            this.cmdOk.TabIndex = 3;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(297, 127);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAuroraDeskRev
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(384, 164);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.lblRevision);
            this.Controls.Add(this.lstRevisions);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraDeskRev";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Revision";
            this.ResumeLayout(false);
        }
        #endregion

        private void LoadLanguage()
        {
            this.Text = rm.GetString("cmdRevision");
            lblRevision.Text = rm.GetString("lblRevision");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        private void lstRevisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdOk.Enabled = lstRevisions.SelectedIndex != -1;
        }
    }
}
