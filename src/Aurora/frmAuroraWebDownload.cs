/*
 * Starts an asynchronous WebClient download when the form loads and ends the dialog from the
 * completion event. The url-only constructor chains to the two-argument one with a target path
 * built from the url. It then sets myFolder so that Load creates the folder first, and replaces
 * DownloadedFile with the bare name. Progress events drive the bar. Cancel either asks a running
 * download to stop, which later arrives as a cancelled completion, or closes at once when nothing
 * is running.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    /// <summary>
    /// Downloads one file from the web while showing its progress; closes with OK once the file is
    /// saved. With only the url, the file goes into the program's ben folder under its own name,
    /// and DownloadedFile is that name; otherwise DownloadedFile is the path given.
    /// </summary>
    public class frmAuroraWebDownload : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.ProgressBar pgbDownload;
        private System.Windows.Forms.Button cmdCancel;

        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());
        private WebClient client;
        private string myUrl;
        private string myTarget;
        private string myFolder;
        private string myDownloadedFile;

        public frmAuroraWebDownload(string url, string filename)
        {
            InitializeComponent();
            myUrl = url;
            myTarget = filename;
            myDownloadedFile = filename;
            // The <FILE> marker in the resource text is replaced by the full url, not by the
            // target path.
            lblFile.Text = rm.GetString("lblDownloading").Replace("<FILE>", url);
            cmdCancel.Text = rm.GetString("cmdCancel");
            this.Text = rm.GetString("cmdWeb");
        }

        /// <summary>
        /// The name is everything after the last '/', so a url ending in "/fw/app.ben" gives the
        /// target StartupPath\ben\app.ben. A url with no '/' gives LastIndexOf -1, so the whole url
        /// becomes the name.
        /// </summary>
        public frmAuroraWebDownload(string url)
            : this(url, Application.StartupPath + @"\ben\" + url.Substring(url.LastIndexOf('/') + 1))
        {
            // This body runs after the chained constructor, so it replaces the full path that
            // constructor stored in myDownloadedFile with the bare name.
            myFolder = Application.StartupPath + @"\ben";
            myDownloadedFile = url.Substring(url.LastIndexOf('/') + 1);
        }

        public string DownloadedFile
        {
            get { return myDownloadedFile; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            // client exists only once Load has run, so it may still be null here.
            if (disposing && client != null)
                client.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.pgbDownload = new System.Windows.Forms.ProgressBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(12, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(400, 32);
            this.lblFile.TabIndex = 0;
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbDownload
            // 
            this.pgbDownload.Location = new System.Drawing.Point(12, 46);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(400, 23);
            this.pgbDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbDownload.TabIndex = 1;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(337, 79);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmAuroraWebDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 116);
            this.ControlBox = false;
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.pgbDownload);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraWebDownload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download";
            this.Load += new System.EventHandler(this.frmAuroraWebDownload_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void frmAuroraWebDownload_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the url-only constructor sets myFolder. CreateDirectory does nothing when
                // the folder already exists.
                if (myFolder != null)
                    Directory.CreateDirectory(myFolder);
                client = new WebClient();
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                // DownloadFileAsync returns at once, and its progress and completion events come
                // back on the UI thread that started it. Errors raised before the transfer begins,
                // such as a malformed url in new Uri, end up in the catch below.
                client.DownloadFileAsync(new Uri(myUrl), myTarget);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting DialogResult while the form is loading closes the dialog before the user
                // can act.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The ProgressBar.Value setter throws ArgumentOutOfRangeException outside
            // Minimum..Maximum, so values outside that range are ignored.
            if (e.ProgressPercentage >= pgbDownload.Minimum && e.ProgressPercentage <= pgbDownload.Maximum)
                pgbDownload.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // No message is shown when the user cancelled; only failures the user did not ask for
            // are reported.
            if (e.Error != null && !e.Cancelled)
                MessageBox.Show(e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (e.Error != null || e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Fills the bar before closing, so it shows complete even if no progress event
                // reported the maximum.
                pgbDownload.Value = pgbDownload.Maximum;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync does not close the form; the completion handler sets Cancel once the
            // transfer stops. With no busy client, the dialog closes here directly.
            if (client != null && client.IsBusy)
                client.CancelAsync();
            else
                this.DialogResult = DialogResult.Cancel;
        }
    }
}
