/*
 * Dialog with two text fields that the caller fills with starting keys and reads back after the
 * user closes it; OK and Cancel close it through their DialogResult without any check, so empty
 * fields can come back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Asks for the download key and the authorisation key that the update server wants, when no
    /// device is there to give them. Both fields start at the values passed in.
    /// </summary>
    public class frmAuroraDeskMsg : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblAuthkey;
        private System.Windows.Forms.TextBox txtAuthkey;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());

        public frmAuroraDeskMsg(string authkey, string key)
        {
            InitializeComponent();
            LoadLanguage();
            // The values go in unchanged; null shows as an empty field.
            txtAuthkey.Text = authkey;
            txtKey.Text = key;
        }

        public string Key
        {
            // Reads the field at call time, so it gives what was typed whether OK or Cancel closed
            // the dialog.
            get { return txtKey.Text; }
        }

        public string Authkey
        {
            get { return txtAuthkey.Text; }
        }

        /// <summary>
        /// The authorisation key as the update server takes it: as entered.
        /// </summary>
        public string AuthkeyDecoded
        {
            // Gives the same text as Authkey.
            get { return txtAuthkey.Text; }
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
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblAuthkey = new System.Windows.Forms.Label();
            this.txtAuthkey = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 15);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(120, 20);
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "Key:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(138, 15);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(180, 20);
            this.txtKey.TabIndex = 1;
            // 
            // lblAuthkey
            // 
            this.lblAuthkey.Location = new System.Drawing.Point(12, 45);
            this.lblAuthkey.Name = "lblAuthkey";
            this.lblAuthkey.Size = new System.Drawing.Size(120, 20);
            this.lblAuthkey.TabIndex = 2;
            this.lblAuthkey.Text = "Authorisation key:";
            this.lblAuthkey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAuthkey
            // 
            this.txtAuthkey.Location = new System.Drawing.Point(138, 45);
            this.txtAuthkey.Name = "txtAuthkey";
            this.txtAuthkey.Size = new System.Drawing.Size(180, 20);
            this.txtAuthkey.TabIndex = 3;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(162, 80);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 25);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(243, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAuroraDeskMsg
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(332, 117);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblAuthkey);
            this.Controls.Add(this.txtAuthkey);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraDeskMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Replaces the designer's English captions with those from the language resources by key;
        /// a key missing from them leaves the caption empty.
        /// </summary>
        private void LoadLanguage()
        {
            this.Text = rm.GetString("cmdWeb");
            lblKey.Text = rm.GetString("lblDeskKey");
            lblAuthkey.Text = rm.GetString("lblDeskAuthkey");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }
    }
}
