/*
 * Draws a horizontal progress strip inside a white control. The strip is a 150-pixel picture box
 * painted as a colored band that fades from opaque in the middle to transparent at both ends. The
 * band is positioned in one of two ways: the Value, Perc, Min and Max setters place it according
 * to progress, or Start runs a timer that moves it 5 pixels per tick and wraps it around. Min and
 * Max are kept at least one apart, so the position and percentage formulas never divide by zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;

namespace RenviLin
{
	public class ActiveBar : UserControl
	{
		/// <summary>
		/// Width of the band in pixels. It matches the picture box width set in
		/// InitializeComponent, and updateBar and the painter use it through mySize.
		/// </summary>
		private const  int MARGIN = 150 ;
		private System.ComponentModel.IContainer components ;
		private System.Windows.Forms.Timer tmrGo ;
		private System.Windows.Forms.PictureBox pctBar ;
		private Color myColor = Color.Red ;

		public ActiveBar ( )
		{
			InitializeComponent ( );
		}

		/// <summary>
		/// Paints the band from its center outwards, two vertical lines per step. alpha starts at
		/// 255 and drops by dalpha every second step, while dalpha drops by 3 every twentieth step.
		/// After step 0 alpha is 241 and dalpha is 11; after step 20 alpha is 131, and after step
		/// 40 it is 51. Clamping brings alpha to 0 at step 62, so the outermost lines are fully
		/// transparent.
		/// </summary>
		private void pctBar_Paint ( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			int i = 0 ;
			Graphics g = e.Graphics ;
			g.FillRectangle ( new SolidBrush ( this.BackColor ) , this.ClientRectangle ) ;
			byte alpha = 255 ;
			Pen alphaPen = new Pen ( Color.FromArgb ( alpha , myColor ) );
			int x = mySize / 2 ;
			int y = this.Height ;
			byte dalpha = 14 ;
			for ( i = 0 ; i < mySize / 2 ; i ++ )
			{
				g.DrawLine ( alphaPen , x + i , 0 , x + i , y ) ;
				g.DrawLine ( alphaPen , x - i , 0 , x - i , y ) ;
				alphaPen = new Pen ( Color.FromArgb ( alpha , myColor ) ) ;
				if ( i % 2 == 0 )
				{
					// Clamping keeps the byte subtraction from wrapping below 0 back to a high
					// alpha.
					if ( dalpha > alpha )
						dalpha = alpha ;
					alpha -= dalpha ;
				}
				if ( i % 20 == 0 )
				{
					dalpha -= 3 ;
				}
			}
			alphaPen.Dispose ( );
		}

		/// <summary>
		/// Keeps the band as tall as the control and places it again for the new width.
		/// </summary>
		private void ActiveBar_Resize ( System.Object sender , System.EventArgs e )
		{
			pctBar.Height = this.Height ;
			pctBar.Invalidate ( );
      updateBar ();
		}

    private void updateBar ()
    {
      // Maps Value onto a range that starts one band width left of the control and ends at its
      // right edge. Min hides the band on the left, and Max pushes it just past the right side.
      // For a 380-pixel control, a 0 to 1000 range and Value 50: 530 * 0.05 - 150 = -123.5, stored
      // as -123.
      double tmpval = (this.Width + mySize) * ((double)(myValue - myMin) / (double)(myMax - myMin)) - mySize;
      pctBar.Left = (int)tmpval;
    }

    private void updatePerc()
    {
      // Integer percentage clamped to 0 to 100; Value 50 in a 0 to 1000 range gives 5.
      int intval = (myValue - myMin) * 100 / (myMax - myMin);
      if (intval < 0)
        intval = 0;
      if (intval > 100)
        intval = 100;
      perc = (byte)intval;
    }

    private void tmrGo_Tick(object sender, System.EventArgs e)
    {
      // Once the band's left edge reaches the right side, it restarts one band width off the left
      // side and slides back in.
      pctBar.Left += 5;
      if (pctBar.Left >= this.Width)
        pctBar.Left = -pctBar.Width;
    }

    [Category("Appearance")]
    [Description("Colore della barra.")]
    public Color Color
    {
      get 
      {
        return myColor;
      }
      set 
      {
        myColor = value;
        pctBar.Invalidate();
      }
    }

    byte perc = 50;
    int myValue = 50;

    [Category("Appearance")]
    [Description("Valore di avanzamento.")]
    public int Value
    {
      get
      {
        return myValue;
      }
      set
      {
        // The value is clamped into Min to Max before Perc and the band position are recomputed.
        if (value < myMin)
          value = myMin;
        if (value > myMax)
          value = myMax;
        myValue = value;
        updatePerc();
        updateBar();
      }
    }

    [Category("Appearance")]
    [Description("Percentuale di avanzamento (da 0 a 100).")]
    public byte Perc
    {
      get
      {
        return perc;
      }
      set
      {
        if (value > 100)
          value = 100;
        perc = value;
        // Converts back to Value, so Perc 50 with a 0 to 1000 range gives 500. Integer division
        // drops any fraction.
        myValue = (myMax - myMin) * perc / 100 + myMin;
        updateBar();
      }
    }

    [Category("Appearance")]
    [Description("Velocità della barra.")]
    public int Speed
    {
      get
      {
        return tmrGo.Interval;
      }
      set
      {
        // Timer interval in milliseconds; values below 1 become 1.
        if (value < 1)
          value = 1;
        tmrGo.Interval = value;
      }
    }

    int mySize = MARGIN;

    int myMax = 1000;

    [Category("Appearance")]
    [Description("Limite superiore della barra.")]
    public int Max
    {
      get
      {
        return myMax;
      }
      set
      {
        // Max is kept at least 1 and at least Min + 1, so Max - Min is never zero.
        if (value < 1)
          value = 1;
        if (value <= myMin)
          value = myMin + 1;
        myMax = value;
        updatePerc();
        updateBar();
      }
    }

    int myMin;

    [Category("Appearance")]
    [Description("Limite inferiore della barra.")]
    public int Min
    {
      get
      {
        return myMin;
      }
      set
      {
        // Min stays below Max and may be negative.
        if (value >= myMax)
          value = myMax - 1;
        myMin = value;
        updatePerc();
        updateBar();
      }
    }


    [Category("Activated")]
    [Description("Attiva lo scorrimento automatico della barra.")]
    public bool Activated
    {
        
        get
        {
            return false;
        }
        set 
       {
        }
     }

		/// <summary>
		/// Stops the timer and sets the stored value to 0 without calling updatePerc or updateBar.
		/// The band stays where it was, and Perc keeps its old value, until another setter or a
		/// resize runs.
		/// </summary>
		public void Stop ( )
		{
			tmrGo.Enabled = false;
			myValue = 0;			
		}

		public void Start ( )
		{
			tmrGo.Enabled = true;
		}

		/// <summary>
		/// The timer belongs to components, so disposing them stops it; the base class disposes the
		/// picture box along with the other child controls.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose ( );
			base.Dispose ( disposing );
		}

		private void InitializeComponent ( )
		{
			this.components = new System.ComponentModel.Container ( );
			this.tmrGo = new System.Windows.Forms.Timer ( this.components );
			this.pctBar = new System.Windows.Forms.PictureBox ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.pctBar ) ).BeginInit ( );
			this.SuspendLayout ( );
			// 
			// tmrGo
			// 
			this.tmrGo.Interval = 20;
			this.tmrGo.Tick += new System.EventHandler ( this.tmrGo_Tick );
			// 
			// pctBar
			// 
			this.pctBar.Location = new System.Drawing.Point ( 127 , 0 );
			this.pctBar.Name = "pctBar";
			// 150 pixels wide to match MARGIN.
			this.pctBar.Size = new System.Drawing.Size ( 150 , 10 );
			this.pctBar.TabIndex = 0;
			this.pctBar.TabStop = false;
			this.pctBar.Paint += new System.Windows.Forms.PaintEventHandler ( this.pctBar_Paint );
			// 
			// ActiveBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F , 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add ( this.pctBar );
			this.Name = "ActiveBar";
			this.Size = new System.Drawing.Size ( 380 , 10 );
			this.Resize += new System.EventHandler ( this.ActiveBar_Resize );
			( ( System.ComponentModel.ISupportInitialize ) ( this.pctBar ) ).EndInit ( );
			this.ResumeLayout ( false );
		}
	}
}
