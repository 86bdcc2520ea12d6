/*
 * Updates the firmware of a desktop device through the shared AuroraDeskUpdateComm link. Test
 * Device queries the device, and Open File reads an image into buffer. Download starts a worker
 * thread that enters boot mode, erases flash sectors, writes the image in packets, then reads it
 * back and compares it. Change Revision reads four flash headers, lists their versions, and runs a
 * boot-manager thread that polls the device state until it reports completion or failure, then
 * waits for the port to answer again. Web Update fetches an XML list of applications and downloads
 * the chosen file, which can go straight into the Download path. Worker threads reach controls
 * only through Invoke with the small delegates below, and the shared flags fileOk and deviceOk
 * decide through CanProgram which buttons are enabled.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RenviLin.Registry;
using System.Runtime.InteropServices;
using System.Resources;
using System.Xml;


namespace Aurora
{
    /// <summary>
    /// A utility to update the firmware of the Aurora PVI desktop device.
    /// </summary>
    public class frmAuroraDeskUpdate : System.Windows.Forms.Form
    {

        #region uiBytes enabler structure
        /// <summary>
        /// Explicit layout puts the four byte fields over the same four bytes as uiValue, so
        /// writing uiValue and reading bvalue0..bvalue3 splits a 32-bit value into bytes without
        /// shifting. On a little-endian host such as x86, bvalue0 is the least significant byte:
        /// 0x00012345 gives bvalue0 = 0x45, bvalue1 = 0x23, bvalue2 = 0x01 and bvalue3 = 0x00.
        /// Callers pass bvalue3 first as the address bytes of a request, so addresses go out most
        /// significant byte first.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private class uiToByte
            {
                [FieldOffset(0)] public byte bvalue0;
                [FieldOffset(1)] public byte bvalue1;
                [FieldOffset(2)] public byte bvalue2;
                [FieldOffset(3)] public byte bvalue3;
                /// <summary>
                /// uiValue shares offset 0 with bvalue0, so all five fields alias the same four
                /// bytes.
                /// </summary>
                [FieldOffset(0)] public uint uiValue;
            }
        #endregion

        #region delagates
        /// <summary>
        /// These signatures let worker threads call form methods through Control.Invoke so that
        /// controls are touched on the UI thread. The parameterless one carries StartScan, EndScan,
        /// StartChange and OpenRevisions, DelegateInt carries SetProgress, and DelegateString
        /// carries the SetProgStatus methods.
        /// </summary>
        private delegate void Delegate();
        private delegate void DelegateInt(uint i);
        private delegate void DelegateString(string value);
        #endregion

        #region Private & Public Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox pctKo;
        public System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.PictureBox pctOk;
        private System.Windows.Forms.ToolStripStatusLabel lblCRC;
        private System.Windows.Forms.ToolStripStatusLabel lblSize;
        private System.Windows.Forms.ProgressBar pgbProgress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAPVIDFU;
        private System.Windows.Forms.Panel pnlMode;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.PictureBox pctWork;
        private System.Windows.Forms.Button cmdCheck;
        private System.Windows.Forms.Button cmdProgram;
        private System.Windows.Forms.Button cmdOpen;
        private CodeVendor.Controls.Grouper grouper1;
        private System.Windows.Forms.Label label1;
        private CodeVendor.Controls.Grouper grpDownload;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.Label lblFW;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProgram2;
        private System.Windows.Forms.Label lblProgram4;
        private System.Windows.Forms.Label lblProgram3;
        private System.Windows.Forms.Button cmdRevision;
        private System.Windows.Forms.Label lblProgram6;
        private System.Windows.Forms.Label lblProgram5;
        
        /// <summary>
        /// AskRevision clears these four slots, and PrintVersion fills them: slots 0 to 2 hold
        /// three application headers and slot 3 holds the current application header. The array is
        /// then passed whole to the revision dialog.
        /// </summary>
        private string[] revisions = new string[4];
        /// <summary>
        /// InitMsg fills indices 1 to 42 with localized texts. Index 0 and indices above 42 stay
        /// null. Callers use indices 1 to 39.
        /// </summary>
        private string[] ADU_MSG = new string [100];

        /// <summary>
        /// Localized texts are looked up by key from the "Aurora.language" resources of this
        /// assembly. ResourceManager.GetString returns null for a key that is not present.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language",
            System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// One communication object is shared by the UI thread and every worker thread. Workers
        /// read its result fields right after each WaitOk, so StartScan and StartChange disable
        /// every action button while a worker runs.
        /// </summary>
        private AuroraDeskUpdateComm Comm = new AuroraDeskUpdateComm();

        private System.Windows.Forms.Label lblProgram7;
        private System.Windows.Forms.Button cmdWeb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// scanner runs Scanner for Download, scanner2 runs BootManager after a revision is chosen,
        /// and scanner3 runs AskRevision. FormClosing checks only the first two.
        /// </summary>
        private System.Threading.Thread scanner;
        private System.Threading.Thread scanner2;
        private System.Threading.Thread scanner3;

        /// <summary>
        /// Holds the WebApplication entries parsed in cmdWeb_Click. The list is cleared on each
        /// call, and its index order is the one the selection dialog reports through SelectedIndex.
        /// </summary>
        private ArrayList webApplications = new ArrayList();

        /// <summary>
        /// Holds the whole image file as read by OpenFile. Scanner takes both its write data and
        /// its verification data from here.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// OpenFile sets fileOk. Device tests set deviceOk, and a worker clears it whenever it
        /// closes Comm after a failure. CanProgram enables Download only when both are true.
        /// </summary>
        private bool fileOk = false;
        private bool deviceOk = false;
        private Label lblAuth;
        private Label label7;
        private Label lblBoot;
        private Label label8;


        /// <summary>
        /// Holds the animated image that pctWork_Paint draws. RunAnimation assigns it on a
        /// thread-pool thread, and it stays null until the first animation starts.
        /// </summary>
        private System.Drawing.Image Gifs;
        private System.Threading.AutoResetEvent ev;

        #endregion


        #region Protected & Public Procedures

        /// <summary>
        /// Constructor of the form
        /// </summary>
        public frmAuroraDeskUpdate()
        {
            // try to find the device
            deviceOk = Comm.TestCommunication();

            // if device not available then ask to stop
            if ((!deviceOk) && (System.Windows.Forms.MessageBox.Show(rm.GetString("MSG_DESK_NOT_FOUND"),
            System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning)
                == System.Windows.Forms.DialogResult.No))
            {
                // close 
                Close();
                // Returning here skips InitializeComponent, so the controls are created only when
                // the device answered or the user chose to continue.
                return;
            }

            // otherwise continue
            InitializeComponent();
        }

        /// <summary>
        /// Dispose operation on all the form elements.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            // disposing is true on an explicit Dispose call. Only then is the components container
            // released, which owns imageList2.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Layout of the form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuroraDeskUpdate));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCRC = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAPVIDFU = new System.Windows.Forms.Label();
            this.pnlMode = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pctWork = new System.Windows.Forms.PictureBox();
            this.pctOk = new System.Windows.Forms.PictureBox();
            this.pctKo = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.cmdCheck = new System.Windows.Forms.Button();
            this.cmdProgram = new System.Windows.Forms.Button();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.cmdRevision = new System.Windows.Forms.Button();
            this.cmdWeb = new System.Windows.Forms.Button();
            this.grpDownload = new CodeVendor.Controls.Grouper();
            this.lblProgram7 = new System.Windows.Forms.Label();
            this.lblProgram6 = new System.Windows.Forms.Label();
            this.lblProgram5 = new System.Windows.Forms.Label();
            this.lblProgram4 = new System.Windows.Forms.Label();
            this.lblProgram3 = new System.Windows.Forms.Label();
            this.lblProgram2 = new System.Windows.Forms.Label();
            this.lblProgram = new System.Windows.Forms.Label();
            this.grouper1 = new CodeVendor.Controls.Grouper();
            this.lblBoot = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAuth = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFW = new System.Windows.Forms.Label();
            this.lblWK = new System.Windows.Forms.Label();
            this.lblPN = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctKo)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.grpDownload.SuspendLayout();
            this.grouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Binary Encrypted Files (*.ben)|*.ben|All Files (*.*)|*.*";
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(426, 17);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "No File Loaded";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCRC
            // 
            this.lblCRC.AutoSize = false;
            this.lblCRC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Size = new System.Drawing.Size(100, 17);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = false;
            this.lblSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(100, 17);
            // 
            // pgbProgress
            // 
            this.pgbProgress.BackColor = System.Drawing.Color.White;
            this.pgbProgress.ForeColor = System.Drawing.Color.Red;
            this.pgbProgress.Location = new System.Drawing.Point(13, 89);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(616, 30);
            this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbProgress.TabIndex = 88;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(641, 1);
            this.panel1.TabIndex = 92;
            // 
            // lblAPVIDFU
            // 
            this.lblAPVIDFU.BackColor = System.Drawing.Color.Transparent;
            this.lblAPVIDFU.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPVIDFU.ForeColor = System.Drawing.Color.Black;
            this.lblAPVIDFU.Location = new System.Drawing.Point(71, 6);
            this.lblAPVIDFU.Name = "lblAPVIDFU";
            this.lblAPVIDFU.Size = new System.Drawing.Size(472, 63);
            this.lblAPVIDFU.TabIndex = 0;
            this.lblAPVIDFU.Text = "Aurora PVI Desktop Firmware Upgrade";
            this.lblAPVIDFU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMode
            // 
            this.pnlMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.pnlMode.Controls.Add(this.pictureBox1);
            this.pnlMode.Controls.Add(this.pctWork);
            this.pnlMode.Controls.Add(this.pctOk);
            this.pnlMode.Controls.Add(this.pctKo);
            this.pnlMode.Controls.Add(this.lblAPVIDFU);
            this.pnlMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMode.Location = new System.Drawing.Point(0, 0);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new System.Drawing.Size(641, 74);
            this.pnlMode.TabIndex = 87;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Aurora.Properties.Resources.desk;
            this.pictureBox1.Location = new System.Drawing.Point(557, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            // 
            // pctWork
            // 
            this.pctWork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.pctWork.Location = new System.Drawing.Point(19, 20);
            this.pctWork.Name = "pctWork";
            this.pctWork.Size = new System.Drawing.Size(32, 32);
            this.pctWork.TabIndex = 89;
            this.pctWork.TabStop = false;
            this.pctWork.Paint += new System.Windows.Forms.PaintEventHandler(this.pctWork_Paint);
            // 
            // pctOk
            // 
            this.pctOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.pctOk.Image = global::Aurora.Properties.Resources.valid;
            this.pctOk.Location = new System.Drawing.Point(17, 18);
            this.pctOk.Name = "pctOk";
            this.pctOk.Size = new System.Drawing.Size(36, 36);
            this.pctOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctOk.TabIndex = 87;
            this.pctOk.TabStop = false;
            this.pctOk.Visible = false;
            // 
            // pctKo
            // 
            this.pctKo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.pctKo.Image = global::Aurora.Properties.Resources.warning1;
            this.pctKo.Location = new System.Drawing.Point(17, 18);
            this.pctKo.Name = "pctKo";
            this.pctKo.Size = new System.Drawing.Size(36, 36);
            this.pctKo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctKo.TabIndex = 88;
            this.pctKo.TabStop = false;
            this.pctKo.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblCRC,
            this.lblSize});
            this.statusStrip1.Location = new System.Drawing.Point(0, 342);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(641, 22);
            this.statusStrip1.TabIndex = 86;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.imageList2.Images.SetKeyName(0, "0.gif");
            this.imageList2.Images.SetKeyName(1, "1.gif");
            this.imageList2.Images.SetKeyName(2, "2.gif");
            this.imageList2.Images.SetKeyName(3, "3.gif");
            this.imageList2.Images.SetKeyName(4, "4.gif");
            this.imageList2.Images.SetKeyName(5, "5.gif");
            this.imageList2.Images.SetKeyName(6, "6.gif");
            // 
            // cmdCheck
            // 
            this.cmdCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCheck.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCheck.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCheck.Location = new System.Drawing.Point(11, 295);
            this.cmdCheck.Name = "cmdCheck";
            this.cmdCheck.Size = new System.Drawing.Size(98, 40);
            this.cmdCheck.TabIndex = 97;
            this.cmdCheck.Text = "Test Device";
            this.cmdCheck.UseVisualStyleBackColor = true;
            this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);
            // 
            // cmdProgram
            // 
            this.cmdProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdProgram.BackColor = System.Drawing.SystemColors.Control;
            this.cmdProgram.Enabled = false;
            this.cmdProgram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProgram.Location = new System.Drawing.Point(213, 295);
            this.cmdProgram.Name = "cmdProgram";
            this.cmdProgram.Size = new System.Drawing.Size(96, 40);
            this.cmdProgram.TabIndex = 98;
            this.cmdProgram.Text = "Download";
            this.cmdProgram.UseVisualStyleBackColor = true;
            this.cmdProgram.Click += new System.EventHandler(this.cmdProgram_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOpen.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpen.Location = new System.Drawing.Point(112, 295);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(98, 40);
            this.cmdOpen.TabIndex = 99;
            this.cmdOpen.Text = "Open File";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // cmdRevision
            // 
            this.cmdRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdRevision.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRevision.Enabled = false;
            this.cmdRevision.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRevision.Location = new System.Drawing.Point(516, 295);
            this.cmdRevision.Name = "cmdRevision";
            this.cmdRevision.Size = new System.Drawing.Size(113, 40);
            this.cmdRevision.TabIndex = 102;
            this.cmdRevision.Text = "Change Revision";
            this.cmdRevision.UseVisualStyleBackColor = true;
            this.cmdRevision.Click += new System.EventHandler(this.cmdRevision_Click);
            // 
            // cmdWeb
            // 
            this.cmdWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdWeb.BackColor = System.Drawing.SystemColors.Control;
            this.cmdWeb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWeb.Location = new System.Drawing.Point(312, 295);
            this.cmdWeb.Name = "cmdWeb";
            this.cmdWeb.Size = new System.Drawing.Size(100, 40);
            this.cmdWeb.TabIndex = 103;
            this.cmdWeb.Text = "Web Update";
            this.cmdWeb.UseVisualStyleBackColor = true;
            this.cmdWeb.Click += new System.EventHandler(this.cmdWeb_Click);
            // 
            // grpDownload
            // 
            this.grpDownload.BackgroundColor = System.Drawing.Color.White;
            this.grpDownload.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.grpDownload.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grpDownload.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(200)))));
            this.grpDownload.BorderThickness = 1F;
            this.grpDownload.Controls.Add(this.lblProgram7);
            this.grpDownload.Controls.Add(this.lblProgram6);
            this.grpDownload.Controls.Add(this.lblProgram5);
            this.grpDownload.Controls.Add(this.lblProgram4);
            this.grpDownload.Controls.Add(this.lblProgram3);
            this.grpDownload.Controls.Add(this.lblProgram2);
            this.grpDownload.Controls.Add(this.lblProgram);
            this.grpDownload.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpDownload.GroupImage = null;
            this.grpDownload.GroupTitle = "";
            this.grpDownload.Location = new System.Drawing.Point(185, 124);
            this.grpDownload.Name = "grpDownload";
            this.grpDownload.Padding = new System.Windows.Forms.Padding(20, 15, 20, 5);
            this.grpDownload.PaintGroupBox = false;
            this.grpDownload.RoundCorners = 10;
            this.grpDownload.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpDownload.ShadowControl = false;
            this.grpDownload.ShadowThickness = 3;
            this.grpDownload.Size = new System.Drawing.Size(444, 163);
            this.grpDownload.TabIndex = 101;
            // 
            // lblProgram7
            // 
            this.lblProgram7.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram7.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram7.Location = new System.Drawing.Point(20, 135);
            this.lblProgram7.Name = "lblProgram7";
            this.lblProgram7.Size = new System.Drawing.Size(404, 20);
            this.lblProgram7.TabIndex = 83;
            this.lblProgram7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram6
            // 
            this.lblProgram6.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram6.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram6.Location = new System.Drawing.Point(20, 115);
            this.lblProgram6.Name = "lblProgram6";
            this.lblProgram6.Size = new System.Drawing.Size(404, 20);
            this.lblProgram6.TabIndex = 82;
            this.lblProgram6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram5
            // 
            this.lblProgram5.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram5.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram5.Location = new System.Drawing.Point(20, 95);
            this.lblProgram5.Name = "lblProgram5";
            this.lblProgram5.Size = new System.Drawing.Size(404, 20);
            this.lblProgram5.TabIndex = 81;
            this.lblProgram5.Text = "-";
            this.lblProgram5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram4
            // 
            this.lblProgram4.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram4.Location = new System.Drawing.Point(20, 75);
            this.lblProgram4.Name = "lblProgram4";
            this.lblProgram4.Size = new System.Drawing.Size(404, 20);
            this.lblProgram4.TabIndex = 80;
            this.lblProgram4.Text = "-";
            this.lblProgram4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram3
            // 
            this.lblProgram3.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram3.Location = new System.Drawing.Point(20, 55);
            this.lblProgram3.Name = "lblProgram3";
            this.lblProgram3.Size = new System.Drawing.Size(404, 20);
            this.lblProgram3.TabIndex = 79;
            this.lblProgram3.Text = "-";
            this.lblProgram3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram2
            // 
            this.lblProgram2.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram2.Location = new System.Drawing.Point(20, 35);
            this.lblProgram2.Name = "lblProgram2";
            this.lblProgram2.Size = new System.Drawing.Size(404, 20);
            this.lblProgram2.TabIndex = 78;
            this.lblProgram2.Text = "-";
            this.lblProgram2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProgram
            // 
            this.lblProgram.BackColor = System.Drawing.Color.Transparent;
            this.lblProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram.Location = new System.Drawing.Point(20, 15);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(404, 20);
            this.lblProgram.TabIndex = 77;
            this.lblProgram.Text = "-";
            this.lblProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grouper1
            // 
            this.grouper1.BackgroundColor = System.Drawing.Color.White;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.grouper1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(200)))));
            this.grouper1.BorderThickness = 1F;
            this.grouper1.Controls.Add(this.lblBoot);
            this.grouper1.Controls.Add(this.label8);
            this.grouper1.Controls.Add(this.lblAuth);
            this.grouper1.Controls.Add(this.label7);
            this.grouper1.Controls.Add(this.lblKey);
            this.grouper1.Controls.Add(this.label6);
            this.grouper1.Controls.Add(this.lblFW);
            this.grouper1.Controls.Add(this.lblWK);
            this.grouper1.Controls.Add(this.lblPN);
            this.grouper1.Controls.Add(this.lblSN);
            this.grouper1.Controls.Add(this.label3);
            this.grouper1.Controls.Add(this.label4);
            this.grouper1.Controls.Add(this.label2);
            this.grouper1.Controls.Add(this.label1);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "";
            this.grouper1.Location = new System.Drawing.Point(11, 124);
            this.grouper1.Name = "grouper1";
            this.grouper1.Padding = new System.Windows.Forms.Padding(20);
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 10;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            this.grouper1.Size = new System.Drawing.Size(168, 163);
            this.grouper1.TabIndex = 100;
            // 
            // lblBoot
            // 
            this.lblBoot.AutoSize = true;
            this.lblBoot.BackColor = System.Drawing.Color.Transparent;
            this.lblBoot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoot.Location = new System.Drawing.Point(61, 105);
            this.lblBoot.Name = "lblBoot";
            this.lblBoot.Size = new System.Drawing.Size(11, 13);
            this.lblBoot.TabIndex = 91;
            this.lblBoot.Text = "-";
            this.lblBoot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(20, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 90;
            this.label8.Text = "Boot:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuth
            // 
            this.lblAuth.AutoSize = true;
            this.lblAuth.BackColor = System.Drawing.Color.Transparent;
            this.lblAuth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuth.Location = new System.Drawing.Point(61, 145);
            this.lblAuth.Name = "lblAuth";
            this.lblAuth.Size = new System.Drawing.Size(11, 13);
            this.lblAuth.TabIndex = 89;
            this.lblAuth.Text = "-";
            this.lblAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAuth.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(20, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Auth:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.BackColor = System.Drawing.Color.Transparent;
            this.lblKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKey.Location = new System.Drawing.Point(61, 125);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(11, 13);
            this.lblKey.TabIndex = 87;
            this.lblKey.Text = "-";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKey.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "Key:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // lblFW
            // 
            this.lblFW.AutoSize = true;
            this.lblFW.BackColor = System.Drawing.Color.Transparent;
            this.lblFW.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFW.Location = new System.Drawing.Point(61, 85);
            this.lblFW.Name = "lblFW";
            this.lblFW.Size = new System.Drawing.Size(11, 13);
            this.lblFW.TabIndex = 85;
            this.lblFW.Text = "-";
            this.lblFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.BackColor = System.Drawing.Color.Transparent;
            this.lblWK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWK.Location = new System.Drawing.Point(61, 65);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(11, 13);
            this.lblWK.TabIndex = 84;
            this.lblWK.Text = "-";
            this.lblWK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPN
            // 
            this.lblPN.AutoSize = true;
            this.lblPN.BackColor = System.Drawing.Color.Transparent;
            this.lblPN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPN.Location = new System.Drawing.Point(61, 45);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(11, 13);
            this.lblPN.TabIndex = 83;
            this.lblPN.Text = "-";
            this.lblPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.BackColor = System.Drawing.Color.Transparent;
            this.lblSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSN.Location = new System.Drawing.Point(61, 25);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(11, 13);
            this.lblSN.TabIndex = 82;
            this.lblSN.Text = "-";
            this.lblSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "FW:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "WK:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "P/N:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "S/N:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAuroraDeskUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(641, 364);
            this.Controls.Add(this.cmdWeb);
            this.Controls.Add(this.cmdRevision);
            this.Controls.Add(this.grpDownload);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdProgram);
            this.Controls.Add(this.cmdCheck);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grouper1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraDeskUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aurora PVI Desktop Update";
            this.Load += new System.EventHandler(this.frmAuroraDeskUpdate_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAuroraDeskUpdate_FormClosing);
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctKo)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpDownload.ResumeLayout(false);
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Load of the form: language, messages and first device test
        /// </summary>
        private void frmAuroraDeskUpdate_Load(object sender, EventArgs e)
        {
            // The order matters. cmdCheck_Click writes ADU_MSG[30] or ADU_MSG[31] to the status
            // bar, so InitMsg must have loaded the messages first. LoadLanguage runs first so the
            // status text it sets is then overwritten by the test result.
            LoadLanguage();
            InitMsg();
            cmdCheck_Click(null, null);
        }

        /// <summary>
        /// This method loads the language file for internazionalization purpose
        /// </summary>
        private void LoadLanguage()
        {
            // Button captions are replaced by localized resource strings looked up under the
            // button names.
            cmdCheck.Text = rm.GetString("cmdCheck");
            cmdOpen.Text = rm.GetString("cmdOpen");
            cmdProgram.Text = rm.GetString("cmdProgram");
            cmdWeb.Text = rm.GetString("cmdWeb");
            cmdRevision.Text = rm.GetString("cmdRevision");

            lblStatus.Text = rm.GetString("lblStatus");
           
            // The same resource key supplies both the header label and the window title.
            lblAPVIDFU.Text = rm.GetString("frmAuroraDeskUpdate");
            this.Text = rm.GetString("frmAuroraDeskUpdate");
        }

        /// <summary>
        /// Load the messages from the language files in a local variable
        /// </summary>
        private void InitMsg()
        {
            int i;

            // Key "ADU_MSG_n" goes into ADU_MSG[n]. For example, i = 17 loads "ADU_MSG_17", which
            // Scanner shows when boot mode cannot be entered.
            for (i = 1; i <= 42; i++)
            {
                ADU_MSG[i] = rm.GetString("ADU_MSG_" + i.ToString());
            }
        }
        #endregion


        #region Untilitais procedures

        /// <summary>
        /// Scanner thread
        /// </summary>
        private void Scanner()
        {
            // Invoke is synchronous, so the buttons are disabled and the labels reset before any
            // request is sent to the device.
            this.Invoke(new Delegate(StartScan));

            uint fCounter;
            string sTemp;
            byte ucDataBuffer;
            byte ucData;
            byte ucIndex;
            int iFiledim;
            int iChunks;
            int iPos = 0;
            int iMinPos = 0;
            // ucBuffer collects one 16-byte record from the file. ucBufferReceived gathers up to
            // seven records (112 bytes) per write packet. During verification it gathers up to ten
            // records (160 bytes) to compare against the read-back, which is why it holds 160
            // bytes.
            byte[] ucBuffer = new byte[40];
            byte[] ucBufferReceived = new byte[160];

            byte ucCounter = 0;
            byte ucPos = 0;
            byte ucReadlen = 0;
            byte endPacket = 0;

            // MessAddress is the flash address for erase and write requests. AddressCounter is the
            // read-back address during verification. EraseLength is reused as the 4-byte length
            // payload for both erase and read requests.
            uiToByte MessAddress = new uiToByte();
            uiToByte AddressCounter = new uiToByte();
            uiToByte EraseLength = new uiToByte();
            Int64 i;
            UInt16 uiData = 0;

            this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[1]);

            // Boot mode is requested with argument 1. A result of 0 means either no valid reply or
            // a zero result from the device, and the session stops before anything is erased.
            if (SetBootMode(1) == 0)
            {
                this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[17]);
                this.Invoke(new Delegate(EndScan));
                return;
            }

            this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[2]);

            #region Application Erase
            // Erasing starts at LAST_APPLICATION_ADDFL and covers SECTION_TO_ERASE blocks of 4096
            // bytes, advancing MessAddress by 4096 after each success.
            MessAddress.uiValue = AuroraDeskUpdateComm.LAST_APPLICATION_ADDFL;
            EraseLength.uiValue = 4096;
            for (uiData = 0; uiData < AuroraDeskUpdateComm.SECTION_TO_ERASE; uiData++)
            {
                // The result is cleared before each request, so the switch below sees 0 unless
                // this exchange changed it.
                Comm.gucEraseResult = 0;

                // send erase request
                Comm.WaitReplyA();

                // Every request in this form follows the same pattern: WaitReplyA, then the send
                // is repeated while WaitReplyB returns 1, then WaitOk decides whether a valid
                // answer arrived.
                do
                {
                    Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_ERASE_FLASH_SECTOR, MessAddress.bvalue3, MessAddress.bvalue2, MessAddress.bvalue1, MessAddress.bvalue0, AuroraDeskUpdateComm.ASK_AUR_DESK_ERASE_FLASH_SECTOR_LENGHT, Byte2Array(EraseLength));
                } while (Comm.WaitReplyB() == 1);

                // Without a valid answer the device is told to leave boot mode and the port is
                // closed. deviceOk is cleared, so CanProgram disables Download and Change Revision
                // until Test Device succeeds again.
                if (Comm.WaitOk() == false)
                {
                    this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[3]);
                    SetBootMode(0);
                    Comm.Close();
                    deviceOk = false;
                    this.Invoke(new Delegate(EndScan));
                    return;
                }

                // Result 0 means this sector is done and the loop continues. Any other value shows
                // its message and ends the erase loop below.
                switch (Comm.gucEraseResult)
                {
                    case 0: // IDLE    
                        // Percent of sectors done before this one. For example, with 20 sectors,
                        // uiData = 5 gives 5 * 100 / 20 = 25.
                        fCounter = (uint)((uiData * 100) / AuroraDeskUpdateComm.SECTION_TO_ERASE);
                        if ((fCounter % 10) == 0)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                        sTemp = ADU_MSG[2] + fCounter + @" %";
                        this.Invoke(new DelegateString(SetProgStatus), sTemp);
                        break;
                    case 1: // ERASE COMPLETE
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[4]);
                        break;
                    case 2: // NOT IN PROGRAM       
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[5]);
                        break;
                    case 3: // BOOT ERROR
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[6]);
                        break;
                    case 4: // NO VALID DATA
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[7]);
                        break;
                    case 5: // PROT ERROR
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[8]);
                        break;
                }

                // Breaking here leaves uiData below SECTION_TO_ERASE, and the check below uses
                // that to skip writing.
                if (Comm.gucEraseResult != 0)
                {
                    SetBootMode(0);
                    break;
                }

                // Moves to the start of the next 4096-byte sector.
                MessAddress.uiValue += 4096;
            }
            #endregion

            #region Application Write
            // uiData reaches SECTION_TO_ERASE only when every sector returned result 0.
            if (uiData == AuroraDeskUpdateComm.SECTION_TO_ERASE)
            {
                this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[9]);
                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[10]);
                // iChunks ends as 1 plus the number of 16-byte records in the file, and it is the
                // denominator for the write and verify percentages. For a 100-byte file, i = 0,
                // 16, …, 96 gives 7 records, so iChunks = 8.
                iChunks = 1;
                iFiledim = buffer.Length;

                for (i = 0; i < buffer.Length; i++)
                {
                    if ((i % 16) == 0)
                        iChunks++;
                }

                ucData = 0;
                MessAddress.uiValue = AuroraDeskUpdateComm.LAST_APPLICATION_ADDFL;
                ucPos = 0;
                iMinPos = 0;
                // endPacket keeps the packet loop running. ucIndex counts the bytes in the current
                // record, and ucPos is the fill level of ucBufferReceived.
                endPacket = 1;
                ucIndex = 0;
                i = 0;

                while (endPacket != 0)
                {
                    // Copies up to 16 bytes into the record. The last record of the file can be
                    // shorter.
                    while ((i < iFiledim) && (ucIndex < 16))
                    {
                        ucBuffer[ucData++] = buffer[i];
                        ucIndex++;
                        i++;
                    }

                    // iMinPos counts records. For example, with iChunks = 8, the third record
                    // gives fCounter = 300 / 8 = 37.
                    iMinPos++;
                    fCounter = (uint)(iMinPos * 100);
                    fCounter /= (uint)iChunks;

                    // The copy loop never moves i past iFiledim, so this holds on every pass: the
                    // record is appended at ucPos, and ucPos advances by 16.
                    if (i <= iFiledim)
                    {
                        PassData(ucBuffer, ref ucBufferReceived, ucPos);
                        ucPos += 16;
                        ucIndex = 0;
                        ucData = 0;
                        ucReadlen = 121;

                    }

                    // At the end of the file, the pending length is the data bytes plus
                    // ASK_LENGHT. Forcing ucPos to 112 makes the block below send the partial
                    // packet. For a 40-byte file, records of 16, 16 and 8 bytes leave ucPos at 48,
                    // so 48 data bytes are sent.
                    if (i == iFiledim)
                    {
                        ucReadlen = (byte)ucPos;
                        ucReadlen += AuroraDeskUpdateComm.ASK_LENGHT;

                        if (ucReadlen == AuroraDeskUpdateComm.ASK_LENGHT)
                        {
                            endPacket = 0;
                        }
                        else
                        {
                            ucPos = 112;
                        }
                    }

                    // A full packet of seven 16-byte records, or the forced final one, is sent to
                    // MessAddress with ucReadlen as its length.
                    if (ucPos == 112)
                    {
                        ucPos = 0;
                        Comm.gucWriteResult = 0;
                        // send write request
                        Comm.WaitReplyA();

                        do
                        {
                            Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_WRITE_FLASH_DATA_CHUNK, MessAddress.bvalue3, MessAddress.bvalue2, MessAddress.bvalue1, MessAddress.bvalue0, ucReadlen, ucBufferReceived);
                        } while (Comm.WaitReplyB() == 1);

                        if (Comm.WaitOk() == false)
                        {
                            this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[3]);
                            SetBootMode(0);
                            Comm.gucWriteResult = 6;
                            endPacket = 0;
                            Comm.Close();
                            deviceOk = false;
                            this.Invoke(new Delegate(EndScan));
                            return;
                        }

                        // Result 0 means the chunk was accepted. The progress bar and the percent
                        // text in lblProgram2 are then updated from fCounter.
                        switch (Comm.gucWriteResult)
                        {
                            case 0: // IDLE        
                                if ((MessAddress.uiValue % 64) == 0)
                                    ucCounter++;
                                if (ucCounter < 3)
                                {
                                    sTemp = ADU_MSG[11] + fCounter + @" %";
                                    this.Invoke(new DelegateInt(SetProgress), fCounter);
                                }
                                else if (ucCounter > 7)
                                {
                                    sTemp = ADU_MSG[11] + fCounter + @" %";
                                    this.Invoke(new DelegateInt(SetProgress), fCounter);

                                    if (ucCounter > 10)
                                    {
                                        ucCounter = 0;
                                    }
                                }
                                else
                                {
                                    sTemp = ADU_MSG[11] + fCounter + @" %";
                                    this.Invoke(new DelegateInt(SetProgress), fCounter);
                                }
                            
                                // The message events are pumped when the percentage is a multiple
                                // of 10.
                                if ((fCounter % 10) == 0)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }

                                this.Invoke(new DelegateString(SetProgStatus2), sTemp);
                                break;
                            case 1: // WRITE COMPLETE
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[4]);
                                break;
                            case 2: // NOT IN PROGRAM       
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[5]);
                                break;
                            case 3: // BOOT ERROR
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[6]);
                                break;
                            case 4: // NO VALID DATA
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[7]);
                                break;
                            case 5: // PROT ERROR
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[8]);
                                break;
                            default:
                                this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[12]);
                                break;
                        }
                        // Any result other than 0, including 1 (complete), ends the session,
                        // closes the port and clears deviceOk.
                        if (Comm.gucWriteResult != 0)
                        {
                            endPacket = 0;
                            SetBootMode(0);
                            Comm.Close();
                            deviceOk = false;
                            this.Invoke(new Delegate(EndScan));
                            return;
                        }

                        // The address advances by the data bytes only, leaving out the ASK_LENGHT
                        // part of the length. A full packet therefore advances it by 112, and the
                        // next packet continues right after.
                        MessAddress.uiValue += ucReadlen - (uint)AuroraDeskUpdateComm.ASK_LENGHT;
                        // After the packet that carried the last file byte, the loop ends.
                        if (i >= iFiledim)
                            endPacket = 0;
                    }
                }
                #endregion

                #region Verification Check
                // Verification runs only when the last write result was 0.
                if (Comm.gucWriteResult == 0)
                {
                    this.Invoke(new DelegateString(SetProgStatus2), ADU_MSG[13]);
                    System.Threading.Thread.Sleep(100);
                    this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[14]);
                    // Read-back starts at the same base address as the write, and the records are
                    // rebuilt from buffer in the same 16-byte steps.
                    AddressCounter.uiValue = AuroraDeskUpdateComm.LAST_APPLICATION_ADDFL;
                    ucReadlen = 16;
                    ucData = 0;
                    iMinPos = 0;
                    iPos = 0;
                    ucPos = 0;
                    ucIndex = 0;

                    for (i = 0; i < iFiledim; i++)
                    {
                        ucDataBuffer = buffer[i];
                        ucIndex++;
                        ucBuffer[ucData++] = ucDataBuffer;

                        // Only complete 16-byte records are appended and counted in iPos.
                        if (ucIndex == 16)
                        {
                            ucIndex = 0;

                            PassData(ucBuffer, ref ucBufferReceived, ucPos);

                            ucPos += 16;
                            iMinPos++;
                            fCounter = (uint)(iMinPos * 100);
                            fCounter /= (uint)iChunks;
                            iPos++;
                            ucData = 0;

                            // Every ten records (160 bytes), that span is read back from
                            // AddressCounter and compared. AddressCounter then advances by 160,
                            // and ucPos and iPos restart.
                            if ((iMinPos % 10) == 0)
                            {
                                EraseLength.uiValue = (uint)(iPos * 16);
                                ucReadlen = (byte)(iPos * 16);
                                ucPos = 0;
                                // read memory section
                                Comm.guiFlashReadindex = 0;
                                // Send request 
                                Comm.WaitReplyA();
                                do
                                {
                                    Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK, AddressCounter.bvalue3, AddressCounter.bvalue2, AddressCounter.bvalue1, AddressCounter.bvalue0, AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK_LENGHT, Byte2Array(EraseLength));
                                } while (Comm.WaitReplyB() == 1);

                                if (Comm.WaitOk() == false) 
                                {
                                    this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[3]);
                                    SetBootMode(0);
                                    Comm.Close();
                                    deviceOk = false;
                                    this.Invoke(new Delegate(EndScan));
                                    return;
                                }

                                // Compare checks the first ucReadlen bytes of the rebuilt records
                                // against the data the device returned.
                                if (Compare(ucBufferReceived, Comm.gpucFlashReadbuffer, ucReadlen))
                                {
                                    sTemp = ADU_MSG[14] + fCounter + @" %";
                                    this.Invoke(new DelegateInt(SetProgress), fCounter);
                                    this.Invoke(new DelegateString(SetProgStatus3), sTemp);
                                    AddressCounter.uiValue += ucReadlen;
                                    iPos = 0;
                                }
                                else
                                {
                                    this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[15]);
                                    SetBootMode(0);
                                    // Breaking leaves i below iFiledim, so the final check is
                                    // skipped and the thread goes to EndScan with the mismatch
                                    // message still shown.
                                    break;
                                }
                            }
                        }
                    }

                    // Records left over after the last group of ten are read back and compared
                    // here. For example, with 35 full records, reads happen after 10, 20 and 30,
                    // and the remaining 5 records (80 bytes) are read here. When the count is a
                    // multiple of 10, every group has already been checked and success is shown.
                    if (i >= iFiledim)
                    {
                        if ((iMinPos % 10) != 0)
                        {
                            EraseLength.uiValue = (uint)(iPos * 16);
                            ucReadlen = (byte)(iPos * 16);
                            Comm.guiFlashReadindex = 0;
                            // Send request 
                            ucData = 0;

                            Comm.WaitReplyA();
                            do
                            {
                                Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK, AddressCounter.bvalue3, AddressCounter.bvalue2, AddressCounter.bvalue1, AddressCounter.bvalue0, AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK_LENGHT, Byte2Array(EraseLength));
                            } while (Comm.WaitReplyB() == 1);

                            if (Comm.WaitOk() == false)
                            {
                                this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[3]);
                                SetBootMode(0);
                                Comm.Close();
                                deviceOk = false;
                                this.Invoke(new Delegate(EndScan));
                                return;
                            }

                            if (Compare(ucBufferReceived, Comm.gpucFlashReadbuffer, ucReadlen))
                            {
                                this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[16]);
                                SetBootMode(0);
                            }
                            else
                            {
                                this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[15]);
                                SetBootMode(0);
                                Comm.Close();
                                deviceOk = false;
                                this.Invoke(new Delegate(EndScan));
                                return;
                            }
                        }
                        else
                        {
                            this.Invoke(new DelegateString(SetProgStatus3), ADU_MSG[16]);
                            SetBootMode(0);
                        }
                    }
                }
                #endregion
            }
            else
            {
                // Reached when erasing stopped early. This text replaces the erase result already
                // shown in lblProgram.
                this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[17]);
            }

            // Reached after success, after a failed erase and after a read-back mismatch. In these
            // cases the port stays open and deviceOk keeps its value.
            this.Invoke(new Delegate(EndScan));
        }

        /// <summary>
        /// Update bootloader thread.
        /// </summary>
        private void BootManager()
        {
            // Comparing against previousState detects the first poll in a new state. On that poll
            // the stage message and percent restart, and the previous stage's line is finished at
            // 100%.
            byte previousState = 0;
            byte percent = 0;
            string sMessage = "";
            string sTemp = "";
            // The reconnect loop below runs while iCount < 300, one second per try. The default of
            // 100 allows about 200 seconds, and a confirmed boot switch sets it to 0 for about 300
            // seconds.
            int iCount = 100;
            // Set when the device reports a boot type other than the one requested. In that case
            // no reconnection is attempted.
            bool deviceLost = false;

            // Cleared so that values left from an earlier run cannot match the requested revision.
            Comm.gucJumpResult = 0;
            Comm.gucJumpType = 0;

            this.Invoke(new Delegate(StartChange));
            this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[18]);
            System.Threading.Thread.Sleep(1000);

            // Each pass sends the jump request carrying the selected revision in gucNewApplication
            // and reads gucJumpState. The loop repeats until the device reports COMPLETED or FAIL.
            do
            {
                System.Console.WriteLine(ADU_MSG[19]);

                // send erase request
                Comm.WaitReplyA();
                // This request uses a 60000 timeout argument for WaitReplyB, compared with 5000 in
                // SetBootMode.
                do
                {
                    System.Threading.Thread.Sleep(50);
                    Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_JUMP_TO_BOOT, Comm.gucNewApplication, 0, 0, 0, AuroraDeskUpdateComm.ASK_LENGHT, new byte[10]);
                } while (Comm.WaitReplyB(60000) == 1);

                // Without a valid answer the port is closed and deviceOk cleared. Unlike Scanner,
                // no command is sent to leave boot mode.
                if (Comm.WaitOk() == false)
                {
                    System.Console.WriteLine(ADU_MSG[33]);
                    this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[3]);
                    Comm.Close();
                    deviceOk = false;
                    this.Invoke(new Delegate(EndScan));
                    return;
                }

                // Each stage writes to its own label: application erase to lblProgram2,
                // application write to lblProgram3, extra-data compose to lblProgram4, extra-data
                // erase to lblProgram5, extra-data write to lblProgram6 and the boot setting to
                // lblProgram7.
                switch (Comm.gucJumpState)
                {
                    case AuroraDeskUpdateComm.MANAGEBOOT_COMPLETED:
                        System.Console.WriteLine("MANAGEBOOT_COMPLETED");
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_STANDBY:
                        System.Console.WriteLine("MANAGEBOOT_STANDBY");
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_CHECKVERSION:
                        System.Console.WriteLine("MANAGEBOOT_CHECKVERSION");
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_FAIL:
                        System.Console.WriteLine("MANAGEBOOT_FAIL");
                        this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[21]);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_RECOVERAPPLICATION_ERASE:
                        System.Console.WriteLine("MANAGEBOOT_RECOVERAPPLICATION_ERASE");

                        if (previousState != Comm.gucJumpState)
                        {
                            sMessage = ADU_MSG[22];
                            percent = 0;
                        }

                        // The shown percent grows by 7 per poll and is capped. After 14 polls it
                        // reads 98, and the 15th would give 105, so it shows 100.
                        percent += 7;
                        if (percent > 100)
                            percent = 100;

                        sTemp = sMessage + " " + percent + "%";
                        this.Invoke(new DelegateString(SetProgStatus2), sTemp);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_RECOVERAPPLICATION_WRITE:
                        System.Console.WriteLine("MANAGEBOOT_RECOVERAPPLICATION_WRITE");

                        // On entering the write stage, the erase line is first finished as "…
                        // 100%".
                        if (previousState != Comm.gucJumpState)
                        {
                            sTemp = sMessage + " 100%";
                            this.Invoke(new DelegateString(SetProgStatus2), sTemp);
                            sMessage = ADU_MSG[23];
                            percent = 0;
                        }

                        percent += 7;
                        if (percent > 100)
                            percent = 100;

                        sTemp = sMessage + " " + percent + "%";
                        this.Invoke(new DelegateString(SetProgStatus3), sTemp);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_RECOVEREXTRADATA_COMPOSE:
                        System.Console.WriteLine("MANAGEBOOT_RECOVEREXTRADATA_COMPOSE");

                        // On entry, sTemp takes the compose message. Later polls in this state
                        // reuse the same sTemp.
                        if (previousState != Comm.gucJumpState)
                        {
                            sTemp = sMessage + " 100%";
                            this.Invoke(new DelegateString(SetProgStatus3), sTemp);
                            sTemp = ADU_MSG[24];
                        }

                        this.Invoke(new DelegateString(SetProgStatus4), sTemp);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_RECOVEREXRADATA_ERASE:
                        System.Console.WriteLine("MANAGEBOOT_RECOVEREXRADATA_ERASE");

                        if (previousState != Comm.gucJumpState)
                        {
                            sMessage = ADU_MSG[25];
                            percent = 0;
                        }

                        percent += 7;
                        if (percent > 100)
                            percent = 100;

                        sTemp = sMessage + " " + percent + "%";
                        this.Invoke(new DelegateString(SetProgStatus5), sTemp);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_RECOVEREXTRADATA_WRITE:
                        System.Console.WriteLine("MANAGEBOOT_RECOVEREXTRADATA_WRITE");

                        if (previousState != Comm.gucJumpState)
                        {
                            sTemp = sMessage + " 100%";
                            this.Invoke(new DelegateString(SetProgStatus5), sTemp);
                            sMessage = ADU_MSG[26];
                            percent = 0;
                        }

                        percent += 7;
                        if (percent > 100)
                            percent = 100;

                        sTemp = sMessage + " " + percent + "%";
                        this.Invoke(new DelegateString(SetProgStatus6), sTemp);
                        break;
                    case AuroraDeskUpdateComm.MANAGEBOOT_SETBOOT:
                        System.Console.WriteLine("MANAGEBOOT_SETBOOT");

                        if (previousState != Comm.gucJumpState)
                        {

                            // Jump type 3 finishes the extra-data write line at 100% before the
                            // boot result is shown.
                            if (Comm.gucJumpType == 3)
                            {
                                sTemp = sMessage + " 100%";
                                this.Invoke(new DelegateString(SetProgStatus6), sTemp);
                            }

                            // Success means the device reports a non-zero boot type equal to the
                            // requested revision. That also resets iCount so the reconnect wait
                            // gets the full 300 tries.
                            if ((Comm.gucJumpType == Comm.gucNewApplication) && (Comm.gucJumpType != 0))
                            {
                                sTemp = ADU_MSG[27];
                                iCount = 0;
                            }
                            else
                            {
                                sTemp = ADU_MSG[28];
                                deviceLost = true;
                            }
                        }
                        
                        this.Invoke(new DelegateString(SetProgStatus7), sTemp);
                        break;
                }
                // Saved after the switch so the next pass can detect a state change.
                previousState = Comm.gucJumpState;
            } while ((Comm.gucJumpState != AuroraDeskUpdateComm.MANAGEBOOT_COMPLETED) && (Comm.gucJumpState != AuroraDeskUpdateComm.MANAGEBOOT_FAIL));

            // The port name is saved before Close, because the device is expected to reappear on
            // it. TryPort is retried once per second until it answers or iCount reaches 300.
            if (!deviceLost)
            {
                string sTempName = Comm.PortName;
                Comm.Close();
                deviceOk = false;

                while (iCount < 300)
                {
                    System.Threading.Thread.Sleep(1000);
                    if (Comm.TryPort(sTempName))
                    {
                        // The reconnect message is appended to the last boot-stage text in
                        // lblProgram7.
                        sTemp = sTemp + ADU_MSG[29];
                        this.Invoke(new DelegateString(SetProgStatus7), sTemp);
                        deviceOk = true;
                        break;
                    }
                    iCount++;
                }
            }
            this.Invoke(new Delegate(EndScan));
        }

        /// <summary>
        /// End of scanning operation
        /// </summary>
        private void EndScan()
        {
            // CanProgram runs first, so Download and Change Revision follow the current fileOk and
            // deviceOk. Test Device and Open File are then re-enabled, and the animation is
            // hidden.
            CanProgram();
            cmdCheck.Enabled = true;
            cmdOpen.Enabled = true;
            pctWork.Visible = false;
        }
        #endregion

        #region events

        /// <summary>
        /// Download button request
        /// </summary>
        private void cmdProgram_Click(object sender, System.EventArgs e)
        {
            // A new thread is started on each click. Scanner disables the buttons itself through
            // StartScan.
            scanner = new System.Threading.Thread(new System.Threading.ThreadStart(this.Scanner));
            scanner.Start();
        }

        /// <summary>
        /// Open file button request
        /// </summary>
        private void cmdOpen_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Open a file
        /// </summary>
        /// <param name="fileName">complete file name</param>
        private void OpenFile(string fileName)
        {
            try
            {
                // The whole file is read into a new buffer sized to the stream length, one byte
                // per ReadByte call.
                System.IO.FileStream fs = System.IO.File.OpenRead(fileName);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                int i = 0;
                int j = 0;
                int iFiledim = (int)br.BaseStream.Length;
                buffer = new byte[iFiledim];
                for (; i < iFiledim; i++)
                {
                    buffer[j] = br.ReadByte();
                    j++;
                }
                // On success the status bar shows the file path.
                SetStatus(fileName);
                fileOk = true;
            }
            catch (Exception Exc)
            {
                // Any exception, such as a missing file or denied access, shows its message in the
                // status bar and clears fileOk.
                SetStatus(Exc.Message);
                fileOk = false;
            }
            
            // Runs on both paths, so the Download button follows the new fileOk.
            CanProgram();
        }

        /// <summary>
        /// Enable the buttons according to the file and device state
        /// </summary>
        private void CanProgram()
        {
            // Download needs both a loaded file and a responding device, Change Revision needs
            // only the device, and Web Update stays available either way.
            cmdProgram.Enabled = fileOk && deviceOk;
            cmdRevision.Enabled = deviceOk;
            cmdWeb.Enabled = true;
        }

        /// <summary>
        /// Check the inverter
        /// </summary>
        private void cmdCheck_Click(object sender, EventArgs e)
        {
            // The device fields are reset to "-" first, so a failed test leaves no stale values.
            lblSN.Text = "-";
            lblPN.Text = "-";
            lblFW.Text = "-";
            lblWK.Text = "-";
            lblKey.Text = "-";
            lblAuth.Text = "-";
            lblBoot.Text = "-";

            cmdCheck.Enabled = false;
            // Pumps messages so the disabled button repaints before TestCommunication blocks the
            // UI thread.
            System.Windows.Forms.Application.DoEvents();
            deviceOk = Comm.TestCommunication();
            CanProgram();
            cmdCheck.Enabled = true;

            if (deviceOk)
            {
                // The values are read from Comm after a successful TestCommunication.
                lblSN.Text = Comm.SN;
                lblPN.Text = Comm.PN;
                lblFW.Text = Comm.FW;
                lblWK.Text = Comm.WK;
                lblKey.Text = Comm.Key;
                lblAuth.Text = Comm.Auth;
                lblBoot.Text = Comm.Boot;

                SetStatus(ADU_MSG[30]);
            }
            else
            {
                SetStatus(ADU_MSG[31]);
            }
        }

        /// <summary>
        /// Ask revisions from the inverter
        /// </summary>
        private void cmdRevision_Click(object sender, EventArgs e)
        {
            // The header reads run on a separate thread. AskRevision disables the buttons through
            // StartChange.
            scanner3 = new System.Threading.Thread(new System.Threading.ThreadStart(AskRevision));
            scanner3.Start();
        }

        /// <summary>
        /// Update Application Firmware from Website
        /// </summary>
        private void cmdWeb_Click(object sender, EventArgs e)
        {
            // Base address used both for the update query and for the image downloads.
            string url = "http://updates.example/";

            // Without a device, the key and authorization come from a dialog seeded with the
            // values stored under "Desk". On OK they are shown and written back, and cancelling
            // aborts the web update.
            if (!deviceOk)
            {
                // Get from Registry
                frmAuroraDeskMsg dlg = new frmAuroraDeskMsg(Registry.Read("Desk", "AuthKey", ""), Registry.Read("Desk", "Key", "3I88"));
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    lblKey.Text = dlg.Key;
                    lblAuth.Text = dlg.AuthkeyDecoded;
                    Registry.Write("Desk", "Key", lblKey.Text);
                    Registry.Write("Desk", "AuthKey", dlg.Authkey);
                }
                else
                {
                    return;
                }
            }

            // The query carries lblKey and lblAuth, escaped for the URL. With a device present
            // these labels hold what cmdCheck_Click read from it.
            string fn = url + "update.php?key=" + Uri.EscapeDataString(lblKey.Text) + "&authkey=" + Uri.EscapeDataString(lblAuth.Text);

            webApplications.Clear();
            WebApplication webApplication = null;

            try
            {
                // XmlTextReader fetches the document from the URL itself. Setting XmlResolver to
                // null stops it from resolving external resources referenced by the document.
                XmlTextReader reader = new XmlTextReader(fn);
                reader.XmlResolver = null;
                string sTemp = "";
                try
                {
                    // The parsing is flat. Each element name is remembered in sTemp, and
                    // "application" starts a new entry. Text nodes then fill the field named by
                    // the last element, so <application><name>A</name><version>2</version> yields
                    // name "A" and version "2".
                    while (reader.Read())
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                sTemp = reader.Name;
                                if (sTemp == "application")
                                {
                                    webApplication = new WebApplication();
                                    webApplications.Add(webApplication);
                                }

                                // Attributes are stepped over and not used.
                                while (reader.MoveToNextAttribute())
                                    continue;
                                break;
                            case XmlNodeType.Text:
                                switch (sTemp)
                                {
                                    case "name":
                                        webApplication.name = reader.Value;
                                        break;
                                    case "filename":
                                        webApplication.filename = reader.Value;
                                        break;
                                    case "version":
                                        webApplication.version = reader.Value;
                                        break;
                                    case "date":
                                        webApplication.date = reader.Value;
                                        break;
                                    case "time":
                                        webApplication.time = reader.Value;
                                        break;
                                    case "authkey":
                                        webApplication.authkey = reader.Value;
                                        break;
                                    case "key":
                                        webApplication.key = reader.Value;
                                        break;
                                    case "boot":
                                        webApplication.boot = reader.Value;
                                        break;
                                }
                                break;
                        }
                }
                catch { }
                finally { reader.Close(); }

                // An empty list, including one left by a parse error caught above, ends with an
                // information message.
                if (webApplications.Count == 0) {
                    MessageBox.Show(rm.GetString("MSG_NO_UPDATE"), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string downloadedFile = "";
                frmAuroraDeskWebApp dlgWeb = new frmAuroraDeskWebApp(webApplications, deviceOk);

                // OK downloads the chosen image into the application folder, loads it and starts
                // Download at once if the button is enabled. Yes only saves the image under the
                // name the dialog returns.
                switch (dlgWeb.ShowDialog())
                {
                    case DialogResult.OK:
                        downloadedFile = DownloadFile(url + "ben/3I88/" + ((WebApplication)webApplications[dlgWeb.SelectedIndex]).filename);
                        if (downloadedFile != "")
                        {
                            // The empty-string result from DownloadFile marks a cancelled or
                            // failed download, so nothing is opened in that case.
                            OpenFile(Application.StartupPath + @"\ben\" + downloadedFile);
                            // cmdProgram.Enabled was just recomputed by OpenFile through
                            // CanProgram, so it reflects both fileOk and deviceOk.
                            if (cmdProgram.Enabled) cmdProgram_Click(null, null);
                        }
                        break;
                    case DialogResult.Yes:
                        downloadedFile = DownloadFile(url + "ben/3I88/" + ((WebApplication)webApplications[dlgWeb.SelectedIndex]).filename, dlgWeb.FileName);
                        break;
                }
            }
            catch (Exception exc)
            {
                // Errors from fetching the list or from the dialogs are shown in a message box.
                MessageBox.Show(exc.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion


        #region SetFunctions

        /// <summary>
        /// Start scanning operation
        /// </summary>
        private void StartScan()
        {
            // Every action button is disabled while a worker runs, so no second operation can use
            // Comm at the same time.
            cmdProgram.Enabled = false;
            cmdWeb.Enabled = false;
            cmdCheck.Enabled = false;
            cmdOpen.Enabled = false;
            cmdRevision.Enabled = false;

            // Download reports only in the first three labels, so the other four are blanked.
            lblProgram.Text = "-";
            lblProgram2.Text = "-";
            lblProgram3.Text = "-";
            lblProgram4.Text = "";
            lblProgram5.Text = "";
            lblProgram6.Text = "";
            lblProgram7.Text = "";
           
            // The progress bar is reset to its minimum before the new operation starts.
            pgbProgress.Value = pgbProgress.Minimum;
            
            // The loading animation starts before pctWork becomes visible.
            TestAnimations();
            pctWork.Visible = true;
        }

        /// <summary>
        /// Start change revision operation
        /// </summary>
        private void StartChange()
        {
            // Same lock-out as StartScan, but every progress label is reset to "-" because the
            // boot-manager stages use all seven.
            cmdProgram.Enabled = false;
            cmdWeb.Enabled = false;
            cmdCheck.Enabled = false;
            cmdOpen.Enabled = false;
            cmdRevision.Enabled = false;

            lblProgram.Text = "-";
            lblProgram2.Text = "-";
            lblProgram3.Text = "-";
            lblProgram4.Text = "-";
            lblProgram5.Text = "-";
            lblProgram6.Text = "-";
            lblProgram7.Text = "-";

            pgbProgress.Value = pgbProgress.Minimum;

            TestAnimations();
            pctWork.Visible = true;
        }

        /// <summary>
        /// Set the progress bar position
        /// </summary>
        /// <param name="i">position of the bar (0 - 100)</param>
        private void SetProgress(uint i)
        {
            // ProgressBar.Value throws for values above Maximum, so such values are ignored. A
            // uint can never be below the minimum of 0.
            if (i <= pgbProgress.Maximum)
                pgbProgress.Value = (int)i;
        }

        /// <summary>
        /// Set status message from file or message 1 (to upgrade)
        /// </summary>
        private void SetStatus(string value)
        {
            lblStatus.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus(string value)
        {
            // SetProgStatus through SetProgStatus7 each write one of lblProgram through
            // lblProgram7. Worker threads call them only through Invoke.
            lblProgram.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus2(string value)
        {
            lblProgram2.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus3(string value)
        {
            lblProgram3.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus4(string value)
        {
            lblProgram4.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus5(string value)
        {
            lblProgram5.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus6(string value)
        {
            lblProgram6.Text = value;
        }

        /// <summary>
        /// Set message is dedicated label
        /// </summary>
        private void SetProgStatus7(string value)
        {
            lblProgram7.Text = value;
        }

        /// <summary>
        /// Set message (not used)
        /// </summary>
        private void SetString(string value)
        {
            lblStatus.Text = rm.GetString(value);
        }
        #endregion


        #region GetFunctions
        /// <summary>
        /// Convert Byte to Array
        /// GUI interface
        /// </summary>
        private byte[] Byte2Array(uiToByte b)
        {
            // The 4-byte payload goes out with bvalue0 first, which is the reverse of the order
            // used for address bytes. On a little-endian host, 4096 (0x1000) becomes {0x00, 0x10,
            // 0x00, 0x00}.
            byte[] b2a = new byte[4];
            b2a[0] = b.bvalue0;
            b2a[1] = b.bvalue1;
            b2a[2] = b.bvalue2;
            b2a[3] = b.bvalue3;

            return b2a;
        }

        /// <summary>
        /// Bit Manipulation - Copy Array
        /// </summary>
        public byte[] ArrayOffset(byte[] array, byte offset)
        {
            byte[] newarray = new byte[array.Length];

            for (int i = 0; i < (array.Length - offset); i++)
            {
                newarray[i] = array[i + offset];
            }
            
            return newarray;
        }

        /// <summary>
        /// Bit Manipulation - Convert ascii hex pairs into bytes
        /// </summary>
        private void FindData(byte[] pc, ref byte[] puc, byte offset)
        {
            byte j = 0;
            for (byte i = 0; i < 16; i++)
            {
                puc[i + offset] = Convert.ToByte(Char.ConvertFromUtf32(pc[j++]) + Char.ConvertFromUtf32(pc[j++]), 16);
            }
        }

        /// <summary>
        /// Bit Manipulation - Copy array in a normalized array
        /// </summary>
        private void PassData(byte[] pc, ref byte[] puc, byte offset)
        {
            // Copies exactly 16 bytes to puc starting at offset, so offset + 16 must not exceed
            // puc.Length. Scanner's largest offset is 144 in its 160-byte buffer.
            for (byte i = 0; i < 16; i++)
                puc[i + offset] = pc[i];
        }

        /// <summary>
        /// Bit Manipulation - Compare Array and compare each record of the array
        /// </summary>
        private bool Compare(byte[] pSource, byte[] pDestination, byte ucLength)
        {
            // Only the first ucLength bytes are compared, and both arrays must hold at least that
            // many. A length of 0 returns true.
            for (byte i = 0; i < ucLength; i++)
            {
                if (pSource[i] != pDestination[i])
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Set boot mode
        /// </summary>
        private byte SetBootMode(byte ucAux)
        {
            // The result is cleared before each request. Scanner passes 1 to enter boot mode
            // before erasing and 0 to leave it after a failure or at the end.
            Comm.gucSetBootResult = 0;
            Comm.WaitReplyA();
            do
            {
                // Each send is padded with a 50 ms pause before and after, and WaitReplyB is given
                // 5000 as its timeout argument.
                System.Threading.Thread.Sleep(50);
                Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_PRAPARE_BOOT, ucAux, 0, 0, 0, AuroraDeskUpdateComm.ASK_LENGHT, new byte[10]);
                System.Threading.Thread.Sleep(50);
            } while (Comm.WaitReplyB(5000) == 1);

            if (Comm.WaitOk())
            {
                // The device's result is returned only after a valid answer. Otherwise 0 is
                // returned, so a zero result and a missing reply look the same to the caller.
                return Comm.gucSetBootResult;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Compute the chunks for the 'file' download opertions
        /// </summary>
        private uint ComputeChunks(uint uiLength, uint uiMax)
        {
            uint uiChunks = 0;

            // The result is uiLength / (uiMax + 1) + 1. For example, length 100 with uiMax 63
            // gives 100 / 64 = 1, plus 1 = 2. Length 128 with uiMax 63 gives 2 + 1 = 3.
            uiMax++;

            uiChunks = uiLength / uiMax;
            uiChunks++;

            return uiChunks;

        }

        /// <summary>
        /// Ask reivisions to the inverter
        /// </summary>
        private void AskRevision()
        {
            uiToByte StartAddress = new uiToByte();
            uiToByte Filedim = new uiToByte();
            uint x = 0;
            uint i = 0;
            byte j;

            try
            {
                // Runs on scanner3. The UI is locked and the revision texts cleared before any
                // header is read.
                this.Invoke(new Delegate(StartChange));
                revisions[0] = "";
                revisions[1] = "";
                revisions[2] = "";
                revisions[3] = "";
                this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[32]);

                // j selects the region: 0 is the last application header, 1 is the recovery
                // application, 2 is the default application, and 3 is the current application
                // header with its own length.
                for (j = 0; j < 4; j++)
                {

                    switch (j)
                    {
                        case 0:
                            StartAddress.uiValue = AuroraDeskUpdateComm.LAST_APPLICATION_ADDFL;
                            Filedim.uiValue = AuroraDeskUpdateComm.HEADER_LENGTH;
                            break;
                        case 1:
                            StartAddress.uiValue = AuroraDeskUpdateComm.RECOVER_APPLICATION_ADDFL;
                            Filedim.uiValue = AuroraDeskUpdateComm.HEADER_LENGTH;
                            break;
                        case 2:
                            StartAddress.uiValue = AuroraDeskUpdateComm.DEFAULT_APPLICATION_ADDFL;
                            Filedim.uiValue = AuroraDeskUpdateComm.HEADER_LENGTH;
                            break;
                        case 3:
                            StartAddress.uiValue = AuroraDeskUpdateComm.CURRENT_APP_HEADER_ADDFL;
                            Filedim.uiValue = AuroraDeskUpdateComm.CURRENT_APP_HEADER_LENGTH;
                            break;
                    }

                    i = 0;
                    // x is the number of replies expected for a header of this length, given
                    // USB_MAX_DATA per reply.
                    x = ComputeChunks(Filedim.uiValue, AuroraDeskUpdateComm.USB_MAX_DATA);

                    // The read request is sent once, without the WaitReplyA/WaitReplyB retry
                    // pattern used elsewhere, and the replies are then counted with WaitReply.
                    Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK, StartAddress.bvalue3, StartAddress.bvalue2, StartAddress.bvalue1, StartAddress.bvalue0, AuroraDeskUpdateComm.ASK_AUR_DESK_FLASH_DATA_BLOCK_LENGHT, Byte2Array(Filedim));
                    Comm.guiFlashReadindex = 0;

                    while (i < x)
                    {
                        if (!Comm.WaitReply())
                        {
                            System.Console.WriteLine (ADU_MSG[33]);
                            this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[3]);
                            // Setting i past x ends the wait and marks the failure, because i then
                            // differs from x.
                            i = x + 10;
                        }
                        else
                            i++;
                    }

                    // Builds the text for region j from the bytes just read into
                    // gpucFlashReadbuffer.
                    PrintVersion(j);                    
                } 
           
                // i == x means the last header read received all its replies. OpenRevisions then
                // runs on the UI thread.
                if (i == x)
                {
                    this.Invoke(new DelegateString(SetProgStatus), ADU_MSG[34]);
                    this.Invoke(new Delegate(OpenRevisions));
                }
                else
                {
                    this.Invoke(new Delegate(EndScan));
                }     
            }
            catch { }
        }


        /// <summary>
        /// Open the revisions form
        /// </summary>
        private void OpenRevisions()
        {
           // Runs on the UI thread through Invoke, so AskRevision's thread waits until the dialog
           // closes.
           frmAuroraDeskRev dlg = new frmAuroraDeskRev(revisions);
           if (dlg.ShowDialog() == DialogResult.OK)
           {
               // The chosen revision number is stored for BootManager, which sends it in each jump
               // request and compares it with the boot type the device reports.
               Comm.gucNewApplication = (byte)dlg.SelectedRevision;
               scanner2 = new System.Threading.Thread(new System.Threading.ThreadStart(BootManager));
               scanner2.Start();
           }
           else
           {
               // On cancel the buttons are restored without starting the boot manager.
               EndScan();
           }
        }

        /// <summary>
        /// Print the version in the revisions array
        /// </summary>
        private void PrintVersion(byte ucAux)
        {
            // Regions 0 to 2 share one header layout with a CRC check over HEADER_LENGTH bytes,
            // and a non-zero result counts as valid. Bytes 34 to 37 are printed as decimal
            // numbers, so 1, 2, 0 and 5 give "1.2.beta 05".
            if (ucAux < 3)
            {
                if (Comm.isCheckCRC16Ok(Comm.gpucFlashReadbuffer, AuroraDeskUpdateComm.HEADER_LENGTH) != 0)
                {
                    switch (ucAux)
                    {
                        case 0:
                            revisions[0] = ADU_MSG[35] + Comm.gpucFlashReadbuffer[34] + "." + Comm.gpucFlashReadbuffer[35] + ".beta " + Comm.gpucFlashReadbuffer[36] + Comm.gpucFlashReadbuffer[37];
                            break;
                        case 1:
                            revisions[1] = ADU_MSG[36] + Comm.gpucFlashReadbuffer[34] + "." + Comm.gpucFlashReadbuffer[35] + ".beta " + Comm.gpucFlashReadbuffer[36] + Comm.gpucFlashReadbuffer[37];
                            break;
                        case 2:
                            revisions[2] = ADU_MSG[37] + Comm.gpucFlashReadbuffer[34] + "." + Comm.gpucFlashReadbuffer[35] + ".beta " + Comm.gpucFlashReadbuffer[36] + Comm.gpucFlashReadbuffer[37];
                            break;
                    }
                }
                else
                {
                    // A header that fails the CRC check gets its region label followed by message
                    // 38 instead of a version.
                    switch (ucAux)
                    {
                        case 0:
                            revisions[0] = ADU_MSG[35] + ADU_MSG[38];
                            break;
                        case 1:
                            revisions[1] = ADU_MSG[36] + ADU_MSG[38];
                            break;
                        case 2:
                            revisions[2] = ADU_MSG[37] + ADU_MSG[38];
                            break;
                    }
                }
            }
            else
            {
                // The current-application header is checked over CURRENT_APP_HEADER_LENGTH bytes,
                // and its version bytes sit at offsets 10 to 13.
                if (Comm.isCheckCRC16Ok(Comm.gpucFlashReadbuffer, AuroraDeskUpdateComm.CURRENT_APP_HEADER_LENGTH) != 0)
                {
                    revisions[3] = ADU_MSG[39] + Comm.gpucFlashReadbuffer[10] + "." + Comm.gpucFlashReadbuffer[11] + ".beta " + Comm.gpucFlashReadbuffer[12] + Comm.gpucFlashReadbuffer[13];
                }
                else
                {
                    revisions[3] = ADU_MSG[39] + ADU_MSG[38];
                }   
            }
        }

        #endregion

        /// <summary>
        /// Closing is refused while the download or boot-manager thread is alive. The
        /// revision-reading thread is not checked. Errors from closing the port are ignored.
        /// </summary>
        private void frmAuroraDeskUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // do not close while the device is being programmed or its boot is changing
            if ((scanner != null && scanner.IsAlive) || (scanner2 != null && scanner2.IsAlive))
            {
                e.Cancel = true;
                return;
            }

           try
            {
                // serial port release
                Comm.Close();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Paint the working animation
        /// </summary>
        private void pctWork_Paint(object sender, PaintEventArgs e)
        {
            // UpdateFrames moves every animated image to its current frame before it is drawn.
            // Nothing is drawn until RunAnimation has set Gifs.
            System.Drawing.Graphics g;
            System.Drawing.ImageAnimator.UpdateFrames();
            g = e.Graphics;
            if (Gifs != null)
            {
                g.DrawImage(Gifs, 0, 0, Gifs.Width, Gifs.Height);
            }

        }

        /// <summary>
        /// Each StartScan or StartChange call queues RunAnimation on the thread pool with the
        /// loading image resource.
        /// </summary>
        public void TestAnimations()
        {
            ev = new System.Threading.AutoResetEvent(false);
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.RunAnimation), Aurora.Properties.Resources.loading);
        }


        /// <summary>
        /// ImageAnimator calls this when a frame is due. Invalidate makes pctWork repaint the new
        /// frame through pctWork_Paint.
        /// </summary>
        private void OnFrameChanged(Object o, EventArgs e)
        {
            pctWork.Invalidate();
        }

        private void RunAnimation(object b)
        {

            // Animate registers OnFrameChanged for frame changes, and assigning Gifs afterwards
            // makes pctWork_Paint start drawing the image.
            System.Drawing.Image objImage = (Bitmap)b;
            System.Drawing.ImageAnimator.Animate(objImage, new EventHandler(this.OnFrameChanged));
            Gifs = objImage;
        }

        /// <summary>
        /// Download a file from internet
        /// </summary>
        /// <param name="url">web url</param>
        /// <param name="filename">file to download</param>
        /// <returns>the local path</returns>
        private string DownloadFile(string url, string filename)
        {
            // Returns the dialog's DownloadedFile on OK and "" otherwise. cmdWeb_Click treats ""
            // as no file.
            frmAuroraWebDownload dlg = new frmAuroraWebDownload(url, filename);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.DownloadedFile;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Download a file from internet in the application folder
        /// </summary>
        /// <param name="url">web url</param>
        /// <returns>the local path</returns>
        private string DownloadFile(string url)
        {
            // Without a target name, cmdWeb_Click opens the result from the "ben" folder under the
            // application startup path.
            frmAuroraWebDownload dlg = new frmAuroraWebDownload(url);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.DownloadedFile;
            }
            else
            {
                return "";
            }

        }



    }
}
