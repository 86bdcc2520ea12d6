using System;
using System.Drawing;
using System.Windows.Forms;
using Aurora.Properties;
namespace Aurora
{
	public class frmEdit_Rack : Form
    {
		System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdit_Rack));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
			this.tmrBlink = new System.Windows.Forms.Timer(this.components);
			this.pnlTabs = new System.Windows.Forms.Panel();
			this.optTab_3 = new System.Windows.Forms.RadioButton();
			this.optTab_StringComb2 = new System.Windows.Forms.RadioButton();
			this.optTab_StringComb1 = new System.Windows.Forms.RadioButton();
			this.optTab_1 = new System.Windows.Forms.RadioButton();
			this.tabPage_1 = new System.Windows.Forms.Panel();
			this.tabPage_2 = new System.Windows.Forms.Panel();
			this.pctStatus = new System.Windows.Forms.PictureBox();
			this.pctCurrents = new System.Windows.Forms.PictureBox();
			this.pctFuses = new System.Windows.Forms.PictureBox();
			this.grdCombs = new System.Windows.Forms.DataGridView();
			this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
			this.colFuses = new System.Windows.Forms.DataGridViewImageColumn();
			this.colCurrents = new System.Windows.Forms.DataGridViewImageColumn();
			this.colAIn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAIn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAIn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAIn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colI9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTIint = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGPV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGSC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuAn1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn1Label = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn1Irradiation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn2Label = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn2Irradiation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn3Label = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn3Irradiation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn4Label = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAn4Irradiation = new System.Windows.Forms.ToolStripMenuItem();
			this.tabPage_3 = new System.Windows.Forms.Panel();
			this.scatterGraph2 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.note1 = new NationalInstruments.UI.XYPointAnnotation();
			this.xAxis2 = new NationalInstruments.UI.XAxis();
			this.yAxis2 = new NationalInstruments.UI.YAxis();
			this.pltPower = new NationalInstruments.UI.ScatterPlot();
			this.yAxis3 = new NationalInstruments.UI.YAxis();
			this.grpOutPower = new CodeVendor.Controls.Grouper();
			this.txtOutPower = new System.Windows.Forms.TextBox();
			this.mtrPower = new NationalInstruments.UI.WindowsForms.Meter();
			this.grpPVArray1 = new CodeVendor.Controls.Grouper();
			this.lblW2 = new System.Windows.Forms.Label();
			this.lblA2 = new System.Windows.Forms.Label();
			this.lvlV2 = new System.Windows.Forms.Label();
			this.lblPVA1Power = new System.Windows.Forms.Label();
			this.lblPVA1PowerT = new System.Windows.Forms.Label();
			this.lblPVA1Current = new System.Windows.Forms.Label();
			this.lblPVA1CurrentT = new System.Windows.Forms.Label();
			this.lblPVA1Voltage = new System.Windows.Forms.Label();
			this.lblPVA1VoltageT = new System.Windows.Forms.Label();
			this.grpInfo = new CodeVendor.Controls.Grouper();
			this.lblInfoModel = new System.Windows.Forms.Label();
			this.lblInfoModelT = new System.Windows.Forms.Label();
			this.lblInfoPN = new System.Windows.Forms.Label();
			this.lblInfoPNT = new System.Windows.Forms.Label();
			this.lblInfoSN = new System.Windows.Forms.Label();
			this.lblInfoSNT = new System.Windows.Forms.Label();
			this.grpStatus = new CodeVendor.Controls.Grouper();
			this.pctRackStatusBad = new System.Windows.Forms.PictureBox();
			this.pctRackStatusOk = new System.Windows.Forms.PictureBox();
			this.grpGrid = new CodeVendor.Controls.Grouper();
			this.lblHz = new System.Windows.Forms.Label();
			this.lblA = new System.Windows.Forms.Label();
			this.lblV = new System.Windows.Forms.Label();
			this.lblGridFreq = new System.Windows.Forms.Label();
			this.lblGridFreqT = new System.Windows.Forms.Label();
			this.lblGridCurrent = new System.Windows.Forms.Label();
			this.lblGridCurrentT = new System.Windows.Forms.Label();
			this.lblGridVoltage = new System.Windows.Forms.Label();
			this.lblGridVoltageT = new System.Windows.Forms.Label();
			this.grpEnergy = new CodeVendor.Controls.Grouper();
			this.lblW = new System.Windows.Forms.Label();
			this.txtMaxDailyPower = new System.Windows.Forms.Label();
			this.lblMaxDailyPower = new System.Windows.Forms.Label();
			this.lblKWh = new System.Windows.Forms.Label();
			this.lblWh = new System.Windows.Forms.Label();
			this.txtLifetime = new System.Windows.Forms.Label();
			this.lblLifetime = new System.Windows.Forms.Label();
			this.txtToday = new System.Windows.Forms.Label();
			this.lblToday = new System.Windows.Forms.Label();
			this.mnuPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuWaveform2 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTabs.SuspendLayout();
			this.tabPage_1.SuspendLayout();
			this.tabPage_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctCurrents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctFuses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCombs)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.tabPage_3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
			this.grpOutPower.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mtrPower)).BeginInit();
			this.grpPVArray1.SuspendLayout();
			this.grpInfo.SuspendLayout();
			this.grpStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctRackStatusBad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctRackStatusOk)).BeginInit();
			this.grpGrid.SuspendLayout();
			this.grpEnergy.SuspendLayout();
			this.mnuPlot.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrBlink
			// 
			this.tmrBlink.Enabled = true;
			this.tmrBlink.Interval = 500;
			this.tmrBlink.Tag = "0";
			this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
			// 
			// pnlTabs
			// 
			this.pnlTabs.BackColor = System.Drawing.Color.LightGray;
			this.pnlTabs.Controls.Add(this.optTab_3);
			this.pnlTabs.Controls.Add(this.optTab_StringComb2);
			this.pnlTabs.Controls.Add(this.optTab_StringComb1);
			this.pnlTabs.Controls.Add(this.optTab_1);
			this.pnlTabs.Location = new System.Drawing.Point(0, 434);
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(873, 36);
			this.pnlTabs.TabIndex = 92;
			// 
			// optTab_3
			// 
			this.optTab_3.Appearance = System.Windows.Forms.Appearance.Button;
			this.optTab_3.BackColor = System.Drawing.Color.LightGray;
			this.optTab_3.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.optTab_3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.optTab_3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.optTab_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.optTab_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.optTab_3.ForeColor = System.Drawing.Color.Black;
			this.optTab_3.Image = global::Aurora.Properties.Resources.sun;
			this.optTab_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_3.Location = new System.Drawing.Point(653, 5);
			this.optTab_3.Name = "optTab_3";
			this.optTab_3.Size = new System.Drawing.Size(210, 26);
			this.optTab_3.TabIndex = 35;
			this.optTab_3.Text = "Irradiation / Power";
			this.optTab_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_3.UseVisualStyleBackColor = false;
			this.optTab_3.CheckedChanged += new System.EventHandler(this.optTab_3_CheckedChanged);
			// 
			// optTab_StringComb2
			// 
			this.optTab_StringComb2.Appearance = System.Windows.Forms.Appearance.Button;
			this.optTab_StringComb2.BackColor = System.Drawing.Color.LightGray;
			this.optTab_StringComb2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.optTab_StringComb2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.optTab_StringComb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.optTab_StringComb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.optTab_StringComb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.optTab_StringComb2.ForeColor = System.Drawing.Color.Black;
			this.optTab_StringComb2.Image = ((System.Drawing.Image)(resources.GetObject("optTab_StringComb2.Image")));
			this.optTab_StringComb2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_StringComb2.Location = new System.Drawing.Point(437, 5);
			this.optTab_StringComb2.Name = "optTab_StringComb2";
			this.optTab_StringComb2.Size = new System.Drawing.Size(210, 26);
			this.optTab_StringComb2.TabIndex = 34;
			this.optTab_StringComb2.Text = "String Comb - Analog Inputs";
			this.optTab_StringComb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_StringComb2.UseVisualStyleBackColor = false;
			this.optTab_StringComb2.CheckedChanged += new System.EventHandler(this.optTab_2_CheckedChanged);
			// 
			// optTab_StringComb1
			// 
			this.optTab_StringComb1.Appearance = System.Windows.Forms.Appearance.Button;
			this.optTab_StringComb1.BackColor = System.Drawing.Color.LightGray;
			this.optTab_StringComb1.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.optTab_StringComb1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.optTab_StringComb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.optTab_StringComb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.optTab_StringComb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.optTab_StringComb1.ForeColor = System.Drawing.Color.Black;
			this.optTab_StringComb1.Image = ((System.Drawing.Image)(resources.GetObject("optTab_StringComb1.Image")));
			this.optTab_StringComb1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_StringComb1.Location = new System.Drawing.Point(221, 5);
			this.optTab_StringComb1.Name = "optTab_StringComb1";
			this.optTab_StringComb1.Size = new System.Drawing.Size(210, 26);
			this.optTab_StringComb1.TabIndex = 33;
			this.optTab_StringComb1.Text = "String Comb - General";
			this.optTab_StringComb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_StringComb1.UseVisualStyleBackColor = false;
			this.optTab_StringComb1.CheckedChanged += new System.EventHandler(this.optTab_2_CheckedChanged);
			// 
			// optTab_1
			// 
			this.optTab_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.optTab_1.BackColor = System.Drawing.Color.LightGray;
			this.optTab_1.Checked = true;
			this.optTab_1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.optTab_1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.optTab_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.optTab_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.optTab_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.optTab_1.ForeColor = System.Drawing.Color.Black;
			this.optTab_1.Image = ((System.Drawing.Image)(resources.GetObject("optTab_1.Image")));
			this.optTab_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_1.Location = new System.Drawing.Point(5, 5);
			this.optTab_1.Name = "optTab_1";
			this.optTab_1.Size = new System.Drawing.Size(210, 26);
			this.optTab_1.TabIndex = 32;
			this.optTab_1.TabStop = true;
			this.optTab_1.Text = "Rack";
			this.optTab_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_1.UseVisualStyleBackColor = false;
			this.optTab_1.CheckedChanged += new System.EventHandler(this.optTab_1_CheckedChanged);
			// 
			// tabPage_1
			// 
			this.tabPage_1.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.tabPage_1.Controls.Add(this.grpOutPower);
			this.tabPage_1.Controls.Add(this.grpPVArray1);
			this.tabPage_1.Controls.Add(this.grpInfo);
			this.tabPage_1.Controls.Add(this.grpStatus);
			this.tabPage_1.Controls.Add(this.grpGrid);
			this.tabPage_1.Controls.Add(this.grpEnergy);
			this.tabPage_1.Location = new System.Drawing.Point(0, 0);
			this.tabPage_1.Name = "tabPage_1";
			this.tabPage_1.Size = new System.Drawing.Size(873, 434);
			this.tabPage_1.TabIndex = 93;
			// 
			// tabPage_2
			// 
			this.tabPage_2.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.tabPage_2.Controls.Add(this.pctStatus);
			this.tabPage_2.Controls.Add(this.pctCurrents);
			this.tabPage_2.Controls.Add(this.pctFuses);
			this.tabPage_2.Controls.Add(this.grdCombs);
			this.tabPage_2.Location = new System.Drawing.Point(0, 0);
			this.tabPage_2.Name = "tabPage_2";
			this.tabPage_2.Size = new System.Drawing.Size(873, 434);
			this.tabPage_2.TabIndex = 94;
			this.tabPage_2.Visible = false;
			// 
			// pctStatus
			// 
			this.pctStatus.Image = ((System.Drawing.Image)(resources.GetObject("pctStatus.Image")));
			this.pctStatus.Location = new System.Drawing.Point(112, 50);
			this.pctStatus.Name = "pctStatus";
			this.pctStatus.Size = new System.Drawing.Size(100, 69);
			this.pctStatus.TabIndex = 96;
			this.pctStatus.TabStop = false;
			this.pctStatus.Visible = false;
			// 
			// pctCurrents
			// 
			this.pctCurrents.Image = ((System.Drawing.Image)(resources.GetObject("pctCurrents.Image")));
			this.pctCurrents.Location = new System.Drawing.Point(112, 164);
			this.pctCurrents.Name = "pctCurrents";
			this.pctCurrents.Size = new System.Drawing.Size(100, 50);
			this.pctCurrents.TabIndex = 95;
			this.pctCurrents.TabStop = false;
			this.pctCurrents.Visible = false;
			// 
			// pctFuses
			// 
			this.pctFuses.Image = ((System.Drawing.Image)(resources.GetObject("pctFuses.Image")));
			this.pctFuses.Location = new System.Drawing.Point(112, 117);
			this.pctFuses.Name = "pctFuses";
			this.pctFuses.Size = new System.Drawing.Size(100, 50);
			this.pctFuses.TabIndex = 92;
			this.pctFuses.TabStop = false;
			this.pctFuses.Visible = false;
			// 
			// grdCombs
			// 
			this.grdCombs.AllowUserToAddRows = false;
			this.grdCombs.AllowUserToDeleteRows = false;
			this.grdCombs.AllowUserToResizeColumns = false;
			this.grdCombs.AllowUserToResizeRows = false;
			this.grdCombs.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grdCombs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grdCombs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdCombs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdCombs.ColumnHeadersHeight = 25;
			this.grdCombs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdCombs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colID,
			this.colStatus,
			this.colFuses,
			this.colCurrents,
			this.colAIn1,
			this.colAIn2,
			this.colAIn3,
			this.colAIn4,
			this.colI0,
			this.colI1,
			this.colI2,
			this.colI3,
			this.colI4,
			this.colI5,
			this.colI6,
			this.colI7,
			this.colI8,
			this.colI9,
			this.colTIint,
			this.colGPV,
			this.colGSC});
			this.grdCombs.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdCombs.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdCombs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdCombs.GridColor = System.Drawing.Color.LightGray;
			this.grdCombs.Location = new System.Drawing.Point(0, 0);
			this.grdCombs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.grdCombs.MultiSelect = false;
			this.grdCombs.Name = "grdCombs";
			this.grdCombs.ReadOnly = true;
			this.grdCombs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdCombs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdCombs.RowHeadersVisible = false;
			this.grdCombs.RowHeadersWidth = 80;
			this.grdCombs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdCombs.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.grdCombs.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grdCombs.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.grdCombs.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdCombs.RowTemplate.Height = 34;
			this.grdCombs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grdCombs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdCombs.ShowCellErrors = false;
			this.grdCombs.ShowCellToolTips = false;
			this.grdCombs.ShowEditingIcon = false;
			this.grdCombs.ShowRowErrors = false;
			this.grdCombs.Size = new System.Drawing.Size(873, 434);
			this.grdCombs.TabIndex = 91;
			this.grdCombs.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdCombs_CellPainting);
			// 
			// colID
			// 
			this.colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.colID.DefaultCellStyle = dataGridViewCellStyle5;
			this.colID.FillWeight = 20F;
			this.colID.HeaderText = "ID";
			this.colID.Name = "colID";
			this.colID.ReadOnly = true;
			this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colID.Width = 20;
			// 
			// colStatus
			// 
			this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colStatus.HeaderText = "";
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colStatus.Width = 43;
			// 
			// colFuses
			// 
			this.colFuses.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colFuses.HeaderText = "Fuses";
			this.colFuses.Name = "colFuses";
			this.colFuses.ReadOnly = true;
			this.colFuses.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colFuses.Width = 43;
			// 
			// colCurrents
			// 
			this.colCurrents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colCurrents.HeaderText = "Curr.";
			this.colCurrents.Name = "colCurrents";
			this.colCurrents.ReadOnly = true;
			this.colCurrents.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCurrents.Width = 43;
			// 
			// colAIn1
			// 
			this.colAIn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colAIn1.HeaderText = "AI #1";
			this.colAIn1.MinimumWidth = 100;
			this.colAIn1.Name = "colAIn1";
			this.colAIn1.ReadOnly = true;
			this.colAIn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAIn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAIn1.Visible = false;
			// 
			// colAIn2
			// 
			this.colAIn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colAIn2.HeaderText = "AI #2";
			this.colAIn2.MinimumWidth = 100;
			this.colAIn2.Name = "colAIn2";
			this.colAIn2.ReadOnly = true;
			this.colAIn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAIn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAIn2.Visible = false;
			// 
			// colAIn3
			// 
			this.colAIn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colAIn3.HeaderText = "AI #3";
			this.colAIn3.MinimumWidth = 100;
			this.colAIn3.Name = "colAIn3";
			this.colAIn3.ReadOnly = true;
			this.colAIn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAIn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAIn3.Visible = false;
			// 
			// colAIn4
			// 
			this.colAIn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colAIn4.HeaderText = "AI #4";
			this.colAIn4.MinimumWidth = 100;
			this.colAIn4.Name = "colAIn4";
			this.colAIn4.ReadOnly = true;
			this.colAIn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAIn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAIn4.Visible = false;
			// 
			// colI0
			// 
			this.colI0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI0.HeaderText = "I0";
			this.colI0.MinimumWidth = 45;
			this.colI0.Name = "colI0";
			this.colI0.ReadOnly = true;
			this.colI0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI0.Width = 45;
			// 
			// colI1
			// 
			this.colI1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI1.HeaderText = "I1";
			this.colI1.MinimumWidth = 45;
			this.colI1.Name = "colI1";
			this.colI1.ReadOnly = true;
			this.colI1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI1.Width = 45;
			// 
			// colI2
			// 
			this.colI2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI2.HeaderText = "I2";
			this.colI2.MinimumWidth = 45;
			this.colI2.Name = "colI2";
			this.colI2.ReadOnly = true;
			this.colI2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI2.Width = 45;
			// 
			// colI3
			// 
			this.colI3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI3.HeaderText = "I3";
			this.colI3.MinimumWidth = 45;
			this.colI3.Name = "colI3";
			this.colI3.ReadOnly = true;
			this.colI3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI3.Width = 45;
			// 
			// colI4
			// 
			this.colI4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI4.HeaderText = "I4";
			this.colI4.MinimumWidth = 45;
			this.colI4.Name = "colI4";
			this.colI4.ReadOnly = true;
			this.colI4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI4.Width = 45;
			// 
			// colI5
			// 
			this.colI5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI5.HeaderText = "I5";
			this.colI5.MinimumWidth = 45;
			this.colI5.Name = "colI5";
			this.colI5.ReadOnly = true;
			this.colI5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI5.Width = 45;
			// 
			// colI6
			// 
			this.colI6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI6.HeaderText = "I6";
			this.colI6.MinimumWidth = 45;
			this.colI6.Name = "colI6";
			this.colI6.ReadOnly = true;
			this.colI6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI6.Width = 45;
			// 
			// colI7
			// 
			this.colI7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI7.HeaderText = "I7";
			this.colI7.MinimumWidth = 45;
			this.colI7.Name = "colI7";
			this.colI7.ReadOnly = true;
			this.colI7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI7.Width = 45;
			// 
			// colI8
			// 
			this.colI8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI8.HeaderText = "I8";
			this.colI8.MinimumWidth = 45;
			this.colI8.Name = "colI8";
			this.colI8.ReadOnly = true;
			this.colI8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI8.Width = 45;
			// 
			// colI9
			// 
			this.colI9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colI9.HeaderText = "I9";
			this.colI9.MinimumWidth = 45;
			this.colI9.Name = "colI9";
			this.colI9.ReadOnly = true;
			this.colI9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colI9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colI9.Width = 45;
			// 
			// colTIint
			// 
			this.colTIint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colTIint.HeaderText = "TInt";
			this.colTIint.Name = "colTIint";
			this.colTIint.ReadOnly = true;
			this.colTIint.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTIint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGPV
			// 
			this.colGPV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colGPV.HeaderText = "Gl.Par.Volt.";
			this.colGPV.Name = "colGPV";
			this.colGPV.ReadOnly = true;
			this.colGPV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colGPV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colGSC
			// 
			this.colGSC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colGSC.HeaderText = "Gl.Str.Curr.";
			this.colGSC.Name = "colGSC";
			this.colGSC.ReadOnly = true;
			this.colGSC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colGSC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuAn1,
			this.mnuAn2,
			this.mnuAn3,
			this.mnuAn4});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(103, 92);
			// 
			// mnuAn1
			// 
			this.mnuAn1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuAn1Label,
			this.mnuAn1Irradiation});
			this.mnuAn1.Name = "mnuAn1";
			this.mnuAn1.Size = new System.Drawing.Size(102, 22);
			this.mnuAn1.Text = "AI #1";
			// 
			// mnuAn1Label
			// 
			this.mnuAn1Label.Name = "mnuAn1Label";
			this.mnuAn1Label.Size = new System.Drawing.Size(159, 22);
			this.mnuAn1Label.Tag = "1";
			this.mnuAn1Label.Text = "Change Label";
			this.mnuAn1Label.Click += new System.EventHandler(this.mnuAn1Label_Click);
			// 
			// mnuAn1Irradiation
			// 
			this.mnuAn1Irradiation.Name = "mnuAn1Irradiation";
			this.mnuAn1Irradiation.Size = new System.Drawing.Size(159, 22);
			this.mnuAn1Irradiation.Tag = "1";
			this.mnuAn1Irradiation.Text = "Use as Irradiation";
			this.mnuAn1Irradiation.Click += new System.EventHandler(this.mnuAn1Irradiation_Click);
			// 
			// mnuAn2
			// 
			this.mnuAn2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuAn2Label,
			this.mnuAn2Irradiation});
			this.mnuAn2.Name = "mnuAn2";
			this.mnuAn2.Size = new System.Drawing.Size(102, 22);
			this.mnuAn2.Text = "AI #2";
			// 
			// mnuAn2Label
			// 
			this.mnuAn2Label.Name = "mnuAn2Label";
			this.mnuAn2Label.Size = new System.Drawing.Size(159, 22);
			this.mnuAn2Label.Tag = "2";
			this.mnuAn2Label.Text = "Change Label";
			this.mnuAn2Label.Click += new System.EventHandler(this.mnuAn1Label_Click);
			// 
			// mnuAn2Irradiation
			// 
			this.mnuAn2Irradiation.Name = "mnuAn2Irradiation";
			this.mnuAn2Irradiation.Size = new System.Drawing.Size(159, 22);
			this.mnuAn2Irradiation.Tag = "2";
			this.mnuAn2Irradiation.Text = "Use as Irradiation";
			this.mnuAn2Irradiation.Click += new System.EventHandler(this.mnuAn1Irradiation_Click);
			// 
			// mnuAn3
			// 
			this.mnuAn3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuAn3Label,
			this.mnuAn3Irradiation});
			this.mnuAn3.Name = "mnuAn3";
			this.mnuAn3.Size = new System.Drawing.Size(102, 22);
			this.mnuAn3.Text = "AI #3";
			// 
			// mnuAn3Label
			// 
			this.mnuAn3Label.Name = "mnuAn3Label";
			this.mnuAn3Label.Size = new System.Drawing.Size(159, 22);
			this.mnuAn3Label.Tag = "3";
			this.mnuAn3Label.Text = "Change Label";
			this.mnuAn3Label.Click += new System.EventHandler(this.mnuAn1Label_Click);
			// 
			// mnuAn3Irradiation
			// 
			this.mnuAn3Irradiation.Name = "mnuAn3Irradiation";
			this.mnuAn3Irradiation.Size = new System.Drawing.Size(159, 22);
			this.mnuAn3Irradiation.Tag = "3";
			this.mnuAn3Irradiation.Text = "Use as Irradiation";
			this.mnuAn3Irradiation.Click += new System.EventHandler(this.mnuAn1Irradiation_Click);
			// 
			// mnuAn4
			// 
			this.mnuAn4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuAn4Label,
			this.mnuAn4Irradiation});
			this.mnuAn4.Name = "mnuAn4";
			this.mnuAn4.Size = new System.Drawing.Size(102, 22);
			this.mnuAn4.Text = "AI #4";
			// 
			// mnuAn4Label
			// 
			this.mnuAn4Label.Name = "mnuAn4Label";
			this.mnuAn4Label.Size = new System.Drawing.Size(159, 22);
			this.mnuAn4Label.Tag = "4";
			this.mnuAn4Label.Text = "Change Label";
			this.mnuAn4Label.Click += new System.EventHandler(this.mnuAn1Label_Click);
			// 
			// mnuAn4Irradiation
			// 
			this.mnuAn4Irradiation.Name = "mnuAn4Irradiation";
			this.mnuAn4Irradiation.Size = new System.Drawing.Size(159, 22);
			this.mnuAn4Irradiation.Tag = "4";
			this.mnuAn4Irradiation.Text = "Use as Irradiation";
			this.mnuAn4Irradiation.Click += new System.EventHandler(this.mnuAn1Irradiation_Click);
			// 
			// tabPage_3
			// 
			this.tabPage_3.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.tabPage_3.Controls.Add(this.scatterGraph2);
			this.tabPage_3.Location = new System.Drawing.Point(1, 0);
			this.tabPage_3.Name = "tabPage_3";
			this.tabPage_3.Size = new System.Drawing.Size(873, 434);
			this.tabPage_3.TabIndex = 95;
			this.tabPage_3.Visible = false;
			// 
			// scatterGraph2
			// 
			this.scatterGraph2.Annotations.AddRange(new NationalInstruments.UI.XYAnnotation[] {
			this.note1});
			this.scatterGraph2.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.scatterGraph2.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph2.ContextMenuStrip = this.mnuPlot;
			this.scatterGraph2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scatterGraph2.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.scatterGraph2.ForeColor = System.Drawing.Color.Black;
			this.scatterGraph2.InteractionMode = NationalInstruments.UI.GraphInteractionModes.DragCursor;
			this.scatterGraph2.Location = new System.Drawing.Point(0, 0);
			this.scatterGraph2.Name = "scatterGraph2";
			this.scatterGraph2.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
			this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.pltPower});
			this.scatterGraph2.Size = new System.Drawing.Size(873, 434);
			this.scatterGraph2.TabIndex = 92;
			this.scatterGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
			this.xAxis2});
			this.scatterGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
			this.yAxis2,
			this.yAxis3});
			this.scatterGraph2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.scatterGraph2_MouseMove);
			this.scatterGraph2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scatterGraph2_KeyDown);
			this.scatterGraph2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scatterGraph2_MouseUp);
			this.scatterGraph2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scatterGraph2_KeyUp);
			// 
			// note1
			// 
			this.note1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
			this.note1.ArrowVisible = false;
			this.note1.Caption = "xyPointAnnotation1";
			this.note1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 15F, -15F);
			this.note1.CaptionBackColor = System.Drawing.Color.Black;
			this.note1.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.note1.Visible = false;
			this.note1.XAxis = this.xAxis2;
			this.note1.XPosition = 4320;
			this.note1.YAxis = this.yAxis2;
			this.note1.YPosition = 6300;
			// 
			// xAxis2
			// 
			this.xAxis2.Caption = "Time";
			this.xAxis2.CaptionFont = new System.Drawing.Font("Verdana", 6.75F);
			this.xAxis2.CaptionVisible = false;
			this.xAxis2.MajorDivisions.GridVisible = true;
			this.xAxis2.MajorDivisions.Interval = 3600;
			this.xAxis2.MinimumHeight = 30;
			this.xAxis2.MinorDivisions.GridVisible = true;
			this.xAxis2.MinorDivisions.Interval = 600;
			this.xAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis2.Range = new NationalInstruments.UI.Range(0, 43200);
			this.xAxis2.Tag = "X";
			// 
			// yAxis2
			// 
			this.yAxis2.BaseLineColor = System.Drawing.Color.Black;
			this.yAxis2.Caption = "Irradiation (W / mq)";
			this.yAxis2.CaptionBackColor = System.Drawing.Color.Aqua;
			this.yAxis2.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis2.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis2.MajorDivisions.GridVisible = true;
			this.yAxis2.MajorDivisions.Interval = 10;
			this.yAxis2.MinorDivisions.GridVisible = true;
			this.yAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis2.Range = new NationalInstruments.UI.Range(0, 1000);
			this.yAxis2.Tag = "Y";
			// 
			// pltPower
			// 
			this.pltPower.HistoryCapacity = 10000;
			this.pltPower.LineColor = System.Drawing.Color.Gold;
			this.pltPower.LineWidth = 2F;
			this.pltPower.PointColor = System.Drawing.Color.Empty;
			this.pltPower.XAxis = this.xAxis2;
			this.pltPower.YAxis = this.yAxis3;
			// 
			// yAxis3
			// 
			this.yAxis3.Caption = "Output Power (W)";
			this.yAxis3.CaptionBackColor = System.Drawing.Color.Gold;
			this.yAxis3.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis3.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis3.CaptionPosition = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis3.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis3.Position = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis3.Range = new NationalInstruments.UI.Range(0, 20000);
			this.yAxis3.RightCaptionOrientation = NationalInstruments.UI.VerticalCaptionOrientation.UpsideDown;
			this.yAxis3.Tag = "Y1";
			// 
			// grpOutPower
			// 
			this.grpOutPower.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpOutPower.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpOutPower.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpOutPower.BorderColor = System.Drawing.Color.DarkGray;
			this.grpOutPower.BorderThickness = 1F;
			this.grpOutPower.Controls.Add(this.txtOutPower);
			this.grpOutPower.Controls.Add(this.mtrPower);
			this.grpOutPower.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpOutPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpOutPower.ForeColor = System.Drawing.Color.Black;
			this.grpOutPower.GroupImage = null;
			this.grpOutPower.GroupTitle = "Output Power";
			this.grpOutPower.Location = new System.Drawing.Point(12, 12);
			this.grpOutPower.Name = "grpOutPower";
			this.grpOutPower.Padding = new System.Windows.Forms.Padding(5, 20, 5, 10);
			this.grpOutPower.PaintGroupBox = false;
			this.grpOutPower.RoundCorners = 10;
			this.grpOutPower.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpOutPower.ShadowControl = true;
			this.grpOutPower.ShadowThickness = 3;
			this.grpOutPower.Size = new System.Drawing.Size(406, 173);
			this.grpOutPower.TabIndex = 77;
			// 
			// txtOutPower
			// 
			this.txtOutPower.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.txtOutPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOutPower.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtOutPower.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.txtOutPower.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.txtOutPower.Location = new System.Drawing.Point(5, 140);
			this.txtOutPower.Name = "txtOutPower";
			this.txtOutPower.Size = new System.Drawing.Size(396, 23);
			this.txtOutPower.TabIndex = 17;
			this.txtOutPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// mtrPower
			// 
			this.mtrPower.CaptionBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.mtrPower.CaptionForeColor = System.Drawing.Color.White;
			this.mtrPower.DialColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.mtrPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.mtrPower.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mtrPower.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.mtrPower.Location = new System.Drawing.Point(5, 20);
			this.mtrPower.Name = "mtrPower";
			this.mtrPower.PointerColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.mtrPower.Range = new NationalInstruments.UI.Range(0, 350);
			scaleRangeFill1.Range = new NationalInstruments.UI.Range(0, 175);
			scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.496);
			scaleRangeFill2.Range = new NationalInstruments.UI.Range(175, 350);
			scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5);
			scaleRangeFill3.Range = new NationalInstruments.UI.Range(20000, 100000);
			scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.Red);
			this.mtrPower.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
			scaleRangeFill1,
			scaleRangeFill2,
			scaleRangeFill3});
			this.mtrPower.Size = new System.Drawing.Size(396, 116);
			this.mtrPower.SpindleColor = System.Drawing.Color.Silver;
			this.mtrPower.TabIndex = 11;
			// 
			// grpPVArray1
			// 
			this.grpPVArray1.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpPVArray1.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpPVArray1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpPVArray1.BorderColor = System.Drawing.Color.DarkGray;
			this.grpPVArray1.BorderThickness = 1F;
			this.grpPVArray1.Controls.Add(this.lblW2);
			this.grpPVArray1.Controls.Add(this.lblA2);
			this.grpPVArray1.Controls.Add(this.lvlV2);
			this.grpPVArray1.Controls.Add(this.lblPVA1Power);
			this.grpPVArray1.Controls.Add(this.lblPVA1PowerT);
			this.grpPVArray1.Controls.Add(this.lblPVA1Current);
			this.grpPVArray1.Controls.Add(this.lblPVA1CurrentT);
			this.grpPVArray1.Controls.Add(this.lblPVA1Voltage);
			this.grpPVArray1.Controls.Add(this.lblPVA1VoltageT);
			this.grpPVArray1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpPVArray1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpPVArray1.ForeColor = System.Drawing.Color.Black;
			this.grpPVArray1.GroupImage = null;
			this.grpPVArray1.GroupTitle = "PV Array 1";
			this.grpPVArray1.Location = new System.Drawing.Point(218, 305);
			this.grpPVArray1.Name = "grpPVArray1";
			this.grpPVArray1.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpPVArray1.PaintGroupBox = false;
			this.grpPVArray1.RoundCorners = 10;
			this.grpPVArray1.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpPVArray1.ShadowControl = true;
			this.grpPVArray1.ShadowThickness = 3;
			this.grpPVArray1.Size = new System.Drawing.Size(200, 108);
			this.grpPVArray1.TabIndex = 80;
			// 
			// lblW2
			// 
			this.lblW2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblW2.AutoSize = true;
			this.lblW2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblW2.Location = new System.Drawing.Point(162, 76);
			this.lblW2.Margin = new System.Windows.Forms.Padding(3);
			this.lblW2.Name = "lblW2";
			this.lblW2.Size = new System.Drawing.Size(17, 13);
			this.lblW2.TabIndex = 55;
			this.lblW2.Text = "W";
			this.lblW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA2
			// 
			this.lblA2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblA2.AutoSize = true;
			this.lblA2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblA2.Location = new System.Drawing.Point(162, 57);
			this.lblA2.Margin = new System.Windows.Forms.Padding(3);
			this.lblA2.Name = "lblA2";
			this.lblA2.Size = new System.Drawing.Size(14, 13);
			this.lblA2.TabIndex = 54;
			this.lblA2.Text = "A";
			this.lblA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvlV2
			// 
			this.lvlV2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lvlV2.AutoSize = true;
			this.lvlV2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lvlV2.Location = new System.Drawing.Point(162, 38);
			this.lvlV2.Margin = new System.Windows.Forms.Padding(3);
			this.lvlV2.Name = "lvlV2";
			this.lvlV2.Size = new System.Drawing.Size(13, 13);
			this.lvlV2.TabIndex = 53;
			this.lvlV2.Text = "V";
			this.lvlV2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPVA1Power
			// 
			this.lblPVA1Power.AutoSize = true;
			this.lblPVA1Power.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Power.Location = new System.Drawing.Point(105, 76);
			this.lblPVA1Power.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1Power.Name = "lblPVA1Power";
			this.lblPVA1Power.Size = new System.Drawing.Size(0, 13);
			this.lblPVA1Power.TabIndex = 52;
			// 
			// lblPVA1PowerT
			// 
			this.lblPVA1PowerT.AutoSize = true;
			this.lblPVA1PowerT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1PowerT.Location = new System.Drawing.Point(19, 76);
			this.lblPVA1PowerT.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1PowerT.Name = "lblPVA1PowerT";
			this.lblPVA1PowerT.Size = new System.Drawing.Size(41, 13);
			this.lblPVA1PowerT.TabIndex = 51;
			this.lblPVA1PowerT.Text = "Power:";
			// 
			// lblPVA1Current
			// 
			this.lblPVA1Current.AutoSize = true;
			this.lblPVA1Current.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Current.Location = new System.Drawing.Point(105, 57);
			this.lblPVA1Current.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1Current.Name = "lblPVA1Current";
			this.lblPVA1Current.Size = new System.Drawing.Size(0, 13);
			this.lblPVA1Current.TabIndex = 50;
			// 
			// lblPVA1CurrentT
			// 
			this.lblPVA1CurrentT.AutoSize = true;
			this.lblPVA1CurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1CurrentT.Location = new System.Drawing.Point(19, 57);
			this.lblPVA1CurrentT.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1CurrentT.Name = "lblPVA1CurrentT";
			this.lblPVA1CurrentT.Size = new System.Drawing.Size(48, 13);
			this.lblPVA1CurrentT.TabIndex = 49;
			this.lblPVA1CurrentT.Text = "Current:";
			// 
			// lblPVA1Voltage
			// 
			this.lblPVA1Voltage.AutoSize = true;
			this.lblPVA1Voltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Voltage.Location = new System.Drawing.Point(105, 38);
			this.lblPVA1Voltage.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1Voltage.Name = "lblPVA1Voltage";
			this.lblPVA1Voltage.Size = new System.Drawing.Size(0, 13);
			this.lblPVA1Voltage.TabIndex = 48;
			// 
			// lblPVA1VoltageT
			// 
			this.lblPVA1VoltageT.AutoSize = true;
			this.lblPVA1VoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1VoltageT.Location = new System.Drawing.Point(19, 38);
			this.lblPVA1VoltageT.Margin = new System.Windows.Forms.Padding(3);
			this.lblPVA1VoltageT.Name = "lblPVA1VoltageT";
			this.lblPVA1VoltageT.Size = new System.Drawing.Size(47, 13);
			this.lblPVA1VoltageT.TabIndex = 47;
			this.lblPVA1VoltageT.Text = "Voltage:";
			// 
			// grpInfo
			// 
			this.grpInfo.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpInfo.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpInfo.BorderColor = System.Drawing.Color.DarkGray;
			this.grpInfo.BorderThickness = 1F;
			this.grpInfo.Controls.Add(this.lblInfoModel);
			this.grpInfo.Controls.Add(this.lblInfoModelT);
			this.grpInfo.Controls.Add(this.lblInfoPN);
			this.grpInfo.Controls.Add(this.lblInfoPNT);
			this.grpInfo.Controls.Add(this.lblInfoSN);
			this.grpInfo.Controls.Add(this.lblInfoSNT);
			this.grpInfo.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpInfo.ForeColor = System.Drawing.Color.Black;
			this.grpInfo.GroupImage = null;
			this.grpInfo.GroupTitle = "Information";
			this.grpInfo.Location = new System.Drawing.Point(424, 12);
			this.grpInfo.Name = "grpInfo";
			this.grpInfo.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpInfo.PaintGroupBox = false;
			this.grpInfo.RoundCorners = 10;
			this.grpInfo.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpInfo.ShadowControl = true;
			this.grpInfo.ShadowThickness = 3;
			this.grpInfo.Size = new System.Drawing.Size(438, 126);
			this.grpInfo.TabIndex = 82;
			// 
			// lblInfoModel
			// 
			this.lblInfoModel.AutoSize = true;
			this.lblInfoModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoModel.Location = new System.Drawing.Point(150, 76);
			this.lblInfoModel.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoModel.Name = "lblInfoModel";
			this.lblInfoModel.Size = new System.Drawing.Size(0, 13);
			this.lblInfoModel.TabIndex = 48;
			this.lblInfoModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoModelT
			// 
			this.lblInfoModelT.AutoSize = true;
			this.lblInfoModelT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoModelT.Location = new System.Drawing.Point(19, 76);
			this.lblInfoModelT.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoModelT.Name = "lblInfoModelT";
			this.lblInfoModelT.Size = new System.Drawing.Size(39, 13);
			this.lblInfoModelT.TabIndex = 47;
			this.lblInfoModelT.Text = "Model:";
			// 
			// lblInfoPN
			// 
			this.lblInfoPN.AutoSize = true;
			this.lblInfoPN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoPN.Location = new System.Drawing.Point(150, 57);
			this.lblInfoPN.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoPN.Name = "lblInfoPN";
			this.lblInfoPN.Size = new System.Drawing.Size(0, 13);
			this.lblInfoPN.TabIndex = 44;
			this.lblInfoPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoPNT
			// 
			this.lblInfoPNT.AutoSize = true;
			this.lblInfoPNT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoPNT.Location = new System.Drawing.Point(19, 57);
			this.lblInfoPNT.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoPNT.Name = "lblInfoPNT";
			this.lblInfoPNT.Size = new System.Drawing.Size(71, 13);
			this.lblInfoPNT.TabIndex = 43;
			this.lblInfoPNT.Text = "Part Number:";
			// 
			// lblInfoSN
			// 
			this.lblInfoSN.AutoSize = true;
			this.lblInfoSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoSN.Location = new System.Drawing.Point(150, 38);
			this.lblInfoSN.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoSN.Name = "lblInfoSN";
			this.lblInfoSN.Size = new System.Drawing.Size(0, 13);
			this.lblInfoSN.TabIndex = 42;
			this.lblInfoSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoSNT
			// 
			this.lblInfoSNT.AutoSize = true;
			this.lblInfoSNT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoSNT.Location = new System.Drawing.Point(19, 38);
			this.lblInfoSNT.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoSNT.Name = "lblInfoSNT";
			this.lblInfoSNT.Size = new System.Drawing.Size(77, 13);
			this.lblInfoSNT.TabIndex = 26;
			this.lblInfoSNT.Text = "Serial Number:";
			// 
			// grpStatus
			// 
			this.grpStatus.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpStatus.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpStatus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpStatus.BorderColor = System.Drawing.Color.DarkGray;
			this.grpStatus.BorderThickness = 1F;
			this.grpStatus.Controls.Add(this.pctRackStatusBad);
			this.grpStatus.Controls.Add(this.pctRackStatusOk);
			this.grpStatus.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpStatus.ForeColor = System.Drawing.Color.Black;
			this.grpStatus.GroupImage = null;
			this.grpStatus.GroupTitle = "Status";
			this.grpStatus.Location = new System.Drawing.Point(218, 193);
			this.grpStatus.Name = "grpStatus";
			this.grpStatus.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpStatus.PaintGroupBox = false;
			this.grpStatus.RoundCorners = 10;
			this.grpStatus.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpStatus.ShadowControl = true;
			this.grpStatus.ShadowThickness = 3;
			this.grpStatus.Size = new System.Drawing.Size(200, 106);
			this.grpStatus.TabIndex = 89;
			// 
			// pctRackStatusBad
			// 
			this.pctRackStatusBad.Image = global::Aurora.Properties.Resources.important;
			this.pctRackStatusBad.Location = new System.Drawing.Point(73, 36);
			this.pctRackStatusBad.Name = "pctRackStatusBad";
			this.pctRackStatusBad.Size = new System.Drawing.Size(48, 48);
			this.pctRackStatusBad.TabIndex = 1;
			this.pctRackStatusBad.TabStop = false;
			this.pctRackStatusBad.Visible = false;
			// 
			// pctRackStatusOk
			// 
			this.pctRackStatusOk.Image = global::Aurora.Properties.Resources.valid;
			this.pctRackStatusOk.Location = new System.Drawing.Point(73, 36);
			this.pctRackStatusOk.Name = "pctRackStatusOk";
			this.pctRackStatusOk.Size = new System.Drawing.Size(48, 48);
			this.pctRackStatusOk.TabIndex = 0;
			this.pctRackStatusOk.TabStop = false;
			this.pctRackStatusOk.Visible = false;
			// 
			// grpGrid
			// 
			this.grpGrid.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpGrid.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpGrid.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpGrid.BorderColor = System.Drawing.Color.DarkGray;
			this.grpGrid.BorderThickness = 1F;
			this.grpGrid.Controls.Add(this.lblHz);
			this.grpGrid.Controls.Add(this.lblA);
			this.grpGrid.Controls.Add(this.lblV);
			this.grpGrid.Controls.Add(this.lblGridFreq);
			this.grpGrid.Controls.Add(this.lblGridFreqT);
			this.grpGrid.Controls.Add(this.lblGridCurrent);
			this.grpGrid.Controls.Add(this.lblGridCurrentT);
			this.grpGrid.Controls.Add(this.lblGridVoltage);
			this.grpGrid.Controls.Add(this.lblGridVoltageT);
			this.grpGrid.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpGrid.ForeColor = System.Drawing.Color.Black;
			this.grpGrid.GroupImage = null;
			this.grpGrid.GroupTitle = "Grid";
			this.grpGrid.Location = new System.Drawing.Point(12, 305);
			this.grpGrid.Name = "grpGrid";
			this.grpGrid.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpGrid.PaintGroupBox = false;
			this.grpGrid.RoundCorners = 10;
			this.grpGrid.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpGrid.ShadowControl = true;
			this.grpGrid.ShadowThickness = 3;
			this.grpGrid.Size = new System.Drawing.Size(200, 108);
			this.grpGrid.TabIndex = 88;
			// 
			// lblHz
			// 
			this.lblHz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHz.AutoSize = true;
			this.lblHz.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblHz.Location = new System.Drawing.Point(163, 76);
			this.lblHz.Margin = new System.Windows.Forms.Padding(3);
			this.lblHz.Name = "lblHz";
			this.lblHz.Size = new System.Drawing.Size(19, 13);
			this.lblHz.TabIndex = 55;
			this.lblHz.Text = "Hz";
			this.lblHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblA
			// 
			this.lblA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblA.AutoSize = true;
			this.lblA.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblA.Location = new System.Drawing.Point(163, 57);
			this.lblA.Margin = new System.Windows.Forms.Padding(3);
			this.lblA.Name = "lblA";
			this.lblA.Size = new System.Drawing.Size(14, 13);
			this.lblA.TabIndex = 54;
			this.lblA.Text = "A";
			this.lblA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblV
			// 
			this.lblV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblV.AutoSize = true;
			this.lblV.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblV.Location = new System.Drawing.Point(163, 38);
			this.lblV.Margin = new System.Windows.Forms.Padding(3);
			this.lblV.Name = "lblV";
			this.lblV.Size = new System.Drawing.Size(13, 13);
			this.lblV.TabIndex = 53;
			this.lblV.Text = "V";
			this.lblV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGridFreq
			// 
			this.lblGridFreq.AutoSize = true;
			this.lblGridFreq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridFreq.Location = new System.Drawing.Point(105, 76);
			this.lblGridFreq.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridFreq.Name = "lblGridFreq";
			this.lblGridFreq.Size = new System.Drawing.Size(0, 13);
			this.lblGridFreq.TabIndex = 52;
			// 
			// lblGridFreqT
			// 
			this.lblGridFreqT.AutoSize = true;
			this.lblGridFreqT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridFreqT.Location = new System.Drawing.Point(19, 76);
			this.lblGridFreqT.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridFreqT.Name = "lblGridFreqT";
			this.lblGridFreqT.Size = new System.Drawing.Size(62, 13);
			this.lblGridFreqT.TabIndex = 51;
			this.lblGridFreqT.Text = "Frequency:";
			// 
			// lblGridCurrent
			// 
			this.lblGridCurrent.AutoSize = true;
			this.lblGridCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridCurrent.Location = new System.Drawing.Point(105, 57);
			this.lblGridCurrent.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridCurrent.Name = "lblGridCurrent";
			this.lblGridCurrent.Size = new System.Drawing.Size(0, 13);
			this.lblGridCurrent.TabIndex = 50;
			// 
			// lblGridCurrentT
			// 
			this.lblGridCurrentT.AutoSize = true;
			this.lblGridCurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridCurrentT.Location = new System.Drawing.Point(19, 57);
			this.lblGridCurrentT.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridCurrentT.Name = "lblGridCurrentT";
			this.lblGridCurrentT.Size = new System.Drawing.Size(48, 13);
			this.lblGridCurrentT.TabIndex = 49;
			this.lblGridCurrentT.Text = "Current:";
			// 
			// lblGridVoltage
			// 
			this.lblGridVoltage.AutoSize = true;
			this.lblGridVoltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridVoltage.Location = new System.Drawing.Point(105, 38);
			this.lblGridVoltage.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridVoltage.Name = "lblGridVoltage";
			this.lblGridVoltage.Size = new System.Drawing.Size(0, 13);
			this.lblGridVoltage.TabIndex = 48;
			// 
			// lblGridVoltageT
			// 
			this.lblGridVoltageT.AutoSize = true;
			this.lblGridVoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridVoltageT.Location = new System.Drawing.Point(19, 38);
			this.lblGridVoltageT.Margin = new System.Windows.Forms.Padding(3);
			this.lblGridVoltageT.Name = "lblGridVoltageT";
			this.lblGridVoltageT.Size = new System.Drawing.Size(47, 13);
			this.lblGridVoltageT.TabIndex = 47;
			this.lblGridVoltageT.Text = "Voltage:";
			// 
			// grpEnergy
			// 
			this.grpEnergy.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpEnergy.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpEnergy.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpEnergy.BorderColor = System.Drawing.Color.DarkGray;
			this.grpEnergy.BorderThickness = 1F;
			this.grpEnergy.Controls.Add(this.lblW);
			this.grpEnergy.Controls.Add(this.txtMaxDailyPower);
			this.grpEnergy.Controls.Add(this.lblMaxDailyPower);
			this.grpEnergy.Controls.Add(this.lblKWh);
			this.grpEnergy.Controls.Add(this.lblWh);
			this.grpEnergy.Controls.Add(this.txtLifetime);
			this.grpEnergy.Controls.Add(this.lblLifetime);
			this.grpEnergy.Controls.Add(this.txtToday);
			this.grpEnergy.Controls.Add(this.lblToday);
			this.grpEnergy.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpEnergy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpEnergy.ForeColor = System.Drawing.Color.Black;
			this.grpEnergy.GroupImage = null;
			this.grpEnergy.GroupTitle = "Energy";
			this.grpEnergy.Location = new System.Drawing.Point(12, 191);
			this.grpEnergy.Name = "grpEnergy";
			this.grpEnergy.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpEnergy.PaintGroupBox = false;
			this.grpEnergy.RoundCorners = 10;
			this.grpEnergy.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpEnergy.ShadowControl = true;
			this.grpEnergy.ShadowThickness = 3;
			this.grpEnergy.Size = new System.Drawing.Size(200, 108);
			this.grpEnergy.TabIndex = 87;
			// 
			// lblW
			// 
			this.lblW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblW.AutoSize = true;
			this.lblW.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblW.Location = new System.Drawing.Point(163, 76);
			this.lblW.Margin = new System.Windows.Forms.Padding(3);
			this.lblW.Name = "lblW";
			this.lblW.Size = new System.Drawing.Size(17, 13);
			this.lblW.TabIndex = 55;
			this.lblW.Text = "W";
			this.lblW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMaxDailyPower
			// 
			this.txtMaxDailyPower.AutoSize = true;
			this.txtMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMaxDailyPower.Location = new System.Drawing.Point(112, 76);
			this.txtMaxDailyPower.Margin = new System.Windows.Forms.Padding(3);
			this.txtMaxDailyPower.Name = "txtMaxDailyPower";
			this.txtMaxDailyPower.Size = new System.Drawing.Size(0, 13);
			this.txtMaxDailyPower.TabIndex = 54;
			this.txtMaxDailyPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMaxDailyPower
			// 
			this.lblMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMaxDailyPower.Location = new System.Drawing.Point(19, 76);
			this.lblMaxDailyPower.Margin = new System.Windows.Forms.Padding(3);
			this.lblMaxDailyPower.Name = "lblMaxDailyPower";
			this.lblMaxDailyPower.Size = new System.Drawing.Size(98, 26);
			this.lblMaxDailyPower.TabIndex = 53;
			this.lblMaxDailyPower.Text = "Daily Power:";
			// 
			// lblKWh
			// 
			this.lblKWh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKWh.AutoSize = true;
			this.lblKWh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblKWh.Location = new System.Drawing.Point(163, 57);
			this.lblKWh.Margin = new System.Windows.Forms.Padding(3);
			this.lblKWh.Name = "lblKWh";
			this.lblKWh.Size = new System.Drawing.Size(28, 13);
			this.lblKWh.TabIndex = 52;
			this.lblKWh.Text = "kWh";
			this.lblKWh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWh
			// 
			this.lblWh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWh.AutoSize = true;
			this.lblWh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblWh.Location = new System.Drawing.Point(163, 38);
			this.lblWh.Margin = new System.Windows.Forms.Padding(3);
			this.lblWh.Name = "lblWh";
			this.lblWh.Size = new System.Drawing.Size(23, 13);
			this.lblWh.TabIndex = 51;
			this.lblWh.Text = "Wh";
			this.lblWh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLifetime
			// 
			this.txtLifetime.AutoSize = true;
			this.txtLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtLifetime.Location = new System.Drawing.Point(112, 57);
			this.txtLifetime.Margin = new System.Windows.Forms.Padding(3);
			this.txtLifetime.Name = "txtLifetime";
			this.txtLifetime.Size = new System.Drawing.Size(0, 13);
			this.txtLifetime.TabIndex = 50;
			this.txtLifetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLifetime
			// 
			this.lblLifetime.AutoSize = true;
			this.lblLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblLifetime.Location = new System.Drawing.Point(19, 57);
			this.lblLifetime.Margin = new System.Windows.Forms.Padding(3);
			this.lblLifetime.Name = "lblLifetime";
			this.lblLifetime.Size = new System.Drawing.Size(48, 13);
			this.lblLifetime.TabIndex = 49;
			this.lblLifetime.Text = "Lifetime:";
			// 
			// txtToday
			// 
			this.txtToday.AutoSize = true;
			this.txtToday.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtToday.Location = new System.Drawing.Point(112, 38);
			this.txtToday.Margin = new System.Windows.Forms.Padding(3);
			this.txtToday.Name = "txtToday";
			this.txtToday.Size = new System.Drawing.Size(0, 13);
			this.txtToday.TabIndex = 48;
			this.txtToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblToday
			// 
			this.lblToday.AutoSize = true;
			this.lblToday.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblToday.Location = new System.Drawing.Point(19, 38);
			this.lblToday.Margin = new System.Windows.Forms.Padding(3);
			this.lblToday.Name = "lblToday";
			this.lblToday.Size = new System.Drawing.Size(41, 13);
			this.lblToday.TabIndex = 47;
			this.lblToday.Text = "Today:";
			// 
			// mnuPlot
			// 
			this.mnuPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuWaveform2});
			this.mnuPlot.Name = "mnuPlot";
			this.mnuPlot.Size = new System.Drawing.Size(154, 26);
			// 
			// mnuWaveform2
			// 
			this.mnuWaveform2.Name = "mnuWaveform2";
			this.mnuWaveform2.Size = new System.Drawing.Size(153, 22);
			this.mnuWaveform2.Text = "Show Waveform";
			// 
			// frmEdit_Rack
			// 
			this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.ClientSize = new System.Drawing.Size(874, 470);
			this.Controls.Add(this.tabPage_3);
			this.Controls.Add(this.tabPage_2);
			this.Controls.Add(this.tabPage_1);
			this.Controls.Add(this.pnlTabs);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEdit_Rack";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Control Panel";
			this.Load += new System.EventHandler(this.frmEdit_Rack_Load);
			this.pnlTabs.ResumeLayout(false);
			this.tabPage_1.ResumeLayout(false);
			this.tabPage_2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctCurrents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctFuses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCombs)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.tabPage_3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
			this.grpOutPower.ResumeLayout(false);
			this.grpOutPower.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mtrPower)).EndInit();
			this.grpPVArray1.ResumeLayout(false);
			this.grpPVArray1.PerformLayout();
			this.grpInfo.ResumeLayout(false);
			this.grpInfo.PerformLayout();
			this.grpStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctRackStatusBad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctRackStatusOk)).EndInit();
			this.grpGrid.ResumeLayout(false);
			this.grpGrid.PerformLayout();
			this.grpEnergy.ResumeLayout(false);
			this.grpEnergy.PerformLayout();
			this.mnuPlot.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.Timer tmrBlink;
		private System.Windows.Forms.Panel pnlTabs;
		private System.Windows.Forms.RadioButton optTab_1;
		private System.Windows.Forms.Panel tabPage_1;
		private System.Windows.Forms.Panel tabPage_2;
		private CodeVendor.Controls.Grouper grpOutPower;
		private System.Windows.Forms.TextBox txtOutPower;
		private NationalInstruments.UI.WindowsForms.Meter mtrPower;
		private CodeVendor.Controls.Grouper grpPVArray1;
		private System.Windows.Forms.Label lblW2;
		private System.Windows.Forms.Label lblA2;
		private System.Windows.Forms.Label lvlV2;
		private System.Windows.Forms.Label lblPVA1Power;
		private System.Windows.Forms.Label lblPVA1PowerT;
		private System.Windows.Forms.Label lblPVA1Current;
		private System.Windows.Forms.Label lblPVA1CurrentT;
		private System.Windows.Forms.Label lblPVA1Voltage;
		private System.Windows.Forms.Label lblPVA1VoltageT;
		private CodeVendor.Controls.Grouper grpInfo;
		private System.Windows.Forms.Label lblInfoModel;
		private System.Windows.Forms.Label lblInfoModelT;
		private System.Windows.Forms.Label lblInfoPN;
		private System.Windows.Forms.Label lblInfoPNT;
		private System.Windows.Forms.Label lblInfoSN;
		private System.Windows.Forms.Label lblInfoSNT;
		private CodeVendor.Controls.Grouper grpStatus;
		private CodeVendor.Controls.Grouper grpEnergy;
		private System.Windows.Forms.Label lblW;
		private System.Windows.Forms.Label txtMaxDailyPower;
		private System.Windows.Forms.Label lblMaxDailyPower;
		private System.Windows.Forms.Label lblKWh;
		private System.Windows.Forms.Label lblWh;
		private System.Windows.Forms.Label txtLifetime;
		private System.Windows.Forms.Label lblLifetime;
		private System.Windows.Forms.Label txtToday;
		private System.Windows.Forms.Label lblToday;
		private System.Windows.Forms.RadioButton optTab_StringComb1;
		private System.Windows.Forms.PictureBox pctRackStatusOk;
		private System.Windows.Forms.PictureBox pctRackStatusBad;
		private System.Windows.Forms.RadioButton optTab_StringComb2;
		private System.Windows.Forms.Panel tabPage_3;
		private CodeVendor.Controls.Grouper grpGrid;
		private System.Windows.Forms.Label lblHz;
		private System.Windows.Forms.Label lblA;
		private System.Windows.Forms.Label lblV;
		private System.Windows.Forms.Label lblGridFreq;
		private System.Windows.Forms.Label lblGridFreqT;
		private System.Windows.Forms.Label lblGridCurrent;
		private System.Windows.Forms.Label lblGridCurrentT;
		private System.Windows.Forms.Label lblGridVoltage;
		private System.Windows.Forms.Label lblGridVoltageT;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph2;
		private NationalInstruments.UI.XAxis xAxis2;
		private NationalInstruments.UI.YAxis yAxis2;
		private System.Windows.Forms.RadioButton optTab_3;
		private NationalInstruments.UI.YAxis yAxis3;
		private NationalInstruments.UI.ScatterPlot pltPower;
		private System.Windows.Forms.PictureBox pctStatus;
		private System.Windows.Forms.PictureBox pctCurrents;
		private System.Windows.Forms.PictureBox pctFuses;
		private System.Windows.Forms.DataGridView grdCombs;
		private System.Windows.Forms.DataGridViewTextBoxColumn colID;
		private System.Windows.Forms.DataGridViewImageColumn colStatus;
		private System.Windows.Forms.DataGridViewImageColumn colFuses;
		private System.Windows.Forms.DataGridViewImageColumn colCurrents;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAIn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAIn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAIn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAIn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI0;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI3;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI4;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI5;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI6;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI7;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI8;
		private System.Windows.Forms.DataGridViewTextBoxColumn colI9;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTIint;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGPV;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGSC;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuAn1;
		private System.Windows.Forms.ToolStripMenuItem mnuAn1Label;
		private System.Windows.Forms.ToolStripMenuItem mnuAn1Irradiation;
		private System.Windows.Forms.ToolStripMenuItem mnuAn2;
		private System.Windows.Forms.ToolStripMenuItem mnuAn2Label;
		private System.Windows.Forms.ToolStripMenuItem mnuAn2Irradiation;
		private System.Windows.Forms.ToolStripMenuItem mnuAn3;
		private System.Windows.Forms.ToolStripMenuItem mnuAn3Label;
		private System.Windows.Forms.ToolStripMenuItem mnuAn3Irradiation;
		private System.Windows.Forms.ToolStripMenuItem mnuAn4;
		private System.Windows.Forms.ToolStripMenuItem mnuAn4Label;
		private System.Windows.Forms.ToolStripMenuItem mnuAn4Irradiation;
		private NationalInstruments.UI.XYPointAnnotation note1;
		private System.Windows.Forms.ContextMenuStrip mnuPlot;
		private System.Windows.Forms.ToolStripMenuItem mnuWaveform2;
		
		private const int NO_BLINK = 0;
		private const int VERDE_BLINK = 1;
		private const int ROSSO_BLINK = 2;
		private const int GIALLO_BLINK = 3;
		
		public SendCommandDelegate SendCommand;
		public IsQueueEmptyDelegate IsQueueEmpty;
		public EmptyQueueDelegate EmptyQueue;
		
		sharedData shared = new sharedData();
		Inverter myInverter;
		int myIndex;
		
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
		
		NationalInstruments.UI.ScatterPlot[,] pltIrradiation;
		ToolStripMenuItem[,] mnuWave;
		
		public frmEdit_Rack(int index, Inverter inverter, sharedData mainShared)
		{
			// This call is required by the designer.
			InitializeComponent();
			EventHandler showHide = new EventHandler(HideShowWaveForm);
			myInverter = inverter;
			myIndex = index;
			
			pltIrradiation = new NationalInstruments.UI.ScatterPlot[12, 4];
			mnuWave = new ToolStripMenuItem[12, 4];
			
			for (int i = 0; i < 12; i++) {
				for (int o = 0; o < 4; o++) {
					// istanzia il plot
					pltIrradiation[i, o] = new NationalInstruments.UI.ScatterPlot();
					
					pltIrradiation[i, o].HistoryCapacity = 10000;
					pltIrradiation[i, o].LineColor = Color.Aqua;
					pltIrradiation[i, o].LineWidth = 2f;
					pltIrradiation[i, o].XAxis = xAxis2;
					pltIrradiation[i, o].YAxis = yAxis2;
					
					scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] { pltIrradiation[i, o] });
					
					// istanzia la voce di menu
					mnuWave[i, o] = new ToolStripMenuItem();
					
					mnuWave[i, o].Text = "SC #" + (i + 1) + " - " + myInverter.AnTags[o];
					mnuWave[i, o].Tag = new object[] { i, o };
					mnuWave[i, o].Checked = true;
					
					mnuWave[i, o].Click += showHide;
					mnuWaveform2.DropDownItems.Add(mnuWave[i, o]);
					
					if (myInverter.AnIrr[o] && myInverter.Combs[i].Present) {
						LoadChart(RenviLin.Chart.Chart.chartsPath + @"\RK" + index + @"_SC" + (i + 1) + @"_AI" + (o + 1) + @".tmp", pltIrradiation[i, o]);
						pltIrradiation[i, o].Visible = true;
						mnuWave[i, o].Visible = true;
					} else {
						pltIrradiation[i, o].Visible = false;
						mnuWave[i, o].Visible = false;
					}
				}
			}
			
			LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PR" + index + ".tmp", pltPower);
			
			shared = mainShared;
			
			colAIn1.HeaderText = myInverter.AnTags[0];
			colAIn2.HeaderText = myInverter.AnTags[1];
			colAIn3.HeaderText = myInverter.AnTags[2];
			colAIn4.HeaderText = myInverter.AnTags[3];
			
			mnuAn1Irradiation.Checked = myInverter.AnIrr[0];
			mnuAn2Irradiation.Checked = myInverter.AnIrr[1];
			mnuAn3Irradiation.Checked = myInverter.AnIrr[2];
			mnuAn4Irradiation.Checked = myInverter.AnIrr[3];
			
			CheckMenu();
		}
		
		private void CheckMenu()
		{
			for (int i = 0; i < 12; i++) {
				for (int a = 0; a < 4; a++) {
					if (pltIrradiation[i, a].Visible) {
						mnuPlot.Enabled = true;
						return;
					}
				}
			}
			
			mnuPlot.Enabled = false;
		}
		
		private void HideShowWaveForm(object sender, EventArgs e)
		{
			ToolStripMenuItem t = (ToolStripMenuItem)sender;
			int i, a;
			object[] o;
			
			o = (object[])t.Tag;
			i = (int)o[0];
			a = (int)o[1];
			
			t.Checked = !t.Checked;
			
			mnuWave[i, a].Checked = t.Checked;
			
			mnuWave[i, a].Checked = t.Checked;
			myInverter.AnIrr[a] = t.Checked;
			pltIrradiation[i, a].Visible = t.Checked && myInverter.Combs[i].Present;
		}
		
		#region SetXAxis
		void SetXAxis()
		{
			try{
				DateTime first;
				DateTime last;
				
				first = DateTime.Now.Date;
				last = DateTime.Now.Date.AddHours(24);
				xAxis2.Range = new NationalInstruments.UI.Range(first, last);
				xAxis2.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
			}catch{}
		}
		#endregion
		
		void frmEdit_Rack_Load(object sender, EventArgs e)
		{
			try {
				for (int i = 1; i <= myInverter.Combs.Length; i++) {
					grdCombs.Rows.Add("#" + i.ToString(), pctStatus.Image, pctFuses.Image, pctCurrents.Image, "", "", "", "", "", "", "", "", "", "", "", "", "");
					grdCombs.Rows[i - 1].Visible = false;
				}
				
				LoadLanguage();
				SetXAxis();
			} catch {}
		}
		
		void tmrBlink_Tick(object sender, EventArgs e)
		{
			int n = 1 - int.Parse(tmrBlink.Tag.ToString());
			tmrBlink.Tag = n;
		}
		
		void optTab_1_CheckedChanged(object sender, EventArgs e)
		{
			if (optTab_1.Checked) {
				tabPage_1.Visible = true;
				optTab_1.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
			} else {
				tabPage_1.Visible = false;
				optTab_1.FlatAppearance.BorderColor = Color.DarkGray;
			}
		}
		
		void optTab_2_CheckedChanged(object sender, EventArgs e)
		{
			if (optTab_StringComb1.Checked) {
				optTab_StringComb1.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
			} else {
				optTab_StringComb1.FlatAppearance.BorderColor = Color.DarkGray;
			}
			
			if (optTab_StringComb2.Checked) {
				optTab_StringComb2.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
			} else {
				optTab_StringComb2.FlatAppearance.BorderColor = Color.DarkGray;
			}
			
			if (optTab_StringComb1.Checked || optTab_StringComb2.Checked) {
				tabPage_2.Visible = true;
			} else {
				tabPage_2.Visible = false;
			}
			
			colStatus.Visible = optTab_StringComb1.Checked;
			colFuses.Visible = optTab_StringComb1.Checked;
			colCurrents.Visible = optTab_StringComb1.Checked;
			colI0.Visible = optTab_StringComb1.Checked;
			colI1.Visible = optTab_StringComb1.Checked;
			colI2.Visible = optTab_StringComb1.Checked;
			colI3.Visible = optTab_StringComb1.Checked;
			colI4.Visible = optTab_StringComb1.Checked;
			colI5.Visible = optTab_StringComb1.Checked;
			colI6.Visible = optTab_StringComb1.Checked;
			colI7.Visible = optTab_StringComb1.Checked;
			colI8.Visible = optTab_StringComb1.Checked;
			colI9.Visible = optTab_StringComb1.Checked;
			colTIint.Visible = optTab_StringComb1.Checked;
			colGPV.Visible = optTab_StringComb1.Checked;
			colGSC.Visible = optTab_StringComb1.Checked;
			
			
			colAIn1.Visible = optTab_StringComb2.Checked;
			colAIn2.Visible = optTab_StringComb2.Checked;
			colAIn3.Visible = optTab_StringComb2.Checked;
			colAIn4.Visible = optTab_StringComb2.Checked;
		}
		
		public void AddPoint(DateTime x, double y)
		{
			AddPoint((double)NationalInstruments.DataConverter.Convert(x, typeof(double)), y, ref pltPower);
		}
		
		public void AddPoint(double x, double y)
		{
			AddPoint(x, y, ref pltPower);
		}
		
		public void AddPoint(double x, double y, int comb, int input)
		{
			if (input == -1) {
				SetRange3(y);
				AddPoint(x, y, ref pltPower);
			} else {
				SetRange2(y);
				AddPoint(x, y, ref pltIrradiation[comb, input]);
			}
		}
		
		void SetRange2(double y)
		{
			if (yAxis2.Range.Maximum < y) {
				yAxis2.Range = new NationalInstruments.UI.Range(0, y);
			}
		}
		
		void SetRange3(double y)
		{
			if (yAxis3.Range.Maximum < y) {
				yAxis3.Range = new NationalInstruments.UI.Range(0, y);
			}
		}
		
		void AddPoint(double x, double y, ref NationalInstruments.UI.ScatterPlot myPlot)
		{
			myPlot.PlotXYAppend(x, y);
		}
		
		public void ClearPlot()
		{
			pltPower.ClearData();
			for (int i = 0; i < 12; i++) {
				for (int o = 0; o < 4; o++) {
					pltIrradiation[i, o].ClearData();
				}
			}
			SetXAxis();
		}
		
		public int Index {
			get{ return myIndex; }
		}
		
		internal static void LoadChart(string fileName, NationalInstruments.UI.ScatterPlot myPlot)
		{
			try {
				myPlot.ClearData();
				
				if (System.IO.File.Exists(fileName)) {
					System.IO.StreamReader sr = new System.IO.StreamReader(fileName, System.Text.Encoding.UTF8);
					
					sr.ReadLine(); // version
					myPlot.LineColor = Color.FromArgb(int.Parse(sr.ReadLine())); // traceColor
					sr.ReadLine(); // traceDimension
					sr.ReadLine(); // pointDimension
					sr.ReadLine(); // number of labels;
					
					string ss = sr.ReadToEnd().Replace("\n", "");
					sr.Close();
					
					string[] ss1 = ss.Split('\r');
					double[] X = new double[ss1.Length - 1];
					double[] Y = new double[ss1.Length - 1];
					
					double maxY = myPlot.YAxis.Range.Maximum;
					
					for (int i = 0; i < ss1.Length - 1; i++) {
						X[i] = double.Parse(ss1[i].Split(';')[0]);
						Y[i] = double.Parse(ss1[i].Split(';')[1]);
						
						if (Double.IsNaN(Y[i])) {
							if (i == 0) {
								Y[i] = 0;
							} else {
								Y[i] = Y[i - 1];
							}
						}
						
						if (Y[i] > maxY)
							maxY = Y[i];
					}
					
					myPlot.YAxis.Range = new NationalInstruments.UI.Range(0, maxY);
					myPlot.PlotXYAppend(X, Y);
				}
			} catch {}
		}
		
		public void LoadLanguage()
		{
			this.Text = rm.GetString("frmEdit") + " [Aurora Central Rack]";
			grpOutPower.GroupTitle = rm.GetString("grpOutPower");
			yAxis2.Caption = rm.GetString("colAIn1") + " (W / mq)";
			yAxis3.Caption = rm.GetString("grpOutPower") + " (W)";
			optTab_3.Text = rm.GetString("colAIn1") + " / " + rm.GetString("mnuPower");
			grpStatus.GroupTitle = rm.GetString("colStatus");
			grpPVArray1.GroupTitle = rm.GetString("grpPVArray1");
			grpGrid.GroupTitle = rm.GetString("grpGrid");
			grpEnergy.GroupTitle = rm.GetString("grpEnergy");
			grpInfo.GroupTitle = rm.GetString("grpInfo");
			
			lblPVA1VoltageT.Text = rm.GetString("lblVoltage");
			lblGridVoltageT.Text = rm.GetString("lblVoltage");
			lblPVA1CurrentT.Text = rm.GetString("lblCurrent");
			lblGridCurrentT.Text = rm.GetString("lblCurrent");
			lblPVA1PowerT.Text = rm.GetString("lblPower");
			
			lblGridFreqT.Text = rm.GetString("lblGridFreqT");
			
			lblToday.Text = rm.GetString("lblToday");
			lblLifetime.Text = rm.GetString("lblLifetime");
			lblInfoSNT.Text = rm.GetString("lblInfoSNT");
			lblInfoPNT.Text = rm.GetString("lblInfoPNT");
			lblInfoModelT.Text = rm.GetString("lblInfoModelT");
			
			mnuWaveform2.Text = rm.GetString("mnuWaveform2");
			mnuAn1Label.Text = rm.GetString("mnuAnLabel");
			mnuAn2Label.Text = rm.GetString("mnuAnLabel");
			mnuAn3Label.Text = rm.GetString("mnuAnLabel");
			mnuAn4Label.Text = rm.GetString("mnuAnLabel");
			mnuAn1Irradiation.Text = rm.GetString("mnuAnIrradiation");
			mnuAn2Irradiation.Text = rm.GetString("mnuAnIrradiation");
			mnuAn3Irradiation.Text = rm.GetString("mnuAnIrradiation");
			mnuAn4Irradiation.Text = rm.GetString("mnuAnIrradiation");
			optTab_StringComb1.Text = rm.GetString("mnuJB") + " - " + rm.GetString("grpInfo");
			optTab_StringComb2.Text = rm.GetString("mnuJB") + " - " + rm.GetString("mnuAI");
			
			UpdateValues();
			lblMaxDailyPower.Text = rm.GetString("lblMaxDailyPower") + ":";
		}
		
		public void UpdateValues()
		{
			double rackPower;
			
			// aggiornamento valori a video
			lblInfoSN.Text = myInverter.SN;
			lblInfoModel.Text = myInverter.Model;
			
			if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay) {
				pctRackStatusOk.Visible = !shared.inverters[myIndex].HasProblems;
				pctRackStatusBad.Visible = shared.inverters[myIndex].HasProblems;
				
				// griglia string combiners
				for (int i = 0; i < myInverter.Combs.Length; i++) {
					grdCombs.Rows[i].Visible = myInverter.Combs[i].Present;
					for (int o = 0; o < myInverter.Combs[i].CurrentI.Length; o++) {
						grdCombs.Rows[i].Cells["colI" + o.ToString()].Value = myInverter.Combs[i].CurrentI[o].ToString("0.00") + " A";
					}
					grdCombs.Rows[i].Cells["colTIint"].Value = myInverter.Combs[i].TInt.ToString("0.0") + " °C";
					grdCombs.Rows[i].Cells["colGPV"].Value = myInverter.Combs[i].GlobalParVoltage.ToString("0.0") + " V";
					grdCombs.Rows[i].Cells["colGSC"].Value = myInverter.Combs[i].GlobalStringCurrent.ToString("0.00") + " A";
					
					grdCombs.Rows[i].Cells["colAin1"].Value = myInverter.Combs[i].AnalogIn[0].ToString("0");
					grdCombs.Rows[i].Cells["colAin2"].Value = myInverter.Combs[i].AnalogIn[1].ToString("0");
					grdCombs.Rows[i].Cells["colAin3"].Value = myInverter.Combs[i].AnalogIn[2].ToString("0");
					grdCombs.Rows[i].Cells["colAin4"].Value = myInverter.Combs[i].AnalogIn[3].ToString("0");
				}
				
				rackPower = shared.inverters.TotalRackPower(myInverter.SN);
				txtOutPower.Text = rackPower.ToString("0.0") + " kW";
				if (rackPower < 0)
					rackPower = 0;
				if (rackPower > mtrPower.Range.Maximum)
					mtrPower.Range = new NationalInstruments.UI.Range(0, rackPower);
				mtrPower.Value = rackPower;
				
				txtLifetime.Text = myInverter.TotalEnergyKw.ToString("0.0");
				txtToday.Text = myInverter.DailyEnergy.ToString("0.0");
				
				rackPower = myInverter.DailyEnergy;
				
				txtMaxDailyPower.Text = myInverter.MaxDailyPower.ToString("0.0");
				
				lblInfoPN.Text = myInverter.PN;
				
				lblGridVoltage.Text = myInverter.Voltage.ToString("0.0");
				lblGridFreq.Text = myInverter.Frequency.ToString("0.0");
				lblGridCurrent.Text = myInverter.Current.ToString("0.0");
				
				lblPVA1Voltage.Text = myInverter.Inp1Voltage.ToString("0.0");
				lblPVA1Current.Text = myInverter.Inp1Current.ToString("0.0");
				lblPVA1Power.Text = myInverter.Inp1Power.ToString("0.0");
				
				Refresh();
			} else {
				pctRackStatusOk.Visible = false;
				pctRackStatusBad.Visible = false;
			}
		}
		
		void grdCombs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			Color myBrush;
			int i, x, y;
			
			if (e.ColumnIndex == 3 && e.RowIndex >= 0) {
				e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				
				if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay) {
					for (i = 0; i < 10; i++) {
						x = (i % 5) * 8;
						y = (i / 5) * 8;
						
						if (myInverter.Combs[e.RowIndex].Currents[i] == true) {
							myBrush = Color.Red;
						} else {
							myBrush = Color.White;
						}
						e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + x, e.CellBounds.Y + y, 9, 9));
					}
				}
				e.Graphics.DrawRectangle(new Pen(Color.LightGray), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				e.Graphics.DrawImage(pctCurrents.Image, new Rectangle(e.CellBounds.X, e.CellBounds.Y, 41, 33));
				
				e.Handled = true;
			}
			
			if (e.ColumnIndex == 2 && e.RowIndex >= 0) {
				e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				
				if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay) {
					for (i = 0; i < 20; i++) {
						x = (i % 5) * 8;
						y = (i / 5) * 8;
						
						if (myInverter.Combs[e.RowIndex].Fuses[i] == true) {
							myBrush = Color.Red;
						} else {
							myBrush = Color.White;
						}
						e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + x, e.CellBounds.Y + y, 9, 9));
					}
				}
				e.Graphics.DrawRectangle(new Pen(Color.LightGray), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				e.Graphics.DrawImage(pctFuses.Image, new Rectangle(e.CellBounds.X, e.CellBounds.Y, 41, 33));
				
				e.Handled = true;
			}
			
			if (e.ColumnIndex == 1 && e.RowIndex >= 0) {
				e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				
				if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay) {
					if ((myInverter.Combs[e.RowIndex].State & 0x02) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 1, 19, 11));
					
					if ((myInverter.Combs[e.RowIndex].State & 0x04) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2 + 18, e.CellBounds.Y + 1, 19, 11));
					
					if ((myInverter.Combs[e.RowIndex].State & 0x10) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 1 + 10, 19, 11));
					
					if ((myInverter.Combs[e.RowIndex].State & 0x20) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2 + 18, e.CellBounds.Y + 1 + 10, 19, 11));
					
					if ((myInverter.Combs[e.RowIndex].State & 0x40) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 1 + 20, 19, 11));
					
					if ((myInverter.Combs[e.RowIndex].State & 0x80) != 0) {
						myBrush = Color.Red;
					} else {
						myBrush = Color.White;
					}
					e.Graphics.FillRectangle(new SolidBrush(myBrush), new Rectangle(e.CellBounds.X + 2 + 18, e.CellBounds.Y + 1 + 20, 19, 11));
				}
				e.Graphics.DrawRectangle(new Pen(Color.LightGray), new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));
				e.Graphics.DrawImage(pctStatus.Image, new Rectangle(e.CellBounds.X, e.CellBounds.Y, 41, 33));
				
				e.Handled = true;
			}
		}
		
		void optTab_3_CheckedChanged(object sender, EventArgs e)
		{
			if (optTab_3.Checked) {
				tabPage_3.Visible = true;
				optTab_3.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
			} else {
				tabPage_3.Visible = false;
				optTab_3.FlatAppearance.BorderColor = Color.DarkGray;
			}
		}
		
		void mnuAn1Label_Click(object sender, EventArgs e)
		{
			int i = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
			DataGridViewTextBoxColumn colToChange;
			
			switch (i) {
				case 1:
					colToChange = colAIn1;
					break;
				case 2:
					colToChange = colAIn2;
					break;
				case 3:
					colToChange = colAIn3;
					break;
				case 4:
					colToChange = colAIn4;
					break;
				default:
					colToChange = colAIn1;
					break;
			}
			
			Input_Box2 inputBox = new Input_Box2("AI #" + i, "AI #" + i, colToChange.HeaderText);
			if (inputBox.ShowDialog() == DialogResult.OK) {
				colToChange.HeaderText = inputBox.Value;
				
				myInverter.AnTags[i - 1] = colToChange.HeaderText;
				
				for (int p = 1; p <= 12; p++) {
					mnuWave[p - 1, i - 1].Text = "SC #" + p + " - " + inputBox.Value;
				}
			}
		}
		
		void mnuAn1Irradiation_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem t = (ToolStripMenuItem)sender;
			int i = int.Parse(t.Tag.ToString());
			
			t.Checked = !t.Checked;
			myInverter.AnIrr[i - 1] = t.Checked;
			
			for (int c = 0; c < 12; c++) {
				pltIrradiation[c, i - 1].Visible = t.Checked && myInverter.Combs[c].Present;
				mnuWave[c, i - 1].Visible = t.Checked && myInverter.Combs[c].Present;
			}
			
			CheckMenu();
		}
		
		void scatterGraph2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		
		bool keyDown;
		bool cursorMoving;
		void scatterGraph2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			keyDown = true;
		}
		
		void scatterGraph2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			keyDown = false;
		}
		
		void scatterGraph2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			cursorMoving = false;
		}
	}
}
