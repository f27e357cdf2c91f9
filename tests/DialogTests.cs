/*
 * Shows FormGenerate, FormselectTestsDie and FormDieResults without running a message loop, sets
 * their private controls through Reach and clicks OK with PerformClick. It then checks the fields
 * that each dialog leaves for FormMain to read.
 */
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static RNGTest.Tests.Reach;

namespace RNGTest.Tests
{
	/// <summary>
	/// The dialogs and result windows that FormMain opens.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class DialogTests
	{
		[Test]
		public void GenerateOkCopiesTheInputs()
		{
			FormGenerate f = new FormGenerate();
			// Show makes the OK button visible, which PerformClick needs before it raises Click.
			f.Show();
			// N is still 0 before OK, so the inputs are copied only when OK is clicked.
			Assert.AreEqual(0, f.N);
			Field<NumericUpDown>(f, "numericUpDownP").Value = 0.25m;
			Field<NumericUpDown>(f, "numericUpDownA01").Value = -0.5m;
			Field<NumericUpDown>(f, "numericUpDownN").Value = 1000;
			Field<Button>(f, "buttonOK").PerformClick();

			Assert.AreEqual(DialogResult.OK, f.DialogResult);
			Assert.AreEqual(0.25, f.p);
			Assert.AreEqual(-0.5, f.a_01);
			Assert.AreEqual(1000, f.N);
		}

		[Test]
		public void DiehardOkSetsOneFlagPerTest()
		{
			FormselectTestsDie f = new FormselectTestsDie();
			f.Show();
			Field<CheckBox>(f, "checkBoxPermutations").Checked = false;
			Field<CheckBox>(f, "checkBoxCraps").Checked = false;
			Field<Button>(f, "buttonOK").PerformClick();

			Assert.AreEqual(DialogResult.OK, f.DialogResult);
			// One character per Diehard test, in order: unchecking Permutations and Craps turns
			// positions 2 and 15 to 0 and leaves the other thirteen at 1.
			Assert.AreEqual("101111111111110", f.parameters);
		}

		[Test]
		public void DiehardGaugesShowTheValueOfTheirRow()
		{
			// Rows 3 to 17 from the top, after GCD and Gorilla.
			string[] rows = { "dOverLapping1", "dRanks31", "dRanks32", "dRanks6", "dMonkey20bit", "dMonkeyOPSO",
				"dCount1Stream1", "dCount1Specific", "dParkingLot", "dMinDistance", "dRandSPheres", "dSqeeze",
				"dOverSums", "dRunUp1", "dCrapsWins" };
			// Boxed as object so that each SetValue writes into the one instance handed to
			// FormDieResults.
			object data = new DiehardData();
			for (int i = 0; i < rows.Length; i++)
				typeof(DiehardData).GetField(rows[i]).SetValue(data, (i + 3) / 100.0);
			FormDieResults f = new FormDieResults((DiehardData)data);

			for (int gauge = 1; gauge <= 17; gauge++)
			{
				double shown = Field<HistogramHorizontal.HistogramHorizontal>(f, "histogramHorizontal" + gauge).Number;
				// Gauges 1 and 2 have no field set here, so they must show 0.
				Assert.AreEqual(gauge < 3 ? 0 : gauge / 100.0, shown, 1e-9, "gauge " + gauge);
			}
		}
	}
}
