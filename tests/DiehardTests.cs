using System;
using System.IO;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// Test > Diehard: diewrap.exe, found on PATH, hands the chosen tests to dieharder, and
	/// CDiehardExecutor parses its report.
	/// </summary>
	[TestFixture]
	public class DiehardTests
	{
		[Test]
		public void DiehardRunsOnlyTheChosenTest()
		{
			byte[] data = new byte[1 << 20];
			new Random(1).NextBytes(data);
			string path = TempFile(data);
			DiehardData results = new CDiehardExecutor().Execute(path, "000000100000000");
			File.Delete(path);

			StringAssert.StartsWith(" 7.1  Count 1's in Stream of Bytes", results.sCount1Stream1);
			Assert.That(results.dCount1Stream1, Is.InRange(0.0, 1.0));
			Assert.That(results.dCount1Stream1Left, Is.InRange(0.0, results.dCount1Stream1));
			Assert.IsNull(results.sBirthday);
			Assert.IsNull(results.sCount1Specific);
			Assert.AreEqual(0.0, results.dRunUp1);
		}
	}
}
