using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using System.Runtime.InteropServices;
using CodeVendor.Controls;

namespace Aurora
{
    public partial class frmEdit : Form
    {
        /// <summary>
        /// Builds four stacked tab panels; only the first starts visible, and all tab buttons share
        /// one handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdit));
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.pnlTabs = new System.Windows.Forms.Panel();
            this.optTab_4 = new System.Windows.Forms.RadioButton();
            this.optTab_3 = new System.Windows.Forms.RadioButton();
            this.optTab_2 = new System.Windows.Forms.RadioButton();
            this.optTab_1 = new System.Windows.Forms.RadioButton();
            this.tabPage_1 = new System.Windows.Forms.Panel();
            this.grpOther = new CodeVendor.Controls.Grouper();
            this.lblGroundingT = new System.Windows.Forms.Label();
            this.lblGrounding = new System.Windows.Forms.Label();
            this.lblGenFreqT = new System.Windows.Forms.Label();
            this.lblGenFreqUnit = new System.Windows.Forms.Label();
            this.lblGenFreq = new System.Windows.Forms.Label();
            this.lblIleak = new System.Windows.Forms.Label();
            this.lblRiso = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtIleak = new System.Windows.Forms.Label();
            this.txtRiso = new System.Windows.Forms.Label();
            this.grpOutPower = new CodeVendor.Controls.Grouper();
            this.txtOutPower = new System.Windows.Forms.TextBox();
            this.mtrPower = new NationalInstruments.UI.WindowsForms.Meter();
            this.grpPVArray1 = new CodeVendor.Controls.Grouper();
            this.lblPVA1PowerT = new System.Windows.Forms.Label();
            this.lblPVA1CurrentT = new System.Windows.Forms.Label();
            this.lblPVA1VoltageT = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPVA1Power = new System.Windows.Forms.Label();
            this.lblPVA1Current = new System.Windows.Forms.Label();
            this.lblPVA1Voltage = new System.Windows.Forms.Label();
            this.grpOutPowerChart = new CodeVendor.Controls.Grouper();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPower = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.grpInfo = new CodeVendor.Controls.Grouper();
            this.lblInfoReferenceT = new System.Windows.Forms.Label();
            this.lblInfoModelT = new System.Windows.Forms.Label();
            this.lblInfoPNT = new System.Windows.Forms.Label();
            this.lblInfoSNT = new System.Windows.Forms.Label();
            this.lblInfoWkYT = new System.Windows.Forms.Label();
            this.lblInfoModel = new System.Windows.Forms.Label();
            this.lblInfoWkY = new System.Windows.Forms.Label();
            this.lblInfoPN = new System.Windows.Forms.Label();
            this.lblInfoSN = new System.Windows.Forms.Label();
            this.lblInfoReference = new System.Windows.Forms.Label();
            this.grpStatus = new CodeVendor.Controls.Grouper();
            this.lblConvertersT = new System.Windows.Forms.Label();
            this.grpConverters = new System.Windows.Forms.GroupBox();
            this.lblDcDc1T = new System.Windows.Forms.Label();
            this.lblInverterT = new System.Windows.Forms.Label();
            this.lblDcDc1 = new System.Windows.Forms.Label();
            this.lblInverter = new System.Windows.Forms.Label();
            this.lblDcDc2 = new System.Windows.Forms.Label();
            this.lblDcDc2T = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatusSleep = new System.Windows.Forms.Label();
            this.pctStatus_4 = new System.Windows.Forms.PictureBox();
            this.lblStatusGFI = new System.Windows.Forms.Label();
            this.pctStatus_3 = new System.Windows.Forms.PictureBox();
            this.lblStatusFault = new System.Windows.Forms.Label();
            this.pctStatus_2 = new System.Windows.Forms.PictureBox();
            this.lblStatusPower = new System.Windows.Forms.Label();
            this.pctStatus_1 = new System.Windows.Forms.PictureBox();
            this.grpTemperature = new CodeVendor.Controls.Grouper();
            this.lblTempT = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.grpGrid = new CodeVendor.Controls.Grouper();
            this.lblGridFreqT = new System.Windows.Forms.Label();
            this.lblGridCurrentT = new System.Windows.Forms.Label();
            this.lblGridVoltageT = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblGridFreq = new System.Windows.Forms.Label();
            this.lblGridCurrent = new System.Windows.Forms.Label();
            this.lblGridVoltage = new System.Windows.Forms.Label();
            this.grpPVArray2 = new CodeVendor.Controls.Grouper();
            this.lblPVA2PowerT = new System.Windows.Forms.Label();
            this.lblPVA2CurrentT = new System.Windows.Forms.Label();
            this.lblPVA2VoltageT = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPVA2Power = new System.Windows.Forms.Label();
            this.lblPVA2Current = new System.Windows.Forms.Label();
            this.lblPVA2Voltage = new System.Windows.Forms.Label();
            this.grpEnergy = new CodeVendor.Controls.Grouper();
            this.lblMaxPower = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblMaxDailyPower = new System.Windows.Forms.Label();
            this.lblLifetime = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMaxDailyPower = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLifetime = new System.Windows.Forms.Label();
            this.txtToday = new System.Windows.Forms.Label();
            this.txtMaxPower = new System.Windows.Forms.Label();
            this.grpPower = new CodeVendor.Controls.Grouper();
            this.lblPower = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPVPower = new System.Windows.Forms.Label();
            this.tabPage_2 = new System.Windows.Forms.Panel();
            this.cmdNewWin = new System.Windows.Forms.Button();
            this.optEnergyH_9 = new System.Windows.Forms.RadioButton();
            this.grpEnergyPeriod = new CodeVendor.Controls.Grouper();
            this.lblEnergyPeriod = new System.Windows.Forms.Label();
            this.cmdReload = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cmdChart = new System.Windows.Forms.Button();
            this.optEnergyH_8 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_7 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_6 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_5 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_4 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_3 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_2 = new System.Windows.Forms.RadioButton();
            this.optEnergyH_1 = new System.Windows.Forms.RadioButton();
            this.chtEnergy = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.curAvg = new NationalInstruments.UI.XYCursor();
            this.histogramPlot = new NationalInstruments.UI.ScatterPlot();
            this.histogramXAxis = new NationalInstruments.UI.XAxis();
            this.histogramYAxis = new NationalInstruments.UI.YAxis();
            this.histogramPlot2 = new NationalInstruments.UI.ScatterPlot();
            this.histogramXAxis2 = new NationalInstruments.UI.XAxis();
            this.histogramYAxis2 = new NationalInstruments.UI.YAxis();
            this.tabPage_3 = new System.Windows.Forms.Panel();
            this.grpWGF = new CodeVendor.Controls.Grouper();
            this.graphWGF = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltWGF = new NationalInstruments.UI.ScatterPlot();
            this.xAxisWGF = new NationalInstruments.UI.XAxis();
            this.yAxisWGF = new NationalInstruments.UI.YAxis();
            this.pctLedOff = new System.Windows.Forms.PictureBox();
            this.grpPV2PowerChart = new CodeVendor.Controls.Grouper();
            this.graphPV2Power = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPV2Power = new NationalInstruments.UI.ScatterPlot();
            this.xAxisPV2Power = new NationalInstruments.UI.XAxis();
            this.yAxisPV2Power = new NationalInstruments.UI.YAxis();
            this.grpPV1PowerChart = new CodeVendor.Controls.Grouper();
            this.graphPV1Power = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPV1Power = new NationalInstruments.UI.ScatterPlot();
            this.xAxisPV1Power = new NationalInstruments.UI.XAxis();
            this.yAxisPV1Power = new NationalInstruments.UI.YAxis();
            this.grpPV2VoltageChart = new CodeVendor.Controls.Grouper();
            this.graphPV2Voltage = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPV2Voltage = new NationalInstruments.UI.ScatterPlot();
            this.xAxisPV2Voltage = new NationalInstruments.UI.XAxis();
            this.yAxis3 = new NationalInstruments.UI.YAxis();
            this.grpPV1VoltageChart = new CodeVendor.Controls.Grouper();
            this.graphPV1Voltage = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.pltPV1Voltage = new NationalInstruments.UI.ScatterPlot();
            this.xAxisPV1Voltage = new NationalInstruments.UI.XAxis();
            this.yAxisPV1Voltage = new NationalInstruments.UI.YAxis();
            this.tabPage_4 = new System.Windows.Forms.Panel();
            this.pctInverter8 = new System.Windows.Forms.PictureBox();
            this.pctInverter7 = new System.Windows.Forms.PictureBox();
            this.pctInverter6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pctPanel2_L2 = new System.Windows.Forms.PictureBox();
            this.pctPanel1_L2 = new System.Windows.Forms.PictureBox();
            this.pctInverter5 = new System.Windows.Forms.PictureBox();
            this.pctInverter3 = new System.Windows.Forms.PictureBox();
            this.pctInverter4 = new System.Windows.Forms.PictureBox();
            this.grpTotal = new CodeVendor.Controls.Grouper();
            this.label20 = new System.Windows.Forms.Label();
            this.lblToday2 = new System.Windows.Forms.Label();
            this.lblTodayEnergyT = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tnkToday = new NationalInstruments.UI.WindowsForms.Tank();
            this.label18 = new System.Windows.Forms.Label();
            this.lblOutPower = new System.Windows.Forms.Label();
            this.lblOutPowerT = new System.Windows.Forms.Label();
            this.pctPanel2_L1 = new System.Windows.Forms.PictureBox();
            this.pctPanel1_L1 = new System.Windows.Forms.PictureBox();
            this.grpPowerIn = new CodeVendor.Controls.Grouper();
            this.label35 = new System.Windows.Forms.Label();
            this.lblPowerIn = new System.Windows.Forms.Label();
            this.lblPowerInT = new System.Windows.Forms.Label();
            this.grpPanel2 = new CodeVendor.Controls.Grouper();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblPVA2Powerb = new System.Windows.Forms.Label();
            this.lblPVA2PowerTb = new System.Windows.Forms.Label();
            this.lblPVA2Currentb = new System.Windows.Forms.Label();
            this.lblPVA2CurrentTb = new System.Windows.Forms.Label();
            this.lblPVA2Voltageb = new System.Windows.Forms.Label();
            this.lblPVA2VoltageTb = new System.Windows.Forms.Label();
            this.grpPanel1 = new CodeVendor.Controls.Grouper();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblPVA1Powerb = new System.Windows.Forms.Label();
            this.lblPVA1PowerTb = new System.Windows.Forms.Label();
            this.lblPVA1Currentb = new System.Windows.Forms.Label();
            this.lblPVA1CurrentTb = new System.Windows.Forms.Label();
            this.lblPVA1Voltageb = new System.Windows.Forms.Label();
            this.lblPVA1VoltageTb = new System.Windows.Forms.Label();
            this.pctInverter1 = new System.Windows.Forms.PictureBox();
            this.pctSun = new System.Windows.Forms.PictureBox();
            this.pctPanel2 = new System.Windows.Forms.PictureBox();
            this.pctPanel1 = new System.Windows.Forms.PictureBox();
            this.pctInverter2 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pctLedGreen = new System.Windows.Forms.PictureBox();
            this.pctLedRed = new System.Windows.Forms.PictureBox();
            this.pctLedYellow = new System.Windows.Forms.PictureBox();
            this.pctLedCritical = new System.Windows.Forms.PictureBox();
            this.pnlTabs.SuspendLayout();
            this.tabPage_1.SuspendLayout();
            this.grpOther.SuspendLayout();
            this.grpOutPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtrPower)).BeginInit();
            this.grpPVArray1.SuspendLayout();
            this.grpOutPowerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            this.grpInfo.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.grpConverters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_1)).BeginInit();
            this.grpTemperature.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.grpPVArray2.SuspendLayout();
            this.grpEnergy.SuspendLayout();
            this.grpPower.SuspendLayout();
            this.tabPage_2.SuspendLayout();
            this.grpEnergyPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curAvg)).BeginInit();
            this.tabPage_3.SuspendLayout();
            this.grpWGF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphWGF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedOff)).BeginInit();
            this.grpPV2PowerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPV2Power)).BeginInit();
            this.grpPV1PowerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPV1Power)).BeginInit();
            this.grpPV2VoltageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPV2Voltage)).BeginInit();
            this.grpPV1VoltageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPV1Voltage)).BeginInit();
            this.tabPage_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2_L2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1_L2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter4)).BeginInit();
            this.grpTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tnkToday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2_L1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1_L1)).BeginInit();
            this.grpPowerIn.SuspendLayout();
            this.grpPanel2.SuspendLayout();
            this.grpPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedCritical)).BeginInit();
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
            this.pnlTabs.Controls.Add(this.optTab_4);
            this.pnlTabs.Controls.Add(this.optTab_3);
            this.pnlTabs.Controls.Add(this.optTab_2);
            this.pnlTabs.Controls.Add(this.optTab_1);
            this.pnlTabs.Location = new System.Drawing.Point(0, 503);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(873, 36);
            this.pnlTabs.TabIndex = 92;
            // 
            // optTab_4
            // 
            this.optTab_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.optTab_4.BackColor = System.Drawing.Color.LightGray;
            this.optTab_4.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optTab_4.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optTab_4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optTab_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optTab_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTab_4.ForeColor = System.Drawing.Color.Black;
            this.optTab_4.Image = ((System.Drawing.Image)(resources.GetObject("optTab_4.Image")));
            this.optTab_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optTab_4.Location = new System.Drawing.Point(494, 5);
            this.optTab_4.Name = "optTab_4";
            this.optTab_4.Size = new System.Drawing.Size(160, 26);
            this.optTab_4.TabIndex = 35;
            this.optTab_4.Text = "Sistema";
            this.optTab_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optTab_4.UseVisualStyleBackColor = false;
            this.optTab_4.CheckedChanged += new System.EventHandler(this.optTab_1_CheckedChanged);
            // 
            // optTab_3
            // 
            this.optTab_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.optTab_3.BackColor = System.Drawing.Color.LightGray;
            this.optTab_3.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optTab_3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optTab_3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optTab_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optTab_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTab_3.ForeColor = System.Drawing.Color.Black;
            this.optTab_3.Image = global::Aurora.Properties.Resources.input;
            this.optTab_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optTab_3.Location = new System.Drawing.Point(331, 5);
            this.optTab_3.Name = "optTab_3";
            this.optTab_3.Size = new System.Drawing.Size(160, 26);
            this.optTab_3.TabIndex = 34;
            this.optTab_3.Text = "Stringhe";
            this.optTab_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optTab_3.UseVisualStyleBackColor = false;
            this.optTab_3.CheckedChanged += new System.EventHandler(this.optTab_1_CheckedChanged);
            // 
            // optTab_2
            // 
            this.optTab_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.optTab_2.BackColor = System.Drawing.Color.LightGray;
            this.optTab_2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optTab_2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optTab_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optTab_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optTab_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTab_2.ForeColor = System.Drawing.Color.Black;
            this.optTab_2.Image = global::Aurora.Properties.Resources.battery1;
            this.optTab_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optTab_2.Location = new System.Drawing.Point(168, 5);
            this.optTab_2.Name = "optTab_2";
            this.optTab_2.Size = new System.Drawing.Size(160, 26);
            this.optTab_2.TabIndex = 33;
            this.optTab_2.Text = "Resoconto Energetico";
            this.optTab_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optTab_2.UseVisualStyleBackColor = false;
            this.optTab_2.CheckedChanged += new System.EventHandler(this.optTab_1_CheckedChanged);
            // 
            // optTab_1
            // 
            this.optTab_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.optTab_1.BackColor = System.Drawing.Color.LightGray;
            this.optTab_1.Checked = true;
            this.optTab_1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.optTab_1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optTab_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optTab_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optTab_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTab_1.ForeColor = System.Drawing.Color.Black;
            this.optTab_1.Image = ((System.Drawing.Image)(resources.GetObject("optTab_1.Image")));
            this.optTab_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optTab_1.Location = new System.Drawing.Point(5, 5);
            this.optTab_1.Name = "optTab_1";
            this.optTab_1.Size = new System.Drawing.Size(160, 26);
            this.optTab_1.TabIndex = 32;
            this.optTab_1.TabStop = true;
            this.optTab_1.Text = "Inverter";
            this.optTab_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optTab_1.UseVisualStyleBackColor = false;
            this.optTab_1.CheckedChanged += new System.EventHandler(this.optTab_1_CheckedChanged);
            // 
            // tabPage_1
            // 
            this.tabPage_1.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.tabPage_1.Controls.Add(this.grpOther);
            this.tabPage_1.Controls.Add(this.grpOutPower);
            this.tabPage_1.Controls.Add(this.grpPVArray1);
            this.tabPage_1.Controls.Add(this.grpOutPowerChart);
            this.tabPage_1.Controls.Add(this.grpInfo);
            this.tabPage_1.Controls.Add(this.grpStatus);
            this.tabPage_1.Controls.Add(this.grpTemperature);
            this.tabPage_1.Controls.Add(this.grpGrid);
            this.tabPage_1.Controls.Add(this.grpPVArray2);
            this.tabPage_1.Controls.Add(this.grpEnergy);
            this.tabPage_1.Controls.Add(this.grpPower);
            this.tabPage_1.Location = new System.Drawing.Point(0, 0);
            this.tabPage_1.Name = "tabPage_1";
            this.tabPage_1.Size = new System.Drawing.Size(873, 503);
            this.tabPage_1.TabIndex = 93;
            // 
            // grpOther
            // 
            this.grpOther.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpOther.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpOther.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpOther.BorderColor = System.Drawing.Color.DarkGray;
            this.grpOther.BorderThickness = 1F;
            this.grpOther.Controls.Add(this.lblGroundingT);
            this.grpOther.Controls.Add(this.lblGrounding);
            this.grpOther.Controls.Add(this.lblGenFreqT);
            this.grpOther.Controls.Add(this.lblGenFreqUnit);
            this.grpOther.Controls.Add(this.lblGenFreq);
            this.grpOther.Controls.Add(this.lblIleak);
            this.grpOther.Controls.Add(this.lblRiso);
            this.grpOther.Controls.Add(this.label27);
            this.grpOther.Controls.Add(this.label28);
            this.grpOther.Controls.Add(this.txtIleak);
            this.grpOther.Controls.Add(this.txtRiso);
            this.grpOther.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpOther.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOther.ForeColor = System.Drawing.Color.Black;
            this.grpOther.GroupImage = null;
            this.grpOther.GroupTitle = "Other";
            this.grpOther.Location = new System.Drawing.Point(217, 389);
            this.grpOther.Name = "grpOther";
            this.grpOther.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpOther.PaintGroupBox = false;
            this.grpOther.RoundCorners = 10;
            this.grpOther.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpOther.ShadowControl = true;
            this.grpOther.ShadowThickness = 3;
            this.grpOther.Size = new System.Drawing.Size(217, 106);
            this.grpOther.TabIndex = 92;
            // 
            // lblGroundingT
            // 
            this.lblGroundingT.AutoSize = true;
            this.lblGroundingT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroundingT.Location = new System.Drawing.Point(15, 83);
            this.lblGroundingT.Margin = new System.Windows.Forms.Padding(3);
            this.lblGroundingT.Name = "lblGroundingT";
            this.lblGroundingT.Size = new System.Drawing.Size(60, 13);
            this.lblGroundingT.TabIndex = 56;
            this.lblGroundingT.Text = "Grounding:";
            this.lblGroundingT.Visible = false;
            // 
            // lblGrounding
            // 
            this.lblGrounding.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrounding.Location = new System.Drawing.Point(88, 83);
            this.lblGrounding.Margin = new System.Windows.Forms.Padding(3);
            this.lblGrounding.Name = "lblGrounding";
            this.lblGrounding.Size = new System.Drawing.Size(88, 13);
            this.lblGrounding.TabIndex = 57;
            this.lblGrounding.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrounding.Visible = false;
            // 
            // lblGenFreqT
            // 
            this.lblGenFreqT.AutoSize = true;
            this.lblGenFreqT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenFreqT.Location = new System.Drawing.Point(14, 67);
            this.lblGenFreqT.Margin = new System.Windows.Forms.Padding(3);
            this.lblGenFreqT.Name = "lblGenFreqT";
            this.lblGenFreqT.Size = new System.Drawing.Size(114, 13);
            this.lblGenFreqT.TabIndex = 53;
            this.lblGenFreqT.Text = "Generator Frequency:";
            this.lblGenFreqT.Visible = false;
            // 
            // lblGenFreqUnit
            // 
            this.lblGenFreqUnit.AutoSize = true;
            this.lblGenFreqUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenFreqUnit.Location = new System.Drawing.Point(174, 67);
            this.lblGenFreqUnit.Margin = new System.Windows.Forms.Padding(3);
            this.lblGenFreqUnit.Name = "lblGenFreqUnit";
            this.lblGenFreqUnit.Size = new System.Drawing.Size(19, 13);
            this.lblGenFreqUnit.TabIndex = 55;
            this.lblGenFreqUnit.Text = "Hz";
            this.lblGenFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGenFreqUnit.Visible = false;
            // 
            // lblGenFreq
            // 
            this.lblGenFreq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenFreq.Location = new System.Drawing.Point(87, 67);
            this.lblGenFreq.Margin = new System.Windows.Forms.Padding(3);
            this.lblGenFreq.Name = "lblGenFreq";
            this.lblGenFreq.Size = new System.Drawing.Size(88, 13);
            this.lblGenFreq.TabIndex = 54;
            this.lblGenFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGenFreq.Visible = false;
            // 
            // lblIleak
            // 
            this.lblIleak.AutoSize = true;
            this.lblIleak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIleak.Location = new System.Drawing.Point(14, 50);
            this.lblIleak.Margin = new System.Windows.Forms.Padding(3);
            this.lblIleak.Name = "lblIleak";
            this.lblIleak.Size = new System.Drawing.Size(34, 13);
            this.lblIleak.TabIndex = 49;
            this.lblIleak.Text = "Ileak:";
            // 
            // lblRiso
            // 
            this.lblRiso.AutoSize = true;
            this.lblRiso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiso.Location = new System.Drawing.Point(14, 33);
            this.lblRiso.Margin = new System.Windows.Forms.Padding(3);
            this.lblRiso.Name = "lblRiso";
            this.lblRiso.Size = new System.Drawing.Size(31, 13);
            this.lblRiso.TabIndex = 47;
            this.lblRiso.Text = "Riso:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(174, 50);
            this.label27.Margin = new System.Windows.Forms.Padding(3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 13);
            this.label27.TabIndex = 52;
            this.label27.Text = "mA";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(174, 33);
            this.label28.Margin = new System.Windows.Forms.Padding(3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 51;
            this.label28.Text = "MOhm";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIleak
            // 
            this.txtIleak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIleak.Location = new System.Drawing.Point(87, 50);
            this.txtIleak.Margin = new System.Windows.Forms.Padding(3);
            this.txtIleak.Name = "txtIleak";
            this.txtIleak.Size = new System.Drawing.Size(88, 13);
            this.txtIleak.TabIndex = 50;
            this.txtIleak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRiso
            // 
            this.txtRiso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRiso.Location = new System.Drawing.Point(87, 33);
            this.txtRiso.Margin = new System.Windows.Forms.Padding(3);
            this.txtRiso.Name = "txtRiso";
            this.txtRiso.Size = new System.Drawing.Size(88, 13);
            this.txtRiso.TabIndex = 48;
            this.txtRiso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.grpOutPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOutPower.ForeColor = System.Drawing.Color.Black;
            this.grpOutPower.GroupImage = null;
            this.grpOutPower.GroupTitle = "Output Power";
            this.grpOutPower.Location = new System.Drawing.Point(12, 10);
            this.grpOutPower.Name = "grpOutPower";
            this.grpOutPower.Padding = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.grpOutPower.PaintGroupBox = false;
            this.grpOutPower.RoundCorners = 10;
            this.grpOutPower.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpOutPower.ShadowControl = true;
            this.grpOutPower.ShadowThickness = 3;
            this.grpOutPower.Size = new System.Drawing.Size(237, 161);
            this.grpOutPower.TabIndex = 77;
            // 
            // txtOutPower
            // 
            this.txtOutPower.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.txtOutPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutPower.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtOutPower.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutPower.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtOutPower.Location = new System.Drawing.Point(5, 128);
            this.txtOutPower.Name = "txtOutPower";
            this.txtOutPower.Size = new System.Drawing.Size(227, 23);
            this.txtOutPower.TabIndex = 17;
            this.txtOutPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mtrPower
            // 
            this.mtrPower.CaptionBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mtrPower.CaptionForeColor = System.Drawing.Color.White;
            this.mtrPower.DialColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.mtrPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.mtrPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtrPower.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mtrPower.Location = new System.Drawing.Point(5, 10);
            this.mtrPower.Name = "mtrPower";
            this.mtrPower.PointerColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mtrPower.Range = new NationalInstruments.UI.Range(0D, 20000D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(0D, 10000D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.496D);
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(10000D, 20000D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill3.Range = new NationalInstruments.UI.Range(20000D, 100000D);
            scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
            this.mtrPower.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2,
            scaleRangeFill3});
            this.mtrPower.Size = new System.Drawing.Size(227, 116);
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
            this.grpPVArray1.Controls.Add(this.lblPVA1PowerT);
            this.grpPVArray1.Controls.Add(this.lblPVA1CurrentT);
            this.grpPVArray1.Controls.Add(this.lblPVA1VoltageT);
            this.grpPVArray1.Controls.Add(this.label9);
            this.grpPVArray1.Controls.Add(this.label8);
            this.grpPVArray1.Controls.Add(this.label7);
            this.grpPVArray1.Controls.Add(this.lblPVA1Power);
            this.grpPVArray1.Controls.Add(this.lblPVA1Current);
            this.grpPVArray1.Controls.Add(this.lblPVA1Voltage);
            this.grpPVArray1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPVArray1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPVArray1.ForeColor = System.Drawing.Color.Black;
            this.grpPVArray1.GroupImage = null;
            this.grpPVArray1.GroupTitle = "PV Array 1";
            this.grpPVArray1.Location = new System.Drawing.Point(12, 176);
            this.grpPVArray1.Name = "grpPVArray1";
            this.grpPVArray1.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPVArray1.PaintGroupBox = false;
            this.grpPVArray1.RoundCorners = 10;
            this.grpPVArray1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPVArray1.ShadowControl = true;
            this.grpPVArray1.ShadowThickness = 3;
            this.grpPVArray1.Size = new System.Drawing.Size(199, 93);
            this.grpPVArray1.TabIndex = 80;
            // 
            // lblPVA1PowerT
            // 
            this.lblPVA1PowerT.AutoSize = true;
            this.lblPVA1PowerT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1PowerT.Location = new System.Drawing.Point(14, 67);
            this.lblPVA1PowerT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1PowerT.Name = "lblPVA1PowerT";
            this.lblPVA1PowerT.Size = new System.Drawing.Size(41, 13);
            this.lblPVA1PowerT.TabIndex = 51;
            this.lblPVA1PowerT.Text = "Power:";
            // 
            // lblPVA1CurrentT
            // 
            this.lblPVA1CurrentT.AutoSize = true;
            this.lblPVA1CurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1CurrentT.Location = new System.Drawing.Point(14, 50);
            this.lblPVA1CurrentT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1CurrentT.Name = "lblPVA1CurrentT";
            this.lblPVA1CurrentT.Size = new System.Drawing.Size(48, 13);
            this.lblPVA1CurrentT.TabIndex = 49;
            this.lblPVA1CurrentT.Text = "Current:";
            // 
            // lblPVA1VoltageT
            // 
            this.lblPVA1VoltageT.AutoSize = true;
            this.lblPVA1VoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1VoltageT.Location = new System.Drawing.Point(14, 33);
            this.lblPVA1VoltageT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1VoltageT.Name = "lblPVA1VoltageT";
            this.lblPVA1VoltageT.Size = new System.Drawing.Size(47, 13);
            this.lblPVA1VoltageT.TabIndex = 47;
            this.lblPVA1VoltageT.Text = "Voltage:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(167, 67);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 55;
            this.label9.Text = "W";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(167, 50);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 54;
            this.label8.Text = "A";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(167, 33);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "V";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVA1Power
            // 
            this.lblPVA1Power.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Power.Location = new System.Drawing.Point(78, 67);
            this.lblPVA1Power.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Power.Name = "lblPVA1Power";
            this.lblPVA1Power.Size = new System.Drawing.Size(90, 13);
            this.lblPVA1Power.TabIndex = 52;
            this.lblPVA1Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVA1Current
            // 
            this.lblPVA1Current.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Current.Location = new System.Drawing.Point(78, 50);
            this.lblPVA1Current.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Current.Name = "lblPVA1Current";
            this.lblPVA1Current.Size = new System.Drawing.Size(90, 13);
            this.lblPVA1Current.TabIndex = 50;
            this.lblPVA1Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVA1Voltage
            // 
            this.lblPVA1Voltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Voltage.Location = new System.Drawing.Point(78, 33);
            this.lblPVA1Voltage.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Voltage.Name = "lblPVA1Voltage";
            this.lblPVA1Voltage.Size = new System.Drawing.Size(90, 13);
            this.lblPVA1Voltage.TabIndex = 48;
            this.lblPVA1Voltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpOutPowerChart
            // 
            this.grpOutPowerChart.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpOutPowerChart.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpOutPowerChart.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpOutPowerChart.BorderColor = System.Drawing.Color.DarkGray;
            this.grpOutPowerChart.BorderThickness = 1F;
            this.grpOutPowerChart.Controls.Add(this.scatterGraph1);
            this.grpOutPowerChart.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpOutPowerChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOutPowerChart.ForeColor = System.Drawing.Color.Black;
            this.grpOutPowerChart.GroupImage = null;
            this.grpOutPowerChart.GroupTitle = "Output Power";
            this.grpOutPowerChart.Location = new System.Drawing.Point(440, 176);
            this.grpOutPowerChart.Name = "grpOutPowerChart";
            this.grpOutPowerChart.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpOutPowerChart.PaintGroupBox = false;
            this.grpOutPowerChart.RoundCorners = 10;
            this.grpOutPowerChart.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpOutPowerChart.ShadowControl = true;
            this.grpOutPowerChart.ShadowThickness = 3;
            this.grpOutPowerChart.Size = new System.Drawing.Size(422, 319);
            this.grpOutPowerChart.TabIndex = 91;
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scatterGraph1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scatterGraph1.InteractionMode = NationalInstruments.UI.GraphInteractionModes.DragCursor;
            this.scatterGraph1.Location = new System.Drawing.Point(15, 35);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltPower});
            this.scatterGraph1.Size = new System.Drawing.Size(392, 274);
            this.scatterGraph1.TabIndex = 91;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxis1});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxis1});
            // 
            // pltPower
            // 
            this.pltPower.HistoryCapacity = 10000;
            this.pltPower.LineWidth = 2F;
            this.pltPower.XAxis = this.xAxis1;
            this.pltPower.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time";
            this.xAxis1.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.CaptionVisible = false;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 3600D;
            this.xAxis1.MinimumHeight = 30;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 600D;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxis1.Tag = "X";
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "W";
            this.yAxis1.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.Interval = 10D;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 3000D);
            this.yAxis1.Tag = "Y";
            // 
            // grpInfo
            // 
            this.grpInfo.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpInfo.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpInfo.BorderColor = System.Drawing.Color.DarkGray;
            this.grpInfo.BorderThickness = 1F;
            this.grpInfo.Controls.Add(this.lblInfoReferenceT);
            this.grpInfo.Controls.Add(this.lblInfoModelT);
            this.grpInfo.Controls.Add(this.lblInfoPNT);
            this.grpInfo.Controls.Add(this.lblInfoSNT);
            this.grpInfo.Controls.Add(this.lblInfoWkYT);
            this.grpInfo.Controls.Add(this.lblInfoModel);
            this.grpInfo.Controls.Add(this.lblInfoWkY);
            this.grpInfo.Controls.Add(this.lblInfoPN);
            this.grpInfo.Controls.Add(this.lblInfoSN);
            this.grpInfo.Controls.Add(this.lblInfoReference);
            this.grpInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInfo.ForeColor = System.Drawing.Color.Black;
            this.grpInfo.GroupImage = null;
            this.grpInfo.GroupTitle = "Information";
            this.grpInfo.Location = new System.Drawing.Point(584, 10);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpInfo.PaintGroupBox = false;
            this.grpInfo.RoundCorners = 10;
            this.grpInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpInfo.ShadowControl = true;
            this.grpInfo.ShadowThickness = 3;
            this.grpInfo.Size = new System.Drawing.Size(278, 161);
            this.grpInfo.TabIndex = 82;
            // 
            // lblInfoReferenceT
            // 
            this.lblInfoReferenceT.AutoSize = true;
            this.lblInfoReferenceT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoReferenceT.Location = new System.Drawing.Point(14, 130);
            this.lblInfoReferenceT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoReferenceT.Name = "lblInfoReferenceT";
            this.lblInfoReferenceT.Size = new System.Drawing.Size(108, 13);
            this.lblInfoReferenceT.TabIndex = 49;
            this.lblInfoReferenceT.Text = "Reference Standard:";
            // 
            // lblInfoModelT
            // 
            this.lblInfoModelT.AutoSize = true;
            this.lblInfoModelT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoModelT.Location = new System.Drawing.Point(14, 107);
            this.lblInfoModelT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoModelT.Name = "lblInfoModelT";
            this.lblInfoModelT.Size = new System.Drawing.Size(39, 13);
            this.lblInfoModelT.TabIndex = 47;
            this.lblInfoModelT.Text = "Model:";
            // 
            // lblInfoPNT
            // 
            this.lblInfoPNT.AutoSize = true;
            this.lblInfoPNT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPNT.Location = new System.Drawing.Point(14, 84);
            this.lblInfoPNT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoPNT.Name = "lblInfoPNT";
            this.lblInfoPNT.Size = new System.Drawing.Size(71, 13);
            this.lblInfoPNT.TabIndex = 43;
            this.lblInfoPNT.Text = "Part Number:";
            // 
            // lblInfoSNT
            // 
            this.lblInfoSNT.AutoSize = true;
            this.lblInfoSNT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoSNT.Location = new System.Drawing.Point(14, 38);
            this.lblInfoSNT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoSNT.Name = "lblInfoSNT";
            this.lblInfoSNT.Size = new System.Drawing.Size(77, 13);
            this.lblInfoSNT.TabIndex = 26;
            this.lblInfoSNT.Text = "Serial Number:";
            // 
            // lblInfoWkYT
            // 
            this.lblInfoWkYT.AutoSize = true;
            this.lblInfoWkYT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoWkYT.Location = new System.Drawing.Point(14, 61);
            this.lblInfoWkYT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoWkYT.Name = "lblInfoWkYT";
            this.lblInfoWkYT.Size = new System.Drawing.Size(70, 13);
            this.lblInfoWkYT.TabIndex = 45;
            this.lblInfoWkYT.Text = "Week / Year:";
            // 
            // lblInfoModel
            // 
            this.lblInfoModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoModel.Location = new System.Drawing.Point(89, 107);
            this.lblInfoModel.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoModel.Name = "lblInfoModel";
            this.lblInfoModel.Size = new System.Drawing.Size(175, 13);
            this.lblInfoModel.TabIndex = 48;
            this.lblInfoModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoWkY
            // 
            this.lblInfoWkY.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoWkY.Location = new System.Drawing.Point(89, 61);
            this.lblInfoWkY.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoWkY.Name = "lblInfoWkY";
            this.lblInfoWkY.Size = new System.Drawing.Size(175, 13);
            this.lblInfoWkY.TabIndex = 46;
            this.lblInfoWkY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoPN
            // 
            this.lblInfoPN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPN.Location = new System.Drawing.Point(89, 84);
            this.lblInfoPN.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoPN.Name = "lblInfoPN";
            this.lblInfoPN.Size = new System.Drawing.Size(175, 13);
            this.lblInfoPN.TabIndex = 44;
            this.lblInfoPN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoSN
            // 
            this.lblInfoSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoSN.Location = new System.Drawing.Point(89, 38);
            this.lblInfoSN.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoSN.Name = "lblInfoSN";
            this.lblInfoSN.Size = new System.Drawing.Size(175, 13);
            this.lblInfoSN.TabIndex = 42;
            this.lblInfoSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoReference
            // 
            this.lblInfoReference.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoReference.Location = new System.Drawing.Point(89, 130);
            this.lblInfoReference.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfoReference.Name = "lblInfoReference";
            this.lblInfoReference.Size = new System.Drawing.Size(175, 13);
            this.lblInfoReference.TabIndex = 50;
            this.lblInfoReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpStatus
            // 
            this.grpStatus.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpStatus.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpStatus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpStatus.BorderColor = System.Drawing.Color.DarkGray;
            this.grpStatus.BorderThickness = 1F;
            this.grpStatus.Controls.Add(this.lblConvertersT);
            this.grpStatus.Controls.Add(this.grpConverters);
            this.grpStatus.Controls.Add(this.lblStatus);
            this.grpStatus.Controls.Add(this.lblStatusSleep);
            this.grpStatus.Controls.Add(this.pctStatus_4);
            this.grpStatus.Controls.Add(this.lblStatusGFI);
            this.grpStatus.Controls.Add(this.pctStatus_3);
            this.grpStatus.Controls.Add(this.lblStatusFault);
            this.grpStatus.Controls.Add(this.pctStatus_2);
            this.grpStatus.Controls.Add(this.lblStatusPower);
            this.grpStatus.Controls.Add(this.pctStatus_1);
            this.grpStatus.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpStatus.ForeColor = System.Drawing.Color.Black;
            this.grpStatus.GroupImage = null;
            this.grpStatus.GroupTitle = "Status";
            this.grpStatus.Location = new System.Drawing.Point(255, 10);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Padding = new System.Windows.Forms.Padding(10, 14, 10, 10);
            this.grpStatus.PaintGroupBox = false;
            this.grpStatus.RoundCorners = 10;
            this.grpStatus.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpStatus.ShadowControl = true;
            this.grpStatus.ShadowThickness = 3;
            this.grpStatus.Size = new System.Drawing.Size(320, 161);
            this.grpStatus.TabIndex = 89;
            // 
            // lblConvertersT
            // 
            this.lblConvertersT.AutoSize = true;
            this.lblConvertersT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConvertersT.Location = new System.Drawing.Point(128, 23);
            this.lblConvertersT.Margin = new System.Windows.Forms.Padding(3);
            this.lblConvertersT.Name = "lblConvertersT";
            this.lblConvertersT.Size = new System.Drawing.Size(70, 13);
            this.lblConvertersT.TabIndex = 56;
            this.lblConvertersT.Text = "Converters";
            // 
            // grpConverters
            // 
            this.grpConverters.Controls.Add(this.lblDcDc1T);
            this.grpConverters.Controls.Add(this.lblInverterT);
            this.grpConverters.Controls.Add(this.lblDcDc1);
            this.grpConverters.Controls.Add(this.lblInverter);
            this.grpConverters.Controls.Add(this.lblDcDc2);
            this.grpConverters.Controls.Add(this.lblDcDc2T);
            this.grpConverters.Location = new System.Drawing.Point(122, 23);
            this.grpConverters.Name = "grpConverters";
            this.grpConverters.Size = new System.Drawing.Size(185, 97);
            this.grpConverters.TabIndex = 60;
            this.grpConverters.TabStop = false;
            // 
            // lblDcDc1T
            // 
            this.lblDcDc1T.AutoSize = true;
            this.lblDcDc1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDcDc1T.Location = new System.Drawing.Point(13, 25);
            this.lblDcDc1T.Margin = new System.Windows.Forms.Padding(3);
            this.lblDcDc1T.Name = "lblDcDc1T";
            this.lblDcDc1T.Size = new System.Drawing.Size(41, 13);
            this.lblDcDc1T.TabIndex = 51;
            this.lblDcDc1T.Text = "DcDc1:";
            // 
            // lblInverterT
            // 
            this.lblInverterT.AutoSize = true;
            this.lblInverterT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInverterT.Location = new System.Drawing.Point(13, 71);
            this.lblInverterT.Margin = new System.Windows.Forms.Padding(3);
            this.lblInverterT.Name = "lblInverterT";
            this.lblInverterT.Size = new System.Drawing.Size(51, 13);
            this.lblInverterT.TabIndex = 58;
            this.lblInverterT.Text = "Inverter:";
            // 
            // lblDcDc1
            // 
            this.lblDcDc1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDcDc1.Location = new System.Drawing.Point(65, 25);
            this.lblDcDc1.Margin = new System.Windows.Forms.Padding(3);
            this.lblDcDc1.Name = "lblDcDc1";
            this.lblDcDc1.Size = new System.Drawing.Size(110, 13);
            this.lblDcDc1.TabIndex = 52;
            this.lblDcDc1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInverter
            // 
            this.lblInverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInverter.Location = new System.Drawing.Point(65, 71);
            this.lblInverter.Margin = new System.Windows.Forms.Padding(3);
            this.lblInverter.Name = "lblInverter";
            this.lblInverter.Size = new System.Drawing.Size(110, 13);
            this.lblInverter.TabIndex = 59;
            this.lblInverter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDcDc2
            // 
            this.lblDcDc2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDcDc2.Location = new System.Drawing.Point(65, 48);
            this.lblDcDc2.Margin = new System.Windows.Forms.Padding(3);
            this.lblDcDc2.Name = "lblDcDc2";
            this.lblDcDc2.Size = new System.Drawing.Size(110, 13);
            this.lblDcDc2.TabIndex = 54;
            this.lblDcDc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDcDc2T
            // 
            this.lblDcDc2T.AutoSize = true;
            this.lblDcDc2T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDcDc2T.Location = new System.Drawing.Point(13, 48);
            this.lblDcDc2T.Margin = new System.Windows.Forms.Padding(3);
            this.lblDcDc2T.Name = "lblDcDc2T";
            this.lblDcDc2T.Size = new System.Drawing.Size(41, 13);
            this.lblDcDc2T.TabIndex = 53;
            this.lblDcDc2T.Text = "DcDc2:";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(10, 131);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 20);
            this.lblStatus.TabIndex = 55;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusSleep
            // 
            this.lblStatusSleep.AutoSize = true;
            this.lblStatusSleep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusSleep.Location = new System.Drawing.Point(35, 107);
            this.lblStatusSleep.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatusSleep.Name = "lblStatusSleep";
            this.lblStatusSleep.Size = new System.Drawing.Size(33, 13);
            this.lblStatusSleep.TabIndex = 54;
            this.lblStatusSleep.Text = "Sleep";
            // 
            // pctStatus_4
            // 
            this.pctStatus_4.Image = global::Aurora.Properties.Resources.b1;
            this.pctStatus_4.Location = new System.Drawing.Point(13, 105);
            this.pctStatus_4.Name = "pctStatus_4";
            this.pctStatus_4.Size = new System.Drawing.Size(18, 18);
            this.pctStatus_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctStatus_4.TabIndex = 53;
            this.pctStatus_4.TabStop = false;
            this.pctStatus_4.Tag = "0";
            // 
            // lblStatusGFI
            // 
            this.lblStatusGFI.AutoSize = true;
            this.lblStatusGFI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGFI.Location = new System.Drawing.Point(35, 84);
            this.lblStatusGFI.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatusGFI.Name = "lblStatusGFI";
            this.lblStatusGFI.Size = new System.Drawing.Size(24, 13);
            this.lblStatusGFI.TabIndex = 52;
            this.lblStatusGFI.Text = "GFI";
            // 
            // pctStatus_3
            // 
            this.pctStatus_3.Image = global::Aurora.Properties.Resources.b1;
            this.pctStatus_3.Location = new System.Drawing.Point(13, 82);
            this.pctStatus_3.Name = "pctStatus_3";
            this.pctStatus_3.Size = new System.Drawing.Size(18, 18);
            this.pctStatus_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctStatus_3.TabIndex = 51;
            this.pctStatus_3.TabStop = false;
            this.pctStatus_3.Tag = "0";
            // 
            // lblStatusFault
            // 
            this.lblStatusFault.AutoSize = true;
            this.lblStatusFault.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusFault.Location = new System.Drawing.Point(35, 61);
            this.lblStatusFault.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatusFault.Name = "lblStatusFault";
            this.lblStatusFault.Size = new System.Drawing.Size(31, 13);
            this.lblStatusFault.TabIndex = 50;
            this.lblStatusFault.Text = "Fault";
            // 
            // pctStatus_2
            // 
            this.pctStatus_2.Image = global::Aurora.Properties.Resources.b1;
            this.pctStatus_2.Location = new System.Drawing.Point(13, 59);
            this.pctStatus_2.Name = "pctStatus_2";
            this.pctStatus_2.Size = new System.Drawing.Size(18, 18);
            this.pctStatus_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctStatus_2.TabIndex = 49;
            this.pctStatus_2.TabStop = false;
            this.pctStatus_2.Tag = "0";
            // 
            // lblStatusPower
            // 
            this.lblStatusPower.AutoSize = true;
            this.lblStatusPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusPower.Location = new System.Drawing.Point(35, 38);
            this.lblStatusPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblStatusPower.Name = "lblStatusPower";
            this.lblStatusPower.Size = new System.Drawing.Size(37, 13);
            this.lblStatusPower.TabIndex = 48;
            this.lblStatusPower.Text = "Power";
            // 
            // pctStatus_1
            // 
            this.pctStatus_1.Image = global::Aurora.Properties.Resources.b1;
            this.pctStatus_1.Location = new System.Drawing.Point(13, 36);
            this.pctStatus_1.Name = "pctStatus_1";
            this.pctStatus_1.Size = new System.Drawing.Size(18, 18);
            this.pctStatus_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctStatus_1.TabIndex = 0;
            this.pctStatus_1.TabStop = false;
            this.pctStatus_1.Tag = "0";
            // 
            // grpTemperature
            // 
            this.grpTemperature.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpTemperature.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpTemperature.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpTemperature.BorderColor = System.Drawing.Color.DarkGray;
            this.grpTemperature.BorderThickness = 1F;
            this.grpTemperature.Controls.Add(this.lblTempT);
            this.grpTemperature.Controls.Add(this.label13);
            this.grpTemperature.Controls.Add(this.lblTemp);
            this.grpTemperature.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpTemperature.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTemperature.ForeColor = System.Drawing.Color.Black;
            this.grpTemperature.GroupImage = null;
            this.grpTemperature.GroupTitle = "Temperature";
            this.grpTemperature.Location = new System.Drawing.Point(12, 436);
            this.grpTemperature.Name = "grpTemperature";
            this.grpTemperature.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpTemperature.PaintGroupBox = false;
            this.grpTemperature.RoundCorners = 10;
            this.grpTemperature.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpTemperature.ShadowControl = true;
            this.grpTemperature.ShadowThickness = 3;
            this.grpTemperature.Size = new System.Drawing.Size(199, 59);
            this.grpTemperature.TabIndex = 83;
            // 
            // lblTempT
            // 
            this.lblTempT.AutoSize = true;
            this.lblTempT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempT.Location = new System.Drawing.Point(14, 33);
            this.lblTempT.Margin = new System.Windows.Forms.Padding(3);
            this.lblTempT.Name = "lblTempT";
            this.lblTempT.Size = new System.Drawing.Size(82, 13);
            this.lblTempT.TabIndex = 49;
            this.lblTempT.Text = "Internal Temp.:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(167, 33);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 53;
            this.label13.Text = "°C";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTemp
            // 
            this.lblTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.Location = new System.Drawing.Point(78, 33);
            this.lblTemp.Margin = new System.Windows.Forms.Padding(3);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(90, 13);
            this.lblTemp.TabIndex = 50;
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpGrid
            // 
            this.grpGrid.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpGrid.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpGrid.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpGrid.BorderColor = System.Drawing.Color.DarkGray;
            this.grpGrid.BorderThickness = 1F;
            this.grpGrid.Controls.Add(this.lblGridFreqT);
            this.grpGrid.Controls.Add(this.lblGridCurrentT);
            this.grpGrid.Controls.Add(this.lblGridVoltageT);
            this.grpGrid.Controls.Add(this.label6);
            this.grpGrid.Controls.Add(this.label5);
            this.grpGrid.Controls.Add(this.label4);
            this.grpGrid.Controls.Add(this.lblGridFreq);
            this.grpGrid.Controls.Add(this.lblGridCurrent);
            this.grpGrid.Controls.Add(this.lblGridVoltage);
            this.grpGrid.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGrid.ForeColor = System.Drawing.Color.Black;
            this.grpGrid.GroupImage = null;
            this.grpGrid.GroupTitle = "Grid";
            this.grpGrid.Location = new System.Drawing.Point(217, 176);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpGrid.PaintGroupBox = false;
            this.grpGrid.RoundCorners = 10;
            this.grpGrid.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpGrid.ShadowControl = true;
            this.grpGrid.ShadowThickness = 3;
            this.grpGrid.Size = new System.Drawing.Size(217, 93);
            this.grpGrid.TabIndex = 88;
            // 
            // lblGridFreqT
            // 
            this.lblGridFreqT.AutoSize = true;
            this.lblGridFreqT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridFreqT.Location = new System.Drawing.Point(14, 67);
            this.lblGridFreqT.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridFreqT.Name = "lblGridFreqT";
            this.lblGridFreqT.Size = new System.Drawing.Size(62, 13);
            this.lblGridFreqT.TabIndex = 51;
            this.lblGridFreqT.Text = "Frequency:";
            // 
            // lblGridCurrentT
            // 
            this.lblGridCurrentT.AutoSize = true;
            this.lblGridCurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridCurrentT.Location = new System.Drawing.Point(14, 50);
            this.lblGridCurrentT.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridCurrentT.Name = "lblGridCurrentT";
            this.lblGridCurrentT.Size = new System.Drawing.Size(48, 13);
            this.lblGridCurrentT.TabIndex = 49;
            this.lblGridCurrentT.Text = "Current:";
            // 
            // lblGridVoltageT
            // 
            this.lblGridVoltageT.AutoSize = true;
            this.lblGridVoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridVoltageT.Location = new System.Drawing.Point(14, 33);
            this.lblGridVoltageT.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridVoltageT.Name = "lblGridVoltageT";
            this.lblGridVoltageT.Size = new System.Drawing.Size(47, 13);
            this.lblGridVoltageT.TabIndex = 47;
            this.lblGridVoltageT.Text = "Voltage:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(180, 67);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Hz";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(180, 50);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(180, 33);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "V";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGridFreq
            // 
            this.lblGridFreq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridFreq.Location = new System.Drawing.Point(90, 67);
            this.lblGridFreq.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridFreq.Name = "lblGridFreq";
            this.lblGridFreq.Size = new System.Drawing.Size(91, 13);
            this.lblGridFreq.TabIndex = 52;
            this.lblGridFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGridCurrent
            // 
            this.lblGridCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridCurrent.Location = new System.Drawing.Point(90, 50);
            this.lblGridCurrent.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridCurrent.Name = "lblGridCurrent";
            this.lblGridCurrent.Size = new System.Drawing.Size(91, 13);
            this.lblGridCurrent.TabIndex = 50;
            this.lblGridCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGridVoltage
            // 
            this.lblGridVoltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridVoltage.Location = new System.Drawing.Point(90, 33);
            this.lblGridVoltage.Margin = new System.Windows.Forms.Padding(3);
            this.lblGridVoltage.Name = "lblGridVoltage";
            this.lblGridVoltage.Size = new System.Drawing.Size(91, 13);
            this.lblGridVoltage.TabIndex = 48;
            this.lblGridVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpPVArray2
            // 
            this.grpPVArray2.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPVArray2.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPVArray2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPVArray2.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPVArray2.BorderThickness = 1F;
            this.grpPVArray2.Controls.Add(this.lblPVA2PowerT);
            this.grpPVArray2.Controls.Add(this.lblPVA2CurrentT);
            this.grpPVArray2.Controls.Add(this.lblPVA2VoltageT);
            this.grpPVArray2.Controls.Add(this.label10);
            this.grpPVArray2.Controls.Add(this.label11);
            this.grpPVArray2.Controls.Add(this.label12);
            this.grpPVArray2.Controls.Add(this.lblPVA2Power);
            this.grpPVArray2.Controls.Add(this.lblPVA2Current);
            this.grpPVArray2.Controls.Add(this.lblPVA2Voltage);
            this.grpPVArray2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPVArray2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPVArray2.ForeColor = System.Drawing.Color.Black;
            this.grpPVArray2.GroupImage = null;
            this.grpPVArray2.GroupTitle = "PV Array 2";
            this.grpPVArray2.Location = new System.Drawing.Point(12, 274);
            this.grpPVArray2.Name = "grpPVArray2";
            this.grpPVArray2.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPVArray2.PaintGroupBox = false;
            this.grpPVArray2.RoundCorners = 10;
            this.grpPVArray2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPVArray2.ShadowControl = true;
            this.grpPVArray2.ShadowThickness = 3;
            this.grpPVArray2.Size = new System.Drawing.Size(199, 93);
            this.grpPVArray2.TabIndex = 85;
            // 
            // lblPVA2PowerT
            // 
            this.lblPVA2PowerT.AutoSize = true;
            this.lblPVA2PowerT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2PowerT.Location = new System.Drawing.Point(14, 67);
            this.lblPVA2PowerT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2PowerT.Name = "lblPVA2PowerT";
            this.lblPVA2PowerT.Size = new System.Drawing.Size(41, 13);
            this.lblPVA2PowerT.TabIndex = 51;
            this.lblPVA2PowerT.Text = "Power:";
            // 
            // lblPVA2CurrentT
            // 
            this.lblPVA2CurrentT.AutoSize = true;
            this.lblPVA2CurrentT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2CurrentT.Location = new System.Drawing.Point(14, 50);
            this.lblPVA2CurrentT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2CurrentT.Name = "lblPVA2CurrentT";
            this.lblPVA2CurrentT.Size = new System.Drawing.Size(48, 13);
            this.lblPVA2CurrentT.TabIndex = 49;
            this.lblPVA2CurrentT.Text = "Current:";
            // 
            // lblPVA2VoltageT
            // 
            this.lblPVA2VoltageT.AutoSize = true;
            this.lblPVA2VoltageT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2VoltageT.Location = new System.Drawing.Point(14, 33);
            this.lblPVA2VoltageT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2VoltageT.Name = "lblPVA2VoltageT";
            this.lblPVA2VoltageT.Size = new System.Drawing.Size(47, 13);
            this.lblPVA2VoltageT.TabIndex = 47;
            this.lblPVA2VoltageT.Text = "Voltage:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(167, 67);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "W";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(167, 50);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 57;
            this.label11.Text = "A";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(167, 33);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 56;
            this.label12.Text = "V";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVA2Power
            // 
            this.lblPVA2Power.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Power.Location = new System.Drawing.Point(78, 67);
            this.lblPVA2Power.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Power.Name = "lblPVA2Power";
            this.lblPVA2Power.Size = new System.Drawing.Size(90, 13);
            this.lblPVA2Power.TabIndex = 52;
            this.lblPVA2Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVA2Current
            // 
            this.lblPVA2Current.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Current.Location = new System.Drawing.Point(78, 50);
            this.lblPVA2Current.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Current.Name = "lblPVA2Current";
            this.lblPVA2Current.Size = new System.Drawing.Size(90, 13);
            this.lblPVA2Current.TabIndex = 50;
            this.lblPVA2Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVA2Voltage
            // 
            this.lblPVA2Voltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Voltage.Location = new System.Drawing.Point(78, 33);
            this.lblPVA2Voltage.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Voltage.Name = "lblPVA2Voltage";
            this.lblPVA2Voltage.Size = new System.Drawing.Size(90, 13);
            this.lblPVA2Voltage.TabIndex = 48;
            this.lblPVA2Voltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpEnergy
            // 
            this.grpEnergy.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpEnergy.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpEnergy.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpEnergy.BorderColor = System.Drawing.Color.DarkGray;
            this.grpEnergy.BorderThickness = 1F;
            this.grpEnergy.Controls.Add(this.lblMaxPower);
            this.grpEnergy.Controls.Add(this.label22);
            this.grpEnergy.Controls.Add(this.lblMaxDailyPower);
            this.grpEnergy.Controls.Add(this.lblLifetime);
            this.grpEnergy.Controls.Add(this.lblToday);
            this.grpEnergy.Controls.Add(this.label14);
            this.grpEnergy.Controls.Add(this.txtMaxDailyPower);
            this.grpEnergy.Controls.Add(this.label2);
            this.grpEnergy.Controls.Add(this.label1);
            this.grpEnergy.Controls.Add(this.txtLifetime);
            this.grpEnergy.Controls.Add(this.txtToday);
            this.grpEnergy.Controls.Add(this.txtMaxPower);
            this.grpEnergy.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpEnergy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEnergy.ForeColor = System.Drawing.Color.Black;
            this.grpEnergy.GroupImage = null;
            this.grpEnergy.GroupTitle = "Energy";
            this.grpEnergy.Location = new System.Drawing.Point(217, 274);
            this.grpEnergy.Name = "grpEnergy";
            this.grpEnergy.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpEnergy.PaintGroupBox = false;
            this.grpEnergy.RoundCorners = 10;
            this.grpEnergy.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpEnergy.ShadowControl = true;
            this.grpEnergy.ShadowThickness = 3;
            this.grpEnergy.Size = new System.Drawing.Size(217, 110);
            this.grpEnergy.TabIndex = 87;
            // 
            // lblMaxPower
            // 
            this.lblMaxPower.AutoSize = true;
            this.lblMaxPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxPower.Location = new System.Drawing.Point(14, 84);
            this.lblMaxPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblMaxPower.Name = "lblMaxPower";
            this.lblMaxPower.Size = new System.Drawing.Size(64, 13);
            this.lblMaxPower.TabIndex = 56;
            this.lblMaxPower.Text = "Max Power:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(180, 84);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 13);
            this.label22.TabIndex = 58;
            this.label22.Text = "W";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxDailyPower
            // 
            this.lblMaxDailyPower.AutoSize = true;
            this.lblMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxDailyPower.Location = new System.Drawing.Point(14, 67);
            this.lblMaxDailyPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblMaxDailyPower.Name = "lblMaxDailyPower";
            this.lblMaxDailyPower.Size = new System.Drawing.Size(67, 13);
            this.lblMaxDailyPower.TabIndex = 53;
            this.lblMaxDailyPower.Text = "Daily Power:";
            // 
            // lblLifetime
            // 
            this.lblLifetime.AutoSize = true;
            this.lblLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLifetime.Location = new System.Drawing.Point(14, 50);
            this.lblLifetime.Margin = new System.Windows.Forms.Padding(3);
            this.lblLifetime.Name = "lblLifetime";
            this.lblLifetime.Size = new System.Drawing.Size(48, 13);
            this.lblLifetime.TabIndex = 49;
            this.lblLifetime.Text = "Lifetime:";
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToday.Location = new System.Drawing.Point(14, 33);
            this.lblToday.Margin = new System.Windows.Forms.Padding(3);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(41, 13);
            this.lblToday.TabIndex = 47;
            this.lblToday.Text = "Today:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(180, 67);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "W";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxDailyPower
            // 
            this.txtMaxDailyPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxDailyPower.Location = new System.Drawing.Point(93, 67);
            this.txtMaxDailyPower.Margin = new System.Windows.Forms.Padding(3);
            this.txtMaxDailyPower.Name = "txtMaxDailyPower";
            this.txtMaxDailyPower.Size = new System.Drawing.Size(88, 13);
            this.txtMaxDailyPower.TabIndex = 54;
            this.txtMaxDailyPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(180, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "kWh";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(180, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Wh";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLifetime
            // 
            this.txtLifetime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLifetime.Location = new System.Drawing.Point(93, 50);
            this.txtLifetime.Margin = new System.Windows.Forms.Padding(3);
            this.txtLifetime.Name = "txtLifetime";
            this.txtLifetime.Size = new System.Drawing.Size(88, 13);
            this.txtLifetime.TabIndex = 50;
            this.txtLifetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToday
            // 
            this.txtToday.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToday.ForeColor = System.Drawing.Color.Black;
            this.txtToday.Location = new System.Drawing.Point(93, 33);
            this.txtToday.Margin = new System.Windows.Forms.Padding(3);
            this.txtToday.Name = "txtToday";
            this.txtToday.Size = new System.Drawing.Size(88, 13);
            this.txtToday.TabIndex = 48;
            this.txtToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxPower
            // 
            this.txtMaxPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxPower.Location = new System.Drawing.Point(93, 84);
            this.txtMaxPower.Margin = new System.Windows.Forms.Padding(3);
            this.txtMaxPower.Name = "txtMaxPower";
            this.txtMaxPower.Size = new System.Drawing.Size(88, 13);
            this.txtMaxPower.TabIndex = 57;
            this.txtMaxPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpPower
            // 
            this.grpPower.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPower.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPower.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPower.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPower.BorderThickness = 1F;
            this.grpPower.Controls.Add(this.lblPower);
            this.grpPower.Controls.Add(this.label3);
            this.grpPower.Controls.Add(this.txtPVPower);
            this.grpPower.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPower.ForeColor = System.Drawing.Color.Black;
            this.grpPower.GroupImage = null;
            this.grpPower.GroupTitle = "PV Power";
            this.grpPower.Location = new System.Drawing.Point(12, 372);
            this.grpPower.Name = "grpPower";
            this.grpPower.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPower.PaintGroupBox = false;
            this.grpPower.RoundCorners = 10;
            this.grpPower.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPower.ShadowControl = true;
            this.grpPower.ShadowThickness = 3;
            this.grpPower.Size = new System.Drawing.Size(199, 59);
            this.grpPower.TabIndex = 86;
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPower.Location = new System.Drawing.Point(14, 33);
            this.lblPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(41, 13);
            this.lblPower.TabIndex = 49;
            this.lblPower.Text = "Power:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(166, 33);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "W";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPVPower
            // 
            this.txtPVPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPVPower.Location = new System.Drawing.Point(78, 33);
            this.txtPVPower.Margin = new System.Windows.Forms.Padding(3);
            this.txtPVPower.Name = "txtPVPower";
            this.txtPVPower.Size = new System.Drawing.Size(90, 13);
            this.txtPVPower.TabIndex = 50;
            this.txtPVPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage_2
            // 
            this.tabPage_2.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.tabPage_2.Controls.Add(this.cmdNewWin);
            this.tabPage_2.Controls.Add(this.optEnergyH_9);
            this.tabPage_2.Controls.Add(this.grpEnergyPeriod);
            this.tabPage_2.Controls.Add(this.cmdReload);
            this.tabPage_2.Controls.Add(this.textBox1);
            this.tabPage_2.Controls.Add(this.cmdChart);
            this.tabPage_2.Controls.Add(this.optEnergyH_8);
            this.tabPage_2.Controls.Add(this.optEnergyH_7);
            this.tabPage_2.Controls.Add(this.optEnergyH_6);
            this.tabPage_2.Controls.Add(this.optEnergyH_5);
            this.tabPage_2.Controls.Add(this.optEnergyH_4);
            this.tabPage_2.Controls.Add(this.optEnergyH_3);
            this.tabPage_2.Controls.Add(this.optEnergyH_2);
            this.tabPage_2.Controls.Add(this.optEnergyH_1);
            this.tabPage_2.Controls.Add(this.chtEnergy);
            this.tabPage_2.Location = new System.Drawing.Point(0, 0);
            this.tabPage_2.Name = "tabPage_2";
            this.tabPage_2.Size = new System.Drawing.Size(873, 503);
            this.tabPage_2.TabIndex = 94;
            this.tabPage_2.Visible = false;
            // 
            // cmdNewWin
            // 
            this.cmdNewWin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNewWin.BackColor = System.Drawing.SystemColors.Control;
            this.cmdNewWin.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdNewWin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cmdNewWin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewWin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdNewWin.ImageKey = "cancel.gif";
            this.cmdNewWin.Location = new System.Drawing.Point(12, 382);
            this.cmdNewWin.Name = "cmdNewWin";
            this.cmdNewWin.Size = new System.Drawing.Size(160, 26);
            this.cmdNewWin.TabIndex = 87;
            this.cmdNewWin.Text = "Open in a new window";
            this.cmdNewWin.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cmdNewWin.UseVisualStyleBackColor = true;
            this.cmdNewWin.Click += new System.EventHandler(this.cmdNewWin_Click);
            // 
            // optEnergyH_9
            // 
            this.optEnergyH_9.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_9.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_9.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_9.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_9.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_9.Location = new System.Drawing.Point(12, 140);
            this.optEnergyH_9.Name = "optEnergyH_9";
            this.optEnergyH_9.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_9.TabIndex = 86;
            this.optEnergyH_9.Text = "Last 90 Days";
            this.optEnergyH_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_9.UseVisualStyleBackColor = false;
            this.optEnergyH_9.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_9.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // grpEnergyPeriod
            // 
            this.grpEnergyPeriod.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpEnergyPeriod.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpEnergyPeriod.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpEnergyPeriod.BorderColor = System.Drawing.Color.DarkGray;
            this.grpEnergyPeriod.BorderThickness = 1F;
            this.grpEnergyPeriod.Controls.Add(this.lblEnergyPeriod);
            this.grpEnergyPeriod.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpEnergyPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEnergyPeriod.ForeColor = System.Drawing.Color.Black;
            this.grpEnergyPeriod.GroupImage = null;
            this.grpEnergyPeriod.GroupTitle = "Energy";
            this.grpEnergyPeriod.Location = new System.Drawing.Point(12, 300);
            this.grpEnergyPeriod.Name = "grpEnergyPeriod";
            this.grpEnergyPeriod.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpEnergyPeriod.PaintGroupBox = false;
            this.grpEnergyPeriod.RoundCorners = 10;
            this.grpEnergyPeriod.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpEnergyPeriod.ShadowControl = true;
            this.grpEnergyPeriod.ShadowThickness = 3;
            this.grpEnergyPeriod.Size = new System.Drawing.Size(164, 61);
            this.grpEnergyPeriod.TabIndex = 85;
            // 
            // lblEnergyPeriod
            // 
            this.lblEnergyPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnergyPeriod.Location = new System.Drawing.Point(19, 32);
            this.lblEnergyPeriod.Margin = new System.Windows.Forms.Padding(3);
            this.lblEnergyPeriod.Name = "lblEnergyPeriod";
            this.lblEnergyPeriod.Size = new System.Drawing.Size(131, 13);
            this.lblEnergyPeriod.TabIndex = 48;
            this.lblEnergyPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdReload
            // 
            this.cmdReload.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdReload.BackColor = System.Drawing.SystemColors.Control;
            this.cmdReload.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdReload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cmdReload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdReload.ImageKey = "cancel.gif";
            this.cmdReload.Location = new System.Drawing.Point(12, 414);
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(160, 26);
            this.cmdReload.TabIndex = 84;
            this.cmdReload.Text = "Reload";
            this.cmdReload.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cmdReload.UseVisualStyleBackColor = true;
            this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(12, 373);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(160, 26);
            this.textBox1.TabIndex = 83;
            this.textBox1.Visible = false;
            // 
            // cmdChart
            // 
            this.cmdChart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChart.BackColor = System.Drawing.SystemColors.Control;
            this.cmdChart.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cmdChart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cmdChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdChart.ImageKey = "cancel.gif";
            this.cmdChart.Location = new System.Drawing.Point(12, 446);
            this.cmdChart.Name = "cmdChart";
            this.cmdChart.Size = new System.Drawing.Size(160, 26);
            this.cmdChart.TabIndex = 80;
            this.cmdChart.Text = "Export Chart";
            this.cmdChart.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cmdChart.UseVisualStyleBackColor = true;
            this.cmdChart.Click += new System.EventHandler(this.cmdChart_Click);
            // 
            // optEnergyH_8
            // 
            this.optEnergyH_8.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_8.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_8.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_8.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_8.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_8.Location = new System.Drawing.Point(12, 268);
            this.optEnergyH_8.Name = "optEnergyH_8";
            this.optEnergyH_8.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_8.TabIndex = 44;
            this.optEnergyH_8.Text = "Selected Period";
            this.optEnergyH_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_8.UseVisualStyleBackColor = false;
            this.optEnergyH_8.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_8.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_7
            // 
            this.optEnergyH_7.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_7.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_7.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_7.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_7.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_7.Location = new System.Drawing.Point(12, 236);
            this.optEnergyH_7.Name = "optEnergyH_7";
            this.optEnergyH_7.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_7.TabIndex = 43;
            this.optEnergyH_7.Text = "Lifetime";
            this.optEnergyH_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_7.UseVisualStyleBackColor = false;
            this.optEnergyH_7.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_7.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_6
            // 
            this.optEnergyH_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_6.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_6.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_6.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_6.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_6.Location = new System.Drawing.Point(12, 204);
            this.optEnergyH_6.Name = "optEnergyH_6";
            this.optEnergyH_6.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_6.TabIndex = 42;
            this.optEnergyH_6.Text = "Last 366 Days";
            this.optEnergyH_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_6.UseVisualStyleBackColor = false;
            this.optEnergyH_6.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_6.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_5
            // 
            this.optEnergyH_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_5.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_5.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_5.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_5.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_5.Location = new System.Drawing.Point(12, 172);
            this.optEnergyH_5.Name = "optEnergyH_5";
            this.optEnergyH_5.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_5.TabIndex = 41;
            this.optEnergyH_5.Text = "Last Year";
            this.optEnergyH_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_5.UseVisualStyleBackColor = false;
            this.optEnergyH_5.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_5.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_4
            // 
            this.optEnergyH_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_4.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_4.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_4.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_4.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_4.Location = new System.Drawing.Point(12, 108);
            this.optEnergyH_4.Name = "optEnergyH_4";
            this.optEnergyH_4.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_4.TabIndex = 40;
            this.optEnergyH_4.Text = "Last Month";
            this.optEnergyH_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_4.UseVisualStyleBackColor = false;
            this.optEnergyH_4.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_4.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_3
            // 
            this.optEnergyH_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_3.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_3.Checked = true;
            this.optEnergyH_3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.optEnergyH_3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_3.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_3.Location = new System.Drawing.Point(12, 76);
            this.optEnergyH_3.Name = "optEnergyH_3";
            this.optEnergyH_3.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_3.TabIndex = 39;
            this.optEnergyH_3.TabStop = true;
            this.optEnergyH_3.Text = "Last 7 Days";
            this.optEnergyH_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_3.UseVisualStyleBackColor = false;
            this.optEnergyH_3.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_3.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_2
            // 
            this.optEnergyH_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_2.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_2.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_2.Location = new System.Drawing.Point(12, 44);
            this.optEnergyH_2.Name = "optEnergyH_2";
            this.optEnergyH_2.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_2.TabIndex = 38;
            this.optEnergyH_2.Text = "Last Week";
            this.optEnergyH_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_2.UseVisualStyleBackColor = false;
            this.optEnergyH_2.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_2.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // optEnergyH_1
            // 
            this.optEnergyH_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.optEnergyH_1.BackColor = System.Drawing.Color.LightGray;
            this.optEnergyH_1.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.optEnergyH_1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.optEnergyH_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.optEnergyH_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optEnergyH_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnergyH_1.ForeColor = System.Drawing.Color.Black;
            this.optEnergyH_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optEnergyH_1.Location = new System.Drawing.Point(12, 12);
            this.optEnergyH_1.Name = "optEnergyH_1";
            this.optEnergyH_1.Size = new System.Drawing.Size(160, 26);
            this.optEnergyH_1.TabIndex = 33;
            this.optEnergyH_1.Text = "Day";
            this.optEnergyH_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optEnergyH_1.UseVisualStyleBackColor = false;
            this.optEnergyH_1.Click += new System.EventHandler(this.optEnergyH_Click);
            this.optEnergyH_1.CheckedChanged += new System.EventHandler(this.optEnergyH_CheckedChanged);
            // 
            // chtEnergy
            // 
            this.chtEnergy.Border = NationalInstruments.UI.Border.None;
            this.chtEnergy.Caption = "Energy";
            this.chtEnergy.CaptionVisible = false;
            this.chtEnergy.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
        this.curAvg});
            this.chtEnergy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtEnergy.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.chtEnergy.Location = new System.Drawing.Point(182, 6);
            this.chtEnergy.Name = "chtEnergy";
            this.chtEnergy.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.histogramPlot,
        this.histogramPlot2});
            this.chtEnergy.Size = new System.Drawing.Size(684, 490);
            this.chtEnergy.TabIndex = 2;
            this.chtEnergy.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.histogramXAxis,
        this.histogramXAxis2});
            this.chtEnergy.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.histogramYAxis,
        this.histogramYAxis2});
            // 
            // curAvg
            // 
            this.curAvg.Color = System.Drawing.Color.Yellow;
            this.curAvg.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.ShowY;
            this.curAvg.LineWidth = 2F;
            this.curAvg.Plot = this.histogramPlot;
            this.curAvg.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.curAvg.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.curAvg.Visible = false;
            this.curAvg.XPosition = 0;
            this.curAvg.YPosition = 0;
            // 
            // histogramPlot
            // 
            this.histogramPlot.FillMode = NationalInstruments.UI.PlotFillMode.LinesAndFill;
            this.histogramPlot.FillToBaseColor = System.Drawing.Color.DeepSkyBlue;
            this.histogramPlot.FillToBaseStyle = NationalInstruments.UI.FillStyle.VerticalGradient;
            this.histogramPlot.HistoryCapacity = 10000;
            this.histogramPlot.LineColor = System.Drawing.Color.Aqua;
            this.histogramPlot.LineStep = NationalInstruments.UI.LineStep.YXStep;
            this.histogramPlot.LineToBaseColor = System.Drawing.Color.Aqua;
            this.histogramPlot.XAxis = this.histogramXAxis;
            this.histogramPlot.YAxis = this.histogramYAxis;
            // 
            // histogramXAxis
            // 
            this.histogramXAxis.AutoSpacing = false;
            this.histogramXAxis.MajorDivisions.Interval = 86400D;
            this.histogramXAxis.MinimumHeight = 40;
            this.histogramXAxis.MinorDivisions.GridVisible = true;
            this.histogramXAxis.MinorDivisions.Interval = 86400D;
            this.histogramXAxis.MinorDivisions.TickVisible = true;
            this.histogramXAxis.Mode = NationalInstruments.UI.AxisMode.Fixed;
            // 
            // histogramYAxis
            // 
            this.histogramYAxis.Caption = "Wh";
            this.histogramYAxis.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.histogramYAxis.MajorDivisions.GridVisible = true;
            this.histogramYAxis.MajorDivisions.Interval = 100D;
            this.histogramYAxis.MinorDivisions.GridVisible = true;
            this.histogramYAxis.MinorDivisions.Interval = 10D;
            this.histogramYAxis.Range = new NationalInstruments.UI.Range(0D, 100D);
            // 
            // histogramPlot2
            // 
            this.histogramPlot2.FillMode = NationalInstruments.UI.PlotFillMode.Fill;
            this.histogramPlot2.FillToBaseColor = System.Drawing.Color.DeepSkyBlue;
            this.histogramPlot2.FillToBaseStyle = NationalInstruments.UI.FillStyle.VerticalGradient;
            this.histogramPlot2.HistoryCapacity = 10000;
            this.histogramPlot2.LineColor = System.Drawing.Color.Aqua;
            this.histogramPlot2.LineToBaseColor = System.Drawing.Color.Aqua;
            this.histogramPlot2.XAxis = this.histogramXAxis2;
            this.histogramPlot2.YAxis = this.histogramYAxis2;
            // 
            // histogramXAxis2
            // 
            this.histogramXAxis2.Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;
            this.histogramXAxis2.Visible = false;
            // 
            // histogramYAxis2
            // 
            this.histogramYAxis2.Caption = "Wh";
            this.histogramYAxis2.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.histogramYAxis2.Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;
            this.histogramYAxis2.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.histogramYAxis2.Visible = false;
            // 
            // tabPage_3
            // 
            this.tabPage_3.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.tabPage_3.Controls.Add(this.grpWGF);
            this.tabPage_3.Controls.Add(this.pctLedOff);
            this.tabPage_3.Controls.Add(this.grpPV2PowerChart);
            this.tabPage_3.Controls.Add(this.grpPV1PowerChart);
            this.tabPage_3.Controls.Add(this.grpPV2VoltageChart);
            this.tabPage_3.Controls.Add(this.grpPV1VoltageChart);
            this.tabPage_3.Location = new System.Drawing.Point(0, 0);
            this.tabPage_3.Name = "tabPage_3";
            this.tabPage_3.Size = new System.Drawing.Size(873, 503);
            this.tabPage_3.TabIndex = 95;
            this.tabPage_3.Visible = false;
            // 
            // grpWGF
            // 
            this.grpWGF.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpWGF.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpWGF.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpWGF.BorderColor = System.Drawing.Color.DarkGray;
            this.grpWGF.BorderThickness = 1F;
            this.grpWGF.Controls.Add(this.graphWGF);
            this.grpWGF.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpWGF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpWGF.ForeColor = System.Drawing.Color.Black;
            this.grpWGF.GroupImage = null;
            this.grpWGF.GroupTitle = "Wind Generator Frequency";
            this.grpWGF.Location = new System.Drawing.Point(11, 7);
            this.grpWGF.Name = "grpWGF";
            this.grpWGF.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpWGF.PaintGroupBox = false;
            this.grpWGF.RoundCorners = 10;
            this.grpWGF.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpWGF.ShadowControl = true;
            this.grpWGF.ShadowThickness = 3;
            this.grpWGF.Size = new System.Drawing.Size(850, 240);
            this.grpWGF.TabIndex = 98;
            this.grpWGF.Visible = false;
            // 
            // graphWGF
            // 
            this.graphWGF.Border = NationalInstruments.UI.Border.None;
            this.graphWGF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphWGF.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphWGF.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.graphWGF.Location = new System.Drawing.Point(15, 35);
            this.graphWGF.Name = "graphWGF";
            this.graphWGF.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.graphWGF.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltWGF});
            this.graphWGF.Size = new System.Drawing.Size(820, 195);
            this.graphWGF.TabIndex = 91;
            this.graphWGF.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxisWGF});
            this.graphWGF.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxisWGF});
            // 
            // pltWGF
            // 
            this.pltWGF.LineColor = System.Drawing.Color.MediumSpringGreen;
            this.pltWGF.LineWidth = 2F;
            this.pltWGF.XAxis = this.xAxisWGF;
            this.pltWGF.YAxis = this.yAxisWGF;
            // 
            // xAxisWGF
            // 
            this.xAxisWGF.Caption = "Time";
            this.xAxisWGF.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxisWGF.CaptionVisible = false;
            this.xAxisWGF.MajorDivisions.GridVisible = true;
            this.xAxisWGF.MajorDivisions.Interval = 3600D;
            this.xAxisWGF.MinimumHeight = 30;
            this.xAxisWGF.MinorDivisions.GridVisible = true;
            this.xAxisWGF.MinorDivisions.Interval = 600D;
            this.xAxisWGF.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisWGF.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxisWGF.Tag = "X";
            // 
            // yAxisWGF
            // 
            this.yAxisWGF.Caption = "Hz";
            this.yAxisWGF.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxisWGF.MajorDivisions.GridVisible = true;
            this.yAxisWGF.MajorDivisions.Interval = 10D;
            this.yAxisWGF.MinorDivisions.GridVisible = true;
            this.yAxisWGF.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisWGF.Range = new NationalInstruments.UI.Range(0D, 700D);
            this.yAxisWGF.Tag = "";
            // 
            // pctLedOff
            // 
            this.pctLedOff.Image = ((System.Drawing.Image)(resources.GetObject("pctLedOff.Image")));
            this.pctLedOff.Location = new System.Drawing.Point(0, 0);
            this.pctLedOff.Name = "pctLedOff";
            this.pctLedOff.Size = new System.Drawing.Size(18, 18);
            this.pctLedOff.TabIndex = 99;
            this.pctLedOff.TabStop = false;
            this.pctLedOff.Visible = false;
            // 
            // grpPV2PowerChart
            // 
            this.grpPV2PowerChart.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV2PowerChart.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV2PowerChart.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpPV2PowerChart.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPV2PowerChart.BorderThickness = 1F;
            this.grpPV2PowerChart.Controls.Add(this.graphPV2Power);
            this.grpPV2PowerChart.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPV2PowerChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPV2PowerChart.ForeColor = System.Drawing.Color.Black;
            this.grpPV2PowerChart.GroupImage = null;
            this.grpPV2PowerChart.GroupTitle = "String 2 Power";
            this.grpPV2PowerChart.Location = new System.Drawing.Point(439, 250);
            this.grpPV2PowerChart.Name = "grpPV2PowerChart";
            this.grpPV2PowerChart.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpPV2PowerChart.PaintGroupBox = false;
            this.grpPV2PowerChart.RoundCorners = 10;
            this.grpPV2PowerChart.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPV2PowerChart.ShadowControl = true;
            this.grpPV2PowerChart.ShadowThickness = 3;
            this.grpPV2PowerChart.Size = new System.Drawing.Size(422, 240);
            this.grpPV2PowerChart.TabIndex = 95;
            // 
            // graphPV2Power
            // 
            this.graphPV2Power.Border = NationalInstruments.UI.Border.None;
            this.graphPV2Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPV2Power.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPV2Power.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.graphPV2Power.Location = new System.Drawing.Point(15, 35);
            this.graphPV2Power.Name = "graphPV2Power";
            this.graphPV2Power.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.graphPV2Power.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltPV2Power});
            this.graphPV2Power.Size = new System.Drawing.Size(392, 195);
            this.graphPV2Power.TabIndex = 91;
            this.graphPV2Power.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxisPV2Power});
            this.graphPV2Power.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxisPV2Power});
            // 
            // pltPV2Power
            // 
            this.pltPV2Power.LineColor = System.Drawing.Color.Red;
            this.pltPV2Power.LineWidth = 2F;
            this.pltPV2Power.XAxis = this.xAxisPV2Power;
            this.pltPV2Power.YAxis = this.yAxisPV2Power;
            // 
            // xAxisPV2Power
            // 
            this.xAxisPV2Power.Caption = "Time";
            this.xAxisPV2Power.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxisPV2Power.CaptionVisible = false;
            this.xAxisPV2Power.MajorDivisions.GridVisible = true;
            this.xAxisPV2Power.MajorDivisions.Interval = 3600D;
            this.xAxisPV2Power.MinimumHeight = 30;
            this.xAxisPV2Power.MinorDivisions.GridVisible = true;
            this.xAxisPV2Power.MinorDivisions.Interval = 600D;
            this.xAxisPV2Power.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisPV2Power.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxisPV2Power.Tag = "X";
            // 
            // yAxisPV2Power
            // 
            this.yAxisPV2Power.Caption = "W";
            this.yAxisPV2Power.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxisPV2Power.MajorDivisions.GridVisible = true;
            this.yAxisPV2Power.MajorDivisions.Interval = 10D;
            this.yAxisPV2Power.MinorDivisions.GridVisible = true;
            this.yAxisPV2Power.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisPV2Power.Range = new NationalInstruments.UI.Range(0D, 3000D);
            this.yAxisPV2Power.Tag = "Y";
            // 
            // grpPV1PowerChart
            // 
            this.grpPV1PowerChart.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV1PowerChart.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV1PowerChart.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpPV1PowerChart.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPV1PowerChart.BorderThickness = 1F;
            this.grpPV1PowerChart.Controls.Add(this.graphPV1Power);
            this.grpPV1PowerChart.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPV1PowerChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPV1PowerChart.ForeColor = System.Drawing.Color.Black;
            this.grpPV1PowerChart.GroupImage = null;
            this.grpPV1PowerChart.GroupTitle = "String 1 Power";
            this.grpPV1PowerChart.Location = new System.Drawing.Point(11, 250);
            this.grpPV1PowerChart.Name = "grpPV1PowerChart";
            this.grpPV1PowerChart.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpPV1PowerChart.PaintGroupBox = false;
            this.grpPV1PowerChart.RoundCorners = 10;
            this.grpPV1PowerChart.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPV1PowerChart.ShadowControl = true;
            this.grpPV1PowerChart.ShadowThickness = 3;
            this.grpPV1PowerChart.Size = new System.Drawing.Size(422, 240);
            this.grpPV1PowerChart.TabIndex = 94;
            // 
            // graphPV1Power
            // 
            this.graphPV1Power.Border = NationalInstruments.UI.Border.None;
            this.graphPV1Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPV1Power.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPV1Power.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.graphPV1Power.Location = new System.Drawing.Point(15, 35);
            this.graphPV1Power.Name = "graphPV1Power";
            this.graphPV1Power.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.graphPV1Power.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltPV1Power});
            this.graphPV1Power.Size = new System.Drawing.Size(392, 195);
            this.graphPV1Power.TabIndex = 91;
            this.graphPV1Power.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxisPV1Power});
            this.graphPV1Power.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxisPV1Power});
            // 
            // pltPV1Power
            // 
            this.pltPV1Power.LineColor = System.Drawing.Color.Red;
            this.pltPV1Power.LineWidth = 2F;
            this.pltPV1Power.XAxis = this.xAxisPV1Power;
            this.pltPV1Power.YAxis = this.yAxisPV1Power;
            // 
            // xAxisPV1Power
            // 
            this.xAxisPV1Power.Caption = "Time";
            this.xAxisPV1Power.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxisPV1Power.CaptionVisible = false;
            this.xAxisPV1Power.MajorDivisions.GridVisible = true;
            this.xAxisPV1Power.MajorDivisions.Interval = 3600D;
            this.xAxisPV1Power.MinimumHeight = 30;
            this.xAxisPV1Power.MinorDivisions.GridVisible = true;
            this.xAxisPV1Power.MinorDivisions.Interval = 600D;
            this.xAxisPV1Power.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisPV1Power.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxisPV1Power.Tag = "X";
            // 
            // yAxisPV1Power
            // 
            this.yAxisPV1Power.Caption = "W";
            this.yAxisPV1Power.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxisPV1Power.MajorDivisions.GridVisible = true;
            this.yAxisPV1Power.MajorDivisions.Interval = 10D;
            this.yAxisPV1Power.MinorDivisions.GridVisible = true;
            this.yAxisPV1Power.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisPV1Power.Range = new NationalInstruments.UI.Range(0D, 3000D);
            this.yAxisPV1Power.Tag = "Y";
            // 
            // grpPV2VoltageChart
            // 
            this.grpPV2VoltageChart.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV2VoltageChart.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV2VoltageChart.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpPV2VoltageChart.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPV2VoltageChart.BorderThickness = 1F;
            this.grpPV2VoltageChart.Controls.Add(this.graphPV2Voltage);
            this.grpPV2VoltageChart.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPV2VoltageChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPV2VoltageChart.ForeColor = System.Drawing.Color.Black;
            this.grpPV2VoltageChart.GroupImage = null;
            this.grpPV2VoltageChart.GroupTitle = "String 2 Voltage";
            this.grpPV2VoltageChart.Location = new System.Drawing.Point(440, 7);
            this.grpPV2VoltageChart.Name = "grpPV2VoltageChart";
            this.grpPV2VoltageChart.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpPV2VoltageChart.PaintGroupBox = false;
            this.grpPV2VoltageChart.RoundCorners = 10;
            this.grpPV2VoltageChart.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPV2VoltageChart.ShadowControl = true;
            this.grpPV2VoltageChart.ShadowThickness = 3;
            this.grpPV2VoltageChart.Size = new System.Drawing.Size(422, 240);
            this.grpPV2VoltageChart.TabIndex = 93;
            // 
            // graphPV2Voltage
            // 
            this.graphPV2Voltage.Border = NationalInstruments.UI.Border.None;
            this.graphPV2Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPV2Voltage.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPV2Voltage.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.graphPV2Voltage.Location = new System.Drawing.Point(15, 35);
            this.graphPV2Voltage.Name = "graphPV2Voltage";
            this.graphPV2Voltage.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.graphPV2Voltage.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltPV2Voltage});
            this.graphPV2Voltage.Size = new System.Drawing.Size(392, 195);
            this.graphPV2Voltage.TabIndex = 91;
            this.graphPV2Voltage.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxisPV2Voltage});
            this.graphPV2Voltage.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxis3});
            // 
            // pltPV2Voltage
            // 
            this.pltPV2Voltage.LineColor = System.Drawing.Color.LimeGreen;
            this.pltPV2Voltage.LineWidth = 2F;
            this.pltPV2Voltage.XAxis = this.xAxisPV2Voltage;
            this.pltPV2Voltage.YAxis = this.yAxis3;
            // 
            // xAxisPV2Voltage
            // 
            this.xAxisPV2Voltage.Caption = "Time";
            this.xAxisPV2Voltage.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxisPV2Voltage.CaptionVisible = false;
            this.xAxisPV2Voltage.MajorDivisions.GridVisible = true;
            this.xAxisPV2Voltage.MajorDivisions.Interval = 3600D;
            this.xAxisPV2Voltage.MinimumHeight = 30;
            this.xAxisPV2Voltage.MinorDivisions.GridVisible = true;
            this.xAxisPV2Voltage.MinorDivisions.Interval = 600D;
            this.xAxisPV2Voltage.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisPV2Voltage.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxisPV2Voltage.Tag = "X";
            // 
            // yAxis3
            // 
            this.yAxis3.Caption = "V";
            this.yAxis3.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis3.MajorDivisions.GridVisible = true;
            this.yAxis3.MajorDivisions.Interval = 10D;
            this.yAxis3.MinorDivisions.GridVisible = true;
            this.yAxis3.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis3.Range = new NationalInstruments.UI.Range(0D, 700D);
            this.yAxis3.Tag = "Y";
            // 
            // grpPV1VoltageChart
            // 
            this.grpPV1VoltageChart.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV1VoltageChart.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPV1VoltageChart.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpPV1VoltageChart.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPV1VoltageChart.BorderThickness = 1F;
            this.grpPV1VoltageChart.Controls.Add(this.graphPV1Voltage);
            this.grpPV1VoltageChart.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPV1VoltageChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPV1VoltageChart.ForeColor = System.Drawing.Color.Black;
            this.grpPV1VoltageChart.GroupImage = null;
            this.grpPV1VoltageChart.GroupTitle = "String 1 Voltage";
            this.grpPV1VoltageChart.Location = new System.Drawing.Point(11, 7);
            this.grpPV1VoltageChart.Name = "grpPV1VoltageChart";
            this.grpPV1VoltageChart.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.grpPV1VoltageChart.PaintGroupBox = false;
            this.grpPV1VoltageChart.RoundCorners = 10;
            this.grpPV1VoltageChart.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPV1VoltageChart.ShadowControl = true;
            this.grpPV1VoltageChart.ShadowThickness = 3;
            this.grpPV1VoltageChart.Size = new System.Drawing.Size(422, 240);
            this.grpPV1VoltageChart.TabIndex = 92;
            // 
            // graphPV1Voltage
            // 
            this.graphPV1Voltage.Border = NationalInstruments.UI.Border.None;
            this.graphPV1Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPV1Voltage.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPV1Voltage.InteractionMode = NationalInstruments.UI.GraphInteractionModes.None;
            this.graphPV1Voltage.Location = new System.Drawing.Point(15, 35);
            this.graphPV1Voltage.Name = "graphPV1Voltage";
            this.graphPV1Voltage.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.graphPV1Voltage.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
        this.pltPV1Voltage});
            this.graphPV1Voltage.Size = new System.Drawing.Size(392, 195);
            this.graphPV1Voltage.TabIndex = 91;
            this.graphPV1Voltage.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
        this.xAxisPV1Voltage});
            this.graphPV1Voltage.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
        this.yAxisPV1Voltage});
            // 
            // pltPV1Voltage
            // 
            this.pltPV1Voltage.LineColor = System.Drawing.Color.LimeGreen;
            this.pltPV1Voltage.LineWidth = 2F;
            this.pltPV1Voltage.XAxis = this.xAxisPV1Voltage;
            this.pltPV1Voltage.YAxis = this.yAxisPV1Voltage;
            // 
            // xAxisPV1Voltage
            // 
            this.xAxisPV1Voltage.Caption = "Time";
            this.xAxisPV1Voltage.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxisPV1Voltage.CaptionVisible = false;
            this.xAxisPV1Voltage.MajorDivisions.GridVisible = true;
            this.xAxisPV1Voltage.MajorDivisions.Interval = 3600D;
            this.xAxisPV1Voltage.MinimumHeight = 30;
            this.xAxisPV1Voltage.MinorDivisions.GridVisible = true;
            this.xAxisPV1Voltage.MinorDivisions.Interval = 600D;
            this.xAxisPV1Voltage.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisPV1Voltage.Range = new NationalInstruments.UI.Range(0D, 43200D);
            this.xAxisPV1Voltage.Tag = "X";
            // 
            // yAxisPV1Voltage
            // 
            this.yAxisPV1Voltage.Caption = "V";
            this.yAxisPV1Voltage.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxisPV1Voltage.MajorDivisions.GridVisible = true;
            this.yAxisPV1Voltage.MajorDivisions.Interval = 10D;
            this.yAxisPV1Voltage.MinorDivisions.GridVisible = true;
            this.yAxisPV1Voltage.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisPV1Voltage.Range = new NationalInstruments.UI.Range(0D, 700D);
            this.yAxisPV1Voltage.Tag = "Y";
            // 
            // tabPage_4
            // 
            this.tabPage_4.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.tabPage_4.Controls.Add(this.pctInverter8);
            this.tabPage_4.Controls.Add(this.pctInverter7);
            this.tabPage_4.Controls.Add(this.pctInverter6);
            this.tabPage_4.Controls.Add(this.pictureBox5);
            this.tabPage_4.Controls.Add(this.pctPanel2_L2);
            this.tabPage_4.Controls.Add(this.pctPanel1_L2);
            this.tabPage_4.Controls.Add(this.pctInverter5);
            this.tabPage_4.Controls.Add(this.pctInverter3);
            this.tabPage_4.Controls.Add(this.pctInverter4);
            this.tabPage_4.Controls.Add(this.grpTotal);
            this.tabPage_4.Controls.Add(this.pctPanel2_L1);
            this.tabPage_4.Controls.Add(this.pctPanel1_L1);
            this.tabPage_4.Controls.Add(this.grpPowerIn);
            this.tabPage_4.Controls.Add(this.grpPanel2);
            this.tabPage_4.Controls.Add(this.grpPanel1);
            this.tabPage_4.Controls.Add(this.pctInverter1);
            this.tabPage_4.Controls.Add(this.pctSun);
            this.tabPage_4.Controls.Add(this.pctPanel2);
            this.tabPage_4.Controls.Add(this.pctPanel1);
            this.tabPage_4.Controls.Add(this.pctInverter2);
            this.tabPage_4.Location = new System.Drawing.Point(0, 0);
            this.tabPage_4.Name = "tabPage_4";
            this.tabPage_4.Size = new System.Drawing.Size(873, 503);
            this.tabPage_4.TabIndex = 96;
            this.tabPage_4.Visible = false;
            // 
            // pctInverter8
            // 
            this.pctInverter8.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter8.Image")));
            this.pctInverter8.Location = new System.Drawing.Point(447, 176);
            this.pctInverter8.Name = "pctInverter8";
            this.pctInverter8.Size = new System.Drawing.Size(160, 151);
            this.pctInverter8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter8.TabIndex = 94;
            this.pctInverter8.TabStop = false;
            this.pctInverter8.Visible = false;
            // 
            // pctInverter7
            // 
            this.pctInverter7.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter7.Image")));
            this.pctInverter7.Location = new System.Drawing.Point(447, 113);
            this.pctInverter7.Name = "pctInverter7";
            this.pctInverter7.Size = new System.Drawing.Size(160, 270);
            this.pctInverter7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter7.TabIndex = 93;
            this.pctInverter7.TabStop = false;
            this.pctInverter7.Visible = false;
            // 
            // pctInverter6
            // 
            this.pctInverter6.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter6.Image")));
            this.pctInverter6.Location = new System.Drawing.Point(448, 171);
            this.pctInverter6.Name = "pctInverter6";
            this.pctInverter6.Size = new System.Drawing.Size(160, 160);
            this.pctInverter6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter6.TabIndex = 92;
            this.pctInverter6.TabStop = false;
            this.pctInverter6.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(610, 247);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(41, 15);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 89;
            this.pictureBox5.TabStop = false;
            // 
            // pctPanel2_L2
            // 
            this.pctPanel2_L2.Image = ((System.Drawing.Image)(resources.GetObject("pctPanel2_L2.Image")));
            this.pctPanel2_L2.Location = new System.Drawing.Point(211, 282);
            this.pctPanel2_L2.Name = "pctPanel2_L2";
            this.pctPanel2_L2.Size = new System.Drawing.Size(238, 15);
            this.pctPanel2_L2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel2_L2.TabIndex = 87;
            this.pctPanel2_L2.TabStop = false;
            // 
            // pctPanel1_L2
            // 
            this.pctPanel1_L2.Image = ((System.Drawing.Image)(resources.GetObject("pctPanel1_L2.Image")));
            this.pctPanel1_L2.Location = new System.Drawing.Point(211, 203);
            this.pctPanel1_L2.Name = "pctPanel1_L2";
            this.pctPanel1_L2.Size = new System.Drawing.Size(238, 15);
            this.pctPanel1_L2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel1_L2.TabIndex = 85;
            this.pctPanel1_L2.TabStop = false;
            // 
            // pctInverter5
            // 
            this.pctInverter5.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter5.Image")));
            this.pctInverter5.Location = new System.Drawing.Point(442, 99);
            this.pctInverter5.Name = "pctInverter5";
            this.pctInverter5.Size = new System.Drawing.Size(170, 300);
            this.pctInverter5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter5.TabIndex = 91;
            this.pctInverter5.TabStop = false;
            this.pctInverter5.Visible = false;
            // 
            // pctInverter3
            // 
            this.pctInverter3.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter3.Image")));
            this.pctInverter3.Location = new System.Drawing.Point(447, 133);
            this.pctInverter3.Name = "pctInverter3";
            this.pctInverter3.Size = new System.Drawing.Size(160, 239);
            this.pctInverter3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter3.TabIndex = 4;
            this.pctInverter3.TabStop = false;
            this.pctInverter3.Visible = false;
            // 
            // pctInverter4
            // 
            this.pctInverter4.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter4.Image")));
            this.pctInverter4.Location = new System.Drawing.Point(449, 169);
            this.pctInverter4.Name = "pctInverter4";
            this.pctInverter4.Size = new System.Drawing.Size(160, 160);
            this.pctInverter4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter4.TabIndex = 90;
            this.pctInverter4.TabStop = false;
            this.pctInverter4.Visible = false;
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpTotal.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpTotal.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpTotal.BorderColor = System.Drawing.Color.DarkGray;
            this.grpTotal.BorderThickness = 1F;
            this.grpTotal.Controls.Add(this.label20);
            this.grpTotal.Controls.Add(this.lblToday2);
            this.grpTotal.Controls.Add(this.lblTodayEnergyT);
            this.grpTotal.Controls.Add(this.label19);
            this.grpTotal.Controls.Add(this.tnkToday);
            this.grpTotal.Controls.Add(this.label18);
            this.grpTotal.Controls.Add(this.lblOutPower);
            this.grpTotal.Controls.Add(this.lblOutPowerT);
            this.grpTotal.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTotal.ForeColor = System.Drawing.Color.Black;
            this.grpTotal.GroupImage = null;
            this.grpTotal.GroupTitle = "";
            this.grpTotal.Location = new System.Drawing.Point(654, 138);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpTotal.PaintGroupBox = false;
            this.grpTotal.RoundCorners = 10;
            this.grpTotal.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpTotal.ShadowControl = true;
            this.grpTotal.ShadowThickness = 3;
            this.grpTotal.Size = new System.Drawing.Size(208, 224);
            this.grpTotal.TabIndex = 88;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(167, 42);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 13);
            this.label20.TabIndex = 58;
            this.label20.Text = "Wh";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToday2
            // 
            this.lblToday2.AutoSize = true;
            this.lblToday2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToday2.Location = new System.Drawing.Point(120, 42);
            this.lblToday2.Margin = new System.Windows.Forms.Padding(3);
            this.lblToday2.Name = "lblToday2";
            this.lblToday2.Size = new System.Drawing.Size(0, 13);
            this.lblToday2.TabIndex = 57;
            // 
            // lblTodayEnergyT
            // 
            this.lblTodayEnergyT.AutoSize = true;
            this.lblTodayEnergyT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTodayEnergyT.Location = new System.Drawing.Point(16, 42);
            this.lblTodayEnergyT.Margin = new System.Windows.Forms.Padding(3);
            this.lblTodayEnergyT.Name = "lblTodayEnergyT";
            this.lblTodayEnergyT.Size = new System.Drawing.Size(78, 13);
            this.lblTodayEnergyT.TabIndex = 56;
            this.lblTodayEnergyT.Text = "Today Energy:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(167, 191);
            this.label19.Margin = new System.Windows.Forms.Padding(3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 13);
            this.label19.TabIndex = 55;
            this.label19.Text = "Wh";
            // 
            // tnkToday
            // 
            this.tnkToday.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            ((NationalInstruments.UI.WindowsForms.LinearNumericPointer)(this.tnkToday)).FillColor = System.Drawing.Color.Red;
            ((NationalInstruments.UI.WindowsForms.LinearNumericPointer)(this.tnkToday)).FillStyle = NationalInstruments.UI.FillStyle.HorizontalGradient;
            this.tnkToday.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tnkToday.Location = new System.Drawing.Point(37, 61);
            this.tnkToday.MajorDivisions.Interval = 2000D;
            this.tnkToday.MinorDivisions.Interval = 1000D;
            this.tnkToday.Name = "tnkToday";
            this.tnkToday.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tnkToday.Range = new NationalInstruments.UI.Range(0, 100000);
            this.tnkToday.Size = new System.Drawing.Size(121, 155);
            this.tnkToday.TabIndex = 54;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(167, 23);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 53;
            this.label18.Text = "W";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutPower
            // 
            this.lblOutPower.AutoSize = true;
            this.lblOutPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutPower.Location = new System.Drawing.Point(120, 23);
            this.lblOutPower.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutPower.Name = "lblOutPower";
            this.lblOutPower.Size = new System.Drawing.Size(0, 13);
            this.lblOutPower.TabIndex = 48;
            // 
            // lblOutPowerT
            // 
            this.lblOutPowerT.AutoSize = true;
            this.lblOutPowerT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutPowerT.Location = new System.Drawing.Point(16, 23);
            this.lblOutPowerT.Margin = new System.Windows.Forms.Padding(3);
            this.lblOutPowerT.Name = "lblOutPowerT";
            this.lblOutPowerT.Size = new System.Drawing.Size(78, 13);
            this.lblOutPowerT.TabIndex = 47;
            this.lblOutPowerT.Text = "Output Power:";
            // 
            // pctPanel2_L1
            // 
            this.pctPanel2_L1.Image = ((System.Drawing.Image)(resources.GetObject("pctPanel2_L1.Image")));
            this.pctPanel2_L1.Location = new System.Drawing.Point(187, 287);
            this.pctPanel2_L1.Name = "pctPanel2_L1";
            this.pctPanel2_L1.Size = new System.Drawing.Size(24, 55);
            this.pctPanel2_L1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel2_L1.TabIndex = 86;
            this.pctPanel2_L1.TabStop = false;
            // 
            // pctPanel1_L1
            // 
            this.pctPanel1_L1.Image = ((System.Drawing.Image)(resources.GetObject("pctPanel1_L1.Image")));
            this.pctPanel1_L1.Location = new System.Drawing.Point(187, 158);
            this.pctPanel1_L1.Name = "pctPanel1_L1";
            this.pctPanel1_L1.Size = new System.Drawing.Size(24, 55);
            this.pctPanel1_L1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel1_L1.TabIndex = 84;
            this.pctPanel1_L1.TabStop = false;
            // 
            // grpPowerIn
            // 
            this.grpPowerIn.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPowerIn.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPowerIn.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPowerIn.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPowerIn.BorderThickness = 1F;
            this.grpPowerIn.Controls.Add(this.label35);
            this.grpPowerIn.Controls.Add(this.lblPowerIn);
            this.grpPowerIn.Controls.Add(this.lblPowerInT);
            this.grpPowerIn.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPowerIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPowerIn.ForeColor = System.Drawing.Color.Black;
            this.grpPowerIn.GroupImage = null;
            this.grpPowerIn.GroupTitle = "";
            this.grpPowerIn.Location = new System.Drawing.Point(187, 219);
            this.grpPowerIn.Name = "grpPowerIn";
            this.grpPowerIn.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPowerIn.PaintGroupBox = false;
            this.grpPowerIn.RoundCorners = 10;
            this.grpPowerIn.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPowerIn.ShadowControl = true;
            this.grpPowerIn.ShadowThickness = 3;
            this.grpPowerIn.Size = new System.Drawing.Size(239, 52);
            this.grpPowerIn.TabIndex = 83;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(209, 23);
            this.label35.Margin = new System.Windows.Forms.Padding(3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 13);
            this.label35.TabIndex = 53;
            this.label35.Text = "W";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPowerIn
            // 
            this.lblPowerIn.AutoSize = true;
            this.lblPowerIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerIn.Location = new System.Drawing.Point(147, 23);
            this.lblPowerIn.Margin = new System.Windows.Forms.Padding(3);
            this.lblPowerIn.Name = "lblPowerIn";
            this.lblPowerIn.Size = new System.Drawing.Size(0, 13);
            this.lblPowerIn.TabIndex = 48;
            // 
            // lblPowerInT
            // 
            this.lblPowerInT.AutoSize = true;
            this.lblPowerInT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerInT.Location = new System.Drawing.Point(19, 23);
            this.lblPowerInT.Margin = new System.Windows.Forms.Padding(3);
            this.lblPowerInT.Name = "lblPowerInT";
            this.lblPowerInT.Size = new System.Drawing.Size(54, 13);
            this.lblPowerInT.TabIndex = 47;
            this.lblPowerInT.Text = "Power In:";
            // 
            // grpPanel2
            // 
            this.grpPanel2.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPanel2.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPanel2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPanel2.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPanel2.BorderThickness = 1F;
            this.grpPanel2.Controls.Add(this.label24);
            this.grpPanel2.Controls.Add(this.label25);
            this.grpPanel2.Controls.Add(this.label26);
            this.grpPanel2.Controls.Add(this.lblPVA2Powerb);
            this.grpPanel2.Controls.Add(this.lblPVA2PowerTb);
            this.grpPanel2.Controls.Add(this.lblPVA2Currentb);
            this.grpPanel2.Controls.Add(this.lblPVA2CurrentTb);
            this.grpPanel2.Controls.Add(this.lblPVA2Voltageb);
            this.grpPanel2.Controls.Add(this.lblPVA2VoltageTb);
            this.grpPanel2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPanel2.ForeColor = System.Drawing.Color.Black;
            this.grpPanel2.GroupImage = null;
            this.grpPanel2.GroupTitle = "";
            this.grpPanel2.Location = new System.Drawing.Point(414, 395);
            this.grpPanel2.Name = "grpPanel2";
            this.grpPanel2.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPanel2.PaintGroupBox = false;
            this.grpPanel2.RoundCorners = 10;
            this.grpPanel2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPanel2.ShadowControl = true;
            this.grpPanel2.ShadowThickness = 3;
            this.grpPanel2.Size = new System.Drawing.Size(208, 89);
            this.grpPanel2.TabIndex = 82;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(167, 61);
            this.label24.Margin = new System.Windows.Forms.Padding(3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 13);
            this.label24.TabIndex = 55;
            this.label24.Text = "W";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(167, 42);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 13);
            this.label25.TabIndex = 54;
            this.label25.Text = "A";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(167, 23);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(13, 13);
            this.label26.TabIndex = 53;
            this.label26.Text = "V";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVA2Powerb
            // 
            this.lblPVA2Powerb.AutoSize = true;
            this.lblPVA2Powerb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Powerb.Location = new System.Drawing.Point(105, 61);
            this.lblPVA2Powerb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Powerb.Name = "lblPVA2Powerb";
            this.lblPVA2Powerb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA2Powerb.TabIndex = 52;
            // 
            // lblPVA2PowerTb
            // 
            this.lblPVA2PowerTb.AutoSize = true;
            this.lblPVA2PowerTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2PowerTb.Location = new System.Drawing.Point(19, 61);
            this.lblPVA2PowerTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2PowerTb.Name = "lblPVA2PowerTb";
            this.lblPVA2PowerTb.Size = new System.Drawing.Size(41, 13);
            this.lblPVA2PowerTb.TabIndex = 51;
            this.lblPVA2PowerTb.Text = "Power:";
            // 
            // lblPVA2Currentb
            // 
            this.lblPVA2Currentb.AutoSize = true;
            this.lblPVA2Currentb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Currentb.Location = new System.Drawing.Point(105, 42);
            this.lblPVA2Currentb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Currentb.Name = "lblPVA2Currentb";
            this.lblPVA2Currentb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA2Currentb.TabIndex = 50;
            // 
            // lblPVA2CurrentTb
            // 
            this.lblPVA2CurrentTb.AutoSize = true;
            this.lblPVA2CurrentTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2CurrentTb.Location = new System.Drawing.Point(19, 42);
            this.lblPVA2CurrentTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2CurrentTb.Name = "lblPVA2CurrentTb";
            this.lblPVA2CurrentTb.Size = new System.Drawing.Size(48, 13);
            this.lblPVA2CurrentTb.TabIndex = 49;
            this.lblPVA2CurrentTb.Text = "Current:";
            // 
            // lblPVA2Voltageb
            // 
            this.lblPVA2Voltageb.AutoSize = true;
            this.lblPVA2Voltageb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2Voltageb.Location = new System.Drawing.Point(105, 23);
            this.lblPVA2Voltageb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2Voltageb.Name = "lblPVA2Voltageb";
            this.lblPVA2Voltageb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA2Voltageb.TabIndex = 48;
            // 
            // lblPVA2VoltageTb
            // 
            this.lblPVA2VoltageTb.AutoSize = true;
            this.lblPVA2VoltageTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA2VoltageTb.Location = new System.Drawing.Point(19, 23);
            this.lblPVA2VoltageTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA2VoltageTb.Name = "lblPVA2VoltageTb";
            this.lblPVA2VoltageTb.Size = new System.Drawing.Size(47, 13);
            this.lblPVA2VoltageTb.TabIndex = 47;
            this.lblPVA2VoltageTb.Text = "Voltage:";
            // 
            // grpPanel1
            // 
            this.grpPanel1.BackgroundColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPanel1.BackgroundGradientColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.grpPanel1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPanel1.BorderColor = System.Drawing.Color.DarkGray;
            this.grpPanel1.BorderThickness = 1F;
            this.grpPanel1.Controls.Add(this.label15);
            this.grpPanel1.Controls.Add(this.label16);
            this.grpPanel1.Controls.Add(this.label17);
            this.grpPanel1.Controls.Add(this.lblPVA1Powerb);
            this.grpPanel1.Controls.Add(this.lblPVA1PowerTb);
            this.grpPanel1.Controls.Add(this.lblPVA1Currentb);
            this.grpPanel1.Controls.Add(this.lblPVA1CurrentTb);
            this.grpPanel1.Controls.Add(this.lblPVA1Voltageb);
            this.grpPanel1.Controls.Add(this.lblPVA1VoltageTb);
            this.grpPanel1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPanel1.ForeColor = System.Drawing.Color.Black;
            this.grpPanel1.GroupImage = null;
            this.grpPanel1.GroupTitle = "";
            this.grpPanel1.Location = new System.Drawing.Point(414, 6);
            this.grpPanel1.Name = "grpPanel1";
            this.grpPanel1.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
            this.grpPanel1.PaintGroupBox = false;
            this.grpPanel1.RoundCorners = 10;
            this.grpPanel1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPanel1.ShadowControl = true;
            this.grpPanel1.ShadowThickness = 3;
            this.grpPanel1.Size = new System.Drawing.Size(208, 89);
            this.grpPanel1.TabIndex = 81;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(167, 61);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 55;
            this.label15.Text = "W";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(167, 42);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(14, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "A";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(167, 23);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 53;
            this.label17.Text = "V";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVA1Powerb
            // 
            this.lblPVA1Powerb.AutoSize = true;
            this.lblPVA1Powerb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Powerb.Location = new System.Drawing.Point(105, 61);
            this.lblPVA1Powerb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Powerb.Name = "lblPVA1Powerb";
            this.lblPVA1Powerb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA1Powerb.TabIndex = 52;
            // 
            // lblPVA1PowerTb
            // 
            this.lblPVA1PowerTb.AutoSize = true;
            this.lblPVA1PowerTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1PowerTb.Location = new System.Drawing.Point(19, 61);
            this.lblPVA1PowerTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1PowerTb.Name = "lblPVA1PowerTb";
            this.lblPVA1PowerTb.Size = new System.Drawing.Size(41, 13);
            this.lblPVA1PowerTb.TabIndex = 51;
            this.lblPVA1PowerTb.Text = "Power:";
            // 
            // lblPVA1Currentb
            // 
            this.lblPVA1Currentb.AutoSize = true;
            this.lblPVA1Currentb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Currentb.Location = new System.Drawing.Point(105, 42);
            this.lblPVA1Currentb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Currentb.Name = "lblPVA1Currentb";
            this.lblPVA1Currentb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA1Currentb.TabIndex = 50;
            // 
            // lblPVA1CurrentTb
            // 
            this.lblPVA1CurrentTb.AutoSize = true;
            this.lblPVA1CurrentTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1CurrentTb.Location = new System.Drawing.Point(19, 42);
            this.lblPVA1CurrentTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1CurrentTb.Name = "lblPVA1CurrentTb";
            this.lblPVA1CurrentTb.Size = new System.Drawing.Size(48, 13);
            this.lblPVA1CurrentTb.TabIndex = 49;
            this.lblPVA1CurrentTb.Text = "Current:";
            // 
            // lblPVA1Voltageb
            // 
            this.lblPVA1Voltageb.AutoSize = true;
            this.lblPVA1Voltageb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1Voltageb.Location = new System.Drawing.Point(105, 23);
            this.lblPVA1Voltageb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1Voltageb.Name = "lblPVA1Voltageb";
            this.lblPVA1Voltageb.Size = new System.Drawing.Size(0, 13);
            this.lblPVA1Voltageb.TabIndex = 48;
            // 
            // lblPVA1VoltageTb
            // 
            this.lblPVA1VoltageTb.AutoSize = true;
            this.lblPVA1VoltageTb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPVA1VoltageTb.Location = new System.Drawing.Point(19, 23);
            this.lblPVA1VoltageTb.Margin = new System.Windows.Forms.Padding(3);
            this.lblPVA1VoltageTb.Name = "lblPVA1VoltageTb";
            this.lblPVA1VoltageTb.Size = new System.Drawing.Size(47, 13);
            this.lblPVA1VoltageTb.TabIndex = 47;
            this.lblPVA1VoltageTb.Text = "Voltage:";
            // 
            // pctInverter1
            // 
            this.pctInverter1.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter1.Image")));
            this.pctInverter1.Location = new System.Drawing.Point(450, 164);
            this.pctInverter1.Name = "pctInverter1";
            this.pctInverter1.Size = new System.Drawing.Size(157, 170);
            this.pctInverter1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter1.TabIndex = 3;
            this.pctInverter1.TabStop = false;
            // 
            // pctSun
            // 
            this.pctSun.Image = global::Aurora.Properties.Resources.sun2;
            this.pctSun.Location = new System.Drawing.Point(31, 190);
            this.pctSun.Name = "pctSun";
            this.pctSun.Size = new System.Drawing.Size(119, 119);
            this.pctSun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctSun.TabIndex = 2;
            this.pctSun.TabStop = false;
            // 
            // pctPanel2
            // 
            this.pctPanel2.Image = global::Aurora.Properties.Resources.panels;
            this.pctPanel2.Location = new System.Drawing.Point(68, 334);
            this.pctPanel2.Name = "pctPanel2";
            this.pctPanel2.Size = new System.Drawing.Size(224, 155);
            this.pctPanel2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel2.TabIndex = 1;
            this.pctPanel2.TabStop = false;
            // 
            // pctPanel1
            // 
            this.pctPanel1.Image = global::Aurora.Properties.Resources.panels;
            this.pctPanel1.Location = new System.Drawing.Point(68, 10);
            this.pctPanel1.Name = "pctPanel1";
            this.pctPanel1.Size = new System.Drawing.Size(224, 155);
            this.pctPanel1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPanel1.TabIndex = 0;
            this.pctPanel1.TabStop = false;
            // 
            // pctInverter2
            // 
            this.pctInverter2.Image = ((System.Drawing.Image)(resources.GetObject("pctInverter2.Image")));
            this.pctInverter2.Location = new System.Drawing.Point(439, 140);
            this.pctInverter2.Name = "pctInverter2";
            this.pctInverter2.Size = new System.Drawing.Size(179, 224);
            this.pctInverter2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctInverter2.TabIndex = 5;
            this.pctInverter2.TabStop = false;
            this.pctInverter2.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel File (TAB separated)|*.xls|CSV File (Europe Format)|*.csv|CSV File (U.S. For" +
    "mat)|*.csv";
            // 
            // pctLedGreen
            // 
            this.pctLedGreen.Image = global::Aurora.Properties.Resources.g;
            this.pctLedGreen.Location = new System.Drawing.Point(18, 0);
            this.pctLedGreen.Name = "pctLedGreen";
            this.pctLedGreen.Size = new System.Drawing.Size(18, 18);
            this.pctLedGreen.TabIndex = 104;
            this.pctLedGreen.TabStop = false;
            this.pctLedGreen.Visible = false;
            // 
            // pctLedRed
            // 
            this.pctLedRed.Image = global::Aurora.Properties.Resources.r;
            this.pctLedRed.Location = new System.Drawing.Point(36, 0);
            this.pctLedRed.Name = "pctLedRed";
            this.pctLedRed.Size = new System.Drawing.Size(18, 18);
            this.pctLedRed.TabIndex = 103;
            this.pctLedRed.TabStop = false;
            this.pctLedRed.Visible = false;
            // 
            // pctLedYellow
            // 
            this.pctLedYellow.Image = global::Aurora.Properties.Resources.y;
            this.pctLedYellow.Location = new System.Drawing.Point(54, 0);
            this.pctLedYellow.Name = "pctLedYellow";
            this.pctLedYellow.Size = new System.Drawing.Size(18, 18);
            this.pctLedYellow.TabIndex = 102;
            this.pctLedYellow.TabStop = false;
            this.pctLedYellow.Visible = false;
            // 
            // pctLedCritical
            // 
            this.pctLedCritical.Image = global::Aurora.Properties.Resources.critical;
            this.pctLedCritical.Location = new System.Drawing.Point(72, 0);
            this.pctLedCritical.Name = "pctLedCritical";
            this.pctLedCritical.Size = new System.Drawing.Size(18, 18);
            this.pctLedCritical.TabIndex = 101;
            this.pctLedCritical.TabStop = false;
            this.pctLedCritical.Visible = false;
            // 
            // frmEdit
            // 
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.ClientSize = new System.Drawing.Size(872, 538);
            this.Controls.Add(this.tabPage_1);
            this.Controls.Add(this.tabPage_4);
            this.Controls.Add(this.tabPage_3);
            this.Controls.Add(this.tabPage_2);
            this.Controls.Add(this.pctLedGreen);
            this.Controls.Add(this.pctLedRed);
            this.Controls.Add(this.pctLedYellow);
            this.Controls.Add(this.pctLedCritical);
            this.Controls.Add(this.pnlTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Control Panel";
            this.Load += new System.EventHandler(this.frmEdit_Load);
            this.pnlTabs.ResumeLayout(false);
            this.tabPage_1.ResumeLayout(false);
            this.grpOther.ResumeLayout(false);
            this.grpOther.PerformLayout();
            this.grpOutPower.ResumeLayout(false);
            this.grpOutPower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtrPower)).EndInit();
            this.grpPVArray1.ResumeLayout(false);
            this.grpPVArray1.PerformLayout();
            this.grpOutPowerChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.grpConverters.ResumeLayout(false);
            this.grpConverters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctStatus_1)).EndInit();
            this.grpTemperature.ResumeLayout(false);
            this.grpTemperature.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.grpPVArray2.ResumeLayout(false);
            this.grpPVArray2.PerformLayout();
            this.grpEnergy.ResumeLayout(false);
            this.grpEnergy.PerformLayout();
            this.grpPower.ResumeLayout(false);
            this.grpPower.PerformLayout();
            this.tabPage_2.ResumeLayout(false);
            this.tabPage_2.PerformLayout();
            this.grpEnergyPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curAvg)).EndInit();
            this.tabPage_3.ResumeLayout(false);
            this.grpWGF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphWGF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedOff)).EndInit();
            this.grpPV2PowerChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPV2Power)).EndInit();
            this.grpPV1PowerChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPV1Power)).EndInit();
            this.grpPV2VoltageChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPV2Voltage)).EndInit();
            this.grpPV1VoltageChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphPV1Voltage)).EndInit();
            this.tabPage_4.ResumeLayout(false);
            this.tabPage_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2_L2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1_L2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter4)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tnkToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2_L1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1_L1)).EndInit();
            this.grpPowerIn.ResumeLayout(false);
            this.grpPowerIn.PerformLayout();
            this.grpPanel2.ResumeLayout(false);
            this.grpPanel2.PerformLayout();
            this.grpPanel1.ResumeLayout(false);
            this.grpPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctInverter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLedCritical)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
