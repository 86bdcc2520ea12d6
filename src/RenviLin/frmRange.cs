/*
 * Shows a fixed-size dialog for editing a numeric range: the constructor places a RangeEditorUI
 * seeded with the given bounds and localized labels, and Minimum and Maximum read the edited
 * values back from it. The OK and Cancel buttons close the dialog through their DialogResult
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace RenviLin
{
	public class frmRange : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		ResourceManager rm = new ResourceManager("Aurora.language",System.Reflection.Assembly.GetExecutingAssembly());
		
		public frmRange(double minimum, double maximum)
		{
			InitializeComponent();
			mainRangeEditorUI=new RangeEditorUI(minimum,maximum,rm.GetString("lblMinimum"),rm.GetString("lblMaximum"));
			Controls.Add(mainRangeEditorUI);
			// Runs after InitializeComponent, which creates cmdOk and cmdCancel; any earlier,
			// these assignments would hit null fields.
			cmdOk.Text=rm.GetString("cmdOk");
			cmdCancel.Text=rm.GetString("cmdCancel");
			Text=rm.GetString("frmRange");
			
		}
		
		public double Maximum
		{
			get
			{
				return mainRangeEditorUI.Maximum;
			}
		}
		
		public double Minimum
		{
			get
			{
				return mainRangeEditorUI.Minimum;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdOk.Location = new System.Drawing.Point(12, 76);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(100, 26);
			this.cmdOk.TabIndex = 13;
			this.cmdOk.Text = "Ok";
			this.cmdOk.UseVisualStyleBackColor = true;
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(118, 76);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 26);
			this.cmdCancel.TabIndex = 14;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// frmRange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.ClientSize = new System.Drawing.Size(230, 112);
			this.ControlBox = false;
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdCancel);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmRange";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Range";
			this.ResumeLayout(false);
		}
		
		private Button cmdOk;
		private Button cmdCancel;
		private RangeEditorUI mainRangeEditorUI;
	}
}
