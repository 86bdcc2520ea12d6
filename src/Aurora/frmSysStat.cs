/*
 * Dialog that gathers stored measurement records for a chosen period and turns them into plots on
 * a chart form. The user ticks measurements and picks a preset or custom range. cmdOk_Click sets
 * startDate and endDate, scans the dated folders under the chart export path, and routes each
 * record file by its third line into one of three text buffers. It then calls AddStatistic once
 * per ticked measurement. AddStatistic reads the same startDate and endDate, so it must only run
 * after cmdOk_Click has set them. The finished chart is exposed through StatChart.
 */
#region usings
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using RenviLin;
using System.Resources;
using System.Reflection;
using NationalInstruments;
#endregion

namespace Aurora {
	/// <summary>
	/// Summary description for frmSysStat.
	/// </summary>
	public class frmSysStat : Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkMeasurement1;
		private CodeVendor.Controls.Grouper grpMeasurements;
		private System.Windows.Forms.CheckBox chkMeasurement3;
		private System.Windows.Forms.CheckBox chkMeasurement2;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.DateTimePicker dateTo;
		private System.Windows.Forms.DateTimePicker dateFrom;
		private RenviLin.Chart.frmChart outChart;
		private System.Windows.Forms.ImageList imageList1;
		private DateTime startDate;
		private DateTime endDate;
		private CodeVendor.Controls.Grouper grpPeriod;
		private System.Windows.Forms.RadioButton optPeriod;
		private System.Windows.Forms.RadioButton optDay;
		private RadioButton optHistogram;
		private RadioButton optScatter;
		private StatusStrip stsStatus;
		private ToolStripStatusLabel lblStatus;
		private ToolStripProgressBar pgbProgress;
		private Label lblStatHelp;
		private RadioButton optEnergyH_2;
		private RadioButton optEnergyH_7;
		private RadioButton optEnergyH_5;
		private RadioButton optEnergyH_4;

		sharedData					shared						= new sharedData();
		public frmSysStat(sharedData mainShared)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The caller's instance replaces the one created by the field initializer; its
			// inverters.Eolic is passed to the chart when it is built.
			shared						= mainShared;
		}

		#region Form Events
		private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

		/// <summary>
		/// Wired to all six period radio buttons. Period shows both dates, Single Day shows only
		/// the start picker, and the week, month, year and lifetime presets hide every date
		/// control.
		/// </summary>
		private void optDay_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTo.Visible		= optPeriod.Checked;
			dateTo.Visible		= optPeriod.Checked;
			dateFrom.Visible	= optPeriod.Checked || optDay.Checked;
			lblFrom.Visible		= optPeriod.Checked;
		}
		private void frmSysStat_Load(object sender, System.EventArgs e)
		{
			LoadLanguage();
			// Both pickers start on yesterday and cannot go later than yesterday.
			dateFrom.Value		= DateTime.Now.Date.AddDays(-1);
			dateFrom.MaxDate	= DateTime.Now.Date.AddDays(-1);
			dateTo.Value		= DateTime.Now.Date.AddDays(-1);
			dateTo.MaxDate		= DateTime.Now.Date.AddDays(-1);
		}
		private void LoadLanguage(){
			cmdCancel.Text			= rm.GetString("cmdCancel");
			cmdOk.Text				= rm.GetString("cmdOk");
			grpMeasurements.GroupTitle= rm.GetString("grpMeasurements");
			grpPeriod.GroupTitle	= rm.GetString("grpPeriod");
			optPeriod.Text			= rm.GetString("grpPeriod");
			optDay.Text				= rm.GetString("optDay");
			lblFrom.Text			= rm.GetString("lblFrom");
			lblTo.Text				= rm.GetString("lblTo");
			chkMeasurement1.Text	= rm.GetString("chkMeasurement1");
			chkMeasurement2.Text	= rm.GetString("chkMeasurement2");
			chkMeasurement3.Text	= rm.GetString("chkMeasurement3");
			lblStatHelp.Text		= rm.GetString("lblStatHelp");
			this.Text				= rm.GetString("mnuSysStat");
			optScatter.Text			= rm.GetString("optScatter");
			optHistogram.Text		= rm.GetString("optHistogram");
			optEnergyH_2.Text		= rm.GetString("optEnergyH2");
			optEnergyH_4.Text		= rm.GetString("optEnergyH4");
			optEnergyH_5.Text		= rm.GetString("optEnergyH5");
			optEnergyH_7.Text		= rm.GetString("optEnergyH7");
		}
		private void cmdOk_Click(object sender, System.EventArgs e) {
			DirectoryInfo	ChartsPath						= new DirectoryInfo(RenviLin.Chart.Chart.chartsPathExport);
			DirectoryInfo[]	dayDirs							= ChartsPath.GetDirectories();
			FileInfo[]		files;
			DateTime		ThisDate;
			int				iYear, iMonth, iDay;
			string			buffer;
			StreamReader	readStream = null;
			System.Text.StringBuilder	SP = new System.Text.StringBuilder(100000);
			System.Text.StringBuilder	PP = new System.Text.StringBuilder(100000);
			System.Text.StringBuilder	ST = new System.Text.StringBuilder(100000);

			DateTime		first;
			TimeSpan		range;
			int				iF;
			int				iM;
			int				itm;

			first			= DateTime.Now.Date;
			this.Cursor		= Cursors.WaitCursor;

			startDate		= DateTime.Now.Date;
			endDate			= startDate;
			// For the presets only startDate moves back and endDate stays today; for example, if
			// today is a Wednesday, the loop steps back to the Monday two days earlier.
			if(optEnergyH_2.Checked){
				while(startDate.DayOfWeek != DayOfWeek.Monday)
					startDate	= startDate.AddDays(-1);
			}else if(optEnergyH_4.Checked){
				startDate		= new DateTime(startDate.Year, startDate.Month, 1);
			}else if(optEnergyH_5.Checked){
				startDate		= new DateTime(startDate.Year, 1, 1);
			}else if(optEnergyH_7.Checked){
				startDate		= new DateTime(2000, 1, 1);
			}else{
				startDate		= dateFrom.Value.Date;
				endDate			= dateTo.Value.Date;
				if(optDay.Checked)	endDate		= startDate;
				// Single day 10 Mar gives startDate 10 Mar and endDate 11 Mar; the folder test
				// below accepts dates after startDate up to endDate, so only the 11 Mar folder is
				// read.
				endDate			= endDate.AddDays(1);
			}
			range				= endDate.Subtract(startDate);

			// One progress step per day in the range: a single day gives a maximum of 1.
			pgbProgress.Maximum	= range.Days;
			pgbProgress.Value	= 0;
			pgbProgress.Visible	= true;
			lblStatus.Text		= rm.GetString("MSG_DATA_RETRIEVING");
			lblStatus.Invalidate();
			Application.DoEvents();

			// Dated folder names sort in date order, so the records are read oldest first.
			Array.Sort(dayDirs, (a, b) => string.CompareOrdinal(a.Name, b.Name));
			for(iF=0; iF<dayDirs.Length; iF++)
			{
				try
				{
					buffer		= dayDirs[iF].Name;
					// Digits are read at positions 0-3, 5-6 and 8-9 of the folder name; any name
					// that fails to parse or form a date is skipped by the empty catch below.
					iYear		= int.Parse(buffer.Substring(0,4));
					iMonth		= int.Parse(buffer.Substring(5,2));
					iDay		= int.Parse(buffer.Substring(8,2));
					ThisDate	= new DateTime(iYear, iMonth, iDay);
					if(ThisDate>startDate && ThisDate <= endDate){
						files	= dayDirs[iF].GetFiles();
						// first starts at today and ends as the earliest folder actually read; the
						// lifetime chart uses it as its start.
						if(ThisDate<first)	first	= ThisDate;

						for(iM=0; iM<files.Length; iM++)
						{
							// Files whose names start with "Inverter" are not read here.
							if(!files[iM].Name.StartsWith("Inverter"))
							{
								readStream = null;
								try{
									// Apro il file
									readStream		= new StreamReader(files[iM].FullName, System.Text.Encoding.UTF8);
									// salto le prime 2 righe
									readStream.ReadLine();readStream.ReadLine();
									// la terza e' il tipo di misura che tengo
									buffer			= readStream.ReadLine();
									// seleziono il tipo di misura
									switch(buffer){
										case "mnuPower":	// potenza AC in uscita
											if(chkMeasurement2.Checked){
												// salto altre 2 righe
												readStream.ReadLine();readStream.ReadLine();
												// Removing "\n" leaves each CRLF record ending in
												// "\r". Adding "\r" when it is missing keeps the
												// next file's first record from joining this file's
												// last one.
												SP.Append(readStream.ReadToEnd().Replace("\n",""));
												if(!SP.ToString().EndsWith("\r"))	SP.Append("\r");
											}
											break;
										case "mnuPowerIn":	// potenza nominale in ingresso
											if(chkMeasurement1.Checked){
												// salto altre 2 righe
												readStream.ReadLine();readStream.ReadLine();
												PP.Append(readStream.ReadToEnd().Replace("\n",""));
												if(!PP.ToString().EndsWith("\r"))	PP.Append("\r");
											}
											break;
										case "mnuTodayEnergy":	// Energia giornaliera
											if(chkMeasurement3.Checked){
												// salto altre 2 righe
												readStream.ReadLine();readStream.ReadLine();
												ST.Append(readStream.ReadToEnd().Replace("\n",""));
												if(!ST.ToString().EndsWith("\r"))	ST.Append("\r");
											}
											break;
									}
									readStream.Close();
								}catch{
									if(readStream!=null)readStream.Close();
								}
							}
						}
						// The cap keeps Value within Maximum.
						if(pgbProgress.Value<pgbProgress.Maximum)
							pgbProgress.Value++;
					}
				}catch{
				}
			}
			// The exact type test counts only the three measurement check boxes and not the radio
			// buttons in the same group. The count sizes both the chart and the progress bar.
			itm						= 0;
			foreach(Control o in grpMeasurements.Controls){
				if(typeof(CheckBox) == o.GetType()){
					if(((CheckBox)o).Checked)	itm++;
				}
			}
			lblStatus.Text			= rm.GetString("MSG_DATA_SORTING");
			lblStatus.Invalidate();
			Application.DoEvents();
			pgbProgress.Maximum		= itm;
			pgbProgress.Value		= 0;
			outChart				= new RenviLin.Chart.frmChart(itm, shared.inverters.Eolic);
			// Only daily energy can be drawn as a histogram; the two power plots are always normal
			// plots.
			if(chkMeasurement3.Checked)
				AddStatistic(ref ST, chkMeasurement3.Text, "Wh", ref outChart, optHistogram.Checked);
			if(chkMeasurement2.Checked)
				AddStatistic(ref SP, chkMeasurement2.Text, "W", ref outChart, false);
			if(chkMeasurement1.Checked)
				AddStatistic(ref PP, chkMeasurement1.Text, "W", ref outChart, false);

			// If no folder matched, first is still today, which can equal endDate for a preset. It
			// then falls back to the day before endDate.
			if(first>=endDate)			first					= endDate.AddDays(-1);
			if(optEnergyH_7.Checked)	outChart.SetPeriod(first, endDate);
			else						outChart.SetPeriod(startDate, endDate);
			pgbProgress.Visible		= false;
			this.Cursor				= Cursors.Default;
		}
		#endregion

		/// <summary>
		/// Null until Ok has been pressed.
		/// </summary>
		public RenviLin.Chart.frmChart StatChart
		{
			get
			{
				return outChart;
			}
		}
		/// <summary>
		/// Buffer records are "x;y" strings ended by "\r". Splitting leaves one empty trailing
		/// item, so Length-1 records are used, and an empty buffer gives zero-length arrays.
		/// </summary>
		private void AddStatistic(ref System.Text.StringBuilder sb, string title, string units, ref RenviLin.Chart.frmChart form, bool histogram) {
			string[]	list;
			double[]	X;
			double[]	Y;
			char		cSep		= ';';
			int			itm;
			double		value;
			double		neVal;

			DateTime	date;
			TimeSpan	range;
			int			days;
			int			itme;

			if(!histogram){
				//-------------------------
				//	Normal statistic
				//-------------------------
				list		= sb.ToString().Split('\r');
				X			= new double[list.Length-1];
				Y			= new double[list.Length-1];
				for(itm=0; itm<list.Length-1; itm++){
					try{
						X[itm]	= double.Parse(list[itm].Split(cSep)[0]);
					}catch{
						// An unreadable X repeats the previous X, and the first one becomes 0.
						if(itm==0)	X[itm]	= 0;
						else		X[itm]	= X[itm-1];
					}
					try{
						Y[itm]	= double.Parse(list[itm].Split(cSep)[1]);
					}catch{
						Y[itm]	= double.NaN;
					}
					// A missing or NaN Y also repeats the previous value, so gaps show as flat
					// steps rather than breaks.
					if(double.IsNaN(Y[itm])){
						if(itm==0)	Y[itm]	= 0;
						else		Y[itm]	= Y[itm-1];
					}
				}
				// The overload sorts X and moves each Y with its X, because files from one day may
				// hold times out of order.
				Array.Sort(X, Y);
				form.AddPlot(X, Y, title, units, false);
			}else{
				//-------------------------
				//	Histogram
				//-------------------------
				list		= sb.ToString().Split('\r');
				range		= endDate.Subtract(startDate);
				// One slot per calendar day, counting both ends. For example, Monday to Wednesday
				// is a 2-day span, which gives 3 slots.
				days		= range.Days + 1;

				X			= new double[days];
				Y			= new double[days];
				for(itme=0;itme<days;itme++)
				{
					X[itme]	= (double)DataConverter.Convert(startDate.AddDays(itme), typeof(double));
				}
				for(itm=0; itm<list.Length-1; itm++){
					try{
						value	= double.Parse(list[itm].Split(cSep)[0]);
					}catch{
						value	= 0;
					}
					try{
						neVal	= double.Parse(list[itm].Split(cSep)[1]);
					}catch{
						neVal	= 0;
					}
					// The X value is converted back to a date and only its day part is kept, which
					// places the record in its day slot.
					date		= ((DateTime)DataConverter.Convert(value, typeof(DateTime))).Date;
					if(date>=startDate && date<=endDate && !double.IsNaN(neVal)){
						range	= date.Subtract(startDate);
						days	= range.Days;
						// Each day keeps its largest value. Slots start at 0, so negative values
						// never show, and unreadable fields count as 0.
						if(days<Y.Length && Y[days]<neVal)	Y[days]	= neVal;
					}
				}
				// The last slot is drawn as the end of the step before it, so it repeats that value.
				if(Y.Length>1)	Y[Y.Length-1]	= Y[Y.Length-2];
				form.AddPlot(X, Y, title, units, true);
			}

			// Advanced once per plot, matching the count set in cmdOk_Click.
			pgbProgress.Value++;
		}
		#region Form Events
		/// <summary>
		/// The scatter and histogram choice only applies to daily energy, so it is hidden when that
		/// box is cleared.
		/// </summary>
		private void chkMeasurement3_CheckedChanged(object sender, EventArgs e)
		{
			optScatter.Visible		= chkMeasurement3.Checked;
			optHistogram.Visible	= chkMeasurement3.Checked;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components only holds the designer container, which owns the image list.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysStat));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.stsStatus = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.grpPeriod = new CodeVendor.Controls.Grouper();
			this.optEnergyH_7 = new System.Windows.Forms.RadioButton();
			this.optEnergyH_5 = new System.Windows.Forms.RadioButton();
			this.optEnergyH_4 = new System.Windows.Forms.RadioButton();
			this.optEnergyH_2 = new System.Windows.Forms.RadioButton();
			this.lblStatHelp = new System.Windows.Forms.Label();
			this.optPeriod = new System.Windows.Forms.RadioButton();
			this.optDay = new System.Windows.Forms.RadioButton();
			this.lblFrom = new System.Windows.Forms.Label();
			this.dateFrom = new System.Windows.Forms.DateTimePicker();
			this.dateTo = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.grpMeasurements = new CodeVendor.Controls.Grouper();
			this.optHistogram = new System.Windows.Forms.RadioButton();
			this.optScatter = new System.Windows.Forms.RadioButton();
			this.chkMeasurement3 = new System.Windows.Forms.CheckBox();
			this.chkMeasurement2 = new System.Windows.Forms.CheckBox();
			this.chkMeasurement1 = new System.Windows.Forms.CheckBox();
			this.stsStatus.SuspendLayout();
			this.grpPeriod.SuspendLayout();
			this.grpMeasurements.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Delete.ico");
			this.imageList1.Images.SetKeyName(1, "Okay.ico");
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdCancel.ImageKey = "Delete.ico";
			this.cmdCancel.ImageList = this.imageList1;
			this.cmdCancel.Location = new System.Drawing.Point(594, 295);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 49);
			this.cmdCancel.TabIndex = 96;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdOk.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdOk.ImageKey = "Okay.ico";
			this.cmdOk.ImageList = this.imageList1;
			this.cmdOk.Location = new System.Drawing.Point(488, 295);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(100, 49);
			this.cmdOk.TabIndex = 95;
			this.cmdOk.Text = "Ok";
			this.cmdOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// stsStatus
			// 
			this.stsStatus.AutoSize = false;
			this.stsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.stsStatus.GripMargin = new System.Windows.Forms.Padding(0);
			this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblStatus,
				this.pgbProgress});
			this.stsStatus.Location = new System.Drawing.Point(0, 356);
			this.stsStatus.Name = "stsStatus";
			this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.stsStatus.Size = new System.Drawing.Size(705, 24);
			this.stsStatus.SizingGrip = false;
			this.stsStatus.TabIndex = 100;
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(690, 19);
			this.lblStatus.Spring = true;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgbProgress
			// 
			this.pgbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.pgbProgress.AutoSize = false;
			this.pgbProgress.Name = "pgbProgress";
			this.pgbProgress.Size = new System.Drawing.Size(400, 18);
			this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pgbProgress.Visible = false;
			// 
			// grpPeriod
			// 
			this.grpPeriod.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.grpPeriod.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.grpPeriod.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpPeriod.BorderColor = System.Drawing.Color.DarkGray;
			this.grpPeriod.BorderThickness = 1F;
			this.grpPeriod.Controls.Add(this.optEnergyH_7);
			this.grpPeriod.Controls.Add(this.optEnergyH_5);
			this.grpPeriod.Controls.Add(this.optEnergyH_4);
			this.grpPeriod.Controls.Add(this.optEnergyH_2);
			this.grpPeriod.Controls.Add(this.lblStatHelp);
			this.grpPeriod.Controls.Add(this.optPeriod);
			this.grpPeriod.Controls.Add(this.optDay);
			this.grpPeriod.Controls.Add(this.lblFrom);
			this.grpPeriod.Controls.Add(this.dateFrom);
			this.grpPeriod.Controls.Add(this.dateTo);
			this.grpPeriod.Controls.Add(this.lblTo);
			this.grpPeriod.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPeriod.ForeColor = System.Drawing.Color.Black;
			this.grpPeriod.GroupImage = null;
			this.grpPeriod.GroupTitle = "Period";
			this.grpPeriod.Location = new System.Drawing.Point(318, 12);
			this.grpPeriod.Name = "grpPeriod";
			this.grpPeriod.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpPeriod.PaintGroupBox = false;
			this.grpPeriod.RoundCorners = 10;
			this.grpPeriod.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpPeriod.ShadowControl = true;
			this.grpPeriod.ShadowThickness = 3;
			this.grpPeriod.Size = new System.Drawing.Size(376, 271);
			this.grpPeriod.TabIndex = 97;
			// 
			// optEnergyH_7
			// 
			this.optEnergyH_7.AutoSize = true;
			this.optEnergyH_7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optEnergyH_7.Location = new System.Drawing.Point(13, 38);
			this.optEnergyH_7.Name = "optEnergyH_7";
			this.optEnergyH_7.Size = new System.Drawing.Size(62, 17);
			this.optEnergyH_7.TabIndex = 105;
			this.optEnergyH_7.Text = "Lifetime";
			this.optEnergyH_7.UseVisualStyleBackColor = true;
			this.optEnergyH_7.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// optEnergyH_5
			// 
			this.optEnergyH_5.AutoSize = true;
			this.optEnergyH_5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optEnergyH_5.Location = new System.Drawing.Point(13, 61);
			this.optEnergyH_5.Name = "optEnergyH_5";
			this.optEnergyH_5.Size = new System.Drawing.Size(47, 17);
			this.optEnergyH_5.TabIndex = 104;
			this.optEnergyH_5.Text = "Year";
			this.optEnergyH_5.UseVisualStyleBackColor = true;
			this.optEnergyH_5.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// optEnergyH_4
			// 
			this.optEnergyH_4.AutoSize = true;
			this.optEnergyH_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optEnergyH_4.Location = new System.Drawing.Point(13, 84);
			this.optEnergyH_4.Name = "optEnergyH_4";
			this.optEnergyH_4.Size = new System.Drawing.Size(55, 17);
			this.optEnergyH_4.TabIndex = 103;
			this.optEnergyH_4.Text = "Month";
			this.optEnergyH_4.UseVisualStyleBackColor = true;
			this.optEnergyH_4.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// optEnergyH_2
			// 
			this.optEnergyH_2.AutoSize = true;
			this.optEnergyH_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optEnergyH_2.Location = new System.Drawing.Point(13, 107);
			this.optEnergyH_2.Name = "optEnergyH_2";
			this.optEnergyH_2.Size = new System.Drawing.Size(52, 17);
			this.optEnergyH_2.TabIndex = 102;
			this.optEnergyH_2.Text = "Week";
			this.optEnergyH_2.UseVisualStyleBackColor = true;
			this.optEnergyH_2.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// lblStatHelp
			// 
			this.lblStatHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblStatHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatHelp.Location = new System.Drawing.Point(14, 212);
			this.lblStatHelp.Name = "lblStatHelp";
			this.lblStatHelp.Size = new System.Drawing.Size(349, 39);
			this.lblStatHelp.TabIndex = 101;
			this.lblStatHelp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// optPeriod
			// 
			this.optPeriod.AutoSize = true;
			this.optPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optPeriod.Location = new System.Drawing.Point(13, 153);
			this.optPeriod.Name = "optPeriod";
			this.optPeriod.Size = new System.Drawing.Size(55, 17);
			this.optPeriod.TabIndex = 96;
			this.optPeriod.Text = "Period";
			this.optPeriod.UseVisualStyleBackColor = true;
			this.optPeriod.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// optDay
			// 
			this.optDay.AutoSize = true;
			this.optDay.Checked = true;
			this.optDay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optDay.Location = new System.Drawing.Point(13, 130);
			this.optDay.Name = "optDay";
			this.optDay.Size = new System.Drawing.Size(75, 17);
			this.optDay.TabIndex = 95;
			this.optDay.TabStop = true;
			this.optDay.Text = "Single Day";
			this.optDay.UseVisualStyleBackColor = true;
			this.optDay.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrom.Location = new System.Drawing.Point(156, 113);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(39, 13);
			this.lblFrom.TabIndex = 93;
			this.lblFrom.Text = "From:";
			this.lblFrom.Visible = false;
			// 
			// dateFrom
			// 
			this.dateFrom.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.dateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateFrom.Location = new System.Drawing.Point(156, 129);
			this.dateFrom.Name = "dateFrom";
			this.dateFrom.Size = new System.Drawing.Size(206, 21);
			this.dateFrom.TabIndex = 91;
			// 
			// dateTo
			// 
			this.dateTo.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.dateTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateTo.Location = new System.Drawing.Point(156, 173);
			this.dateTo.Name = "dateTo";
			this.dateTo.Size = new System.Drawing.Size(206, 21);
			this.dateTo.TabIndex = 92;
			this.dateTo.Visible = false;
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTo.Location = new System.Drawing.Point(156, 157);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(24, 13);
			this.lblTo.TabIndex = 94;
			this.lblTo.Text = "To:";
			this.lblTo.Visible = false;
			// 
			// grpMeasurements
			// 
			this.grpMeasurements.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.grpMeasurements.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.grpMeasurements.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
			this.grpMeasurements.BorderColor = System.Drawing.Color.DarkGray;
			this.grpMeasurements.BorderThickness = 1F;
			this.grpMeasurements.Controls.Add(this.optHistogram);
			this.grpMeasurements.Controls.Add(this.optScatter);
			this.grpMeasurements.Controls.Add(this.chkMeasurement3);
			this.grpMeasurements.Controls.Add(this.chkMeasurement2);
			this.grpMeasurements.Controls.Add(this.chkMeasurement1);
			this.grpMeasurements.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grpMeasurements.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpMeasurements.ForeColor = System.Drawing.Color.Black;
			this.grpMeasurements.GroupImage = null;
			this.grpMeasurements.GroupTitle = "Measurements";
			this.grpMeasurements.Location = new System.Drawing.Point(12, 12);
			this.grpMeasurements.Name = "grpMeasurements";
			this.grpMeasurements.Padding = new System.Windows.Forms.Padding(10, 14, 10, 20);
			this.grpMeasurements.PaintGroupBox = false;
			this.grpMeasurements.RoundCorners = 10;
			this.grpMeasurements.ShadowColor = System.Drawing.Color.DarkGray;
			this.grpMeasurements.ShadowControl = true;
			this.grpMeasurements.ShadowThickness = 3;
			this.grpMeasurements.Size = new System.Drawing.Size(300, 271);
			this.grpMeasurements.TabIndex = 89;
			// 
			// optHistogram
			// 
			this.optHistogram.AutoSize = true;
			this.optHistogram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optHistogram.Location = new System.Drawing.Point(29, 126);
			this.optHistogram.Name = "optHistogram";
			this.optHistogram.Size = new System.Drawing.Size(140, 17);
			this.optHistogram.TabIndex = 100;
			this.optHistogram.Text = "Histogram (Day by Day)";
			this.optHistogram.UseVisualStyleBackColor = true;
			// 
			// optScatter
			// 
			this.optScatter.AutoSize = true;
			this.optScatter.Checked = true;
			this.optScatter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optScatter.Location = new System.Drawing.Point(29, 107);
			this.optScatter.Name = "optScatter";
			this.optScatter.Size = new System.Drawing.Size(60, 17);
			this.optScatter.TabIndex = 99;
			this.optScatter.TabStop = true;
			this.optScatter.Text = "Scatter";
			this.optScatter.UseVisualStyleBackColor = true;
			// 
			// chkMeasurement3
			// 
			this.chkMeasurement3.AutoSize = true;
			this.chkMeasurement3.Checked = true;
			this.chkMeasurement3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMeasurement3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMeasurement3.Location = new System.Drawing.Point(13, 84);
			this.chkMeasurement3.Name = "chkMeasurement3";
			this.chkMeasurement3.Size = new System.Drawing.Size(86, 17);
			this.chkMeasurement3.TabIndex = 2;
			this.chkMeasurement3.Text = "Daily Energy";
			this.chkMeasurement3.UseVisualStyleBackColor = true;
			this.chkMeasurement3.CheckedChanged += new System.EventHandler(this.chkMeasurement3_CheckedChanged);
			// 
			// chkMeasurement2
			// 
			this.chkMeasurement2.AutoSize = true;
			this.chkMeasurement2.Checked = true;
			this.chkMeasurement2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMeasurement2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMeasurement2.Location = new System.Drawing.Point(13, 61);
			this.chkMeasurement2.Name = "chkMeasurement2";
			this.chkMeasurement2.Size = new System.Drawing.Size(93, 17);
			this.chkMeasurement2.TabIndex = 1;
			this.chkMeasurement2.Text = "Output Power";
			this.chkMeasurement2.UseVisualStyleBackColor = true;
			// 
			// chkMeasurement1
			// 
			this.chkMeasurement1.AutoSize = true;
			this.chkMeasurement1.Checked = true;
			this.chkMeasurement1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMeasurement1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMeasurement1.Location = new System.Drawing.Point(13, 38);
			this.chkMeasurement1.Name = "chkMeasurement1";
			this.chkMeasurement1.Size = new System.Drawing.Size(85, 17);
			this.chkMeasurement1.TabIndex = 0;
			this.chkMeasurement1.Text = "Input Power";
			this.chkMeasurement1.UseVisualStyleBackColor = true;
			// 
			// frmSysStat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.ClientSize = new System.Drawing.Size(705, 380);
			this.Controls.Add(this.stsStatus);
			this.Controls.Add(this.grpPeriod);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.grpMeasurements);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSysStat";
			this.ShowInTaskbar = false;
			this.Text = "System Statistics";
			this.Load += new System.EventHandler(this.frmSysStat_Load);
			this.stsStatus.ResumeLayout(false);
			this.stsStatus.PerformLayout();
			this.grpPeriod.ResumeLayout(false);
			this.grpPeriod.PerformLayout();
			this.grpMeasurements.ResumeLayout(false);
			this.grpMeasurements.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
