namespace Aurora
{
    partial class frmWarning
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarning));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlAurora = new System.Windows.Forms.Panel();
            this.gradientPanel1 = new RenviLin.GradientPanel();
            this.lblAurora = new System.Windows.Forms.Label();
            this.grdInverters = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblPerc = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.cmbInverter = new System.Windows.Forms.ComboBox();
            this.cmdExport = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.cmdStopScan = new System.Windows.Forms.Button();
            this.optType2 = new System.Windows.Forms.RadioButton();
            this.optType1 = new System.Windows.Forms.RadioButton();
            this.lblSelect = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlAurora.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInverters)).BeginInit();
            this.stsStatus.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Delete.ico");
            this.imageList1.Images.SetKeyName(1, "Okay.ico");
            // 
            // pnlAurora
            // 
            this.pnlAurora.BackColor = System.Drawing.Color.DarkGray;
            this.pnlAurora.Controls.Add(this.gradientPanel1);
            this.pnlAurora.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAurora.Location = new System.Drawing.Point(0, 0);
            this.pnlAurora.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlAurora.Name = "pnlAurora";
            this.pnlAurora.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pnlAurora.Size = new System.Drawing.Size(792, 32);
            this.pnlAurora.TabIndex = 90;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gradientPanel1.BackgroundImage")));
            this.gradientPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gradientPanel1.Controls.Add(this.lblAurora);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel1.EndColor = System.Drawing.Color.FromArgb(239, 239, 244);
            this.gradientPanel1.GradientStyle = RenviLin.GradientPanel.eGradientStyle.Vertical;
            this.gradientPanel1.Location = new System.Drawing.Point(1, 1);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(790, 31);
            this.gradientPanel1.StartColor = System.Drawing.Color.FromArgb(203, 203, 208);
            this.gradientPanel1.TabIndex = 91;
            // 
            // lblAurora
            // 
            this.lblAurora.AutoSize = true;
            this.lblAurora.BackColor = System.Drawing.Color.Transparent;
            this.lblAurora.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAurora.ForeColor = System.Drawing.Color.Black;
            this.lblAurora.Location = new System.Drawing.Point(5, 7);
            this.lblAurora.Name = "lblAurora";
            this.lblAurora.Size = new System.Drawing.Size(84, 19);
            this.lblAurora.TabIndex = 84;
            this.lblAurora.Text = "Warnings";
            // 
            // grdInverters
            // 
            this.grdInverters.AllowUserToAddRows = false;
            this.grdInverters.AllowUserToDeleteRows = false;
            this.grdInverters.AllowUserToResizeColumns = false;
            this.grdInverters.AllowUserToResizeRows = false;
            this.grdInverters.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grdInverters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdInverters.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdInverters.ColumnHeadersHeight = 50;
            this.grdInverters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdInverters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colDescription,
            this.colDate,
            this.colStartup,
            this.colNAlarm,
            this.colValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdInverters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInverters.GridColor = System.Drawing.Color.LightGray;
            this.grdInverters.Location = new System.Drawing.Point(0, 32);
            this.grdInverters.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grdInverters.MultiSelect = false;
            this.grdInverters.Name = "grdInverters";
            this.grdInverters.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdInverters.RowHeadersVisible = false;
            this.grdInverters.RowHeadersWidth = 80;
            this.grdInverters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdInverters.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grdInverters.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdInverters.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.RowTemplate.Height = 20;
            this.grdInverters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdInverters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInverters.Size = new System.Drawing.Size(792, 436);
            this.grdInverters.TabIndex = 89;
            this.grdInverters.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.grdInverters_SortCompare);
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCode.FillWeight = 20F;
            this.colCode.HeaderText = "Alarm Code";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCode.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.FillWeight = 20F;
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date / Time";
            this.colDate.Name = "colDate";
            this.colDate.Width = 140;
            // 
            // colStartup
            // 
            this.colStartup.HeaderText = "No. of startup";
            this.colStartup.Name = "colStartup";
            this.colStartup.Width = 80;
            // 
            // colNAlarm
            // 
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colNAlarm.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNAlarm.HeaderText = "Progressive No. of Alarm";
            this.colNAlarm.Name = "colNAlarm";
            this.colNAlarm.Width = 120;
            // 
            // colValue
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValue.HeaderText = "Value out of range Quantify / Value";
            this.colValue.Name = "colValue";
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValue.Width = 120;
            // 
            // stsStatus
            // 
            this.stsStatus.AutoSize = false;
            this.stsStatus.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stsStatus.GripMargin = new System.Windows.Forms.Padding(0);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.pgbProgress,
            this.lblPerc});
            this.stsStatus.Location = new System.Drawing.Point(0, 549);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(792, 24);
            this.stsStatus.SizingGrip = false;
            this.stsStatus.TabIndex = 91;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(777, 19);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pgbProgress.AutoSize = false;
            this.pgbProgress.Maximum = 1200;
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(500, 18);
            this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbProgress.Value = 2;
            this.pgbProgress.Visible = false;
            // 
            // lblPerc
            // 
            this.lblPerc.AutoSize = false;
            this.lblPerc.Name = "lblPerc";
            this.lblPerc.Size = new System.Drawing.Size(40, 19);
            this.lblPerc.Text = "100%";
            this.lblPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPerc.Visible = false;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BackColor = System.Drawing.Color.Silver;
            this.pnlCommands.Controls.Add(this.pnlButtons);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Location = new System.Drawing.Point(0, 468);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(1);
            this.pnlCommands.Size = new System.Drawing.Size(792, 81);
            this.pnlCommands.TabIndex = 92;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.pnlButtons.Controls.Add(this.cmbInverter);
            this.pnlButtons.Controls.Add(this.cmdExport);
            this.pnlButtons.Controls.Add(this.cmdStopScan);
            this.pnlButtons.Controls.Add(this.optType2);
            this.pnlButtons.Controls.Add(this.optType1);
            this.pnlButtons.Controls.Add(this.lblSelect);
            this.pnlButtons.Controls.Add(this.cmdClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(790, 79);
            this.pnlButtons.TabIndex = 86;
            // 
            // cmbInverter
            // 
            this.cmbInverter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInverter.FormattingEnabled = true;
            this.cmbInverter.Location = new System.Drawing.Point(11, 37);
            this.cmbInverter.Name = "cmbInverter";
            this.cmbInverter.Size = new System.Drawing.Size(225, 21);
            this.cmbInverter.TabIndex = 41;
            this.cmbInverter.SelectedIndexChanged += new System.EventHandler(this.cmbInverter_SelectedIndexChanged);
            // 
            // cmdExport
            // 
            this.cmdExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExport.BackColor = System.Drawing.SystemColors.Control;
            this.cmdExport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cmdExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExport.ImageKey = "Save";
            this.cmdExport.ImageList = this.imageList2;
            this.cmdExport.Location = new System.Drawing.Point(466, 14);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(100, 49);
            this.cmdExport.TabIndex = 94;
            this.cmdExport.Text = "Export";
            this.cmdExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Visible = false;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Alarms");
            this.imageList2.Images.SetKeyName(1, "Warnings");
            this.imageList2.Images.SetKeyName(2, "Stop");
            this.imageList2.Images.SetKeyName(3, "Save");
            // 
            // cmdStopScan
            // 
            this.cmdStopScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStopScan.BackColor = System.Drawing.SystemColors.Control;
            this.cmdStopScan.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdStopScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cmdStopScan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStopScan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStopScan.ImageKey = "Stop";
            this.cmdStopScan.ImageList = this.imageList2;
            this.cmdStopScan.Location = new System.Drawing.Point(572, 14);
            this.cmdStopScan.Name = "cmdStopScan";
            this.cmdStopScan.Size = new System.Drawing.Size(100, 49);
            this.cmdStopScan.TabIndex = 93;
            this.cmdStopScan.Text = "Stop";
            this.cmdStopScan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStopScan.UseVisualStyleBackColor = true;
            this.cmdStopScan.Visible = false;
            this.cmdStopScan.Click += new System.EventHandler(this.cmdStopScan_Click);
            // 
            // optType2
            // 
            this.optType2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.optType2.Appearance = System.Windows.Forms.Appearance.Button;
            this.optType2.BackColor = System.Drawing.SystemColors.Control;
            this.optType2.Enabled = false;
            this.optType2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.optType2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optType2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optType2.ImageIndex = 1;
            this.optType2.ImageList = this.imageList2;
            this.optType2.Location = new System.Drawing.Point(340, 39);
            this.optType2.Name = "optType2";
            this.optType2.Size = new System.Drawing.Size(120, 25);
            this.optType2.TabIndex = 92;
            this.optType2.Text = "Warnings";
            this.optType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optType2.UseVisualStyleBackColor = true;
            this.optType2.Visible = false;
            this.optType2.CheckedChanged += new System.EventHandler(this.optType1_CheckedChanged);
            // 
            // optType1
            // 
            this.optType1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.optType1.Appearance = System.Windows.Forms.Appearance.Button;
            this.optType1.BackColor = System.Drawing.SystemColors.Control;
            this.optType1.Checked = true;
            this.optType1.Enabled = false;
            this.optType1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.optType1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optType1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optType1.ImageIndex = 0;
            this.optType1.ImageList = this.imageList2;
            this.optType1.Location = new System.Drawing.Point(340, 15);
            this.optType1.Name = "optType1";
            this.optType1.Size = new System.Drawing.Size(120, 25);
            this.optType1.TabIndex = 91;
            this.optType1.TabStop = true;
            this.optType1.Text = "Alarms";
            this.optType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optType1.UseVisualStyleBackColor = true;
            this.optType1.Visible = false;
            this.optType1.CheckedChanged += new System.EventHandler(this.optType1_CheckedChanged);
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelect.ForeColor = System.Drawing.Color.Black;
            this.lblSelect.Location = new System.Drawing.Point(9, 21);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(58, 13);
            this.lblSelect.TabIndex = 90;
            this.lblSelect.Text = "Inverter:";
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClose.ImageKey = "Delete.ico";
            this.cmdClose.ImageList = this.imageList1;
            this.cmdClose.Location = new System.Drawing.Point(678, 14);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 49);
            this.cmdClose.TabIndex = 88;
            this.cmdClose.Text = "Close";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text File (*.txt)|*.txt|Excel File (TAB separated)|*.xls|CSV File (Europe Format)|*.csv|CSV File (U.S. Format)|*.csv";
            // 
            // frmWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.grdInverters);
            this.Controls.Add(this.pnlCommands);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.pnlAurora);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmWarning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarms / Warnings";
            this.Load += new System.EventHandler(this.frmWarning_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWarning_FormClosing);
            this.pnlAurora.ResumeLayout(false);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInverters)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            this.pnlCommands.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlAurora;
        private System.Windows.Forms.Label lblAurora;
        private System.Windows.Forms.DataGridView grdInverters;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar pgbProgress;
        private System.Windows.Forms.ToolStripStatusLabel lblPerc;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.ComboBox cmbInverter;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.RadioButton optType1;
        private System.Windows.Forms.RadioButton optType2;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button cmdStopScan;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNAlarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private RenviLin.GradientPanel gradientPanel1;
    }
}
