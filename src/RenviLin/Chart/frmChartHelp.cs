using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace RenviLin
{
	/// <summary>
	/// Modeless window that explains what a chart window (frmChart) offers: zoom, pan, cursors,
	/// notes and its right-click menu. The texts come from the language resources.
	/// </summary>
	public class frmChartHelp : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		ResourceManager rm = new ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
		
		public frmChartHelp()
		{
			InitializeComponent();
			Text = rm.GetString("mnuChartHelp");
			cmdClose.Text = rm.GetString("cmdClose");
			txtHelp.Text = string.Join("\r\n\r\n", new string[] {
				rm.GetString("lblChartHelpZoom"),
				rm.GetString("lblChartHelpPan"),
				rm.GetString("lblChartHelpCursors"),
				rm.GetString("lblChartHelpNotes"),
				rm.GetString("lblChartHelpMenu") });
			txtHelp.Select(0, 0);
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtHelp
			// 
			this.txtHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtHelp.BackColor = System.Drawing.Color.White;
			this.txtHelp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtHelp.Location = new System.Drawing.Point(12, 12);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.Size = new System.Drawing.Size(436, 314);
			this.txtHelp.TabIndex = 0;
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(348, 336);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(100, 26);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// frmChartHelp
			// 
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(460, 372);
			this.Controls.Add(this.txtHelp);
			this.Controls.Add(this.cmdClose);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChartHelp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Charts Information";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private System.Windows.Forms.TextBox txtHelp;
		private System.Windows.Forms.Button cmdClose;
	}
}
