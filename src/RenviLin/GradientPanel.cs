using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenviLin
{
	/// <summary>A panel whose background runs from StartColor to EndColor.</summary>
	public class GradientPanel : Panel
	{
		public enum eGradientStyle
		{
			Vertical
		}

		private Color myStartColor = Color.White;
		private Color myEndColor = Color.White;
		private eGradientStyle myGradientStyle = eGradientStyle.Vertical;

		public Color StartColor
		{
			get { return myStartColor; }
			set { myStartColor = value; Invalidate(); }
		}

		public Color EndColor
		{
			get { return myEndColor; }
			set { myEndColor = value; Invalidate(); }
		}

		public eGradientStyle GradientStyle
		{
			get { return myGradientStyle; }
			set { myGradientStyle = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, myStartColor, myEndColor, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
			if (BackgroundImage != null)
				e.Graphics.DrawImage(BackgroundImage, ClientRectangle);
		}
	}
}
