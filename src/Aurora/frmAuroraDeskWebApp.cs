/*
 * Turns the caller's WebApplication list into one ListView row per entry and preselects the first
 * row. Button states follow the selection and whether a device is connected. OK and Cancel close
 * the dialog through their DialogResult, while the download button first asks for a save path and
 * closes with Yes only if the user confirms it. Callers use SelectedIndex to index back into the
 * list they passed in, and read FileName only after Yes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Lists the applications the update server offers. OK means download and program (only with
    /// a device); Yes means download only, into the FileName the user picks.
    /// </summary>
    public class frmAuroraDeskWebApp : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lstApplications;
        private System.Windows.Forms.ColumnHeader colApplication;
        private System.Windows.Forms.ColumnHeader colVersion;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colBoot;
        private System.Windows.Forms.Button cmdProgram;
        private System.Windows.Forms.Button cmdDownload;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());
        private ArrayList myApplications;
        private bool myDeviceOk;
        private string myFileName = "";

        /// <summary>
        /// Every element of applications must be a WebApplication, because the foreach casts each
        /// one and throws InvalidCastException otherwise.
        /// </summary>
        public frmAuroraDeskWebApp(ArrayList applications, bool deviceOk)
        {
            InitializeComponent();
            LoadLanguage();
            myApplications = applications;
            myDeviceOk = deviceOk;
            foreach (WebApplication app in applications)
            {
                // The values follow the column order Application, Version, Date, Boot, and date
                // and time are joined with a space into the one Date column.
                lstApplications.Items.Add(new ListViewItem(new string[] { app.name, app.version, app.date + " " + app.time, app.boot }));
            }
            if (lstApplications.Items.Count > 0)
                lstApplications.Items[0].Selected = true;
            // Called directly so the buttons get their state even when the list is empty and no
            // selection change fires. myDeviceOk is already set, so the result is the same when
            // the event did fire.
            lstApplications_SelectedIndexChanged(null, null);
        }

        public int SelectedIndex
        {
            // MultiSelect is false, so there is at most one index, and -1 means nothing is
            // selected. Rows were added in list order, so the index also addresses myApplications.
            get { return lstApplications.SelectedIndices.Count > 0 ? lstApplications.SelectedIndices[0] : -1; }
        }

        public string FileName
        {
            // Stays empty unless the save dialog was confirmed in cmdDownload_Click.
            get { return myFileName; }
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
            this.lstApplications = new System.Windows.Forms.ListView();
            this.colApplication = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colBoot = new System.Windows.Forms.ColumnHeader();
            this.cmdProgram = new System.Windows.Forms.Button();
            this.cmdDownload = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lstApplications
            // 
            this.lstApplications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colApplication,
            this.colVersion,
            this.colDate,
            this.colBoot});
            this.lstApplications.FullRowSelect = true;
            this.lstApplications.HideSelection = false;
            this.lstApplications.Location = new System.Drawing.Point(12, 12);
            this.lstApplications.MultiSelect = false;
            this.lstApplications.Name = "lstApplications";
            this.lstApplications.Size = new System.Drawing.Size(460, 180);
            this.lstApplications.TabIndex = 0;
            this.lstApplications.UseCompatibleStateImageBehavior = false;
            this.lstApplications.View = System.Windows.Forms.View.Details;
            this.lstApplications.SelectedIndexChanged += new System.EventHandler(this.lstApplications_SelectedIndexChanged);
            // 
            // colApplication
            // 
            this.colApplication.Text = "Application";
            this.colApplication.Width = 180;
            // 
            // colVersion
            // 
            this.colVersion.Text = "Version";
            this.colVersion.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 130;
            // 
            // colBoot
            // 
            this.colBoot.Text = "Boot";
            this.colBoot.Width = 50;
            // 
            // cmdProgram
            // 
            this.cmdProgram.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdProgram.Location = new System.Drawing.Point(12, 205);
            this.cmdProgram.Name = "cmdProgram";
            this.cmdProgram.Size = new System.Drawing.Size(150, 30);
            this.cmdProgram.TabIndex = 1;
            this.cmdProgram.Text = "Download and Program";
            this.cmdProgram.UseVisualStyleBackColor = true;
            // 
            // cmdDownload
            // 
            this.cmdDownload.Location = new System.Drawing.Point(168, 205);
            this.cmdDownload.Name = "cmdDownload";
            this.cmdDownload.Size = new System.Drawing.Size(150, 30);
            this.cmdDownload.TabIndex = 2;
            this.cmdDownload.Text = "Download Only";
            this.cmdDownload.UseVisualStyleBackColor = true;
            this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(372, 205);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 30);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Binary Encrypted Files (*.ben)|*.ben|All Files (*.*)|*.*";
            // 
            // frmAuroraDeskWebApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(484, 247);
            this.Controls.Add(this.lstApplications);
            this.Controls.Add(this.cmdProgram);
            this.Controls.Add(this.cmdDownload);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraDeskWebApp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Update";
            this.ResumeLayout(false);
        }
        #endregion

        private void LoadLanguage()
        {
            this.Text = rm.GetString("cmdWeb");
            colApplication.Text = rm.GetString("colApplication");
            colVersion.Text = rm.GetString("colVersion");
            colDate.Text = rm.GetString("colDate");
            colBoot.Text = rm.GetString("colBoot");
            cmdProgram.Text = rm.GetString("cmdDownloadProgram");
            cmdDownload.Text = rm.GetString("cmdDownloadOnly");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        private void lstApplications_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Programming needs both a device and a selected row, while download needs only a row.
            cmdProgram.Enabled = myDeviceOk && SelectedIndex != -1;
            cmdDownload.Enabled = SelectedIndex != -1;
        }

        private void cmdDownload_Click(object sender, EventArgs e)
        {
            // SelectedIndex cannot be -1 here because the button is disabled without a selection.
            // The entry's filename is offered as the default name.
            saveFileDialog1.FileName = ((WebApplication)myApplications[SelectedIndex]).filename;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                myFileName = saveFileDialog1.FileName;
                // Setting DialogResult closes the modal form. If the user cancels the save dialog,
                // this form stays open.
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
