/*
 * Shows fifteen check boxes, all checked by default, each beside a label carrying its test number,
 * and turns their states into a string of '1' and '0' when OK is pressed. Cancel closes the dialog
 * through its DialogResult without touching parameters, so a caller should read the string only
 * after an OK result. Labels and boxes are paired only by position: matching Y coordinates in
 * InitializeComponent and the order of the array in the OK handler decide which character each box
 * sets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RNGTest
{
	/// <summary>
	/// Dialog for choosing which of the fifteen Diehard tests to run, one box per test.
	/// </summary>
	public class FormselectTestsDie : System.Windows.Forms.Form
	{
		/// <summary>
		/// Labels only show the numbered test names; they have no handler and are never read.
		/// </summary>
		private System.Windows.Forms.Label labelBirthday;
		private System.Windows.Forms.Label labelPermutations;
		private System.Windows.Forms.Label labelRanks32;
		private System.Windows.Forms.Label labelRanks6;
		private System.Windows.Forms.Label labelMonkey20bit;
		private System.Windows.Forms.Label labelMonkeyOPSO;
		private System.Windows.Forms.Label labelCount1Stream;
		private System.Windows.Forms.Label labelCount1Specific;
		private System.Windows.Forms.Label labelParkingLot;
		private System.Windows.Forms.Label labelMinDistance;
		private System.Windows.Forms.Label labelRandSpheres;
		private System.Windows.Forms.Label labelSqueeze;
		private System.Windows.Forms.Label labelOverSums;
		private System.Windows.Forms.Label labelRuns;
		private System.Windows.Forms.Label labelCraps;
		/// <summary>
		/// The OK handler is the only code that reads these boxes. The array there, not this
		/// declaration order, fixes each box's place in the string.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxBirthday;
		private System.Windows.Forms.CheckBox checkBoxPermutations;
		private System.Windows.Forms.CheckBox checkBoxRanks32;
		private System.Windows.Forms.CheckBox checkBoxRanks6;
		private System.Windows.Forms.CheckBox checkBoxMonkey20bit;
		private System.Windows.Forms.CheckBox checkBoxMonkeyOPSO;
		private System.Windows.Forms.CheckBox checkBoxCount1Stream;
		private System.Windows.Forms.CheckBox checkBoxCount1Specific;
		private System.Windows.Forms.CheckBox checkBoxParkingLot;
		private System.Windows.Forms.CheckBox checkBoxMinDistance;
		private System.Windows.Forms.CheckBox checkBoxRandSpheres;
		private System.Windows.Forms.CheckBox checkBoxSqueeze;
		private System.Windows.Forms.CheckBox checkBoxOverSums;
		private System.Windows.Forms.CheckBox checkBoxRuns;
		private System.Windows.Forms.CheckBox checkBoxCraps;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled in by the OK handler: one character per test, test 1 first, '1' for a checked
		/// test and '0' for an unchecked one. It is passed to diewrap after -t.
		/// </summary>
		public string parameters;

		public FormselectTestsDie()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelBirthday = new System.Windows.Forms.Label();
			this.labelPermutations = new System.Windows.Forms.Label();
			this.labelRanks32 = new System.Windows.Forms.Label();
			this.labelRanks6 = new System.Windows.Forms.Label();
			this.labelMonkey20bit = new System.Windows.Forms.Label();
			this.labelMonkeyOPSO = new System.Windows.Forms.Label();
			this.labelCount1Stream = new System.Windows.Forms.Label();
			this.labelCount1Specific = new System.Windows.Forms.Label();
			this.labelParkingLot = new System.Windows.Forms.Label();
			this.labelMinDistance = new System.Windows.Forms.Label();
			this.labelRandSpheres = new System.Windows.Forms.Label();
			this.labelSqueeze = new System.Windows.Forms.Label();
			this.labelOverSums = new System.Windows.Forms.Label();
			this.labelRuns = new System.Windows.Forms.Label();
			this.labelCraps = new System.Windows.Forms.Label();
			this.checkBoxBirthday = new System.Windows.Forms.CheckBox();
			this.checkBoxPermutations = new System.Windows.Forms.CheckBox();
			this.checkBoxRanks32 = new System.Windows.Forms.CheckBox();
			this.checkBoxRanks6 = new System.Windows.Forms.CheckBox();
			this.checkBoxMonkey20bit = new System.Windows.Forms.CheckBox();
			this.checkBoxMonkeyOPSO = new System.Windows.Forms.CheckBox();
			this.checkBoxCount1Stream = new System.Windows.Forms.CheckBox();
			this.checkBoxCount1Specific = new System.Windows.Forms.CheckBox();
			this.checkBoxParkingLot = new System.Windows.Forms.CheckBox();
			this.checkBoxMinDistance = new System.Windows.Forms.CheckBox();
			this.checkBoxRandSpheres = new System.Windows.Forms.CheckBox();
			this.checkBoxSqueeze = new System.Windows.Forms.CheckBox();
			this.checkBoxOverSums = new System.Windows.Forms.CheckBox();
			this.checkBoxRuns = new System.Windows.Forms.CheckBox();
			this.checkBoxCraps = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelBirthday
			// 
			this.labelBirthday.Location = new System.Drawing.Point(48, 24);
			this.labelBirthday.Name = "labelBirthday";
			this.labelBirthday.Size = new System.Drawing.Size(216, 16);
			this.labelBirthday.TabIndex = 0;
			this.labelBirthday.Text = "1 Birthday Spacings";
			// 
			// labelPermutations
			// 
			this.labelPermutations.Location = new System.Drawing.Point(48, 48);
			this.labelPermutations.Name = "labelPermutations";
			this.labelPermutations.Size = new System.Drawing.Size(216, 16);
			this.labelPermutations.TabIndex = 1;
			this.labelPermutations.Text = "2 Overlapping Permutations";
			// 
			// labelRanks32
			// 
			this.labelRanks32.Location = new System.Drawing.Point(48, 72);
			this.labelRanks32.Name = "labelRanks32";
			this.labelRanks32.Size = new System.Drawing.Size(216, 16);
			this.labelRanks32.TabIndex = 2;
			this.labelRanks32.Text = "3 Ranks of 31x31 and 32x32 Matrices";
			// 
			// labelRanks6
			// 
			this.labelRanks6.Location = new System.Drawing.Point(48, 96);
			this.labelRanks6.Name = "labelRanks6";
			this.labelRanks6.Size = new System.Drawing.Size(216, 16);
			this.labelRanks6.TabIndex = 3;
			this.labelRanks6.Text = "4 Ranks of 6x8 Matrices";
			// 
			// labelMonkey20bit
			// 
			this.labelMonkey20bit.Location = new System.Drawing.Point(48, 120);
			this.labelMonkey20bit.Name = "labelMonkey20bit";
			this.labelMonkey20bit.Size = new System.Drawing.Size(216, 16);
			this.labelMonkey20bit.TabIndex = 4;
			this.labelMonkey20bit.Text = "5 Monkey Tests on 20-bit Words";
			// 
			// labelMonkeyOPSO
			// 
			this.labelMonkeyOPSO.Location = new System.Drawing.Point(48, 144);
			this.labelMonkeyOPSO.Name = "labelMonkeyOPSO";
			this.labelMonkeyOPSO.Size = new System.Drawing.Size(216, 16);
			this.labelMonkeyOPSO.TabIndex = 5;
			this.labelMonkeyOPSO.Text = "6 Monkey Tests OPSO, OQSO, DNA";
			// 
			// labelCount1Stream
			// 
			this.labelCount1Stream.Location = new System.Drawing.Point(48, 168);
			this.labelCount1Stream.Name = "labelCount1Stream";
			this.labelCount1Stream.Size = new System.Drawing.Size(216, 16);
			this.labelCount1Stream.TabIndex = 6;
			this.labelCount1Stream.Text = "7 Count the 1's in a Stream of Bytes";
			// 
			// labelCount1Specific
			// 
			this.labelCount1Specific.Location = new System.Drawing.Point(48, 192);
			this.labelCount1Specific.Name = "labelCount1Specific";
			this.labelCount1Specific.Size = new System.Drawing.Size(216, 16);
			this.labelCount1Specific.TabIndex = 7;
			this.labelCount1Specific.Text = "8 Count the 1's in Specific Bytes";
			// 
			// labelParkingLot
			// 
			this.labelParkingLot.Location = new System.Drawing.Point(48, 216);
			this.labelParkingLot.Name = "labelParkingLot";
			this.labelParkingLot.Size = new System.Drawing.Size(216, 16);
			this.labelParkingLot.TabIndex = 8;
			this.labelParkingLot.Text = "9 Parking Lot Test";
			// 
			// labelMinDistance
			// 
			this.labelMinDistance.Location = new System.Drawing.Point(48, 240);
			this.labelMinDistance.Name = "labelMinDistance";
			this.labelMinDistance.Size = new System.Drawing.Size(216, 16);
			this.labelMinDistance.TabIndex = 9;
			this.labelMinDistance.Text = "10 Minimum Distance Test";
			// 
			// labelRandSpheres
			// 
			this.labelRandSpheres.Location = new System.Drawing.Point(48, 264);
			this.labelRandSpheres.Name = "labelRandSpheres";
			this.labelRandSpheres.Size = new System.Drawing.Size(216, 16);
			this.labelRandSpheres.TabIndex = 10;
			this.labelRandSpheres.Text = "11 Random Spheres Test";
			// 
			// labelSqueeze
			// 
			this.labelSqueeze.Location = new System.Drawing.Point(48, 288);
			this.labelSqueeze.Name = "labelSqueeze";
			this.labelSqueeze.Size = new System.Drawing.Size(216, 16);
			this.labelSqueeze.TabIndex = 11;
			this.labelSqueeze.Text = "12 The Squeeze Test";
			// 
			// labelOverSums
			// 
			this.labelOverSums.Location = new System.Drawing.Point(48, 312);
			this.labelOverSums.Name = "labelOverSums";
			this.labelOverSums.Size = new System.Drawing.Size(216, 16);
			this.labelOverSums.TabIndex = 12;
			this.labelOverSums.Text = "13 Overlapping Sums Test";
			// 
			// labelRuns
			// 
			this.labelRuns.Location = new System.Drawing.Point(48, 336);
			this.labelRuns.Name = "labelRuns";
			this.labelRuns.Size = new System.Drawing.Size(216, 16);
			this.labelRuns.TabIndex = 13;
			this.labelRuns.Text = "14 Runs Test";
			// 
			// labelCraps
			// 
			this.labelCraps.Location = new System.Drawing.Point(48, 360);
			this.labelCraps.Name = "labelCraps";
			this.labelCraps.Size = new System.Drawing.Size(216, 16);
			this.labelCraps.TabIndex = 14;
			this.labelCraps.Text = "15 The Craps Test";
			// 
			// checkBoxBirthday
			// 
			this.checkBoxBirthday.Checked = true;
			this.checkBoxBirthday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBirthday.Location = new System.Drawing.Point(8, 24);
			this.checkBoxBirthday.Name = "checkBoxBirthday";
			this.checkBoxBirthday.Size = new System.Drawing.Size(16, 16);
			this.checkBoxBirthday.TabIndex = 15;
			this.checkBoxBirthday.Text = "checkBox1";
			// 
			// checkBoxPermutations
			// 
			this.checkBoxPermutations.Checked = true;
			this.checkBoxPermutations.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxPermutations.Location = new System.Drawing.Point(8, 48);
			this.checkBoxPermutations.Name = "checkBoxPermutations";
			this.checkBoxPermutations.Size = new System.Drawing.Size(16, 16);
			this.checkBoxPermutations.TabIndex = 16;
			this.checkBoxPermutations.Text = "checkBox2";
			// 
			// checkBoxRanks32
			// 
			this.checkBoxRanks32.Checked = true;
			this.checkBoxRanks32.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRanks32.Location = new System.Drawing.Point(8, 72);
			this.checkBoxRanks32.Name = "checkBoxRanks32";
			this.checkBoxRanks32.Size = new System.Drawing.Size(16, 16);
			this.checkBoxRanks32.TabIndex = 17;
			this.checkBoxRanks32.Text = "checkBox3";
			// 
			// checkBoxRanks6
			// 
			this.checkBoxRanks6.Checked = true;
			this.checkBoxRanks6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRanks6.Location = new System.Drawing.Point(8, 96);
			this.checkBoxRanks6.Name = "checkBoxRanks6";
			this.checkBoxRanks6.Size = new System.Drawing.Size(16, 16);
			this.checkBoxRanks6.TabIndex = 18;
			this.checkBoxRanks6.Text = "checkBox4";
			// 
			// checkBoxMonkey20bit
			// 
			this.checkBoxMonkey20bit.Checked = true;
			this.checkBoxMonkey20bit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonkey20bit.Location = new System.Drawing.Point(8, 120);
			this.checkBoxMonkey20bit.Name = "checkBoxMonkey20bit";
			this.checkBoxMonkey20bit.Size = new System.Drawing.Size(16, 16);
			this.checkBoxMonkey20bit.TabIndex = 19;
			this.checkBoxMonkey20bit.Text = "checkBox5";
			// 
			// checkBoxMonkeyOPSO
			// 
			this.checkBoxMonkeyOPSO.Checked = true;
			this.checkBoxMonkeyOPSO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonkeyOPSO.Location = new System.Drawing.Point(8, 144);
			this.checkBoxMonkeyOPSO.Name = "checkBoxMonkeyOPSO";
			this.checkBoxMonkeyOPSO.Size = new System.Drawing.Size(16, 16);
			this.checkBoxMonkeyOPSO.TabIndex = 20;
			this.checkBoxMonkeyOPSO.Text = "checkBox6";
			// 
			// checkBoxCount1Stream
			// 
			this.checkBoxCount1Stream.Checked = true;
			this.checkBoxCount1Stream.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxCount1Stream.Location = new System.Drawing.Point(8, 168);
			this.checkBoxCount1Stream.Name = "checkBoxCount1Stream";
			this.checkBoxCount1Stream.Size = new System.Drawing.Size(16, 16);
			this.checkBoxCount1Stream.TabIndex = 21;
			this.checkBoxCount1Stream.Text = "checkBox7";
			// 
			// checkBoxCount1Specific
			// 
			this.checkBoxCount1Specific.Checked = true;
			this.checkBoxCount1Specific.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxCount1Specific.Location = new System.Drawing.Point(8, 192);
			this.checkBoxCount1Specific.Name = "checkBoxCount1Specific";
			this.checkBoxCount1Specific.Size = new System.Drawing.Size(16, 16);
			this.checkBoxCount1Specific.TabIndex = 22;
			this.checkBoxCount1Specific.Text = "checkBox8";
			// 
			// checkBoxParkingLot
			// 
			this.checkBoxParkingLot.Checked = true;
			this.checkBoxParkingLot.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxParkingLot.Location = new System.Drawing.Point(8, 216);
			this.checkBoxParkingLot.Name = "checkBoxParkingLot";
			this.checkBoxParkingLot.Size = new System.Drawing.Size(16, 16);
			this.checkBoxParkingLot.TabIndex = 23;
			this.checkBoxParkingLot.Text = "checkBox9";
			// 
			// checkBoxMinDistance
			// 
			this.checkBoxMinDistance.Checked = true;
			this.checkBoxMinDistance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMinDistance.Location = new System.Drawing.Point(8, 240);
			this.checkBoxMinDistance.Name = "checkBoxMinDistance";
			this.checkBoxMinDistance.Size = new System.Drawing.Size(16, 16);
			this.checkBoxMinDistance.TabIndex = 24;
			this.checkBoxMinDistance.Text = "checkBox10";
			// 
			// checkBoxRandSpheres
			// 
			this.checkBoxRandSpheres.Checked = true;
			this.checkBoxRandSpheres.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRandSpheres.Location = new System.Drawing.Point(8, 264);
			this.checkBoxRandSpheres.Name = "checkBoxRandSpheres";
			this.checkBoxRandSpheres.Size = new System.Drawing.Size(16, 16);
			this.checkBoxRandSpheres.TabIndex = 25;
			this.checkBoxRandSpheres.Text = "checkBox11";
			// 
			// checkBoxSqueeze
			// 
			this.checkBoxSqueeze.Checked = true;
			this.checkBoxSqueeze.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSqueeze.Location = new System.Drawing.Point(8, 288);
			this.checkBoxSqueeze.Name = "checkBoxSqueeze";
			this.checkBoxSqueeze.Size = new System.Drawing.Size(16, 16);
			this.checkBoxSqueeze.TabIndex = 26;
			this.checkBoxSqueeze.Text = "checkBox12";
			// 
			// checkBoxOverSums
			// 
			this.checkBoxOverSums.Checked = true;
			this.checkBoxOverSums.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxOverSums.Location = new System.Drawing.Point(8, 312);
			this.checkBoxOverSums.Name = "checkBoxOverSums";
			this.checkBoxOverSums.Size = new System.Drawing.Size(16, 16);
			this.checkBoxOverSums.TabIndex = 27;
			this.checkBoxOverSums.Text = "checkBox13";
			// 
			// checkBoxRuns
			// 
			this.checkBoxRuns.Checked = true;
			this.checkBoxRuns.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRuns.Location = new System.Drawing.Point(8, 336);
			this.checkBoxRuns.Name = "checkBoxRuns";
			this.checkBoxRuns.Size = new System.Drawing.Size(16, 16);
			this.checkBoxRuns.TabIndex = 28;
			this.checkBoxRuns.Text = "checkBox14";
			// 
			// checkBoxCraps
			// 
			this.checkBoxCraps.Checked = true;
			this.checkBoxCraps.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxCraps.Location = new System.Drawing.Point(8, 360);
			this.checkBoxCraps.Name = "checkBoxCraps";
			this.checkBoxCraps.Size = new System.Drawing.Size(16, 16);
			this.checkBoxCraps.TabIndex = 29;
			this.checkBoxCraps.Text = "checkBox15";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(192, 392);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 24);
			this.buttonOK.TabIndex = 30;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(112, 392);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(64, 24);
			this.buttonCancel.TabIndex = 31;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormselectTestsDie
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 422);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkBoxCraps);
			this.Controls.Add(this.checkBoxRuns);
			this.Controls.Add(this.checkBoxOverSums);
			this.Controls.Add(this.checkBoxSqueeze);
			this.Controls.Add(this.checkBoxRandSpheres);
			this.Controls.Add(this.checkBoxMinDistance);
			this.Controls.Add(this.checkBoxParkingLot);
			this.Controls.Add(this.checkBoxCount1Specific);
			this.Controls.Add(this.checkBoxCount1Stream);
			this.Controls.Add(this.checkBoxMonkeyOPSO);
			this.Controls.Add(this.checkBoxMonkey20bit);
			this.Controls.Add(this.checkBoxRanks6);
			this.Controls.Add(this.checkBoxRanks32);
			this.Controls.Add(this.checkBoxPermutations);
			this.Controls.Add(this.checkBoxBirthday);
			this.Controls.Add(this.labelCraps);
			this.Controls.Add(this.labelRuns);
			this.Controls.Add(this.labelOverSums);
			this.Controls.Add(this.labelSqueeze);
			this.Controls.Add(this.labelRandSpheres);
			this.Controls.Add(this.labelMinDistance);
			this.Controls.Add(this.labelParkingLot);
			this.Controls.Add(this.labelCount1Specific);
			this.Controls.Add(this.labelCount1Stream);
			this.Controls.Add(this.labelMonkeyOPSO);
			this.Controls.Add(this.labelMonkey20bit);
			this.Controls.Add(this.labelRanks6);
			this.Controls.Add(this.labelRanks32);
			this.Controls.Add(this.labelPermutations);
			this.Controls.Add(this.labelBirthday);
			this.Name = "FormselectTestsDie";
			this.Text = "Select tests to run";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds parameters from the boxes in test order and reports OK to ShowDialog; Cancel gets
		/// its result from the button's DialogResult property instead.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The order here must match the test numbers in the label texts, test 1 first. Adding,
			// removing or swapping a box shifts every later character. Example: unchecking only
			// test 3 gives 110111111111111.
			CheckBox[] tests = {
								   checkBoxBirthday,
								   checkBoxPermutations,
								   checkBoxRanks32,
								   checkBoxRanks6,
								   checkBoxMonkey20bit,
								   checkBoxMonkeyOPSO,
								   checkBoxCount1Stream,
								   checkBoxCount1Specific,
								   checkBoxParkingLot,
								   checkBoxMinDistance,
								   checkBoxRandSpheres,
								   checkBoxSqueeze,
								   checkBoxOverSums,
								   checkBoxRuns,
								   checkBoxCraps};
			// Reset to empty so that a second OK on the same dialog instance does not append onto
			// the earlier string.
			parameters = "";
			foreach (CheckBox test in tests)
			{
				// Each box adds exactly one character, so the string is always fifteen long.
				parameters += test.Checked ? "1" : "0";
			}
			// Set only after the string is complete, so an OK result always comes with a full
			// parameters value.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
