using System;
using System.Resources;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using NationalInstruments;
using RenviLin.Chart;
using RenviLin.Registry;
using System.Collections.Generic;


namespace Aurora
{
	partial class frmMonitor
	{
		#region "       W I N D O W S   D E S I G N E R (inizio)                                    "
		private System.ComponentModel.IContainer components;
		private DataGridView grdInverters;
		private System.Windows.Forms.Timer tmrBlink;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mnuDateTime;
		private ImageList imlLeds;
		private ImageList imlInverters;
		private DataGridViewTextBoxColumn colScan;
		private DataGridViewTextBoxColumn colAddress;
		private DataGridViewTextBoxColumn colModel;
		private DataGridViewTextBoxColumn colDescription;
		private DataGridViewTextBoxColumn colPower;
		private DataGridViewTextBoxColumn colEnergy;
        private DataGridViewImageColumn colPicture;
        private DataGridViewImageColumn colImage;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colSN;
        private ToolStripMenuItem mnuAutotest;
        private ToolStripMenuItem mnuAdjustFreq;
        #endregion

		#region Windows Form Designer generated code
		
		//Pulisce le risorse in uso
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aurora.frmMonitor));
            this.grdInverters = new System.Windows.Forms.DataGridView();
            this.colScan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.colImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutotest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustFreq = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.imlLeds = new System.Windows.Forms.ImageList(this.components);
            this.imlInverters = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdInverters)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdInverters
            // 
            this.grdInverters.AllowUserToAddRows = false;
            this.grdInverters.AllowUserToDeleteRows = false;
            this.grdInverters.AllowUserToResizeColumns = false;
            this.grdInverters.AllowUserToResizeRows = false;
            this.grdInverters.BackgroundColor = System.Drawing.Color.Silver;
            this.grdInverters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdInverters.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdInverters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdInverters.ColumnHeadersHeight = 20;
            this.grdInverters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdInverters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScan,
            this.colPicture,
            this.colImage,
            this.colAddress,
            this.colSN,
            this.colModel,
            this.colDescription,
            this.colStatus,
            this.colPower,
            this.colEnergy});
            this.grdInverters.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdInverters.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdInverters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInverters.GridColor = System.Drawing.Color.LightGray;
            this.grdInverters.Location = new System.Drawing.Point(0, 0);
            this.grdInverters.MultiSelect = false;
            this.grdInverters.Name = "grdInverters";
            this.grdInverters.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grdInverters.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdInverters.RowHeadersVisible = false;
            this.grdInverters.RowHeadersWidth = 80;
            this.grdInverters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInverters.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdInverters.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grdInverters.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdInverters.RowTemplate.Height = 36;
            this.grdInverters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdInverters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInverters.Size = new System.Drawing.Size(411, 580);
            this.grdInverters.TabIndex = 73;
            this.grdInverters.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInverters_CellDoubleClick);
            this.grdInverters.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdInverters_CellFormatting);
            this.grdInverters.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdInverters_CellPainting);
            this.grdInverters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInverters_CellClick);
            // 
            // colScan
            // 
            this.colScan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colScan.HeaderText = "";
            this.colScan.MinimumWidth = 2;
            this.colScan.Name = "colScan";
            this.colScan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colScan.Width = 3;
            // 
            // colPicture
            // 
            this.colPicture.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPicture.HeaderText = "";
            this.colPicture.Name = "colPicture";
            this.colPicture.Width = 40;
            // 
            // colImage
            // 
            this.colImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colImage.HeaderText = "";
            this.colImage.Name = "colImage";
            this.colImage.ReadOnly = true;
            this.colImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colImage.Width = 26;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAddress.FillWeight = 20F;
            this.colAddress.HeaderText = "Addr.";
            this.colAddress.MinimumWidth = 20;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAddress.Width = 38;
            // 
            // colSN
            // 
            this.colSN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colSN.FillWeight = 20F;
            this.colSN.HeaderText = "S/N";
            this.colSN.MinimumWidth = 20;
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSN.Width = 30;
            // 
            // colModel
            // 
            this.colModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Width = 60;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDescription.FillWeight = 60F;
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.FillWeight = 40F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 50;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPower
            // 
            this.colPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPower.FillWeight = 20F;
            this.colPower.HeaderText = "Power";
            this.colPower.MinimumWidth = 70;
            this.colPower.Name = "colPower";
            this.colPower.ReadOnly = true;
            this.colPower.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPower.Width = 70;
            // 
            // colEnergy
            // 
            this.colEnergy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEnergy.FillWeight = 20F;
            this.colEnergy.HeaderText = "Energy";
            this.colEnergy.MinimumWidth = 70;
            this.colEnergy.Name = "colEnergy";
            this.colEnergy.ReadOnly = true;
            this.colEnergy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnergy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnergy.Width = 70;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDateTime,
            this.mnuAutotest,
            this.mnuAdjustFreq});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(223, 92);
            // 
            // mnuDateTime
            // 
            this.mnuDateTime.Image = global::Aurora.Properties.Resources.synchronize;
            this.mnuDateTime.Name = "mnuDateTime";
            this.mnuDateTime.Size = new System.Drawing.Size(222, 22);
            this.mnuDateTime.Text = "Edit Date/Time";
            this.mnuDateTime.Click += new System.EventHandler(this.mnuDateTime_Click);
            // 
            // mnuAutotest
            // 
            this.mnuAutotest.Name = "mnuAutotest";
            this.mnuAutotest.Size = new System.Drawing.Size(222, 22);
            this.mnuAutotest.Text = "Autotest";
            this.mnuAutotest.Click += new System.EventHandler(this.mnuAutotest_Click);
            // 
            // mnuAdjustFreq
            // 
            this.mnuAdjustFreq.Name = "mnuAdjustFreq";
            this.mnuAdjustFreq.Size = new System.Drawing.Size(222, 22);
            this.mnuAdjustFreq.Text = "Adjust frequency thresholds";
            this.mnuAdjustFreq.Visible = false;
            this.mnuAdjustFreq.Click += new System.EventHandler(this.mnuAdjustFreq_Click);
            // 
            // tmrBlink
            // 
            this.tmrBlink.Enabled = true;
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tag = "0";
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // imlLeds
            // 
            this.imlLeds.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLeds.ImageStream")));
            this.imlLeds.TransparentColor = System.Drawing.Color.Transparent;
            this.imlLeds.Images.SetKeyName(0, "OFF");
            this.imlLeds.Images.SetKeyName(1, "GREEN");
            this.imlLeds.Images.SetKeyName(2, "RED");
            this.imlLeds.Images.SetKeyName(3, "YELLOW");
            this.imlLeds.Images.SetKeyName(4, "CRITICAL");
            this.imlLeds.Images.SetKeyName(5, "BLANK");
            this.imlLeds.Images.SetKeyName(6, "COMB_1");
            this.imlLeds.Images.SetKeyName(7, "COMB_2");
            this.imlLeds.Images.SetKeyName(8, "COMB_3");
            this.imlLeds.Images.SetKeyName(9, "COMB_4");
            this.imlLeds.Images.SetKeyName(10, "COMB_5");
            this.imlLeds.Images.SetKeyName(11, "COMB_6");
            this.imlLeds.Images.SetKeyName(12, "COMB_7");
            this.imlLeds.Images.SetKeyName(13, "COMB_8");
            this.imlLeds.Images.SetKeyName(14, "COMB_9");
            this.imlLeds.Images.SetKeyName(15, "COMB_10");
            this.imlLeds.Images.SetKeyName(16, "COMB_11");
            this.imlLeds.Images.SetKeyName(17, "COMB_12");
            this.imlLeds.Images.SetKeyName(18, "COMB_0");
            this.imlLeds.Images.SetKeyName(19, "COMB_0R");
            this.imlLeds.Images.SetKeyName(20, "COMB_1R");
            this.imlLeds.Images.SetKeyName(21, "COMB_2R");
            this.imlLeds.Images.SetKeyName(22, "COMB_3R");
            this.imlLeds.Images.SetKeyName(23, "COMB_4R");
            this.imlLeds.Images.SetKeyName(24, "COMB_5R");
            this.imlLeds.Images.SetKeyName(25, "COMB_6R");
            this.imlLeds.Images.SetKeyName(26, "COMB_7R");
            this.imlLeds.Images.SetKeyName(27, "COMB_8R");
            this.imlLeds.Images.SetKeyName(28, "COMB_9R");
            this.imlLeds.Images.SetKeyName(29, "COMB_10R");
            this.imlLeds.Images.SetKeyName(30, "COMB_11R");
            this.imlLeds.Images.SetKeyName(31, "COMB_12R");
            // 
            // imlInverters
            // 
            this.imlInverters.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlInverters.ImageStream")));
            this.imlInverters.TransparentColor = System.Drawing.Color.Transparent;
            this.imlInverters.Images.SetKeyName(0, "CHILD");
            this.imlInverters.Images.SetKeyName(1, "CHILD_M");
            this.imlInverters.Images.SetKeyName(2, "RACK");
            this.imlInverters.Images.SetKeyName(3, "TYPE_0");
            this.imlInverters.Images.SetKeyName(4, "TYPE_0_NS");
            this.imlInverters.Images.SetKeyName(5, "TYPE_1");
            this.imlInverters.Images.SetKeyName(6, "TYPE_1_NS");
            this.imlInverters.Images.SetKeyName(7, "TYPE_2");
            this.imlInverters.Images.SetKeyName(8, "TYPE_2_NS");
            this.imlInverters.Images.SetKeyName(9, "TYPE_3");
            this.imlInverters.Images.SetKeyName(10, "TYPE_3_NS");
            this.imlInverters.Images.SetKeyName(11, "TYPE_4");
            this.imlInverters.Images.SetKeyName(12, "TYPE_4_NS");
            this.imlInverters.Images.SetKeyName(13, "TYPE_5");
            this.imlInverters.Images.SetKeyName(14, "TYPE_5_NS");
            this.imlInverters.Images.SetKeyName(15, "TYPE_6");
            this.imlInverters.Images.SetKeyName(16, "TYPE_6_NS");
            this.imlInverters.Images.SetKeyName(17, "TYPE_7");
            this.imlInverters.Images.SetKeyName(18, "TYPE_7_NS");
            this.imlInverters.Images.SetKeyName(19, "TYPE_8");
            this.imlInverters.Images.SetKeyName(20, "TYPE_8_NS");
            // 
            // frmMonitor
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(411, 580);
            this.Controls.Add(this.grdInverters);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Inverter List";
            this.Load += new System.EventHandler(this.frmMonitor_Load);
            this.SizeChanged += new System.EventHandler(this.frmMonitor_SizeChanged);
            this.ResizeEnd += new System.EventHandler(this.frmMonitor_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.grdInverters)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}//class
}//namespace
