/*
 * Shows a 256 by 256 field of black and white pixels held in an off-screen 24-bit bitmap, which
 * OnPaint copies to the control. Public methods plot single points or byte coordinate pairs, apply
 * a BitArray mask, clear to white or draw a three-by-three checkerboard into that bitmap. In the
 * paths that read it, the XOR property decides whether plotting inverts a pixel or only blackens
 * it. The fast paths lock the bitmap and write PixelData through pointers, and the slower ones use
 * Graphics or GetPixel/SetPixel. Some paths call Refresh themselves, while others leave the change
 * to appear on the next paint.
 */
namespace MatrixControl {
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Collections;
  using System.ComponentModel;
  using System.Windows.Forms;

	/// <summary>
	/// Summary description for MatrixControl.
	/// </summary>
	public class MatrixControl :  System.Windows.Forms.UserControl {
    /// <summary>
    /// Side length in pixels. The pointer offsets x + y * 256 rely on it, because a 256-pixel,
    /// 24-bit row is 768 bytes, a multiple of four, so rows carry no padding.
    /// </summary>
    private const int nMatrixSize = 256;//Размер матрицы получается как 256*256

    /// <summary> 
    /// Required designer variable.
    /// </summary>
		private System.ComponentModel.Container components;
    private Bitmap bmpBackBuffer;
    /// <summary>
    /// Per-point state read and toggled only by DrawToControl; the pointer and GetPixel paths read
    /// the bitmap colors instead.
    /// </summary>
    MatrixElement[,] matrix;
    /// <summary>
    /// True makes plotting invert a point; false makes plotting only blacken it.
    /// </summary>
    bool mode_xor = true;




		public MatrixControl() {
      // This call is required by the Windows.Forms Designer.
		   InitializeComponent();
       // The bitmap takes the 256 by 256 size that InitializeComponent has just set, so it must
       // come after that call.
       bmpBackBuffer = new Bitmap(this.ClientRectangle.Width, 
         this.ClientRectangle.Height);

       matrix = new MatrixElement[nMatrixSize, nMatrixSize];

       //Заливаем матрицу белым
       Graphics gra = Graphics.FromImage(bmpBackBuffer);
       gra.FillRectangle(System.Drawing.Brushes.White,0,0, 
         bmpBackBuffer.Width, bmpBackBuffer.Height);
       gra.Dispose();
       this.Refresh();			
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

		#region Component Designer generated code
		/// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Name = "MatrixControl";
      this.Size = new System.Drawing.Size(MatrixControl.nMatrixSize, 
        MatrixControl.nMatrixSize);
    }
		#endregion

    public bool XOR
    {
      get
      {
        return mode_xor;
      }
      set
      {
        mode_xor = value;
      }
    }

    //Рисование одной точки
    public void DrawDot(int x, int y) {
      // Always blackens the point, whatever the XOR setting, and then repaints.
      DrawToControlUnsafe(x, y);
      this.Refresh();
    }

    //Рисование массива точек (должен быть кратен двум)
    public void DrawArray(byte [] data) {
      // An odd count cannot form whole (x, y) pairs, so such input is dropped entirely and nothing
      // is drawn.
      if (data.Length % 2 != 0)
        return;
      DrawArrayToControlUnsafe(data);
    }

    //Очистить поле белым
    public void Clear() {
      Graphics gra = Graphics.FromImage(bmpBackBuffer);
      gra.FillRectangle(System.Drawing.Brushes.White, 0, 0, 
        bmpBackBuffer.Width, bmpBackBuffer.Height);
      gra.Dispose();
      this.Refresh();
    }

    //Рисование матрицы из булева массива BitArray размером 65536
    public unsafe void DrawBoolField(BitArray field) {
      // Exactly one bit per pixel is needed, 256 * 256 = 65536; any other length is ignored.
      if (field.Length != 65536)
        return;
      Rectangle rc = new 
        Rectangle(new Point(0,0),new Size(nMatrixSize,nMatrixSize));
      BitmapData bd = bmpBackBuffer.LockBits(rc, ImageLockMode.ReadWrite,
        PixelFormat.Format24bppRgb);
      int n = 0, i = 0, j = 0;
      for (i = 0; i < nMatrixSize; i++) {
        for (j = 0; j < nMatrixSize; j++) {
            // n counts in row-major order, so bit n lands at x = n % 256, y = n / 256; for
            // example, bit 300 is pixel (44, 1).
            PixelData *p = (PixelData *)(void *)bd.Scan0;
            p += n;
            if (field[n]) {
              // A set bit inverts the pixel, judged by its blue byte alone: 0 turns white and
              // anything else turns black. A clear bit leaves the pixel untouched.
              if ((*p).blue == 0) {
                (*p).blue = 255;
                (*p).green = 255;
                (*p).red = 255;
              }
              else {
                (*p).blue = 0;
                (*p).green = 0;
                (*p).red = 0;
              }
            }
            n++;
          }
        }
        // No Refresh follows, so the result appears on the control's next paint.
        bmpBackBuffer.UnlockBits(bd);
      }

    //рисует шахматную доску
    public void DrawChessboard() {
      Graphics gra = Graphics.FromImage(bmpBackBuffer);

      // Each cell is a third of the bitmap, 85 pixels at size 256, so the nine fills cover 255
      // pixels and the last row and column keep their old color. The corners and center are white.
      gra.FillRectangle(System.Drawing.Brushes.White, 0,0, 
        bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.Black, bmpBackBuffer.Width/3,0, 
        bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.White, bmpBackBuffer.Width/3*2,0, 
        bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);

      gra.FillRectangle(System.Drawing.Brushes.Black, 0,bmpBackBuffer.Height/3, 
        bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.White, bmpBackBuffer.Width/3,
        bmpBackBuffer.Height/3, bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.Black, bmpBackBuffer.Width/3*2, 
        bmpBackBuffer.Height/3, bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);

      gra.FillRectangle(System.Drawing.Brushes.White, 0,bmpBackBuffer.Height/3*2, 
        bmpBackBuffer.Width/3, bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.Black, bmpBackBuffer.Width/3,
        bmpBackBuffer.Height/3*2, bmpBackBuffer.Width/3, 
        bmpBackBuffer.Height/3);
      gra.FillRectangle(System.Drawing.Brushes.White, bmpBackBuffer.Width/3*2, 
        bmpBackBuffer.Height/3*2, bmpBackBuffer.Width/3, 
        bmpBackBuffer.Height/3);
      gra.Dispose();
      this.Refresh();
    }

    protected override void OnPaint(PaintEventArgs e) {
      // The bitmap is copied at its own size; all drawing happens earlier, in the plotting
      // methods.
      Graphics g = this.CreateGraphics();
      g.DrawImageUnscaled(bmpBackBuffer, 0, 0, bmpBackBuffer.Width, 
        bmpBackBuffer.Height);
      g.Dispose();
    }

    protected virtual void DrawToControl(int x, int y) {
      Graphics gra = Graphics.FromImage(bmpBackBuffer);
      // XOR mode flips the stored flag and paints a 2 by 2 ellipse in the new color. Otherwise
      // only an unset point is set and blackened, so a second call does nothing.
      if (mode_xor) {
        if (matrix[x,y].bValue)
          matrix[x,y].bValue = false;
        else
          matrix[x,y].bValue = true;
        if (matrix[x,y].bValue)
          gra.FillEllipse(System.Drawing.Brushes.Black, x, y, 2, 2);
        else
          gra.FillEllipse(System.Drawing.Brushes.White, x, y, 2, 2);
      }
      else {
        if (!matrix[x,y].bValue) {
          matrix[x,y].bValue = true;
          gra.FillEllipse(System.Drawing.Brushes.Black, x, y, 2, 2);
        }
      }
      gra.Dispose();
      // Repaints after every single point.
      this.Refresh();
    }

    protected void DrawToControl2(int x, int y) {
      if(mode_xor) {
        Color c = bmpBackBuffer.GetPixel(x,y);
        bool isWhite = false;
        // Only opaque pure white counts as white; in XOR mode any other color, black included,
        // becomes white.
        if(c.A == 255 && c.R == 255 && c.G == 255 && c.B == 255) {
          isWhite = true;
        }
        if(isWhite) {
          bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.Black);
          return;
        } else {
          bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.White);
          return;
        }
      }
      else {
        // Outside XOR mode the pixel ends up black. Nothing here refreshes the control.
        if(bmpBackBuffer.GetPixel(x,y) != System.Drawing.Color.Black)
          bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.Black);
      }
    }
    //Функция рисует пиксел в буфере
    protected unsafe void DrawToControlUnsafe(int x, int y) {
      Rectangle rc = new 
        Rectangle(new Point(0,0),new Size(nMatrixSize,nMatrixSize));
      // Locks the whole 256 by 256 area even for one pixel; the format matches PixelData's three
      // bytes in blue, green, red order.
      BitmapData bd = bmpBackBuffer.LockBits(rc, ImageLockMode.ReadWrite,
        PixelFormat.Format24bppRgb);

      // For (10, 1) this gives 266, which is byte offset 798.
      int n = x + (y * nMatrixSize);

      PixelData *p = (PixelData *)(void *)bd.Scan0;
      p += n; //перемещаем указатель на n-й элемент
      (*p).blue = 0;
      (*p).green = 0;
      (*p).red = 0;

      // Unlocking writes the change back into the bitmap; DrawDot refreshes afterwards.
      bmpBackBuffer.UnlockBits(bd);
    }

    //Функция рисует массив пикселей в буфере
    protected unsafe void DrawArrayToControlUnsafe(byte [] data) {
      Rectangle rc = new 
        Rectangle(new Point(0,0),new Size(nMatrixSize,nMatrixSize));
      // One lock covers the whole array, and one Refresh follows at the end.
      BitmapData bd = bmpBackBuffer.LockBits(rc, ImageLockMode.ReadWrite,
        PixelFormat.Format24bppRgb);

      if (mode_xor)
        for (int n=0; n < data.Length-1; n+=2) {
          int x = data[n];
          int y = data[n + 1];
          // Byte coordinates range from 0 to 255; for the pair (3, 2), k is 515, which is byte
          // offset 1545 = 2 * 768 + 3 * 3.
          int k = x + (y * nMatrixSize);

          PixelData *p = (PixelData *)(void *)bd.Scan0;
          p += k; //перемещаем указатель на k-й элемент 

          // As in DrawBoolField, blue 0 is taken as black and made white, and anything else is
          // made black.
          if ((*p).blue == 0) {
            (*p).blue = 255;
            (*p).green = 255;
            (*p).red = 255;
          }
          else {
            (*p).blue = 0;
            (*p).green = 0;
            (*p).red = 0;
          }
        }
      else
        for (int n=0; n < data.Length-1; n+=2) {
          int x = data[n];
          int y = data[n + 1];

          int k = x + (y * nMatrixSize);

          PixelData *p = (PixelData *)(void *)bd.Scan0;
          // Outside XOR mode every listed pixel is blackened, repeated pairs included.
          p += k; //перемещаем указатель на k-й элемент
          (*p).blue = 0;
          (*p).green = 0;
          (*p).red = 0;
    }
    bmpBackBuffer.UnlockBits(bd);
    this.Refresh();
  }

    //Рисование массива с точками из переданного массива data
    //Функция без использования unsafe кода
    public void DrawArrayToControl(byte [] data) {
      // Same pair format and odd-length rule as DrawArray, but it works through GetPixel and
      // SetPixel without locking the bitmap.
      if (data.Length %2 != 0)
        return;
      for (int n=0; n < data.Length-1; n+=2) {
        int x = data[n];
        int y = data[n + 1];
        // The mode is checked for each pair; no Refresh follows, so results show on the next
        // paint.
        if (mode_xor) {
          Color c = bmpBackBuffer.GetPixel(x,y);
          bool isWhite = false;
          if (c.A == 255 && c.R == 255 && c.G == 255 && c.B == 255) 
            isWhite = true;
          if (isWhite)
            bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.Black);
          else
            bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.White);
        }
        else {
          if (bmpBackBuffer.GetPixel(x,y) != System.Drawing.Color.Black)
            bmpBackBuffer.SetPixel(x,y,System.Drawing.Color.Black);
        }
      }
    }

    /// <summary>
    /// Empty so the background is not erased before the bitmap is copied over it.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent) {
    }
	}
}
