/*
 * Shows one inverter's live readings on a first page and four daily charts on a second page, with
 * two tab-styled radio buttons switching between the pages. The constructor stores the inverter,
 * its index and the shared data, then fills each chart from a .tmp file through
 * frmEdit_Rack.LoadChart. On Load, LoadLanguage sets the localized captions and calls
 * UpdateValues, then SetXAxis spans both X axes over the current day. AddPoint appends samples to
 * a chosen plot, ClearPlot empties all plots, and UpdateValues rewrites the readings, writing live
 * values only while the inverter's communication status is St_Okay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Aurora
{
	/// <summary>
	/// Window of a central module: its single input, grid, energy, status and information as
	/// frmEdit_Rack shows a rack's, the central's own temperatures, master and junction box flags
	/// and its rack, and the charts of power, daily energy and PV1 voltage and power.
	/// </summary>
	public class frmEdit_Central : Form
	{
		System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes the designer components only when called with disposing true, not from the
		/// finalizer, and then lets Form release its controls.
		/// </summary>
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
		/// Both pages sit at (0,0), so only their Visible flags decide which one shows; tabPage_2
		/// starts hidden and optTab_1 checked. Master and Junction box have AutoCheck off, so
		/// clicks never toggle them and only UpdateValues sets them. The X axes start fixed at
		/// 0..43200 until SetXAxis replaces them, and each plot keeps at most 10000 points.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlTabs = new System.Windows.Forms.Panel();
			this.optTab_2 = new System.Windows.Forms.RadioButton();
			this.optTab_1 = new System.Windows.Forms.RadioButton();
			this.tabPage_1 = new System.Windows.Forms.Panel();
			this.tabPage_2 = new System.Windows.Forms.Panel();
			this.grpOutPower = new CodeVendor.Controls.Grouper();
			this.txtOutPower = new System.Windows.Forms.TextBox();
			this.mtrPower = new NationalInstruments.UI.WindowsForms.Meter();
			this.grpEnergy = new CodeVendor.Controls.Grouper();
			this.grpStatus = new CodeVendor.Controls.Grouper();
			this.grpTemperature = new CodeVendor.Controls.Grouper();
			this.grpGrid = new CodeVendor.Controls.Grouper();
			this.grpPVArray1 = new CodeVendor.Controls.Grouper();
			this.grpInfo = new CodeVendor.Controls.Grouper();
			this.chkMaster = new System.Windows.Forms.CheckBox();
			this.chkJB = new System.Windows.Forms.CheckBox();
			this.lblToday = new System.Windows.Forms.Label();
			this.txtToday = new System.Windows.Forms.Label();
			this.lblLifetime = new System.Windows.Forms.Label();
			this.txtLifetime = new System.Windows.Forms.Label();
			this.lblMaxDailyPower = new System.Windows.Forms.Label();
			this.txtMaxDailyPower = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblInverter = new System.Windows.Forms.Label();
			this.lblAlarm = new System.Windows.Forms.Label();
			this.lblTempSupT = new System.Windows.Forms.Label();
			this.lblTempSup = new System.Windows.Forms.Label();
			this.lblTempAlimT = new System.Windows.Forms.Label();
			this.lblTempAlim = new System.Windows.Forms.Label();
			this.lblTempHeatSinkT = new System.Windows.Forms.Label();
			this.lblTempHeatSink = new System.Windows.Forms.Label();
			this.lblGridVoltageT = new System.Windows.Forms.Label();
			this.lblGridVoltage = new System.Windows.Forms.Label();
			this.lblGridCurrentT = new System.Windows.Forms.Label();
			this.lblGridCurrent = new System.Windows.Forms.Label();
			this.lblGridFreqT = new System.Windows.Forms.Label();
			this.lblGridFreq = new System.Windows.Forms.Label();
			this.lblPVA1VoltageT = new System.Windows.Forms.Label();
			this.lblPVA1Voltage = new System.Windows.Forms.Label();
			this.lblPVA1CurrentT = new System.Windows.Forms.Label();
			this.lblPVA1Current = new System.Windows.Forms.Label();
			this.lblPVA1PowerT = new System.Windows.Forms.Label();
			this.lblPVA1Power = new System.Windows.Forms.Label();
			this.lblInfoSNT = new System.Windows.Forms.Label();
			this.lblInfoSN = new System.Windows.Forms.Label();
			this.lblInfoPNT = new System.Windows.Forms.Label();
			this.lblInfoPN = new System.Windows.Forms.Label();
			this.lblInfoModelT = new System.Windows.Forms.Label();
			this.lblInfoModel = new System.Windows.Forms.Label();
			this.lblRackT = new System.Windows.Forms.Label();
			this.lblRack = new System.Windows.Forms.Label();
			this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.yAxis2 = new NationalInstruments.UI.YAxis();
			this.pltPower = new NationalInstruments.UI.ScatterPlot();
			this.pltEnergy = new NationalInstruments.UI.ScatterPlot();
			this.scatterGraph2 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.xAxis2 = new NationalInstruments.UI.XAxis();
			this.yAxis3 = new NationalInstruments.UI.YAxis();
			this.yAxis4 = new NationalInstruments.UI.YAxis();
			this.pltPV1Voltage = new NationalInstruments.UI.ScatterPlot();
			this.pltPV1Power = new NationalInstruments.UI.ScatterPlot();
			this.pnlTabs.SuspendLayout();
			this.tabPage_1.SuspendLayout();
			this.tabPage_2.SuspendLayout();
			this.grpOutPower.SuspendLayout();
			this.mtrPower.BeginInit();
			this.grpEnergy.SuspendLayout();
			this.grpStatus.SuspendLayout();
			this.grpTemperature.SuspendLayout();
			this.grpGrid.SuspendLayout();
			this.grpPVArray1.SuspendLayout();
			this.grpInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTabs
			// 
			this.pnlTabs.BackColor = System.Drawing.Color.LightGray;
			this.pnlTabs.Controls.Add(this.optTab_2);
			this.pnlTabs.Controls.Add(this.optTab_1);
			this.pnlTabs.Location = new System.Drawing.Point(0, 434);
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(873, 36);
			// 
			// optTab_2
			// 
			this.optTab_2.Appearance = System.Windows.Forms.Appearance.Button;
			this.optTab_2.BackColor = System.Drawing.Color.LightGray;
			this.optTab_2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.optTab_2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
			this.optTab_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.optTab_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.optTab_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.optTab_2.ForeColor = System.Drawing.Color.Black;
			this.optTab_2.Image = global::Aurora.Properties.Resources.chart;
			this.optTab_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_2.Location = new System.Drawing.Point(221, 5);
			this.optTab_2.Name = "optTab_2";
			this.optTab_2.Size = new System.Drawing.Size(210, 26);
			this.optTab_2.Text = "Power / PV Array 1";
			this.optTab_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_2.UseVisualStyleBackColor = false;
			this.optTab_2.CheckedChanged += new System.EventHandler(this.optTab_CheckedChanged);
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
			this.optTab_1.Image = global::Aurora.Properties.Resources.inverter;
			this.optTab_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optTab_1.Location = new System.Drawing.Point(5, 5);
			this.optTab_1.Name = "optTab_1";
			this.optTab_1.Size = new System.Drawing.Size(210, 26);
			this.optTab_1.TabStop = true;
			this.optTab_1.Text = "Central";
			this.optTab_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.optTab_1.UseVisualStyleBackColor = false;
			this.optTab_1.CheckedChanged += new System.EventHandler(this.optTab_CheckedChanged);
			// 
			// tabPage_1
			// 
			this.tabPage_1.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.tabPage_1.Controls.Add(this.grpOutPower);
			this.tabPage_1.Controls.Add(this.grpEnergy);
			this.tabPage_1.Controls.Add(this.grpStatus);
			this.tabPage_1.Controls.Add(this.grpTemperature);
			this.tabPage_1.Controls.Add(this.grpGrid);
			this.tabPage_1.Controls.Add(this.grpPVArray1);
			this.tabPage_1.Controls.Add(this.grpInfo);
			this.tabPage_1.Location = new System.Drawing.Point(0, 0);
			this.tabPage_1.Name = "tabPage_1";
			this.tabPage_1.Size = new System.Drawing.Size(873, 434);
			// 
			// tabPage_2
			// 
			this.tabPage_2.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.tabPage_2.Controls.Add(this.scatterGraph1);
			this.tabPage_2.Controls.Add(this.scatterGraph2);
			this.tabPage_2.Location = new System.Drawing.Point(0, 0);
			this.tabPage_2.Name = "tabPage_2";
			this.tabPage_2.Size = new System.Drawing.Size(873, 434);
			this.tabPage_2.Visible = false;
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
			this.txtOutPower.ReadOnly = true;
			this.txtOutPower.Size = new System.Drawing.Size(396, 23);
			this.txtOutPower.TabStop = false;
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
			this.mtrPower.Range = new NationalInstruments.UI.Range(0, 7000);
			this.mtrPower.Size = new System.Drawing.Size(396, 116);
			this.mtrPower.SpindleColor = System.Drawing.Color.Silver;
			// 
			// grpEnergy
			// 
			this.grpEnergy.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpEnergy.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpEnergy.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpEnergy.BorderColor = System.Drawing.Color.DarkGray;
			this.grpEnergy.BorderThickness = 1F;
			this.grpEnergy.Controls.Add(this.lblToday);
			this.grpEnergy.Controls.Add(this.txtToday);
			this.grpEnergy.Controls.Add(this.lblLifetime);
			this.grpEnergy.Controls.Add(this.txtLifetime);
			this.grpEnergy.Controls.Add(this.lblMaxDailyPower);
			this.grpEnergy.Controls.Add(this.txtMaxDailyPower);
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
			// 
			// lblToday
			// 
			this.lblToday.AutoSize = true;
			this.lblToday.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblToday.Location = new System.Drawing.Point(15, 38);
			this.lblToday.Name = "lblToday";
			this.lblToday.Text = "Today:";
			// 
			// txtToday
			// 
			this.txtToday.AutoSize = true;
			this.txtToday.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtToday.Location = new System.Drawing.Point(105, 38);
			this.txtToday.Name = "txtToday";
			// 
			// lblLifetime
			// 
			this.lblLifetime.AutoSize = true;
			this.lblLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblLifetime.Location = new System.Drawing.Point(15, 57);
			this.lblLifetime.Name = "lblLifetime";
			this.lblLifetime.Text = "Lifetime:";
			// 
			// txtLifetime
			// 
			this.txtLifetime.AutoSize = true;
			this.txtLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtLifetime.Location = new System.Drawing.Point(105, 57);
			this.txtLifetime.Name = "txtLifetime";
			// 
			// lblMaxDailyPower
			// 
			this.lblMaxDailyPower.AutoSize = true;
			this.lblMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMaxDailyPower.Location = new System.Drawing.Point(15, 76);
			this.lblMaxDailyPower.Name = "lblMaxDailyPower";
			this.lblMaxDailyPower.Text = "Max daily power:";
			// 
			// txtMaxDailyPower
			// 
			this.txtMaxDailyPower.AutoSize = true;
			this.txtMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtMaxDailyPower.Location = new System.Drawing.Point(105, 76);
			this.txtMaxDailyPower.Name = "txtMaxDailyPower";
			// 
			// grpStatus
			// 
			this.grpStatus.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpStatus.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpStatus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpStatus.BorderColor = System.Drawing.Color.DarkGray;
			this.grpStatus.BorderThickness = 1F;
			this.grpStatus.Controls.Add(this.lblStatus);
			this.grpStatus.Controls.Add(this.lblInverter);
			this.grpStatus.Controls.Add(this.lblAlarm);
			this.grpStatus.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpStatus.ForeColor = System.Drawing.Color.Black;
			this.grpStatus.GroupImage = null;
			this.grpStatus.GroupTitle = "Status";
			this.grpStatus.Location = new System.Drawing.Point(218, 191);
			this.grpStatus.Name = "grpStatus";
			this.grpStatus.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpStatus.PaintGroupBox = false;
			this.grpStatus.RoundCorners = 10;
			this.grpStatus.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpStatus.ShadowControl = true;
			this.grpStatus.ShadowThickness = 3;
			this.grpStatus.Size = new System.Drawing.Size(200, 108);
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblStatus.Location = new System.Drawing.Point(15, 38);
			this.lblStatus.Name = "lblStatus";
			// 
			// lblInverter
			// 
			this.lblInverter.AutoSize = true;
			this.lblInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInverter.Location = new System.Drawing.Point(15, 57);
			this.lblInverter.Name = "lblInverter";
			// 
			// lblAlarm
			// 
			this.lblAlarm.AutoSize = true;
			this.lblAlarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAlarm.Location = new System.Drawing.Point(15, 76);
			this.lblAlarm.Name = "lblAlarm";
			// 
			// grpTemperature
			// 
			this.grpTemperature.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpTemperature.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpTemperature.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpTemperature.BorderColor = System.Drawing.Color.DarkGray;
			this.grpTemperature.BorderThickness = 1F;
			this.grpTemperature.Controls.Add(this.lblTempSupT);
			this.grpTemperature.Controls.Add(this.lblTempSup);
			this.grpTemperature.Controls.Add(this.lblTempAlimT);
			this.grpTemperature.Controls.Add(this.lblTempAlim);
			this.grpTemperature.Controls.Add(this.lblTempHeatSinkT);
			this.grpTemperature.Controls.Add(this.lblTempHeatSink);
			this.grpTemperature.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpTemperature.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpTemperature.ForeColor = System.Drawing.Color.Black;
			this.grpTemperature.GroupImage = null;
			this.grpTemperature.GroupTitle = "Temperatures";
			this.grpTemperature.Location = new System.Drawing.Point(424, 191);
			this.grpTemperature.Name = "grpTemperature";
			this.grpTemperature.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpTemperature.PaintGroupBox = false;
			this.grpTemperature.RoundCorners = 10;
			this.grpTemperature.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpTemperature.ShadowControl = true;
			this.grpTemperature.ShadowThickness = 3;
			this.grpTemperature.Size = new System.Drawing.Size(200, 108);
			// 
			// lblTempSupT
			// 
			this.lblTempSupT.AutoSize = true;
			this.lblTempSupT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTempSupT.Location = new System.Drawing.Point(15, 38);
			this.lblTempSupT.Name = "lblTempSupT";
			this.lblTempSupT.Text = "Supervisor:";
			// 
			// lblTempSup
			// 
			this.lblTempSup.AutoSize = true;
			this.lblTempSup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTempSup.Location = new System.Drawing.Point(105, 38);
			this.lblTempSup.Name = "lblTempSup";
			// 
			// lblTempAlimT
			// 
			this.lblTempAlimT.AutoSize = true;
			this.lblTempAlimT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTempAlimT.Location = new System.Drawing.Point(15, 57);
			this.lblTempAlimT.Name = "lblTempAlimT";
			this.lblTempAlimT.Text = "Supply:";
			// 
			// lblTempAlim
			// 
			this.lblTempAlim.AutoSize = true;
			this.lblTempAlim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTempAlim.Location = new System.Drawing.Point(105, 57);
			this.lblTempAlim.Name = "lblTempAlim";
			// 
			// lblTempHeatSinkT
			// 
			this.lblTempHeatSinkT.AutoSize = true;
			this.lblTempHeatSinkT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTempHeatSinkT.Location = new System.Drawing.Point(15, 76);
			this.lblTempHeatSinkT.Name = "lblTempHeatSinkT";
			this.lblTempHeatSinkT.Text = "Heat sink:";
			// 
			// lblTempHeatSink
			// 
			this.lblTempHeatSink.AutoSize = true;
			this.lblTempHeatSink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTempHeatSink.Location = new System.Drawing.Point(105, 76);
			this.lblTempHeatSink.Name = "lblTempHeatSink";
			// 
			// grpGrid
			// 
			this.grpGrid.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpGrid.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpGrid.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpGrid.BorderColor = System.Drawing.Color.DarkGray;
			this.grpGrid.BorderThickness = 1F;
			this.grpGrid.Controls.Add(this.lblGridVoltageT);
			this.grpGrid.Controls.Add(this.lblGridVoltage);
			this.grpGrid.Controls.Add(this.lblGridCurrentT);
			this.grpGrid.Controls.Add(this.lblGridCurrent);
			this.grpGrid.Controls.Add(this.lblGridFreqT);
			this.grpGrid.Controls.Add(this.lblGridFreq);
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
			// 
			// lblGridVoltageT
			// 
			this.lblGridVoltageT.AutoSize = true;
			this.lblGridVoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridVoltageT.Location = new System.Drawing.Point(15, 38);
			this.lblGridVoltageT.Name = "lblGridVoltageT";
			this.lblGridVoltageT.Text = "Voltage:";
			// 
			// lblGridVoltage
			// 
			this.lblGridVoltage.AutoSize = true;
			this.lblGridVoltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridVoltage.Location = new System.Drawing.Point(105, 38);
			this.lblGridVoltage.Name = "lblGridVoltage";
			// 
			// lblGridCurrentT
			// 
			this.lblGridCurrentT.AutoSize = true;
			this.lblGridCurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridCurrentT.Location = new System.Drawing.Point(15, 57);
			this.lblGridCurrentT.Name = "lblGridCurrentT";
			this.lblGridCurrentT.Text = "Current:";
			// 
			// lblGridCurrent
			// 
			this.lblGridCurrent.AutoSize = true;
			this.lblGridCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridCurrent.Location = new System.Drawing.Point(105, 57);
			this.lblGridCurrent.Name = "lblGridCurrent";
			// 
			// lblGridFreqT
			// 
			this.lblGridFreqT.AutoSize = true;
			this.lblGridFreqT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGridFreqT.Location = new System.Drawing.Point(15, 76);
			this.lblGridFreqT.Name = "lblGridFreqT";
			this.lblGridFreqT.Text = "Frequency:";
			// 
			// lblGridFreq
			// 
			this.lblGridFreq.AutoSize = true;
			this.lblGridFreq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblGridFreq.Location = new System.Drawing.Point(105, 76);
			this.lblGridFreq.Name = "lblGridFreq";
			// 
			// grpPVArray1
			// 
			this.grpPVArray1.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpPVArray1.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpPVArray1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpPVArray1.BorderColor = System.Drawing.Color.DarkGray;
			this.grpPVArray1.BorderThickness = 1F;
			this.grpPVArray1.Controls.Add(this.lblPVA1VoltageT);
			this.grpPVArray1.Controls.Add(this.lblPVA1Voltage);
			this.grpPVArray1.Controls.Add(this.lblPVA1CurrentT);
			this.grpPVArray1.Controls.Add(this.lblPVA1Current);
			this.grpPVArray1.Controls.Add(this.lblPVA1PowerT);
			this.grpPVArray1.Controls.Add(this.lblPVA1Power);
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
			// 
			// lblPVA1VoltageT
			// 
			this.lblPVA1VoltageT.AutoSize = true;
			this.lblPVA1VoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1VoltageT.Location = new System.Drawing.Point(15, 38);
			this.lblPVA1VoltageT.Name = "lblPVA1VoltageT";
			this.lblPVA1VoltageT.Text = "Voltage:";
			// 
			// lblPVA1Voltage
			// 
			this.lblPVA1Voltage.AutoSize = true;
			this.lblPVA1Voltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Voltage.Location = new System.Drawing.Point(105, 38);
			this.lblPVA1Voltage.Name = "lblPVA1Voltage";
			// 
			// lblPVA1CurrentT
			// 
			this.lblPVA1CurrentT.AutoSize = true;
			this.lblPVA1CurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1CurrentT.Location = new System.Drawing.Point(15, 57);
			this.lblPVA1CurrentT.Name = "lblPVA1CurrentT";
			this.lblPVA1CurrentT.Text = "Current:";
			// 
			// lblPVA1Current
			// 
			this.lblPVA1Current.AutoSize = true;
			this.lblPVA1Current.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Current.Location = new System.Drawing.Point(105, 57);
			this.lblPVA1Current.Name = "lblPVA1Current";
			// 
			// lblPVA1PowerT
			// 
			this.lblPVA1PowerT.AutoSize = true;
			this.lblPVA1PowerT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPVA1PowerT.Location = new System.Drawing.Point(15, 76);
			this.lblPVA1PowerT.Name = "lblPVA1PowerT";
			this.lblPVA1PowerT.Text = "Power:";
			// 
			// lblPVA1Power
			// 
			this.lblPVA1Power.AutoSize = true;
			this.lblPVA1Power.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPVA1Power.Location = new System.Drawing.Point(105, 76);
			this.lblPVA1Power.Name = "lblPVA1Power";
			// 
			// grpInfo
			// 
			this.grpInfo.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpInfo.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.grpInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpInfo.BorderColor = System.Drawing.Color.DarkGray;
			this.grpInfo.BorderThickness = 1F;
			this.grpInfo.Controls.Add(this.lblInfoSNT);
			this.grpInfo.Controls.Add(this.lblInfoSN);
			this.grpInfo.Controls.Add(this.lblInfoPNT);
			this.grpInfo.Controls.Add(this.lblInfoPN);
			this.grpInfo.Controls.Add(this.lblInfoModelT);
			this.grpInfo.Controls.Add(this.lblInfoModel);
			this.grpInfo.Controls.Add(this.lblRackT);
			this.grpInfo.Controls.Add(this.lblRack);
			this.grpInfo.Controls.Add(this.chkMaster);
			this.grpInfo.Controls.Add(this.chkJB);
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
			// 
			// lblInfoSNT
			// 
			this.lblInfoSNT.AutoSize = true;
			this.lblInfoSNT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoSNT.Location = new System.Drawing.Point(15, 38);
			this.lblInfoSNT.Name = "lblInfoSNT";
			this.lblInfoSNT.Text = "Serial Number:";
			// 
			// lblInfoSN
			// 
			this.lblInfoSN.AutoSize = true;
			this.lblInfoSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoSN.Location = new System.Drawing.Point(110, 38);
			this.lblInfoSN.Name = "lblInfoSN";
			// 
			// lblInfoPNT
			// 
			this.lblInfoPNT.AutoSize = true;
			this.lblInfoPNT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoPNT.Location = new System.Drawing.Point(15, 57);
			this.lblInfoPNT.Name = "lblInfoPNT";
			this.lblInfoPNT.Text = "Part Number:";
			// 
			// lblInfoPN
			// 
			this.lblInfoPN.AutoSize = true;
			this.lblInfoPN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoPN.Location = new System.Drawing.Point(110, 57);
			this.lblInfoPN.Name = "lblInfoPN";
			// 
			// lblInfoModelT
			// 
			this.lblInfoModelT.AutoSize = true;
			this.lblInfoModelT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInfoModelT.Location = new System.Drawing.Point(15, 76);
			this.lblInfoModelT.Name = "lblInfoModelT";
			this.lblInfoModelT.Text = "Model:";
			// 
			// lblInfoModel
			// 
			this.lblInfoModel.AutoSize = true;
			this.lblInfoModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblInfoModel.Location = new System.Drawing.Point(110, 76);
			this.lblInfoModel.Name = "lblInfoModel";
			// 
			// lblRackT
			// 
			this.lblRackT.AutoSize = true;
			this.lblRackT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblRackT.Location = new System.Drawing.Point(290, 76);
			this.lblRackT.Name = "lblRackT";
			this.lblRackT.Text = "Rack:";
			// 
			// lblRack
			// 
			this.lblRack.AutoSize = true;
			this.lblRack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblRack.Location = new System.Drawing.Point(290, 95);
			this.lblRack.Name = "lblRack";
			// 
			// chkMaster
			// 
			this.chkMaster.AutoCheck = false;
			this.chkMaster.AutoSize = true;
			this.chkMaster.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.chkMaster.Location = new System.Drawing.Point(290, 36);
			this.chkMaster.Name = "chkMaster";
			this.chkMaster.Text = "Master";
			// 
			// chkJB
			// 
			this.chkJB.AutoCheck = false;
			this.chkJB.AutoSize = true;
			this.chkJB.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.chkJB.Location = new System.Drawing.Point(290, 55);
			this.chkJB.Name = "chkJB";
			this.chkJB.Text = "Junction box";
			// 
			// scatterGraph1
			// 
			this.scatterGraph1.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph1.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.scatterGraph1.ForeColor = System.Drawing.Color.Black;
			this.scatterGraph1.Location = new System.Drawing.Point(0, 0);
			this.scatterGraph1.Name = "scatterGraph1";
			this.scatterGraph1.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
			this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.pltPower,
			this.pltEnergy});
			this.scatterGraph1.Size = new System.Drawing.Size(873, 217);
			this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
			this.xAxis1});
			this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
			this.yAxis1,
			this.yAxis2});
			// 
			// xAxis1
			// 
			this.xAxis1.CaptionVisible = false;
			this.xAxis1.MajorDivisions.GridVisible = true;
			this.xAxis1.MajorDivisions.Interval = 3600;
			this.xAxis1.MinimumHeight = 30;
			this.xAxis1.MinorDivisions.GridVisible = true;
			this.xAxis1.MinorDivisions.Interval = 600;
			this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis1.Range = new NationalInstruments.UI.Range(0, 43200);
			// 
			// yAxis1
			// 
			this.yAxis1.Caption = "Output Power (W)";
			this.yAxis1.CaptionBackColor = System.Drawing.Color.Gold;
			this.yAxis1.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis1.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis1.MajorDivisions.GridVisible = true;
			this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis1.Range = new NationalInstruments.UI.Range(0, 1000);
			// 
			// yAxis2
			// 
			this.yAxis2.Caption = "Today Energy (Wh)";
			this.yAxis2.CaptionBackColor = System.Drawing.Color.DeepSkyBlue;
			this.yAxis2.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis2.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis2.CaptionPosition = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis2.Position = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis2.Range = new NationalInstruments.UI.Range(0, 1000);
			this.yAxis2.RightCaptionOrientation = NationalInstruments.UI.VerticalCaptionOrientation.UpsideDown;
			// 
			// pltPower
			// 
			this.pltPower.HistoryCapacity = 10000;
			this.pltPower.LineColor = System.Drawing.Color.Gold;
			this.pltPower.LineWidth = 2F;
			this.pltPower.XAxis = this.xAxis1;
			this.pltPower.YAxis = this.yAxis1;
			// 
			// pltEnergy
			// 
			this.pltEnergy.HistoryCapacity = 10000;
			this.pltEnergy.LineColor = System.Drawing.Color.DeepSkyBlue;
			this.pltEnergy.LineWidth = 2F;
			this.pltEnergy.XAxis = this.xAxis1;
			this.pltEnergy.YAxis = this.yAxis2;
			// 
			// scatterGraph2
			// 
			this.scatterGraph2.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.scatterGraph2.Border = NationalInstruments.UI.Border.None;
			this.scatterGraph2.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.scatterGraph2.ForeColor = System.Drawing.Color.Black;
			this.scatterGraph2.Location = new System.Drawing.Point(0, 217);
			this.scatterGraph2.Name = "scatterGraph2";
			this.scatterGraph2.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
			this.scatterGraph2.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.pltPV1Voltage,
			this.pltPV1Power});
			this.scatterGraph2.Size = new System.Drawing.Size(873, 217);
			this.scatterGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
			this.xAxis2});
			this.scatterGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
			this.yAxis3,
			this.yAxis4});
			// 
			// xAxis2
			// 
			this.xAxis2.CaptionVisible = false;
			this.xAxis2.MajorDivisions.GridVisible = true;
			this.xAxis2.MajorDivisions.Interval = 3600;
			this.xAxis2.MinimumHeight = 30;
			this.xAxis2.MinorDivisions.GridVisible = true;
			this.xAxis2.MinorDivisions.Interval = 600;
			this.xAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.xAxis2.Range = new NationalInstruments.UI.Range(0, 43200);
			// 
			// yAxis3
			// 
			this.yAxis3.Caption = "PV1 Voltage (V)";
			this.yAxis3.CaptionBackColor = System.Drawing.Color.LimeGreen;
			this.yAxis3.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis3.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis3.MajorDivisions.GridVisible = true;
			this.yAxis3.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis3.Range = new NationalInstruments.UI.Range(0, 1000);
			// 
			// yAxis4
			// 
			this.yAxis4.Caption = "PV1 Power (W)";
			this.yAxis4.CaptionBackColor = System.Drawing.Color.Red;
			this.yAxis4.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.yAxis4.CaptionForeColor = System.Drawing.Color.Black;
			this.yAxis4.CaptionPosition = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis4.Mode = NationalInstruments.UI.AxisMode.Fixed;
			this.yAxis4.Position = NationalInstruments.UI.YAxisPosition.Right;
			this.yAxis4.Range = new NationalInstruments.UI.Range(0, 1000);
			this.yAxis4.RightCaptionOrientation = NationalInstruments.UI.VerticalCaptionOrientation.UpsideDown;
			// 
			// pltPV1Voltage
			// 
			this.pltPV1Voltage.HistoryCapacity = 10000;
			this.pltPV1Voltage.LineColor = System.Drawing.Color.LimeGreen;
			this.pltPV1Voltage.LineWidth = 2F;
			this.pltPV1Voltage.XAxis = this.xAxis2;
			this.pltPV1Voltage.YAxis = this.yAxis3;
			// 
			// pltPV1Power
			// 
			this.pltPV1Power.HistoryCapacity = 10000;
			this.pltPV1Power.LineColor = System.Drawing.Color.Red;
			this.pltPV1Power.LineWidth = 2F;
			this.pltPV1Power.XAxis = this.xAxis2;
			this.pltPV1Power.YAxis = this.yAxis4;
			// 
			// frmEdit_Central
			// 
			this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
			this.ClientSize = new System.Drawing.Size(874, 470);
			this.Controls.Add(this.tabPage_2);
			this.Controls.Add(this.tabPage_1);
			this.Controls.Add(this.pnlTabs);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEdit_Central";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Control Panel";
			this.Load += new System.EventHandler(this.frmEdit_Central_Load);
			this.pnlTabs.ResumeLayout(false);
			this.tabPage_1.ResumeLayout(false);
			this.tabPage_2.ResumeLayout(false);
			this.grpOutPower.ResumeLayout(false);
			this.grpOutPower.PerformLayout();
			this.mtrPower.EndInit();
			this.grpEnergy.ResumeLayout(false);
			this.grpStatus.ResumeLayout(false);
			this.grpTemperature.ResumeLayout(false);
			this.grpGrid.ResumeLayout(false);
			this.grpPVArray1.ResumeLayout(false);
			this.grpInfo.ResumeLayout(false);
			this.grpInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.Panel pnlTabs;
		private System.Windows.Forms.RadioButton optTab_1;
		private System.Windows.Forms.RadioButton optTab_2;
		private System.Windows.Forms.Panel tabPage_1;
		private System.Windows.Forms.Panel tabPage_2;
		private CodeVendor.Controls.Grouper grpOutPower;
		private System.Windows.Forms.TextBox txtOutPower;
		private NationalInstruments.UI.WindowsForms.Meter mtrPower;
		private CodeVendor.Controls.Grouper grpEnergy;
		private CodeVendor.Controls.Grouper grpStatus;
		private CodeVendor.Controls.Grouper grpTemperature;
		private CodeVendor.Controls.Grouper grpGrid;
		private CodeVendor.Controls.Grouper grpPVArray1;
		private CodeVendor.Controls.Grouper grpInfo;
		private System.Windows.Forms.CheckBox chkMaster;
		private System.Windows.Forms.CheckBox chkJB;
		private System.Windows.Forms.Label lblToday;
		private System.Windows.Forms.Label txtToday;
		private System.Windows.Forms.Label lblLifetime;
		private System.Windows.Forms.Label txtLifetime;
		private System.Windows.Forms.Label lblMaxDailyPower;
		private System.Windows.Forms.Label txtMaxDailyPower;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblInverter;
		private System.Windows.Forms.Label lblAlarm;
		private System.Windows.Forms.Label lblTempSupT;
		private System.Windows.Forms.Label lblTempSup;
		private System.Windows.Forms.Label lblTempAlimT;
		private System.Windows.Forms.Label lblTempAlim;
		private System.Windows.Forms.Label lblTempHeatSinkT;
		private System.Windows.Forms.Label lblTempHeatSink;
		private System.Windows.Forms.Label lblGridVoltageT;
		private System.Windows.Forms.Label lblGridVoltage;
		private System.Windows.Forms.Label lblGridCurrentT;
		private System.Windows.Forms.Label lblGridCurrent;
		private System.Windows.Forms.Label lblGridFreqT;
		private System.Windows.Forms.Label lblGridFreq;
		private System.Windows.Forms.Label lblPVA1VoltageT;
		private System.Windows.Forms.Label lblPVA1Voltage;
		private System.Windows.Forms.Label lblPVA1CurrentT;
		private System.Windows.Forms.Label lblPVA1Current;
		private System.Windows.Forms.Label lblPVA1PowerT;
		private System.Windows.Forms.Label lblPVA1Power;
		private System.Windows.Forms.Label lblInfoSNT;
		private System.Windows.Forms.Label lblInfoSN;
		private System.Windows.Forms.Label lblInfoPNT;
		private System.Windows.Forms.Label lblInfoPN;
		private System.Windows.Forms.Label lblInfoModelT;
		private System.Windows.Forms.Label lblInfoModel;
		private System.Windows.Forms.Label lblRackT;
		private System.Windows.Forms.Label lblRack;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
		private NationalInstruments.UI.XAxis xAxis1;
		private NationalInstruments.UI.YAxis yAxis1;
		private NationalInstruments.UI.YAxis yAxis2;
		private NationalInstruments.UI.ScatterPlot pltPower;
		private NationalInstruments.UI.ScatterPlot pltEnergy;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph2;
		private NationalInstruments.UI.XAxis xAxis2;
		private NationalInstruments.UI.YAxis yAxis3;
		private NationalInstruments.UI.YAxis yAxis4;
		private NationalInstruments.UI.ScatterPlot pltPV1Voltage;
		private NationalInstruments.UI.ScatterPlot pltPV1Power;
		
		public SendCommandDelegate SendCommand;
		public IsQueueEmptyDelegate IsQueueEmpty;
		public EmptyQueueDelegate EmptyQueue;
		public PauseMonitorDelegate PauseMonitor;
		public IsPausedDelegate IsPaused;
		public StartTCPDelegate StartTCP;
		public RxOkDelegate RxOk;
		
		/// <summary>
		/// Used only to turn the inverter's alarm status into text in UpdateValues.
		/// </summary>
		sharedData shared;
		Inverter myInverter;
		int myIndex;
		
		/// <summary>
		/// Looks up localized strings by key; GetString returns null for a missing key, so a
		/// caption built by concatenation then shows only its suffix, such as " (W)".
		/// </summary>
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
		
		public frmEdit_Central(int index, Inverter inverter, sharedData mainShared)
		{
			// Must run first, because LoadChart fills plots that InitializeComponent creates.
			InitializeComponent();
			myInverter = inverter;
			myIndex = index;
			shared = mainShared;
			
			// The address picks the files: for address 2 the plots load P2.tmp, E2.tmp, PVA1V2.tmp
			// and PVA1P2.tmp from chartsPath.
			string address = myInverter.Address.ToString();
			frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\P" + address + ".tmp", pltPower);
			frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\E" + address + ".tmp", pltEnergy);
			frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA1V" + address + ".tmp", pltPV1Voltage);
			frmEdit_Rack.LoadChart(RenviLin.Chart.Chart.chartsPath + @"\PVA1P" + address + ".tmp", pltPV1Power);
		}
		
		/// <summary>
		/// Sets both X axes to run from today's midnight to the next midnight, with labels showing
		/// the time over the day and month. Any exception is swallowed, so on failure the axes keep
		/// their previous range.
		/// </summary>
		void SetXAxis()
		{
			try {
				NationalInstruments.UI.Range day = new NationalInstruments.UI.Range(DateTime.Now.Date, DateTime.Now.Date.AddHours(24));
				foreach (NationalInstruments.UI.XAxis axis in new NationalInstruments.UI.XAxis[] { xAxis1, xAxis2 }) {
					axis.Range = day;
					axis.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "HH:mm\r\ndd/MM");
				}
			} catch {}
		}
		
		/// <summary>
		/// Errors are ignored so the window still opens; the language runs before the axes, so a
		/// failure in LoadLanguage skips SetXAxis.
		/// </summary>
		void frmEdit_Central_Load(object sender, EventArgs e)
		{
			try {
				LoadLanguage();
				SetXAxis();
			} catch {}
		}
		
		/// <summary>
		/// Both radio buttons share this handler, and it fires on the button being unchecked as
		/// well as the one being checked. Each run sets both pages and borders from the current
		/// Checked states, so the result is the same whichever event comes last. The selected
		/// button gets the darker border.
		/// </summary>
		void optTab_CheckedChanged(object sender, EventArgs e)
		{
			tabPage_1.Visible = optTab_1.Checked;
			tabPage_2.Visible = optTab_2.Checked;
			optTab_1.FlatAppearance.BorderColor = optTab_1.Checked ? Color.FromArgb(64, 64, 64) : Color.DarkGray;
			optTab_2.FlatAppearance.BorderColor = optTab_2.Checked ? Color.FromArgb(64, 64, 64) : Color.DarkGray;
		}
		
		/// <summary>
		/// Sends the point to plot 0, the output power.
		/// </summary>
		public void AddPoint(double x, double y)
		{
			AddPoint(x, y, 0);
		}
		
		/// <summary>
		/// Plot 0 is the output power, 1 the daily energy, 2 the PV1 voltage and 3 the PV1 power, as
		/// frmMain's ThreadChart passes them. The plot's Y axis grows to take the point.
		/// </summary>
		public void AddPoint(double x, double y, int plot)
		{
			// An index outside 0..3 throws IndexOutOfRangeException from the array.
			NationalInstruments.UI.ScatterPlot myPlot = new NationalInstruments.UI.ScatterPlot[] { pltPower, pltEnergy, pltPV1Voltage, pltPV1Power }[plot];
			// The Y axis grows and never shrinks, and its minimum is reset to 0. For example, a
			// 0..1000 range and y = 1250 give 0..1250, and later smaller points leave it there.
			if (myPlot.YAxis.Range.Maximum < y) {
				myPlot.YAxis.Range = new NationalInstruments.UI.Range(0, y);
			}
			myPlot.PlotXYAppend(x, y);
		}
		
		/// <summary>
		/// Empties all four plots and recomputes the X axes from the clock, so they then cover the
		/// date at the time of clearing.
		/// </summary>
		public void ClearPlot()
		{
			pltPower.ClearData();
			pltEnergy.ClearData();
			pltPV1Voltage.ClearData();
			pltPV1Power.ClearData();
			SetXAxis();
		}
		
		public int Index {
			get{ return myIndex; }
		}
		
		public void LoadLanguage()
		{
			// The window title is the localized "frmEdit" string with " [Aurora Central]"
			// appended.
			this.Text = rm.GetString("frmEdit") + " [Aurora Central]";
			grpOutPower.GroupTitle = rm.GetString("grpOutPower");
			yAxis1.Caption = rm.GetString("grpOutPower") + " (W)";
			yAxis2.Caption = rm.GetString("mnuTodayEnergy") + " (Wh)";
			yAxis3.Caption = "PV1 " + rm.GetString("mnuVoltage") + " (V)";
			yAxis4.Caption = "PV1 " + rm.GetString("mnuPower") + " (W)";
			optTab_2.Text = rm.GetString("mnuPower") + " / " + rm.GetString("grpPVArray1");
			grpStatus.GroupTitle = rm.GetString("colStatus");
			grpPVArray1.GroupTitle = rm.GetString("grpPVArray1");
			grpGrid.GroupTitle = rm.GetString("grpGrid");
			grpEnergy.GroupTitle = rm.GetString("grpEnergy");
			grpInfo.GroupTitle = rm.GetString("grpInfo");
			grpTemperature.GroupTitle = rm.GetString("grpTemperature");
			
			lblPVA1VoltageT.Text = rm.GetString("lblVoltage");
			lblGridVoltageT.Text = rm.GetString("lblVoltage");
			lblPVA1CurrentT.Text = rm.GetString("lblCurrent");
			lblGridCurrentT.Text = rm.GetString("lblCurrent");
			lblPVA1PowerT.Text = rm.GetString("lblPower");
			lblGridFreqT.Text = rm.GetString("lblGridFreqT");
			lblTempSupT.Text = rm.GetString("lblTempSupT");
			lblTempAlimT.Text = rm.GetString("lblTempAlimT");
			lblTempHeatSinkT.Text = rm.GetString("lblTempHeatSinkT");
			
			lblToday.Text = rm.GetString("lblToday");
			lblLifetime.Text = rm.GetString("lblLifetime");
			lblMaxDailyPower.Text = rm.GetString("lblMaxDailyPower") + ":";
			lblInfoSNT.Text = rm.GetString("lblInfoSNT");
			lblInfoPNT.Text = rm.GetString("lblInfoPNT");
			lblInfoModelT.Text = rm.GetString("lblInfoModelT");
			lblRackT.Text = rm.GetString("grpBox4") + ":";
			chkMaster.Text = rm.GetString("chkMaster");
			chkJB.Text = rm.GetString("chkJB");
			
			// Every language load also refreshes the readings, so captions and values update
			// together.
			UpdateValues();
		}
		
		/// <summary>
		/// Serial number, model and rack are written on every call. All other fields change only
		/// when communication is St_Okay, and otherwise they keep their last shown values.
		/// </summary>
		public void UpdateValues()
		{
			double power;
			
			lblInfoSN.Text = myInverter.SN;
			lblInfoModel.Text = myInverter.Model;
			lblRack.Text = myInverter.Rack;
			
			if (myInverter.CommStatus == Inverter.CommStatuses.St_Okay) {
				lblStatus.Text = myInverter.GlobalState;
				lblInverter.Text = myInverter.InverterState;
				// Converts the alarm status to text through the shared data rather than showing
				// the raw value.
				lblAlarm.Text = shared.GetAlarmCode(myInverter.AlarmsStatus);
				
				power = myInverter.Power;
				txtOutPower.Text = power.ToString("0.0") + " W";
				// The meter range widens like the chart axes: at 7500 W it becomes 0..7500, and it
				// is never narrowed back.
				if (power > mtrPower.Range.Maximum)
					mtrPower.Range = new NationalInstruments.UI.Range(0, power);
				mtrPower.Value = power;
				
				txtToday.Text = myInverter.DailyEnergy.ToString("0.0") + " Wh";
				// The lifetime figure comes from TotalEnergyKw and is shown in kWh, while today's
				// figure is shown in Wh.
				txtLifetime.Text = myInverter.TotalEnergyKw.ToString("0.0") + " kWh";
				txtMaxDailyPower.Text = myInverter.MaxDailyPower.ToString("0.0") + " W";
				
				lblInfoPN.Text = myInverter.PN;
				chkMaster.Checked = myInverter.IsMaster;
				chkJB.Checked = myInverter.JB;
				
				lblGridVoltage.Text = myInverter.Voltage.ToString("0.0") + " V";
				lblGridCurrent.Text = myInverter.Current.ToString("0.0") + " A";
				lblGridFreq.Text = myInverter.Frequency.ToString("0.0") + " Hz";
				
				lblPVA1Voltage.Text = myInverter.Inp1Voltage.ToString("0.0") + " V";
				lblPVA1Current.Text = myInverter.Inp1Current.ToString("0.0") + " A";
				lblPVA1Power.Text = myInverter.Inp1Power.ToString("0.0") + " W";
				
				lblTempSup.Text = myInverter.TemperatureSuperVisor.ToString("0.0") + " °C";
				lblTempAlim.Text = myInverter.TemperatureAlim.ToString("0.0") + " °C";
				lblTempHeatSink.Text = myInverter.TemperatureHeatSink.ToString("0.0") + " °C";
				
				// Repaints at once so the new values appear together; a call in the non-okay
				// branch does not repaint here.
				Refresh();
			}
		}
	}
}
