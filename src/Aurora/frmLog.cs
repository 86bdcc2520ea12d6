/*
 * A Windows Forms dialog for editing a logging configuration. The constructor copies a Logging
 * object's name, folder, interval, times, start mode and per-channel flags into the controls, and
 * builds a 12×4 grid of checkboxes at run time. The Load event then replaces the fixed captions
 * with strings from the "Aurora.language" resources. The select all, none and invert buttons act
 * only on the measurement checkboxes. After the dialog closes, the caller reads the edited values
 * back through the public properties and the two GetMeasurement overloads, several of which turn
 * bad input into fixed defaults.
 */
namespace Aurora
{
    using CodeVendor.Controls;
    using RenviLin;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public class frmLog : Form
    {
        private IContainer components;
        private ImageList imageList1;
        private Grouper grpSettings;
        private Button cmdCancel;
        private Button cmdOk;
        private Grouper grpMeasurements;
        private CheckBox chkMeasurement13;
        private CheckBox chkMeasurement12;
        private CheckBox chkMeasurement11;
        private CheckBox chkMeasurement10;
        private CheckBox chkMeasurement9;
        private CheckBox chkMeasurement8;
        private CheckBox chkMeasurement7;
        private CheckBox chkMeasurement6;
        private CheckBox chkMeasurement5;
        private CheckBox chkMeasurement4;
        private CheckBox chkMeasurement3;
        private CheckBox chkMeasurement2;
        private CheckBox chkMeasurement1;
        private Label lblMinutes;
        private Label lblFolder;
        private Button cmdBrowseS;
        private TextBox txtFolder;
        private Label lblSaveInterval;
        private TextBox txtInterval;
        private Label lblPlantName;
        private TextBox txtName;
        private RadioButton optStartOn;
        private RadioButton optStartTime;
        private Label lblEndTime;
        private TextBox txtEnd;
        private Label lblStartTime;
        private TextBox txtStart;
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Used only by LoadLanguage. Each key is looked up in the current UI culture's resources.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private CheckBox chkMeasurement15;
        private CheckBox chkMeasurement14;
        private CheckBox chkMeasurement16;
        private CheckBox chkMeasurement17;
        /// <summary>
        /// Filled by the constructor, not by InitializeComponent, with one label per row of the
        /// grid.
        /// </summary>
        private Label[] lblSC = new Label[12];
        private Grouper grpSC;
        /// <summary>
        /// Indexed as [row 0..11, input 0..3]. The constructor fills it from log.SC with the same
        /// indices, and GetMeasurement(int, int) reads it back.
        /// </summary>
        private CheckBox[,] chkSC = new CheckBox[12, 4];
        private Panel panel1;
        private Button cmdSelInv;
        private Button cmdSelNone;
        private Button cmdSelAll;

        /// <summary>
        /// InitializeComponent must run first so that every control field exists before any value
        /// from log is copied in.
        /// </summary>
        public frmLog(Logging log)
        {
            this.InitializeComponent();
            this.txtName.Text = log.SystemName;
            this.txtFolder.Text = log.Folder;
            this.txtInterval.Text = log.Interval.ToString();
            this.txtStart.Text = log.StartTime.ToShortTimeString();
            this.txtEnd.Text = log.EndTime.ToShortTimeString();
            if (log.SendType == SendTypes.Time)
            {
                this.optStartTime.Checked = true;
            }
            else
            {
                this.optStartOn.Checked = true;
            }
            // The loop assumes grpMeasurements holds only checkboxes named chkMeasurement1..N,
            // with N equal to its control count (17 here). log.Measurements is indexed from 1 to
            // match. The hidden chkMeasurement16 is still loaded.
            for (int i = 1; i <= this.grpMeasurements.Controls.Count; i++)
            {
                ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Checked = log.Measurements[i].Enabled;
                ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Text = log.Measurements[i].Name;
            }
            // Any exception from setting the path is discarded, so an unusable folder value does
            // not stop the dialog from opening.
            try
            {
                this.folderBrowserDialog1.SelectedPath = log.Folder;
            }
            catch
            {
            }
            // Rows start 39 px down and step 23 px. For example, row j=11 sits at 39+11*23=292.
            // The four checkboxes of a row sit at x=70, 130, 190 and 250, one pixel above the
            // row's label.
            int rowTop = 0x27;
            for (int j = 0; j < 12; j++)
            {
                this.lblSC[j] = new Label();
                this.grpSC.Controls.Add(this.lblSC[j]);
                this.lblSC[j].Location = new Point(13, rowTop);
                this.lblSC[j].AutoSize = true;
                this.lblSC[j].Text = "SC #" + (j + 1).ToString() + ":";
                this.lblSC[j].Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                int x = 70;
                for (int k = 0; k < 4; k++)
                {
                    this.chkSC[j, k] = new CheckBox();
                    this.grpSC.Controls.Add(this.chkSC[j, k]);
                    this.chkSC[j, k].Location = new Point(x, rowTop - 1);
                    this.chkSC[j, k].AutoSize = true;
                    this.chkSC[j, k].Text = "AI #" + (k + 1).ToString();
                    this.chkSC[j, k].Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.chkSC[j, k].Checked = log.SC[j, k].Enabled;
                    x += 60;
                }
                rowTop += 0x17;
            }
        }

        private void cmdSelNone_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.grpMeasurements.Controls.Count; i++)
            {
                ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Checked = false;
            }
        }

        /// <summary>
        /// Flips each measurement checkbox separately, using the same name lookup as the
        /// constructor.
        /// </summary>
        private void cmdSelInv_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.grpMeasurements.Controls.Count; i++)
            {
                ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Checked = !((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Checked;
            }
        }

        private void cmdBrowseS_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void cmdSelAll_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.grpMeasurements.Controls.Count; i++)
            {
                ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + i.ToString()]).Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmLog_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        /// <summary>
        /// Returns true for any index above the control count. An index below 1, such as 0, asks
        /// for "chkMeasurement0". No control has that name, so the lookup yields null, reading
        /// Checked throws, and the catch also returns true.
        /// </summary>
        public bool GetMeasurement(int index)
        {
            try
            {
                if (index <= this.grpMeasurements.Controls.Count)
                {
                    return ((CheckBox) this.grpMeasurements.Controls["chkMeasurement" + index.ToString()]).Checked;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// An index outside [0..11, 0..3] throws IndexOutOfRangeException and returns false. This
        /// differs from the one-argument overload, which returns true on failure.
        /// </summary>
        public bool GetMeasurement(int index1, int index2)
        {
            try
            {
                return this.chkSC[index1, index2].Checked;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The OK and Cancel buttons carry DialogResult values, so clicking either closes a modal
        /// ShowDialog with that result. grpSC gets no children here; the constructor adds them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLog));
            this.imageList1 = new ImageList(this.components);
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.panel1 = new Panel();
            this.cmdSelInv = new Button();
            this.cmdSelNone = new Button();
            this.cmdSelAll = new Button();
            this.grpSC = new Grouper();
            this.grpSettings = new Grouper();
            this.lblEndTime = new Label();
            this.txtEnd = new TextBox();
            this.lblStartTime = new Label();
            this.txtStart = new TextBox();
            this.optStartOn = new RadioButton();
            this.optStartTime = new RadioButton();
            this.lblSaveInterval = new Label();
            this.txtInterval = new TextBox();
            this.lblPlantName = new Label();
            this.txtName = new TextBox();
            this.lblFolder = new Label();
            this.cmdBrowseS = new Button();
            this.txtFolder = new TextBox();
            this.lblMinutes = new Label();
            this.grpMeasurements = new Grouper();
            this.chkMeasurement17 = new CheckBox();
            this.chkMeasurement16 = new CheckBox();
            this.chkMeasurement15 = new CheckBox();
            this.chkMeasurement14 = new CheckBox();
            this.chkMeasurement13 = new CheckBox();
            this.chkMeasurement12 = new CheckBox();
            this.chkMeasurement11 = new CheckBox();
            this.chkMeasurement10 = new CheckBox();
            this.chkMeasurement9 = new CheckBox();
            this.chkMeasurement8 = new CheckBox();
            this.chkMeasurement7 = new CheckBox();
            this.chkMeasurement6 = new CheckBox();
            this.chkMeasurement5 = new CheckBox();
            this.chkMeasurement4 = new CheckBox();
            this.chkMeasurement3 = new CheckBox();
            this.chkMeasurement2 = new CheckBox();
            this.chkMeasurement1 = new CheckBox();
            this.panel1.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpMeasurements.SuspendLayout();
            base.SuspendLayout();
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Delete.ico");
            this.imageList1.Images.SetKeyName(1, "Okay.ico");
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.BackColor = SystemColors.Control;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.FlatAppearance.BorderColor = Color.Silver;
            this.cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdCancel.ImageAlign = ContentAlignment.TopCenter;
            this.cmdCancel.ImageKey = "Delete.ico";
            this.cmdCancel.ImageList = this.imageList1;
            this.cmdCancel.Location = new Point(920, 0x232);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(100, 0x31);
            this.cmdCancel.TabIndex = 0x67;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.TextAlign = ContentAlignment.BottomCenter;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOk.BackColor = SystemColors.Control;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.FlatAppearance.BorderColor = Color.Silver;
            this.cmdOk.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdOk.ImageAlign = ContentAlignment.TopCenter;
            this.cmdOk.ImageKey = "Okay.ico";
            this.cmdOk.ImageList = this.imageList1;
            this.cmdOk.Location = new Point(0x32e, 0x232);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(100, 0x31);
            this.cmdOk.TabIndex = 0x66;
            this.cmdOk.Text = "Ok";
            this.cmdOk.TextAlign = ContentAlignment.BottomCenter;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.Controls.Add(this.cmdSelInv);
            this.panel1.Controls.Add(this.cmdSelNone);
            this.panel1.Controls.Add(this.cmdSelAll);
            this.panel1.Location = new Point(0x18, 0x1ca);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x79, 0x4e);
            this.panel1.TabIndex = 0x6a;
            this.cmdSelInv.BackColor = SystemColors.Control;
            this.cmdSelInv.FlatAppearance.BorderColor = Color.Silver;
            this.cmdSelInv.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdSelInv.ImageAlign = ContentAlignment.TopCenter;
            this.cmdSelInv.ImageKey = "Okay.ico";
            this.cmdSelInv.Location = new Point(0, 50);
            this.cmdSelInv.Name = "cmdSelInv";
            this.cmdSelInv.Size = new Size(0x79, 0x1a);
            this.cmdSelInv.TabIndex = 0x6c;
            this.cmdSelInv.Text = "Invert Selection";
            this.cmdSelInv.UseVisualStyleBackColor = true;
            this.cmdSelInv.Click += new EventHandler(this.cmdSelInv_Click);
            this.cmdSelNone.BackColor = SystemColors.Control;
            this.cmdSelNone.FlatAppearance.BorderColor = Color.Silver;
            this.cmdSelNone.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdSelNone.ImageAlign = ContentAlignment.TopCenter;
            this.cmdSelNone.ImageKey = "Okay.ico";
            this.cmdSelNone.Location = new Point(0, 0x19);
            this.cmdSelNone.Name = "cmdSelNone";
            this.cmdSelNone.Size = new Size(0x79, 0x1a);
            this.cmdSelNone.TabIndex = 0x6b;
            this.cmdSelNone.Text = "Select None";
            this.cmdSelNone.UseVisualStyleBackColor = true;
            this.cmdSelNone.Click += new EventHandler(this.cmdSelNone_Click);
            this.cmdSelAll.BackColor = SystemColors.Control;
            this.cmdSelAll.FlatAppearance.BorderColor = Color.Silver;
            this.cmdSelAll.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdSelAll.ImageAlign = ContentAlignment.TopCenter;
            this.cmdSelAll.ImageKey = "Okay.ico";
            this.cmdSelAll.Location = new Point(0, 0);
            this.cmdSelAll.Name = "cmdSelAll";
            this.cmdSelAll.Size = new Size(0x79, 0x1a);
            this.cmdSelAll.TabIndex = 0x6a;
            this.cmdSelAll.Text = "Select All";
            this.cmdSelAll.UseVisualStyleBackColor = true;
            this.cmdSelAll.Click += new EventHandler(this.cmdSelAll_Click);
            this.grpSC.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSC.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSC.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpSC.BorderColor = Color.DarkGray;
            this.grpSC.BorderThickness = 1f;
            this.grpSC.CustomGroupBoxColor = Color.White;
            this.grpSC.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpSC.ForeColor = Color.Black;
            this.grpSC.GroupImage = null;
            this.grpSC.GroupTitle = "String Combs";
            this.grpSC.Location = new Point(0xa5, 12);
            this.grpSC.Name = "grpSC";
            this.grpSC.Padding = new Padding(10, 14, 10, 20);
            this.grpSC.PaintGroupBox = false;
            this.grpSC.RoundCorners = 10;
            this.grpSC.ShadowColor = Color.DarkGray;
            this.grpSC.ShadowControl = true;
            this.grpSC.ShadowThickness = 3;
            this.grpSC.Size = new Size(320, 0x218);
            this.grpSC.TabIndex = 0x69;
            this.grpSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpSettings.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSettings.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSettings.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpSettings.BorderColor = Color.DarkGray;
            this.grpSettings.BorderThickness = 1f;
            this.grpSettings.Controls.Add(this.lblEndTime);
            this.grpSettings.Controls.Add(this.txtEnd);
            this.grpSettings.Controls.Add(this.lblStartTime);
            this.grpSettings.Controls.Add(this.txtStart);
            this.grpSettings.Controls.Add(this.optStartOn);
            this.grpSettings.Controls.Add(this.optStartTime);
            this.grpSettings.Controls.Add(this.lblSaveInterval);
            this.grpSettings.Controls.Add(this.txtInterval);
            this.grpSettings.Controls.Add(this.lblPlantName);
            this.grpSettings.Controls.Add(this.txtName);
            this.grpSettings.Controls.Add(this.lblFolder);
            this.grpSettings.Controls.Add(this.cmdBrowseS);
            this.grpSettings.Controls.Add(this.txtFolder);
            this.grpSettings.Controls.Add(this.lblMinutes);
            this.grpSettings.CustomGroupBoxColor = Color.White;
            this.grpSettings.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpSettings.ForeColor = Color.Black;
            this.grpSettings.GroupImage = null;
            this.grpSettings.GroupTitle = "Settings";
            this.grpSettings.Location = new Point(0x1eb, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Padding = new Padding(10, 14, 10, 20);
            this.grpSettings.PaintGroupBox = false;
            this.grpSettings.RoundCorners = 10;
            this.grpSettings.ShadowColor = Color.DarkGray;
            this.grpSettings.ShadowControl = true;
            this.grpSettings.ShadowThickness = 3;
            this.grpSettings.Size = new Size(0x211, 0x218);
            this.grpSettings.TabIndex = 0x68;
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblEndTime.Location = new Point(13, 0xd7);
            this.lblEndTime.Margin = new Padding(3);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new Size(0x36, 13);
            this.lblEndTime.TabIndex = 0x78;
            this.lblEndTime.Text = "End Time:";
            this.txtEnd.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtEnd.Location = new Point(0x93, 0xd4);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new Size(80, 0x15);
            this.txtEnd.TabIndex = 0x77;
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStartTime.Location = new Point(13, 0xbc);
            this.lblStartTime.Margin = new Padding(3);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new Size(60, 13);
            this.lblStartTime.TabIndex = 0x76;
            this.lblStartTime.Text = "Start Time:";
            this.txtStart.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtStart.Location = new Point(0x93, 0xb9);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new Size(80, 0x15);
            this.txtStart.TabIndex = 0x75;
            this.optStartOn.AutoSize = true;
            this.optStartOn.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optStartOn.Location = new Point(0x10, 130);
            this.optStartOn.Name = "optStartOn";
            this.optStartOn.Size = new Size(0x18d, 0x11);
            this.optStartOn.TabIndex = 0x73;
            this.optStartOn.Text = "Start when the first inverter switches on, stop when the last one switches off";
            this.optStartOn.UseVisualStyleBackColor = true;
            this.optStartTime.AutoSize = true;
            this.optStartTime.Checked = true;
            this.optStartTime.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optStartTime.Location = new Point(0x10, 0x99);
            this.optStartTime.Name = "optStartTime";
            this.optStartTime.Size = new Size(0xab, 0x11);
            this.optStartTime.TabIndex = 0x72;
            this.optStartTime.TabStop = true;
            this.optStartTime.Text = "Start / Stop at a specified time";
            this.optStartTime.UseVisualStyleBackColor = true;
            this.lblSaveInterval.AutoSize = true;
            this.lblSaveInterval.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSaveInterval.Location = new Point(13, 0x5f);
            this.lblSaveInterval.Margin = new Padding(3);
            this.lblSaveInterval.Name = "lblSaveInterval";
            this.lblSaveInterval.Size = new Size(0x4c, 13);
            this.lblSaveInterval.TabIndex = 0x4c;
            this.lblSaveInterval.Text = "Save Interval:";
            this.txtInterval.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtInterval.Location = new Point(0x93, 0x5c);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new Size(80, 0x15);
            this.txtInterval.TabIndex = 0x4b;
            this.lblPlantName.AutoSize = true;
            this.lblPlantName.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPlantName.Location = new Point(13, 0x44);
            this.lblPlantName.Margin = new Padding(3);
            this.lblPlantName.Name = "lblPlantName";
            this.lblPlantName.Size = new Size(0x41, 13);
            this.lblPlantName.TabIndex = 0x4a;
            this.lblPlantName.Text = "Plant Name:";
            this.txtName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtName.Location = new Point(0x93, 0x41);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x14f, 0x15);
            this.txtName.TabIndex = 0x49;
            this.lblFolder.AutoSize = true;
            this.lblFolder.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFolder.Location = new Point(13, 0x29);
            this.lblFolder.Margin = new Padding(3);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new Size(0x62, 13);
            this.lblFolder.TabIndex = 0x48;
            this.lblFolder.Text = "Destination Folder:";
            this.cmdBrowseS.FlatAppearance.BorderColor = Color.Silver;
            this.cmdBrowseS.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.cmdBrowseS.ImageAlign = ContentAlignment.TopCenter;
            this.cmdBrowseS.ImageKey = "(nessuno)";
            this.cmdBrowseS.Location = new Point(0x1e8, 0x26);
            this.cmdBrowseS.Name = "cmdBrowseS";
            this.cmdBrowseS.Size = new Size(0x1c, 0x15);
            this.cmdBrowseS.TabIndex = 0x47;
            this.cmdBrowseS.Text = "...";
            this.cmdBrowseS.UseVisualStyleBackColor = true;
            this.cmdBrowseS.Click += new EventHandler(this.cmdBrowseS_Click);
            this.txtFolder.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtFolder.Location = new Point(0x93, 0x26);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new Size(0x14f, 0x15);
            this.txtFolder.TabIndex = 70;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMinutes.Location = new Point(0xe7, 0x5f);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new Size(0x2c, 13);
            this.lblMinutes.TabIndex = 0x29;
            this.lblMinutes.Text = "minutes";
            this.grpMeasurements.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpMeasurements.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpMeasurements.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpMeasurements.BorderColor = Color.DarkGray;
            this.grpMeasurements.BorderThickness = 1f;
            this.grpMeasurements.Controls.Add(this.chkMeasurement17);
            this.grpMeasurements.Controls.Add(this.chkMeasurement16);
            this.grpMeasurements.Controls.Add(this.chkMeasurement15);
            this.grpMeasurements.Controls.Add(this.chkMeasurement14);
            this.grpMeasurements.Controls.Add(this.chkMeasurement13);
            this.grpMeasurements.Controls.Add(this.chkMeasurement12);
            this.grpMeasurements.Controls.Add(this.chkMeasurement11);
            this.grpMeasurements.Controls.Add(this.chkMeasurement10);
            this.grpMeasurements.Controls.Add(this.chkMeasurement9);
            this.grpMeasurements.Controls.Add(this.chkMeasurement8);
            this.grpMeasurements.Controls.Add(this.chkMeasurement7);
            this.grpMeasurements.Controls.Add(this.chkMeasurement6);
            this.grpMeasurements.Controls.Add(this.chkMeasurement5);
            this.grpMeasurements.Controls.Add(this.chkMeasurement4);
            this.grpMeasurements.Controls.Add(this.chkMeasurement3);
            this.grpMeasurements.Controls.Add(this.chkMeasurement2);
            this.grpMeasurements.Controls.Add(this.chkMeasurement1);
            this.grpMeasurements.CustomGroupBoxColor = Color.White;
            this.grpMeasurements.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpMeasurements.ForeColor = Color.Black;
            this.grpMeasurements.GroupImage = null;
            this.grpMeasurements.GroupTitle = "Measurements";
            this.grpMeasurements.Location = new Point(12, 12);
            this.grpMeasurements.Name = "grpMeasurements";
            this.grpMeasurements.Padding = new Padding(10, 14, 10, 20);
            this.grpMeasurements.PaintGroupBox = false;
            this.grpMeasurements.RoundCorners = 10;
            this.grpMeasurements.ShadowColor = Color.DarkGray;
            this.grpMeasurements.ShadowControl = true;
            this.grpMeasurements.ShadowThickness = 3;
            this.grpMeasurements.Size = new Size(0x93, 0x218);
            this.grpMeasurements.TabIndex = 0x65;
            this.chkMeasurement17.AutoSize = true;
            this.chkMeasurement17.Checked = true;
            this.chkMeasurement17.CheckState = CheckState.Checked;
            this.chkMeasurement17.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement17.Location = new Point(13, 0x17f);
            this.chkMeasurement17.Name = "chkMeasurement17";
            this.chkMeasurement17.Size = new Size(0x49, 0x11);
            this.chkMeasurement17.TabIndex = 0x10;
            this.chkMeasurement17.Text = "GENFREQ";
            this.chkMeasurement17.UseVisualStyleBackColor = true;
            this.chkMeasurement16.AutoSize = true;
            this.chkMeasurement16.Checked = true;
            this.chkMeasurement16.CheckState = CheckState.Checked;
            this.chkMeasurement16.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement16.Location = new Point(13, 420);
            this.chkMeasurement16.Name = "chkMeasurement16";
            this.chkMeasurement16.Size = new Size(0x2c, 0x11);
            this.chkMeasurement16.TabIndex = 15;
            this.chkMeasurement16.Text = "IRR";
            this.chkMeasurement16.UseVisualStyleBackColor = true;
            this.chkMeasurement16.Visible = false;
            this.chkMeasurement15.AutoSize = true;
            this.chkMeasurement15.Checked = true;
            this.chkMeasurement15.CheckState = CheckState.Checked;
            this.chkMeasurement15.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement15.Location = new Point(13, 360);
            this.chkMeasurement15.Name = "chkMeasurement15";
            this.chkMeasurement15.Size = new Size(0x36, 0x11);
            this.chkMeasurement15.TabIndex = 14;
            this.chkMeasurement15.Text = "ILEAK";
            this.chkMeasurement15.UseVisualStyleBackColor = true;
            this.chkMeasurement14.AutoSize = true;
            this.chkMeasurement14.Checked = true;
            this.chkMeasurement14.CheckState = CheckState.Checked;
            this.chkMeasurement14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement14.Location = new Point(13, 0x151);
            this.chkMeasurement14.Name = "chkMeasurement14";
            this.chkMeasurement14.Size = new Size(0x33, 0x11);
            this.chkMeasurement14.TabIndex = 13;
            this.chkMeasurement14.Text = "RISO";
            this.chkMeasurement14.UseVisualStyleBackColor = true;
            this.chkMeasurement13.AutoSize = true;
            this.chkMeasurement13.Checked = true;
            this.chkMeasurement13.CheckState = CheckState.Checked;
            this.chkMeasurement13.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement13.Location = new Point(13, 0x13a);
            this.chkMeasurement13.Name = "chkMeasurement13";
            this.chkMeasurement13.Size = new Size(0x41, 0x11);
            this.chkMeasurement13.TabIndex = 12;
            this.chkMeasurement13.Text = "ENERGY";
            this.chkMeasurement13.UseVisualStyleBackColor = true;
            this.chkMeasurement12.AutoSize = true;
            this.chkMeasurement12.Checked = true;
            this.chkMeasurement12.CheckState = CheckState.Checked;
            this.chkMeasurement12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement12.Location = new Point(13, 0x123);
            this.chkMeasurement12.Name = "chkMeasurement12";
            this.chkMeasurement12.Size = new Size(0x31, 0x11);
            this.chkMeasurement12.TabIndex = 11;
            this.chkMeasurement12.Text = "TINT";
            this.chkMeasurement12.UseVisualStyleBackColor = true;
            this.chkMeasurement11.AutoSize = true;
            this.chkMeasurement11.Checked = true;
            this.chkMeasurement11.CheckState = CheckState.Checked;
            this.chkMeasurement11.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement11.Location = new Point(13, 0x10c);
            this.chkMeasurement11.Name = "chkMeasurement11";
            this.chkMeasurement11.Size = new Size(0x2f, 0x11);
            this.chkMeasurement11.TabIndex = 10;
            this.chkMeasurement11.Text = "IINV";
            this.chkMeasurement11.UseVisualStyleBackColor = true;
            this.chkMeasurement10.AutoSize = true;
            this.chkMeasurement10.Checked = true;
            this.chkMeasurement10.CheckState = CheckState.Checked;
            this.chkMeasurement10.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement10.Location = new Point(13, 0xf5);
            this.chkMeasurement10.Name = "chkMeasurement10";
            this.chkMeasurement10.Size = new Size(0x2e, 0x11);
            this.chkMeasurement10.TabIndex = 9;
            this.chkMeasurement10.Text = "PAC";
            this.chkMeasurement10.UseVisualStyleBackColor = true;
            this.chkMeasurement9.AutoSize = true;
            this.chkMeasurement9.Checked = true;
            this.chkMeasurement9.CheckState = CheckState.Checked;
            this.chkMeasurement9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement9.Location = new Point(13, 0xde);
            this.chkMeasurement9.Name = "chkMeasurement9";
            this.chkMeasurement9.Size = new Size(0x2c, 0x11);
            this.chkMeasurement9.TabIndex = 8;
            this.chkMeasurement9.Text = "IAC";
            this.chkMeasurement9.UseVisualStyleBackColor = true;
            this.chkMeasurement8.AutoSize = true;
            this.chkMeasurement8.Checked = true;
            this.chkMeasurement8.CheckState = CheckState.Checked;
            this.chkMeasurement8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement8.Location = new Point(13, 0xc7);
            this.chkMeasurement8.Name = "chkMeasurement8";
            this.chkMeasurement8.Size = new Size(0x2e, 0x11);
            this.chkMeasurement8.TabIndex = 7;
            this.chkMeasurement8.Text = "VAC";
            this.chkMeasurement8.UseVisualStyleBackColor = true;
            this.chkMeasurement7.AutoSize = true;
            this.chkMeasurement7.Checked = true;
            this.chkMeasurement7.CheckState = CheckState.Checked;
            this.chkMeasurement7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement7.Location = new Point(13, 0xb0);
            this.chkMeasurement7.Name = "chkMeasurement7";
            this.chkMeasurement7.Size = new Size(0x34, 0x11);
            this.chkMeasurement7.TabIndex = 6;
            this.chkMeasurement7.Text = "PDC2";
            this.chkMeasurement7.UseVisualStyleBackColor = true;
            this.chkMeasurement6.AutoSize = true;
            this.chkMeasurement6.Checked = true;
            this.chkMeasurement6.CheckState = CheckState.Checked;
            this.chkMeasurement6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement6.Location = new Point(13, 0x99);
            this.chkMeasurement6.Name = "chkMeasurement6";
            this.chkMeasurement6.Size = new Size(50, 0x11);
            this.chkMeasurement6.TabIndex = 5;
            this.chkMeasurement6.Text = "IDC2";
            this.chkMeasurement6.UseVisualStyleBackColor = true;
            this.chkMeasurement5.AutoSize = true;
            this.chkMeasurement5.Checked = true;
            this.chkMeasurement5.CheckState = CheckState.Checked;
            this.chkMeasurement5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement5.Location = new Point(13, 130);
            this.chkMeasurement5.Name = "chkMeasurement5";
            this.chkMeasurement5.Size = new Size(0x34, 0x11);
            this.chkMeasurement5.TabIndex = 4;
            this.chkMeasurement5.Text = "VDC2";
            this.chkMeasurement5.UseVisualStyleBackColor = true;
            this.chkMeasurement4.AutoSize = true;
            this.chkMeasurement4.Checked = true;
            this.chkMeasurement4.CheckState = CheckState.Checked;
            this.chkMeasurement4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement4.Location = new Point(13, 0x6b);
            this.chkMeasurement4.Name = "chkMeasurement4";
            this.chkMeasurement4.Size = new Size(0x34, 0x11);
            this.chkMeasurement4.TabIndex = 3;
            this.chkMeasurement4.Text = "PDC1";
            this.chkMeasurement4.UseVisualStyleBackColor = true;
            this.chkMeasurement3.AutoSize = true;
            this.chkMeasurement3.Checked = true;
            this.chkMeasurement3.CheckState = CheckState.Checked;
            this.chkMeasurement3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement3.Location = new Point(13, 0x54);
            this.chkMeasurement3.Name = "chkMeasurement3";
            this.chkMeasurement3.Size = new Size(50, 0x11);
            this.chkMeasurement3.TabIndex = 2;
            this.chkMeasurement3.Text = "IDC1";
            this.chkMeasurement3.UseVisualStyleBackColor = true;
            this.chkMeasurement2.AutoSize = true;
            this.chkMeasurement2.Checked = true;
            this.chkMeasurement2.CheckState = CheckState.Checked;
            this.chkMeasurement2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement2.Location = new Point(13, 0x3d);
            this.chkMeasurement2.Name = "chkMeasurement2";
            this.chkMeasurement2.Size = new Size(0x34, 0x11);
            this.chkMeasurement2.TabIndex = 1;
            this.chkMeasurement2.Text = "VDC1";
            this.chkMeasurement2.UseVisualStyleBackColor = true;
            this.chkMeasurement1.AutoSize = true;
            this.chkMeasurement1.Checked = true;
            this.chkMeasurement1.CheckState = CheckState.Checked;
            this.chkMeasurement1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMeasurement1.Location = new Point(13, 0x26);
            this.chkMeasurement1.Name = "chkMeasurement1";
            this.chkMeasurement1.Size = new Size(0x34, 0x11);
            this.chkMeasurement1.TabIndex = 0;
            this.chkMeasurement1.Text = "MPPT";
            this.chkMeasurement1.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            base.ClientSize = new Size(0x408, 0x26f);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.grpSC);
            base.Controls.Add(this.grpSettings);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdOk);
            base.Controls.Add(this.grpMeasurements);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmLog";
            this.Text = "Log Configuration";
            base.Load += new EventHandler(this.frmLog_Load);
            this.panel1.ResumeLayout(false);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpMeasurements.ResumeLayout(false);
            this.grpMeasurements.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on Load, after the constructor, so it overrides the designer captions. The
        /// measurement and grid checkbox texts are left as the constructor set them.
        /// </summary>
        private void LoadLanguage()
        {
            this.lblFolder.Text = this.rm.GetString("lblFolder");
            this.lblPlantName.Text = this.rm.GetString("lblPlantName");
            this.lblSaveInterval.Text = this.rm.GetString("lblSaveInterval");
            this.lblMinutes.Text = this.rm.GetString("lblMinutes");
            this.optStartOn.Text = this.rm.GetString("optStartOn");
            this.optStartTime.Text = this.rm.GetString("optStartTime");
            this.lblStartTime.Text = this.rm.GetString("lblStartTime");
            this.lblEndTime.Text = this.rm.GetString("lblEndTime");
            this.Text = this.rm.GetString("mnuLog");
            this.grpMeasurements.GroupTitle = this.rm.GetString("grpMeasurements");
            this.grpSettings.GroupTitle = this.rm.GetString("grpSettings");
            this.cmdOk.Text = this.rm.GetString("cmdOk");
            this.cmdCancel.Text = this.rm.GetString("cmdCancel");
            this.cmdSelAll.Text = this.rm.GetString("cmdSelAll");
            this.cmdSelNone.Text = this.rm.GetString("cmdSelNone");
            this.cmdSelInv.Text = this.rm.GetString("cmdSelInv");
            this.grpSC.GroupTitle = this.rm.GetString("mnuJB");
        }

        public string Folder
        {
            get
            {
                return this.txtFolder.Text;
            }
        }

        /// <summary>
        /// int.Parse throws on empty, non-numeric or out-of-range text, and each of those cases
        /// yields 10. For example, "abc" gives 10, while "-5" parses and is returned as -5.
        /// </summary>
        public int Interval
        {
            get
            {
                try
                {
                    return int.Parse(this.txtInterval.Text);
                }
                catch
                {
                    return 10;
                }
            }
        }

        /// <summary>
        /// Only two values come back. The constructor selects optStartOn for any SendType other
        /// than Time, so such a value is returned here as SystemOff.
        /// </summary>
        public SendTypes SendType
        {
            get
            {
                if (this.optStartTime.Checked)
                {
                    return SendTypes.Time;
                }
                return SendTypes.SystemOff;
            }
        }

        public DateTime StartTime
        {
            get
            {
                // The second argument is today's date plus 8 hours, for example 08:00 on the
                // current day. EndTime below passes 20:00 in the same way.
                return Time.ParseDate(this.txtStart.Text, DateTime.Now.Date.AddHours(8.0));
            }
        }

        public DateTime EndTime
        {
            get
            {
                return Time.ParseDate(this.txtEnd.Text, DateTime.Now.Date.AddHours(20.0));
            }
        }

        public string SystemName
        {
            get
            {
                return this.txtName.Text;
            }
        }
    }
}
