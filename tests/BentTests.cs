/*
 * Runs CBentExecutor on a temporary file of known bytes and checks the measures it returns. It
 * also builds FormBentResults from a BentData and a BentSelection filled in by reflection, then
 * checks which labels the window creates. Each temporary file comes from Reach.TempFile and is
 * deleted once the executor has read it.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// Test > Bent: bent.exe, found on PATH, measures the copy, and the results window shows the
	/// measures chosen in FormSelectTestsBent.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class BentTests
	{
		[Test]
		public void BentMeasuresAlternatingBits()
		{
			// 0x55 is 01010101, so every byte holds four ones and four zeros and the bits
			// alternate; the five expected values follow from that pattern alone.
			string path = TempFile(Enumerable.Repeat((byte)0x55, 6000).ToArray());
			BentData results = new CBentExecutor().Execute(path);
			File.Delete(path);

			Assert.AreEqual(1, results.d_entropy, 1e-6);
			Assert.AreEqual(0, results.d_bias, 1e-6);
			Assert.AreEqual(0.5, results.d_ratio, 1e-6);
			Assert.AreEqual(-1, results.d_01, 1e-6);
			Assert.AreEqual(1, results.d_02, 1e-6);
		}

		/// <summary>
		/// Every measure present and every one chosen but the one named.
		/// </summary>
		static Control.ControlCollection Rows(string leftOut)
		{
			// Held as object so that each SetValue writes into this one instance; if BentData is a
			// value type, passing it directly would write into boxed copies.
			object data = new BentData();
			foreach (FieldInfo field in typeof(BentData).GetFields().Where(f => f.FieldType == typeof(string)))
				field.SetValue(data, "0.5 +/- 0.1");
			object selection = new BentSelection();
			// Selection fields are matched by name, so leftOut must be spelled exactly as the
			// BentSelection field is, such as Chisquare, even where the label spells it
			// labelChiSquare.
			foreach (FieldInfo field in typeof(BentSelection).GetFields())
				field.SetValue(selection, field.Name != leftOut);
			return new FormBentResults((BentData)data, (BentSelection)selection).Controls;
		}

		[Test]
		public void BentResultsShowARowForEachChosenMeasureOnly()
		{
			Control.ControlCollection rows = Rows("Ratio");
			Assert.IsFalse(rows.ContainsKey("labelRatio"));
			Assert.IsTrue(rows.ContainsKey("labelMonteCarlo"));
			Assert.AreEqual(20, rows.OfType<Label>().Count());

			rows = Rows("MonteCarlo");
			Assert.IsFalse(rows.ContainsKey("labelMonteCarlo"));
			Assert.IsTrue(rows.ContainsKey("labelRatio"));

			rows = Rows("Chisquare");
			Assert.IsFalse(rows.ContainsKey("labelChiSquare"));
		}
	}
}
