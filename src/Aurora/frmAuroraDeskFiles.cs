/*
 * Lists the file names from a device search as check boxes and hands back the ticked names; OK and
 * Cancel close the dialog through their DialogResult, so nothing is checked before it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Lets the user tick, among the files the device's last search found (comm.FileRecords), the
    /// ones to download or, with isDelete, to delete.
    /// </summary>
    public class frmAuroraDeskFiles : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.CheckedListBox lstFiles;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());

        public frmAuroraDeskFiles(AuroraDeskUpdateComm comm, bool isDelete)
        {
            InitializeComponent();
            // The isDelete flag only changes the title and the label text; the list and the result
            // are built the same way.
            LoadLanguage(isDelete);
            // Names are added in FileRecords order, one item per record, so a repeated name shows
            // twice.
            foreach (FileRecordStruct record in comm.FileRecords)
            {
                lstFiles.Items.Add(record.cFilename);
            }
        }

        public string[] SelectedFiles
        {
            get
            {
                // CheckedItems keeps list order; with nothing ticked the result is an empty array,
                // not null.
                string[] files = new string[lstFiles.CheckedItems.Count];
                lstFiles.CheckedItems.CopyTo(files, 0);
                return files;
            }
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
            this.lblFiles = new System.Windows.Forms.Label();
            this.lstFiles = new System.Windows.Forms.CheckedListBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new System.Drawing.Point(12, 9);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(300, 20);
            this.lblFiles.TabIndex = 0;
            this.lblFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstFiles
            // 
            this.lstFiles.CheckOnClick = true;
            this.lstFiles.Location = new System.Drawing.Point(12, 32);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(300, 214);
            this.lstFiles.TabIndex = 1;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(156, 256);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 25);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(237, 256);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAuroraDeskFiles
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(324, 293);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraDeskFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Files";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Captions come from the language resources and replace the designer's texts.
        /// </summary>
        private void LoadLanguage(bool isDelete)
        {
            this.Text = isDelete ? rm.GetString("cmdDelete") : rm.GetString("cmdImport");
            lblFiles.Text = isDelete ? rm.GetString("lblFilesDelete") : rm.GetString("lblFilesImport");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }
    }
}
