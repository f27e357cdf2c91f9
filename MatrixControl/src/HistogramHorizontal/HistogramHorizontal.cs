/*
 * Draws a horizontal bar gauge whose filled width is a fraction of the control's width, growing
 * from the left edge. Setting Number stores the absolute value of the fraction and calls Refresh,
 * which runs OnPaint. OnPaint has DrawControl repaint an off-screen bitmap and then copies it to
 * the control. The bitmap is rebuilt when the client size changes, and the two color limits choose
 * among three bar colors at paint time.
 */
namespace HistogramHorizontal {
  using System;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.ComponentModel;
  using System.Windows.Forms;

	/// <summary>
	/// Summary description for HistogramHorizontal.
	/// </summary>
	public class HistogramHorizontal : System.Windows.Forms.UserControl	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
    /// <summary>
    /// Sized in the constructor from the 120×10 designer size, and made again at the control's
    /// size when a paint finds the control resized.
    /// </summary>
    private Bitmap bmpBackBuffer;
    /// <summary>
    /// Holds the absolute fraction of the width to fill; the setter replaces zero with a tiny
    /// positive value.
    /// </summary>
    private double number_to_draw = 0.5;
    private double color_limit_1 = 0.7;
    private double color_limit_2 = 0.9;
    private Color colorOne = System.Drawing.Color.Green;
    private Color colorTwo = System.Drawing.Color.Yellow;
    private Color colorThree = System.Drawing.Color.Red;

		public HistogramHorizontal() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
      bmpBackBuffer = new Bitmap(this.ClientRectangle.Width, 
        this.ClientRectangle.Height);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
				bmpBackBuffer.Dispose();
			}
			base.Dispose( disposing );
		}

    public double Number {
      get {
        return number_to_draw;
      }
      set {
        // Only the magnitude matters: -0.3 is stored as 0.3, while 1.5 or -1.5 are ignored and the
        // old value stays.
        if ( Math.Abs(value) <= 1 ) {
        number_to_draw = Math.Abs(value);
        this.Refresh();
          }
        // This runs after Refresh, so an input of 0 is first painted as 0 and then stored as
        // 1e-12. At width 120 that still truncates to zero pixels, so the bar stays empty.
        if (value == 0)
          number_to_draw = 0.000000000001;
      }
    }

    public double Color_Limit_1 {
      get {
        return color_limit_1;
      }
      set {
        // Limit and color changes show only on the next repaint.
        color_limit_1 = value;
      }
    }

    public double Color_Limit_2 {
      get {
        return color_limit_2;
      }
      set {
        color_limit_2 = value;
      }
    }

    public Color color1 {
      get {
        return colorOne;
      }
      set {
        colorOne = value;
      }
    }

    public Color color2 {
      get {
        return colorTwo;
      }
      set {
        colorTwo = value;
      }
    }

    public Color color3 {
      get {
        return colorThree;
      }
      set {
        colorThree = value;
      }
    }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Name = "HistogramHorizontal";
      this.Size = new System.Drawing.Size(120, 10);
		}
		#endregion

    protected override void OnPaint(PaintEventArgs e) {
		    // DrawControl runs first so the bitmap matches the current size and value before it is
		    // copied to the control.
		    DrawControl();
       Graphics g = this.CreateGraphics();
       g.DrawImageUnscaled(bmpBackBuffer, 0, 0, bmpBackBuffer.Width, 
         bmpBackBuffer.Height);
       g.Dispose();
    }

    protected virtual void DrawControl() {
      // Replaces the bitmap when the control has been resized, so it covers the whole client area.
      if (bmpBackBuffer.Size != this.ClientSize) {
        bmpBackBuffer.Dispose();
        bmpBackBuffer = new Bitmap(this.ClientRectangle.Width, 
          this.ClientRectangle.Height);
      }
      Graphics gra = Graphics.FromImage (bmpBackBuffer);
      Brush br = System.Drawing.Brushes.White;
      Rectangle all_rc = new 
        Rectangle(new Point(0,0),new Size(this.ClientRectangle.Width,
        this.ClientRectangle.Height));
      // Whitening everything first removes a longer bar left from an earlier paint.
      gra.FillRectangle(br, all_rc);
      if (number_to_draw == 0) {
        gra.Dispose();
        return;
      }
      double width = this.ClientRectangle.Width;
      // Width 120 and Number 0.5 give 60 pixels. Values below 1/120 truncate to 0 and end the
      // paint with a white control.
      int real_width = (int)((number_to_draw) * width);
      if (real_width == 0) {
        gra.Dispose();
        return;
      }
      Point point = new Point(0, 0); 
      // The bar is anchored at the top-left corner and always spans the full height.
      Rectangle rc = new 
        Rectangle(point, new Size(real_width, this.ClientRectangle.Height));
      Brush gr_br;
      // With the default limits, 0.5 picks green, 0.8 yellow and 0.95 red. Angle 90 makes the
      // gradient vertical, from black at the top to the chosen color at the bottom.
      if (number_to_draw <= color_limit_1)
        gr_br = new 
          System.Drawing.Drawing2D.LinearGradientBrush(rc, 
          System.Drawing.Color.Black, colorOne, 90, true);
      else if (number_to_draw <= color_limit_2)
        gr_br = new 
          System.Drawing.Drawing2D.LinearGradientBrush(rc, 
          System.Drawing.Color.Black, colorTwo, 90, true);
      else
        gr_br = new 
          System.Drawing.Drawing2D.LinearGradientBrush(rc, 
          System.Drawing.Color.Black, colorThree, 90, true);
      if (gr_br == null) 
        return;
      gra.FillRectangle(gr_br, rc);
      gr_br.Dispose();
      // The outline is drawn after the fill so it stays on top.
      gra.DrawRectangle(Pens.Black, rc);
      gra.Dispose();
    }
	}
}
