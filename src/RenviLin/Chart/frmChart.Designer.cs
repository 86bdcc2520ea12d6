namespace RenviLin.Chart
{
    using Communications;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using System.Resources;
    using NationalInstruments.UI.WindowsForms;
    using NationalInstruments.UI;
    using System.Drawing.Printing;
    using Aurora.Properties;
    using System.Reflection;

    public partial class frmChart : System.Windows.Forms.Form
    {
        private DateTime startDate = System.DateTime.Now;
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

        private IContainer components;
        private ScatterPlot[] myPlots;
        private ContextMenuStrip mnuPlot;
        private ToolStripMenuItem editYRangeToolStripMenuItem;
        private ToolStripSeparator mnuSeparator1;
        private ToolStripMenuItem mnuShowMeasures;
        private ToolStripMenuItem mnuScaleY;
        private ToolStripMenuItem mnuAutoscaleY_0;
        private ToolStripMenuItem mnuAutoscaleY_1;
        private ToolStripMenuItem mnuAutoscaleY_2;
        private ToolStripMenuItem mnuAutoscaleY_4;
        private ToolStripMenuItem mnuAutoscaleY_5;
        private ToolStripSeparator mnuSeparator2;
        private ToolStripMenuItem mnuExport;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem mnuAutoscaleY_3;
        private ToolStripMenuItem mnuResetZoom;
        private ToolStripMenuItem mnuWaveform;
        private ToolStripMenuItem mnuWaveform2;
        private ToolStripSeparator mnuSeparator3;
        private ToolStrip tspBar;
        private ToolStripButton tsbExport;
        private ToolStripButton tsbEnable;
        private ToolStripButton tsbEditYRange;
        private ToolStripButton tsbResetZoom;
        private ToolStripButton tsbZoomAll;
        private ScatterGraph scatterGraph1;
        private XYCursor xyCursor1;
        private XYCursor xyCursor2;
        private XAxis xAxis1;
        private YAxis yAxis1;
        private XYPointAnnotation note1;
        private ToolStripSeparator tssCommands;
        private ToolStripSeparator tssWaveforms;
        private ToolStripSplitButton tsbWaveform;
        private ToolStripSplitButton tsbWaveform2;
        private ToolStripSplitButton tsbScaleY;
        private ToolStripMenuItem tsbAutoscaleY_0;
        private ToolStripMenuItem tsbAutoscaleY_1;
        private ToolStripMenuItem tsbAutoscaleY_2;
        private ToolStripMenuItem tsbAutoscaleY_3;
        private ToolStripMenuItem tsbAutoscaleY_4;
        private ToolStripMenuItem tsbAutoscaleY_5;
        private ToolStripSeparator tssMeasures;
        private ToolStripLabel lblX1T;
        private ToolStripLabel lblX1;
        private ToolStripLabel lblY1T;
        private ToolStripLabel lblY1;
        private ToolStripLabel lblX2T;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel lblY2T;
        private ToolStripLabel lblY2;
        private ToolStripLabel lblX2;
        private ToolStripLabel lblDXT;
        private ToolStripLabel lblDTT;
        private ToolStripLabel lblDX;
        private ToolStripLabel lblDYT;
        private ToolStripLabel lblDYUnits;
        private ToolStripLabel lblDY;
        private ToolStripButton tsbCursors;
        private ToolStripMenuItem mnuCursors;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuPrint;
        private PrintDocument document = new System.Drawing.Printing.PrintDocument();
        private PrintPreviewDialog printPreview;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuPrintSetup;
        private PageSetupDialog pageSetupDialog1;
        private ToolStripMenuItem mnuZoomAll;
        private string myKey;
        private int newPlot;
        private string[] myTitles;
        private string[] myUnits;
        private bool keyDown;
        private bool customLoad;
        private bool myEolic;
        private bool useAutosize;
        private Color[] LineColors;
        private bool cursorMoving;
        private bool singleDay;




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                for (int c = 0; c < myPlots.Length; c++)
                {
                    if (myPlots[c] != null)
                    {
                        if (!myPlots[c].IsDisposed)
                        {
                            try
                            {
                                myPlots[c].HistoryCapacity = 1;
                            }
                            catch { };
                        }
                    }
                }
                

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            this.mnuPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuShowMeasures = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCursors = new System.Windows.Forms.ToolStripMenuItem();
            this.editYRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZoomAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuWaveform = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWaveform2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuScaleY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoscaleY_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tspBar = new System.Windows.Forms.ToolStrip();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tssCommands = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEnable = new System.Windows.Forms.ToolStripButton();
            this.tsbCursors = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEditYRange = new System.Windows.Forms.ToolStripButton();
            this.tsbScaleY = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbAutoscaleY_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoscaleY_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoscaleY_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoscaleY_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoscaleY_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoscaleY_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbResetZoom = new System.Windows.Forms.ToolStripButton();
            this.tsbZoomAll = new System.Windows.Forms.ToolStripButton();
            this.tssWaveforms = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWaveform = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbWaveform2 = new System.Windows.Forms.ToolStripSplitButton();
            this.tssMeasures = new System.Windows.Forms.ToolStripSeparator();
            this.lblX1T = new System.Windows.Forms.ToolStripLabel();
            this.lblX1 = new System.Windows.Forms.ToolStripLabel();
            this.lblY1T = new System.Windows.Forms.ToolStripLabel();
            this.lblY1 = new System.Windows.Forms.ToolStripLabel();
            this.lblX2T = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblX2 = new System.Windows.Forms.ToolStripLabel();
            this.lblY2T = new System.Windows.Forms.ToolStripLabel();
            this.lblY2 = new System.Windows.Forms.ToolStripLabel();
            this.lblDXT = new System.Windows.Forms.ToolStripLabel();
            this.lblDTT = new System.Windows.Forms.ToolStripLabel();
            this.lblDX = new System.Windows.Forms.ToolStripLabel();
            this.lblDYT = new System.Windows.Forms.ToolStripLabel();
            this.lblDYUnits = new System.Windows.Forms.ToolStripLabel();
            this.lblDY = new System.Windows.Forms.ToolStripLabel();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.note1 = new NationalInstruments.UI.XYPointAnnotation();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.xyCursor1 = new NationalInstruments.UI.XYCursor();
            this.xyCursor2 = new NationalInstruments.UI.XYCursor();
            this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.mnuPlot.SuspendLayout();
            this.tspBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPlot
            // 
            this.mnuPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExport,
            this.mnuSeparator1,
            this.mnuShowMeasures,
            this.mnuCursors,
            this.editYRangeToolStripMenuItem,
            this.mnuResetZoom,
            this.mnuZoomAll,
            this.mnuSeparator2,
            this.mnuWaveform,
            this.mnuWaveform2,
            this.mnuSeparator3,
            this.mnuScaleY,
            this.toolStripMenuItem1,
            this.mnuPrintSetup,
            this.mnuPrint});
            this.mnuPlot.Name = "mnuPlot";
            this.mnuPlot.Size = new System.Drawing.Size(161, 270);
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Size = new System.Drawing.Size(160, 22);
            this.mnuExport.Text = "Export Chart";
            this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            this.mnuSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuShowMeasures
            // 
            this.mnuShowMeasures.Checked = true;
            this.mnuShowMeasures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuShowMeasures.Name = "mnuShowMeasures";
            this.mnuShowMeasures.Size = new System.Drawing.Size(160, 22);
            this.mnuShowMeasures.Text = "Show Measures";
            this.mnuShowMeasures.Click += new System.EventHandler(this.mnuShowMeasures_Click);
            // 
            // mnuCursors
            // 
            this.mnuCursors.Name = "mnuCursors";
            this.mnuCursors.Size = new System.Drawing.Size(160, 22);
            this.mnuCursors.Text = "Show Cursors";
            this.mnuCursors.Click += new System.EventHandler(this.tsbCursors_Click);
            // 
            // editYRangeToolStripMenuItem
            // 
            this.editYRangeToolStripMenuItem.Name = "editYRangeToolStripMenuItem";
            this.editYRangeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editYRangeToolStripMenuItem.Text = "Edit Y Range";
            this.editYRangeToolStripMenuItem.Click += new System.EventHandler(this.editYRangeToolStripMenuItem_Click);
            // 
            // mnuResetZoom
            // 
            this.mnuResetZoom.Name = "mnuResetZoom";
            this.mnuResetZoom.Size = new System.Drawing.Size(160, 22);
            this.mnuResetZoom.Text = "Reset Zoom";
            this.mnuResetZoom.Click += new System.EventHandler(this.mnuResetZoom_Click);
            // 
            // mnuZoomAll
            // 
            this.mnuZoomAll.Name = "mnuZoomAll";
            this.mnuZoomAll.Size = new System.Drawing.Size(160, 22);
            this.mnuZoomAll.Text = "View All";
            this.mnuZoomAll.Click += new System.EventHandler(this.mnuZoomAll_Click);
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Name = "mnuSeparator2";
            this.mnuSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuWaveform
            // 
            this.mnuWaveform.Name = "mnuWaveform";
            this.mnuWaveform.Size = new System.Drawing.Size(160, 22);
            this.mnuWaveform.Text = "Select Waveform";
            // 
            // mnuWaveform2
            // 
            this.mnuWaveform2.Name = "mnuWaveform2";
            this.mnuWaveform2.Size = new System.Drawing.Size(160, 22);
            this.mnuWaveform2.Text = "Show Waveform";
            // 
            // mnuSeparator3
            // 
            this.mnuSeparator3.Name = "mnuSeparator3";
            this.mnuSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuScaleY
            // 
            this.mnuScaleY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAutoscaleY_0,
            this.mnuAutoscaleY_1,
            this.mnuAutoscaleY_2,
            this.mnuAutoscaleY_3,
            this.mnuAutoscaleY_4,
            this.mnuAutoscaleY_5});
            this.mnuScaleY.Name = "mnuScaleY";
            this.mnuScaleY.Size = new System.Drawing.Size(160, 22);
            this.mnuScaleY.Text = "Y Axis Scale Mode";
            // 
            // mnuAutoscaleY_0
            // 
            this.mnuAutoscaleY_0.Checked = true;
            this.mnuAutoscaleY_0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAutoscaleY_0.Name = "mnuAutoscaleY_0";
            this.mnuAutoscaleY_0.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_0.Tag = "0";
            this.mnuAutoscaleY_0.Text = "Fixed";
            this.mnuAutoscaleY_0.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // mnuAutoscaleY_1
            // 
            this.mnuAutoscaleY_1.Name = "mnuAutoscaleY_1";
            this.mnuAutoscaleY_1.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_1.Tag = "1";
            this.mnuAutoscaleY_1.Text = "Auto-Scale Loose";
            this.mnuAutoscaleY_1.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // mnuAutoscaleY_2
            // 
            this.mnuAutoscaleY_2.Name = "mnuAutoscaleY_2";
            this.mnuAutoscaleY_2.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_2.Tag = "2";
            this.mnuAutoscaleY_2.Text = "Auto-Scale Exact";
            this.mnuAutoscaleY_2.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // mnuAutoscaleY_3
            // 
            this.mnuAutoscaleY_3.Name = "mnuAutoscaleY_3";
            this.mnuAutoscaleY_3.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_3.Tag = "3";
            this.mnuAutoscaleY_3.Text = "Auto-Scale Custom";
            this.mnuAutoscaleY_3.Visible = false;
            this.mnuAutoscaleY_3.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // mnuAutoscaleY_4
            // 
            this.mnuAutoscaleY_4.Name = "mnuAutoscaleY_4";
            this.mnuAutoscaleY_4.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_4.Tag = "4";
            this.mnuAutoscaleY_4.Text = "Scope Chart";
            this.mnuAutoscaleY_4.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // mnuAutoscaleY_5
            // 
            this.mnuAutoscaleY_5.Name = "mnuAutoscaleY_5";
            this.mnuAutoscaleY_5.Size = new System.Drawing.Size(165, 22);
            this.mnuAutoscaleY_5.Tag = "5";
            this.mnuAutoscaleY_5.Text = "Strip Chart";
            this.mnuAutoscaleY_5.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuPrintSetup
            // 
            this.mnuPrintSetup.Name = "mnuPrintSetup";
            this.mnuPrintSetup.Size = new System.Drawing.Size(160, 22);
            this.mnuPrintSetup.Text = "Printer Setup";
            this.mnuPrintSetup.Click += new System.EventHandler(this.mnuPrintSetup_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(160, 22);
            this.mnuPrint.Text = "Print";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Aurora Communicator Chart File (*.cht)|*.cht|Excel File (TAB separated)|*.xls|CSV" +
                " File (Europe Format)|*.csv|CSV File (U.S. Format)|*.csv";
            // 
            // tspBar
            // 
            this.tspBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExport,
            this.tssCommands,
            this.tsbEnable,
            this.tsbCursors,
            this.toolStripSeparator1,
            this.tsbEditYRange,
            this.tsbScaleY,
            this.tsbResetZoom,
            this.tsbZoomAll,
            this.tssWaveforms,
            this.tsbWaveform,
            this.tsbWaveform2,
            this.tssMeasures,
            this.lblX1T,
            this.lblX1,
            this.lblY1T,
            this.lblY1,
            this.lblX2T,
            this.toolStripLabel1,
            this.lblX2,
            this.lblY2T,
            this.lblY2,
            this.lblDXT,
            this.lblDTT,
            this.lblDX,
            this.lblDYT,
            this.lblDYUnits,
            this.lblDY});
            this.tspBar.Location = new System.Drawing.Point(0, 0);
            this.tspBar.Name = "tspBar";
            this.tspBar.Size = new System.Drawing.Size(1336, 25);
            this.tspBar.TabIndex = 34;
            this.tspBar.Text = "toolStrip1";
            // 
            // tsbExport
            // 
            this.tsbExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExport.Image = global::Aurora.Properties.Resources.save;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(23, 22);
            this.tsbExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // tssCommands
            // 
            this.tssCommands.Name = "tssCommands";
            this.tssCommands.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEnable
            // 
            this.tsbEnable.Checked = true;
            this.tsbEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbEnable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEnable.Image = global::Aurora.Properties.Resources.hide2;
            this.tsbEnable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEnable.Name = "tsbEnable";
            this.tsbEnable.Size = new System.Drawing.Size(23, 22);
            this.tsbEnable.Click += new System.EventHandler(this.mnuShowMeasures_Click);
            // 
            // tsbCursors
            // 
            this.tsbCursors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCursors.Image = global::Aurora.Properties.Resources.cursors;
            this.tsbCursors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCursors.Name = "tsbCursors";
            this.tsbCursors.Size = new System.Drawing.Size(23, 22);
            this.tsbCursors.Click += new System.EventHandler(this.tsbCursors_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEditYRange
            // 
            this.tsbEditYRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditYRange.Image = global::Aurora.Properties.Resources.yrange;
            this.tsbEditYRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditYRange.Name = "tsbEditYRange";
            this.tsbEditYRange.Size = new System.Drawing.Size(23, 22);
            this.tsbEditYRange.Text = "toolStripButton3";
            this.tsbEditYRange.Click += new System.EventHandler(this.editYRangeToolStripMenuItem_Click);
            // 
            // tsbScaleY
            // 
            this.tsbScaleY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbScaleY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAutoscaleY_0,
            this.tsbAutoscaleY_1,
            this.tsbAutoscaleY_2,
            this.tsbAutoscaleY_3,
            this.tsbAutoscaleY_4,
            this.tsbAutoscaleY_5});
            this.tsbScaleY.Image = global::Aurora.Properties.Resources.waveform2;
            this.tsbScaleY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbScaleY.Name = "tsbScaleY";
            this.tsbScaleY.Size = new System.Drawing.Size(32, 22);
            this.tsbScaleY.Text = "toolStripSplitButton1";
            // 
            // tsbAutoscaleY_0
            // 
            this.tsbAutoscaleY_0.Checked = true;
            this.tsbAutoscaleY_0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbAutoscaleY_0.Name = "tsbAutoscaleY_0";
            this.tsbAutoscaleY_0.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_0.Tag = "0";
            this.tsbAutoscaleY_0.Text = "0";
            this.tsbAutoscaleY_0.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbAutoscaleY_1
            // 
            this.tsbAutoscaleY_1.Name = "tsbAutoscaleY_1";
            this.tsbAutoscaleY_1.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_1.Tag = "1";
            this.tsbAutoscaleY_1.Text = "1";
            this.tsbAutoscaleY_1.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbAutoscaleY_2
            // 
            this.tsbAutoscaleY_2.Name = "tsbAutoscaleY_2";
            this.tsbAutoscaleY_2.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_2.Tag = "2";
            this.tsbAutoscaleY_2.Text = "2";
            this.tsbAutoscaleY_2.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbAutoscaleY_3
            // 
            this.tsbAutoscaleY_3.Name = "tsbAutoscaleY_3";
            this.tsbAutoscaleY_3.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_3.Tag = "3";
            this.tsbAutoscaleY_3.Text = "3";
            this.tsbAutoscaleY_3.Visible = false;
            this.tsbAutoscaleY_3.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbAutoscaleY_4
            // 
            this.tsbAutoscaleY_4.Name = "tsbAutoscaleY_4";
            this.tsbAutoscaleY_4.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_4.Tag = "4";
            this.tsbAutoscaleY_4.Text = "4";
            this.tsbAutoscaleY_4.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbAutoscaleY_5
            // 
            this.tsbAutoscaleY_5.Name = "tsbAutoscaleY_5";
            this.tsbAutoscaleY_5.Size = new System.Drawing.Size(80, 22);
            this.tsbAutoscaleY_5.Tag = "5";
            this.tsbAutoscaleY_5.Text = "5";
            this.tsbAutoscaleY_5.Click += new System.EventHandler(this.mnuAutoscaleY_Click);
            // 
            // tsbResetZoom
            // 
            this.tsbResetZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResetZoom.Image = global::Aurora.Properties.Resources.today;
            this.tsbResetZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResetZoom.Name = "tsbResetZoom";
            this.tsbResetZoom.Size = new System.Drawing.Size(23, 22);
            this.tsbResetZoom.Text = "toolStripButton4";
            this.tsbResetZoom.Click += new System.EventHandler(this.mnuResetZoom_Click);
            // 
            // tsbZoomAll
            // 
            this.tsbZoomAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZoomAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbZoomAll.Image")));
            this.tsbZoomAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoomAll.Name = "tsbZoomAll";
            this.tsbZoomAll.Size = new System.Drawing.Size(23, 22);
            this.tsbZoomAll.Text = "toolStripButton5";
            this.tsbZoomAll.Click += new System.EventHandler(this.mnuZoomAll_Click);
            // 
            // tssWaveforms
            // 
            this.tssWaveforms.Name = "tssWaveforms";
            this.tssWaveforms.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbWaveform
            // 
            this.tsbWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveform.Image = global::Aurora.Properties.Resources.waveform;
            this.tsbWaveform.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWaveform.Name = "tsbWaveform";
            this.tsbWaveform.Size = new System.Drawing.Size(32, 22);
            this.tsbWaveform.Text = "toolStripSplitButton1";
            // 
            // tsbWaveform2
            // 
            this.tsbWaveform2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveform2.Image = global::Aurora.Properties.Resources.waveforms1;
            this.tsbWaveform2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWaveform2.Name = "tsbWaveform2";
            this.tsbWaveform2.Size = new System.Drawing.Size(32, 22);
            this.tsbWaveform2.Text = "toolStripSplitButton1";
            // 
            // tssMeasures
            // 
            this.tssMeasures.Name = "tssMeasures";
            this.tssMeasures.Size = new System.Drawing.Size(6, 25);
            // 
            // lblX1T
            // 
            this.lblX1T.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX1T.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblX1T.Name = "lblX1T";
            this.lblX1T.Size = new System.Drawing.Size(18, 22);
            this.lblX1T.Text = "X1:";
            this.lblX1T.Visible = false;
            // 
            // lblX1
            // 
            this.lblX1.AutoSize = false;
            this.lblX1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX1.Name = "lblX1";
            this.lblX1.Size = new System.Drawing.Size(30, 22);
            this.lblX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblX1.Visible = false;
            // 
            // lblY1T
            // 
            this.lblY1T.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY1T.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblY1T.Name = "lblY1T";
            this.lblY1T.Size = new System.Drawing.Size(19, 22);
            this.lblY1T.Text = "Y1:";
            this.lblY1T.Visible = false;
            // 
            // lblY1
            // 
            this.lblY1.AutoSize = false;
            this.lblY1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY1.Name = "lblY1";
            this.lblY1.Size = new System.Drawing.Size(30, 22);
            this.lblY1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblY1.Visible = false;
            // 
            // lblX2T
            // 
            this.lblX2T.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX2T.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblX2T.Name = "lblX2T";
            this.lblX2T.Size = new System.Drawing.Size(18, 22);
            this.lblX2T.Text = "X2:";
            this.lblX2T.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // lblX2
            // 
            this.lblX2.AutoSize = false;
            this.lblX2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX2.Name = "lblX2";
            this.lblX2.Size = new System.Drawing.Size(30, 22);
            this.lblX2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblX2.Visible = false;
            // 
            // lblY2T
            // 
            this.lblY2T.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY2T.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblY2T.Name = "lblY2T";
            this.lblY2T.Size = new System.Drawing.Size(19, 22);
            this.lblY2T.Text = "Y2:";
            this.lblY2T.Visible = false;
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = false;
            this.lblY2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(30, 22);
            this.lblY2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblY2.Visible = false;
            // 
            // lblDXT
            // 
            this.lblDXT.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblDXT.Margin = new System.Windows.Forms.Padding(5, 1, -3, 2);
            this.lblDXT.Name = "lblDXT";
            this.lblDXT.Size = new System.Drawing.Size(14, 22);
            this.lblDXT.Text = "D";
            this.lblDXT.Visible = false;
            // 
            // lblDTT
            // 
            this.lblDTT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDTT.Name = "lblDTT";
            this.lblDTT.Size = new System.Drawing.Size(15, 22);
            this.lblDTT.Text = "t:";
            this.lblDTT.Visible = false;
            // 
            // lblDX
            // 
            this.lblDX.AutoSize = false;
            this.lblDX.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDX.Name = "lblDX";
            this.lblDX.Size = new System.Drawing.Size(60, 22);
            this.lblDX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDX.Visible = false;
            // 
            // lblDYT
            // 
            this.lblDYT.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblDYT.Margin = new System.Windows.Forms.Padding(5, 1, -3, 2);
            this.lblDYT.Name = "lblDYT";
            this.lblDYT.Size = new System.Drawing.Size(14, 22);
            this.lblDYT.Text = "D";
            this.lblDYT.Visible = false;
            // 
            // lblDYUnits
            // 
            this.lblDYUnits.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDYUnits.Name = "lblDYUnits";
            this.lblDYUnits.Size = new System.Drawing.Size(0, 22);
            this.lblDYUnits.Visible = false;
            // 
            // lblDY
            // 
            this.lblDY.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDY.Name = "lblDY";
            this.lblDY.Size = new System.Drawing.Size(0, 22);
            this.lblDY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDY.Visible = false;
            // 
            // scatterGraph1
            // 
            this.scatterGraph1.Annotations.AddRange(new NationalInstruments.UI.XYAnnotation[] {
            this.note1});
            this.scatterGraph1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.scatterGraph1.Border = NationalInstruments.UI.Border.None;
            this.scatterGraph1.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor1,
            this.xyCursor2});
            this.scatterGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scatterGraph1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scatterGraph1.ForeColor = System.Drawing.Color.Silver;
            this.scatterGraph1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor)));
            this.scatterGraph1.Location = new System.Drawing.Point(0, 25);
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.PlotAreaBorder = NationalInstruments.UI.Border.Solid;
            this.scatterGraph1.Size = new System.Drawing.Size(1336, 619);
            this.scatterGraph1.TabIndex = 35;
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.scatterGraph1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.scatterGraph1_MouseMove);
            this.scatterGraph1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scatterGraph1_KeyDown);
            this.scatterGraph1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scatterGraph1_MouseUp);
            this.scatterGraph1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scatterGraph1_KeyUp);
            // 
            // note1
            // 
            this.note1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.SolidStealth;
            this.note1.ArrowVisible = false;
            this.note1.Caption = "xyPointAnnotation1";
            this.note1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 15F, -15F);
            this.note1.CaptionBackColor = System.Drawing.Color.Black;
            this.note1.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.note1.Visible = false;
            this.note1.XAxis = this.xAxis1;
            this.note1.XPosition = 4320D;
            this.note1.YAxis = this.yAxis1;
            this.note1.YPosition = 6300D;
            // 
            // xAxis1
            // 
            this.xAxis1.AutoSpacing = false;
            this.xAxis1.Caption = "Time";
            this.xAxis1.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.CaptionVisible = false;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 7200D;
            this.xAxis1.MinimumHeight = 30;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 1800D;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 86400D);
            this.xAxis1.Tag = "X";
            // 
            // yAxis1
            // 
            this.yAxis1.CaptionFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.Interval = 10D;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 7000D);
            this.yAxis1.Tag = "Y";
            // 
            // xyCursor1
            // 
            this.xyCursor1.Color = System.Drawing.Color.Silver;
            this.xyCursor1.LabelAlignment = NationalInstruments.UI.PointAlignment.TopLeft;
            this.xyCursor1.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.X;
            this.xyCursor1.LabelVisible = true;
            this.xyCursor1.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xyCursor1.Visible = false;
            this.xyCursor1.BeforeMove += new NationalInstruments.UI.BeforeMoveXYCursorEventHandler(this.xyCursor1_BeforeMove);
            this.xyCursor1.AfterMove += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.xyCursor1_AfterMove);
            // 
            // xyCursor2
            // 
            this.xyCursor2.Color = System.Drawing.Color.Silver;
            this.xyCursor2.LabelAlignment = NationalInstruments.UI.PointAlignment.BottomRight;
            this.xyCursor2.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.X;
            this.xyCursor2.LabelVisible = true;
            this.xyCursor2.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xyCursor2.Visible = false;
            this.xyCursor2.BeforeMove += new NationalInstruments.UI.BeforeMoveXYCursorEventHandler(this.xyCursor1_BeforeMove);
            this.xyCursor2.AfterMove += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.xyCursor2_AfterMove);
            // 
            // printPreview
            // 
            this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreview.Enabled = true;
            this.printPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreview.Icon")));
            this.printPreview.Name = "printPreview";
            this.printPreview.Visible = false;
            // 
            // frmChart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(1336, 644);
            this.Controls.Add(this.scatterGraph1);
            this.Controls.Add(this.tspBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChart";
            this.Text = "Chart";
            this.Shown += new System.EventHandler(this.frmChart_Shown);
            this.mnuPlot.ResumeLayout(false);
            this.tspBar.ResumeLayout(false);
            this.tspBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
