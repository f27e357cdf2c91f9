/*
 * Points EZUSB_DEVICE at a temporary file of given bytes while RndGenerator.Form1 is built, then
 * sets the byte count. It queues answers with Reach.Answer, the save path first, and calls
 * buttonSave_Click. The handler's modal dialogs run their own message loops, where Answer's timer
 * answers them in turn, and the bytes saved are read back and returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// RndGenerator's Save, through its dialogs, on the device that EZUSB_DEVICE names.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class RndGeneratorTests
	{
		static byte[] Save(byte[] device, int bytes, params string[] answers)
		{
			string devicePath = TempFile(device);
			// Only a name is made, with no file, so File.ReadAllBytes below throws unless Save
			// created the file.
			string savePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Environment.SetEnvironmentVariable("EZUSB_DEVICE", devicePath);
			RndGenerator.Form1 form = new RndGenerator.Form1();
			Environment.SetEnvironmentVariable("EZUSB_DEVICE", null);
			Field<NumericUpDown>(form, "numericUpDownBytes").Value = bytes;
			Answer(new string[] { savePath }.Concat(answers).ToArray());
			Call(form, "buttonSave_Click", null, EventArgs.Empty);
			form.Dispose();
			byte[] saved = File.ReadAllBytes(savePath);
			File.Delete(devicePath);
			File.Delete(savePath);
			return saved;
		}

		[Test]
		public void SaveWritesTheDeviceBytes()
		{
			byte[] device = new byte[70000];
			new Random(1).NextBytes(device);
			// The device holds 70000 bytes but 50000 are asked for, so exactly the first 50000
			// must be saved.
			byte[] saved = Save(device, 50000);
			CollectionAssert.AreEqual(device.Take(50000), saved);
		}

		[Test]
		public void SaveStopsWhenTheDeviceGivesNothing()
		{
			// The second answer closes the error message.
			Assert.AreEqual(0, Save(new byte[0], 3000, (string)null).Length);
		}
	}
}
