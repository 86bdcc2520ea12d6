/*
 * Fixed-size dialog whose title, OK caption and read-only scrolling text all come from the
 * language resource; OK closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>Shows the licence text kept in the language resources.</summary>
    public class frmLicence : Form
    {
        private ResourceManager rm = new ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
        private TextBox txtLicence;
        private Button cmdOk;

        public frmLicence()
        {
            // Must run before the resource texts are applied, since they replace the designer
            // defaults.
            InitializeComponent();
            Text = rm.GetString("mnuLicence");
            cmdOk.Text = rm.GetString("cmdOk");
            txtLicence.Text = rm.GetString("LicenceText");
        }

        private void InitializeComponent()
        {
            this.txtLicence = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLicence
            // 
            this.txtLicence.Location = new System.Drawing.Point(12, 12);
            this.txtLicence.Multiline = true;
            this.txtLicence.Name = "txtLicence";
            this.txtLicence.ReadOnly = true;
            this.txtLicence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLicence.Size = new System.Drawing.Size(416, 200);
            this.txtLicence.TabIndex = 0;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(170, 222);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "Ok";
            // 
            // frmLicence
            // 
            this.AcceptButton = this.cmdOk;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.txtLicence);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licence";
            this.ResumeLayout(false);
        }
    }
}
