/*
 * Builds MatrixControl, HistogramControl and HistogramHorizontal on their own, with no form around
 * them. It checks what they draw by reading their private bmpBackBuffer bitmap through Reach, and
 * checks how their Number property treats its input.
 */
using System.Drawing;
using System.Threading;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// The rules of the controls of MatrixControl that RNGTest's windows rest on.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ControlTests
	{
		[Test]
		public void DrawArrayDropsAnOddLengthArray()
		{
			MatrixControl.MatrixControl matrix = new MatrixControl.MatrixControl();
			// Three bytes is an odd length, so nothing is drawn; the two-byte array that follows
			// blackens (5, 5), showing that bytes are taken as x, y pairs.
			matrix.DrawArray(new byte[] { 5, 5, 6 });
			Assert.IsFalse(IsBlack(Pixel(matrix, 5, 5)));
			matrix.DrawArray(new byte[] { 5, 5 });
			Assert.IsTrue(IsBlack(Pixel(matrix, 5, 5)));
		}

		[Test]
		public void BarsFillTheSizeTheirHostGives()
		{
			HistogramControl.HistogramControl vertical = new HistogramControl.HistogramControl();
			vertical.Size = new Size(10, 200);
			vertical.Number = 1;
			// The control is never shown, so no paint event draws it; DrawControl is called
			// directly to fill the back buffer.
			Call(vertical, "DrawControl");
			// Number 1 is a full bar, so a point three quarters of the way along the 200-pixel
			// length must be coloured, in both the vertical and the horizontal control.
			Assert.AreNotEqual(Color.White.ToArgb(), Field<Bitmap>(vertical, "bmpBackBuffer").GetPixel(5, 150).ToArgb());

			HistogramHorizontal.HistogramHorizontal horizontal = new HistogramHorizontal.HistogramHorizontal();
			horizontal.Size = new Size(200, 12);
			horizontal.Number = 1;
			Call(horizontal, "DrawControl");
			Assert.AreNotEqual(Color.White.ToArgb(), Field<Bitmap>(horizontal, "bmpBackBuffer").GetPixel(150, 5).ToArgb());
		}

		[Test]
		public void HorizontalBarFoldsNegativesAndIgnoresOutOfRange()
		{
			HistogramHorizontal.HistogramHorizontal horizontal = new HistogramHorizontal.HistogramHorizontal();
			horizontal.Number = -0.3;
			// The horizontal bar keeps the size of a negative value, -0.3 giving 0.3. It ignores
			// -1.5, which is beyond the range, so 0.3 stays. The vertical bar shows 0.5 after
			// -0.3.
			Assert.AreEqual(0.3, horizontal.Number);
			horizontal.Number = -1.5;
			Assert.AreEqual(0.3, horizontal.Number);

			HistogramControl.HistogramControl vertical = new HistogramControl.HistogramControl();
			vertical.Number = -0.3;
			Assert.AreEqual(0.5, vertical.Number);
		}
	}
}
