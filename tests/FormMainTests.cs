/*
 * Opens a real FormMain for each test and reaches its matrix and its 32 histogram bars through
 * Reach. Some tests start the file reader, device reader or generator, then pump messages with
 * WaitFor until a bar reaches its expected height. Others call private handlers such as
 * DoDeviceWriteArray, Reset and buttonNext_Click directly. TearDown closes and disposes the form
 * after every test.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// What the main window shows, through the readers and the generator as FormMain joins them.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormMainTests
	{
		FormMain form;
		MatrixControl.MatrixControl matrix;
		HistogramControl.HistogramControl[] bars;

		void Open(string devicePath = null)
		{
			// The variable is set only around the constructor and cleared right after, so an Open
			// without a path does not inherit the previous test's device file.
			Environment.SetEnvironmentVariable("EZUSB_DEVICE", devicePath);
			form = new FormMain();
			Environment.SetEnvironmentVariable("EZUSB_DEVICE", null);
			// The readers hand their data to the window with Invoke, which needs its handle.
			form.Show();
			matrix = Field<MatrixControl.MatrixControl>(form, "matrixControl1");
			bars = Field<HistogramControl.HistogramControl[]>(form, "histogram");
		}

		[TearDown]
		public void Close()
		{
			form.Close();
			form.Dispose();
		}

		void AssertBars(params double[] expected)
		{
			// Any bar beyond the expected values given must be 0.
			for (int i = 0; i < 32; i++)
				Assert.AreEqual(i < expected.Length ? expected[i] : 0, bars[i].Number, 1e-9, "bar " + i);
		}

		[Test]
		public void FileOpenDrawsTheFileOnMatrixAndBars()
		{
			Open();
			string path = TempFile(new byte[] { 3, 200, 9, 200 });
			CFileReader file = Field<CFileReader>(form, "file");
			file.Start(path);
			// Bar 25 holds the tallest bucket, so it reaches 1 once both of its bytes are counted;
			// waiting on it ensures the whole file has been drawn.
			WaitFor(() => bars[25].Number == 1);
			file.Stop();
			File.Delete(path);

			Assert.IsTrue(IsBlack(Pixel(matrix, 3, 200)));
			Assert.IsTrue(IsBlack(Pixel(matrix, 9, 200)));
			// (200, 3) stays white because the first byte of each pair is x and no pair starts
			// with 200.
			Assert.IsFalse(IsBlack(Pixel(matrix, 200, 3)));
			// 3 and 9 fall in buckets 0 and 1 once each, 200 in bucket 25 twice.
			Assert.AreEqual(0.5, bars[0].Number);
			Assert.AreEqual(0.5, bars[1].Number);
			Assert.AreEqual(1, bars[25].Number);
		}

		[Test]
		public void ReadFromDeviceDrawsTheDeviceBytes()
		{
			// The bytes land in buckets 2, 4, 2 and 5. Bucket 2 is hit twice, so it is the full
			// bar, and buckets 4 and 5 show 0.5 each.
			string path = TempFile(new byte[] { 16, 32, 16, 40 });
			Open(path);
			CDeviceReader device = Field<CDeviceReader>(form, "device");
			device.Start();
			WaitFor(() => bars[2].Number == 1);
			device.Stop();
			File.Delete(path);

			AssertBars(0, 0, 1, 0, 0.5, 0.5);
		}

		[Test]
		public void DeviceThatGivesNothingDrawsNothing()
		{
			string path = TempFile(new byte[0]);
			Open(path);
			CDeviceReader device = Field<CDeviceReader>(form, "device");
			device.Start();
			// Pumps messages for one second so that any Invoke from the reader would arrive; an
			// empty device file must leave every bar at 0.
			WaitFor(() => false, 1);
			device.Stop();
			File.Delete(path);

			AssertBars();
		}

		[Test]
		public void DeviceQueueStaysSmallWhileTheWindowIsBusy()
		{
			Open();
			CDeviceReader device = Field<CDeviceReader>(form, "device");
			device.Start();
			// The message loop is not pumped, so the writer waits on its first Invoke.
			Thread.Sleep(1500);
			int queued = Field<System.Collections.Queue>(device, "queue").Count;
			device.Stop();

			// Even with the writer blocked for 1.5 seconds, the reader's queue must hold no more
			// than 4 entries.
			Assert.LessOrEqual(queued, 4);
		}

		[Test]
		public void GeneratorMakesOnesForP1AndZerosForP0()
		{
			Open();
			CGenerator generator = Field<CGenerator>(form, "generator");
			// With p 1 every byte is 255, so the point (255, 255) turns black and only bucket 31
			// fills. The checks run without WaitFor, so Start must draw before it returns.
			generator.Start(1, 0, 2);
			Assert.IsTrue(IsBlack(Pixel(matrix, 255, 255)));
			Assert.AreEqual(1, bars[31].Number);
			Assert.AreEqual(0, bars[0].Number);

			// Reset clears the counts from the first run; with p 0 every byte is 0, which fills
			// bucket 0 only and blackens (0, 0).
			Call(form, "Reset");
			generator.Start(0, 0, 2);
			Assert.IsTrue(IsBlack(Pixel(matrix, 0, 0)));
			AssertBars(1);
		}

		[Test]
		public void XorModeFlipsPointsAndPlainModeOnlyBlackens()
		{
			Open();
			CheckBox xor = Field<CheckBox>(form, "checkBoxXOR");
			xor.Checked = false;
			// In plain mode the pair (7, 7) drawn twice stays black; in XOR mode one more pair
			// turns the same point white again.
			Call(form, "DoDeviceWriteArray", new byte[] { 7, 7, 7, 7 });
			Assert.IsTrue(IsBlack(Pixel(matrix, 7, 7)));

			xor.Checked = true;
			Call(form, "DoDeviceWriteArray", new byte[] { 7, 7 });
			Assert.IsFalse(IsBlack(Pixel(matrix, 7, 7)));
		}

		[Test]
		public void NextDrawsTheNextPageOverTheChessboard()
		{
			Open();
			byte[] data = new byte[16384];
			// Bit 0 of page 2 is point (0, 0), in a white square; bit 100 is (100, 0), in a black one.
			data[8192] = 0x01;
			data[8192 + 12] = 0x10;
			string path = TempFile(data);
			FileStream page2 = new FileStream(path, FileMode.Open);
			// Leaving the stream at byte 8192 stands for the first 8192-byte page already having
			// been shown, so Next reads page 2.
			page2.Position = 8192;
			SetField(form, "fsBits", page2);
			Call(form, "buttonNext_Click", null, EventArgs.Empty);
			page2.Close();
			File.Delete(path);

			// A set bit inverts the chessboard colour under it, while unset points at (50, 0) and
			// (150, 0) keep white and black.
			Assert.IsTrue(IsBlack(Pixel(matrix, 0, 0)));
			Assert.IsFalse(IsBlack(Pixel(matrix, 100, 0)));
			Assert.IsFalse(IsBlack(Pixel(matrix, 50, 0)));
			Assert.IsTrue(IsBlack(Pixel(matrix, 150, 0)));
		}

		[Test]
		public void PatternOfOnePageLeavesNoClosedStreamForNext()
		{
			Open();
			string twoPages = TempFile(new byte[20000]);
			string onePage = TempFile(new byte[10000]);
			// The first pattern dialog gets the 20000-byte file and the second gets the 10000-byte
			// one. After the second, Next must be hidden, and calling its handler must not throw.
			Answer(twoPages, onePage);
			Call(form, "menuItemTestPattern_Click", null, EventArgs.Empty);
			Call(form, "menuItemTestPattern_Click", null, EventArgs.Empty);
			Call(form, "buttonNext_Click", null, EventArgs.Empty);
			File.Delete(twoPages);
			File.Delete(onePage);

			Assert.IsFalse(Field<Button>(form, "buttonNext").Visible);
		}

		[Test]
		public void BarsScaleToTheTallestBucketSinceReset()
		{
			Open();
			// {0, 0} makes bucket 0 the tallest at 1. Four 8s then count twice in bucket 1, so it
			// becomes 1 and bucket 0 drops to 0.5.
			Call(form, "DoDeviceWriteArray", new byte[] { 0, 0 });
			AssertBars(1);
			Call(form, "DoDeviceWriteArray", new byte[] { 8, 8, 8, 8 });
			AssertBars(0.5, 1);
			Call(form, "Reset");
			AssertBars();
		}
	}
}
