using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenviLin
{
	/// <summary>Two labelled number fields for the minimum and maximum of a range; fills the top of frmRange.</summary>
	public class RangeEditorUI : UserControl
	{
		private Label lblMinimum;
		private Label lblMaximum;
		private TextBox txtMinimum;
		private TextBox txtMaximum;

		public RangeEditorUI(double minimum, double maximum, string minLabel, string maxLabel)
		{
			InitializeComponent();
			lblMinimum.Text = minLabel;
			lblMaximum.Text = maxLabel;
			txtMinimum.Text = minimum.ToString();
			txtMaximum.Text = maximum.ToString();
		}

		/// <summary>Throws a FormatException for text that is not a number.</summary>
		public double Minimum
		{
			get
			{
				return double.Parse(txtMinimum.Text);
			}
		}

		public double Maximum
		{
			get
			{
				return double.Parse(txtMaximum.Text);
			}
		}

		private void InitializeComponent()
		{
			this.lblMinimum = new System.Windows.Forms.Label();
			this.lblMaximum = new System.Windows.Forms.Label();
			this.txtMinimum = new System.Windows.Forms.TextBox();
			this.txtMaximum = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblMinimum
			// 
			this.lblMinimum.Location = new System.Drawing.Point(12, 15);
			this.lblMinimum.Name = "lblMinimum";
			this.lblMinimum.Size = new System.Drawing.Size(100, 20);
			this.lblMinimum.TabIndex = 0;
			this.lblMinimum.Text = "Minimum";
			// 
			// txtMinimum
			// 
			this.txtMinimum.Location = new System.Drawing.Point(118, 12);
			this.txtMinimum.Name = "txtMinimum";
			this.txtMinimum.Size = new System.Drawing.Size(100, 20);
			this.txtMinimum.TabIndex = 1;
			// 
			// lblMaximum
			// 
			this.lblMaximum.Location = new System.Drawing.Point(12, 43);
			this.lblMaximum.Name = "lblMaximum";
			this.lblMaximum.Size = new System.Drawing.Size(100, 20);
			this.lblMaximum.TabIndex = 2;
			this.lblMaximum.Text = "Maximum";
			// 
			// txtMaximum
			// 
			this.txtMaximum.Location = new System.Drawing.Point(118, 40);
			this.txtMaximum.Name = "txtMaximum";
			this.txtMaximum.Size = new System.Drawing.Size(100, 20);
			this.txtMaximum.TabIndex = 3;
			// 
			// RangeEditorUI
			// 
			this.Controls.Add(this.lblMinimum);
			this.Controls.Add(this.txtMinimum);
			this.Controls.Add(this.lblMaximum);
			this.Controls.Add(this.txtMaximum);
			this.Name = "RangeEditorUI";
			this.Size = new System.Drawing.Size(230, 70);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
