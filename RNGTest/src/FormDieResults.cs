/*
 * Shows the results of a set of randomness tests in one window of seventeen rows, each with a
 * horizontal gauge on the left and a label naming the test on the right. The constructor first
 * builds the controls through InitializeComponent, which gives every gauge the same colours,
 * thresholds, size and a placeholder value of 0.5. It then overwrites each gauge's value from the
 * DiehardData it is given. Dispose releases the component container and then the form itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace RNGTest
{
	public class FormDieResults : System.Windows.Forms.Form
	{
		#region Form declarations
		/// <summary>
		/// Gauges are numbered from top to bottom: gauge n sits at y = 16 + 24(n - 1), so gauge 17
		/// is at y = 400, the same row as the Craps Test label.
		/// </summary>
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal1;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal2;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal3;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal4;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal5;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal6;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal7;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal8;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal9;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal10;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal11;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal12;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal13;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal14;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal15;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal16;
		private HistogramHorizontal.HistogramHorizontal histogramHorizontal17;
		/// <summary>
		/// Labels sit at x = 152 on the row of the gauge they name, but they are not declared in
		/// row order.
		/// </summary>
		private Label labelGCD;
		private Label labelCrapsTest;
		private Label labelRunsUpDown;
		private Label labelOverlappingSums;
		private Label labelSqeezeTest;
		private Label labelRandomSpheres;
		private Label labelMinDistance;
		private Label labelParkingLot;
		private Label labelOnesInBytes;
		private Label labelPermutations;
		private Label labelOnesInStream;
		private Label labelMonkeyTestOPSO;
		private Label labelMonkeyTest20bit;
		private Label labelMatrix6;
		private Label labelMatrix32;
		private Label labelMatrix31;
		private Label labelGorilla;
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first because it creates the gauges that the lines below
		/// write to. diehardData must not be null, since reading its fields would throw.
		/// </summary>
		public FormDieResults(DiehardData diehardData)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each gauge shows the value of the test named by the label on its row. GCD and
			// Gorilla have no value in DiehardData, so their gauges show empty.
			histogramHorizontal1.Number = 0;
			histogramHorizontal2.Number = 0;
			// Gauge 3 is on the Overlapping Permutations row, gauge 9 on the stream of bytes row
			// and gauge 10 on the specific bytes row.
			histogramHorizontal3.Number = diehardData.dOverLapping1;
			histogramHorizontal4.Number = diehardData.dRanks31;
			histogramHorizontal5.Number = diehardData.dRanks32;
			histogramHorizontal6.Number = diehardData.dRanks6;
			histogramHorizontal7.Number = diehardData.dMonkey20bit;
			histogramHorizontal8.Number = diehardData.dMonkeyOPSO;
			histogramHorizontal9.Number = diehardData.dCount1Stream1;
			histogramHorizontal10.Number = diehardData.dCount1Specific;
			histogramHorizontal11.Number = diehardData.dParkingLot;
			histogramHorizontal12.Number = diehardData.dMinDistance;
			histogramHorizontal13.Number = diehardData.dRandSPheres;
			histogramHorizontal14.Number = diehardData.dSqeeze;
			histogramHorizontal15.Number = diehardData.dOverSums;
			histogramHorizontal16.Number = diehardData.dRunUp1;
			histogramHorizontal17.Number = diehardData.dCrapsWins;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check lets Dispose run when no container was created.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always gets its own cleanup.
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.histogramHorizontal1 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal2 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal3 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal4 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal5 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal6 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal7 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal8 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal9 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal10 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal11 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal12 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal13 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal14 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal15 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal16 = new HistogramHorizontal.HistogramHorizontal();
			this.histogramHorizontal17 = new HistogramHorizontal.HistogramHorizontal();
			this.labelGCD = new System.Windows.Forms.Label();
			this.labelCrapsTest = new System.Windows.Forms.Label();
			this.labelRunsUpDown = new System.Windows.Forms.Label();
			this.labelOverlappingSums = new System.Windows.Forms.Label();
			this.labelSqeezeTest = new System.Windows.Forms.Label();
			this.labelRandomSpheres = new System.Windows.Forms.Label();
			this.labelMinDistance = new System.Windows.Forms.Label();
			this.labelParkingLot = new System.Windows.Forms.Label();
			this.labelOnesInBytes = new System.Windows.Forms.Label();
			this.labelPermutations = new System.Windows.Forms.Label();
			this.labelOnesInStream = new System.Windows.Forms.Label();
			this.labelMonkeyTestOPSO = new System.Windows.Forms.Label();
			this.labelMonkeyTest20bit = new System.Windows.Forms.Label();
			this.labelMatrix6 = new System.Windows.Forms.Label();
			this.labelMatrix32 = new System.Windows.Forms.Label();
			this.labelMatrix31 = new System.Windows.Forms.Label();
			this.labelGorilla = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// histogramHorizontal1
			// 
			this.histogramHorizontal1.Color_Limit_1 = 0.7;
			this.histogramHorizontal1.Color_Limit_2 = 0.9;
			this.histogramHorizontal1.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal1.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal1.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal1.Location = new System.Drawing.Point(8, 16);
			this.histogramHorizontal1.Name = "histogramHorizontal1";
			this.histogramHorizontal1.Number = 0.5;
			this.histogramHorizontal1.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal1.TabIndex = 0;
			// 
			// histogramHorizontal2
			// 
			this.histogramHorizontal2.Color_Limit_1 = 0.7;
			this.histogramHorizontal2.Color_Limit_2 = 0.9;
			this.histogramHorizontal2.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal2.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal2.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal2.Location = new System.Drawing.Point(8, 40);
			this.histogramHorizontal2.Name = "histogramHorizontal2";
			this.histogramHorizontal2.Number = 0.5;
			this.histogramHorizontal2.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal2.TabIndex = 1;
			// 
			// histogramHorizontal3
			// 
			this.histogramHorizontal3.Color_Limit_1 = 0.7;
			this.histogramHorizontal3.Color_Limit_2 = 0.9;
			this.histogramHorizontal3.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal3.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal3.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal3.Location = new System.Drawing.Point(8, 64);
			this.histogramHorizontal3.Name = "histogramHorizontal3";
			this.histogramHorizontal3.Number = 0.5;
			this.histogramHorizontal3.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal3.TabIndex = 2;
			// 
			// histogramHorizontal4
			// 
			this.histogramHorizontal4.Color_Limit_1 = 0.7;
			this.histogramHorizontal4.Color_Limit_2 = 0.9;
			this.histogramHorizontal4.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal4.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal4.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal4.Location = new System.Drawing.Point(8, 88);
			this.histogramHorizontal4.Name = "histogramHorizontal4";
			this.histogramHorizontal4.Number = 0.5;
			this.histogramHorizontal4.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal4.TabIndex = 3;
			// 
			// histogramHorizontal5
			// 
			this.histogramHorizontal5.Color_Limit_1 = 0.7;
			this.histogramHorizontal5.Color_Limit_2 = 0.9;
			this.histogramHorizontal5.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal5.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal5.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal5.Location = new System.Drawing.Point(8, 112);
			this.histogramHorizontal5.Name = "histogramHorizontal5";
			this.histogramHorizontal5.Number = 0.5;
			this.histogramHorizontal5.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal5.TabIndex = 4;
			// 
			// histogramHorizontal6
			// 
			this.histogramHorizontal6.Color_Limit_1 = 0.7;
			this.histogramHorizontal6.Color_Limit_2 = 0.9;
			this.histogramHorizontal6.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal6.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal6.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal6.Location = new System.Drawing.Point(8, 136);
			this.histogramHorizontal6.Name = "histogramHorizontal6";
			this.histogramHorizontal6.Number = 0.5;
			this.histogramHorizontal6.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal6.TabIndex = 5;
			// 
			// histogramHorizontal7
			// 
			this.histogramHorizontal7.Color_Limit_1 = 0.7;
			this.histogramHorizontal7.Color_Limit_2 = 0.9;
			this.histogramHorizontal7.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal7.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal7.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal7.Location = new System.Drawing.Point(8, 160);
			this.histogramHorizontal7.Name = "histogramHorizontal7";
			this.histogramHorizontal7.Number = 0.5;
			this.histogramHorizontal7.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal7.TabIndex = 6;
			// 
			// histogramHorizontal8
			// 
			this.histogramHorizontal8.Color_Limit_1 = 0.7;
			this.histogramHorizontal8.Color_Limit_2 = 0.9;
			this.histogramHorizontal8.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal8.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal8.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal8.Location = new System.Drawing.Point(8, 184);
			this.histogramHorizontal8.Name = "histogramHorizontal8";
			this.histogramHorizontal8.Number = 0.5;
			this.histogramHorizontal8.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal8.TabIndex = 7;
			// 
			// histogramHorizontal9
			// 
			this.histogramHorizontal9.Color_Limit_1 = 0.7;
			this.histogramHorizontal9.Color_Limit_2 = 0.9;
			this.histogramHorizontal9.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal9.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal9.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal9.Location = new System.Drawing.Point(8, 208);
			this.histogramHorizontal9.Name = "histogramHorizontal9";
			this.histogramHorizontal9.Number = 0.5;
			this.histogramHorizontal9.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal9.TabIndex = 8;
			// 
			// histogramHorizontal10
			// 
			this.histogramHorizontal10.Color_Limit_1 = 0.7;
			this.histogramHorizontal10.Color_Limit_2 = 0.9;
			this.histogramHorizontal10.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal10.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal10.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal10.Location = new System.Drawing.Point(8, 232);
			this.histogramHorizontal10.Name = "histogramHorizontal10";
			this.histogramHorizontal10.Number = 0.5;
			this.histogramHorizontal10.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal10.TabIndex = 9;
			// 
			// histogramHorizontal11
			// 
			this.histogramHorizontal11.Color_Limit_1 = 0.7;
			this.histogramHorizontal11.Color_Limit_2 = 0.9;
			this.histogramHorizontal11.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal11.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal11.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal11.Location = new System.Drawing.Point(8, 256);
			this.histogramHorizontal11.Name = "histogramHorizontal11";
			this.histogramHorizontal11.Number = 0.5;
			this.histogramHorizontal11.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal11.TabIndex = 10;
			// 
			// histogramHorizontal12
			// 
			this.histogramHorizontal12.Color_Limit_1 = 0.7;
			this.histogramHorizontal12.Color_Limit_2 = 0.9;
			this.histogramHorizontal12.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal12.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal12.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal12.Location = new System.Drawing.Point(8, 280);
			this.histogramHorizontal12.Name = "histogramHorizontal12";
			this.histogramHorizontal12.Number = 0.5;
			this.histogramHorizontal12.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal12.TabIndex = 11;
			// 
			// histogramHorizontal13
			// 
			this.histogramHorizontal13.Color_Limit_1 = 0.7;
			this.histogramHorizontal13.Color_Limit_2 = 0.9;
			this.histogramHorizontal13.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal13.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal13.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal13.Location = new System.Drawing.Point(8, 304);
			this.histogramHorizontal13.Name = "histogramHorizontal13";
			this.histogramHorizontal13.Number = 0.5;
			this.histogramHorizontal13.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal13.TabIndex = 12;
			// 
			// histogramHorizontal14
			// 
			this.histogramHorizontal14.Color_Limit_1 = 0.7;
			this.histogramHorizontal14.Color_Limit_2 = 0.9;
			this.histogramHorizontal14.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal14.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal14.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal14.Location = new System.Drawing.Point(8, 328);
			this.histogramHorizontal14.Name = "histogramHorizontal14";
			this.histogramHorizontal14.Number = 0.5;
			this.histogramHorizontal14.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal14.TabIndex = 13;
			// 
			// histogramHorizontal15
			// 
			this.histogramHorizontal15.Color_Limit_1 = 0.7;
			this.histogramHorizontal15.Color_Limit_2 = 0.9;
			this.histogramHorizontal15.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal15.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal15.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal15.Location = new System.Drawing.Point(8, 352);
			this.histogramHorizontal15.Name = "histogramHorizontal15";
			this.histogramHorizontal15.Number = 0.5;
			this.histogramHorizontal15.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal15.TabIndex = 14;
			// 
			// histogramHorizontal16
			// 
			this.histogramHorizontal16.Color_Limit_1 = 0.7;
			this.histogramHorizontal16.Color_Limit_2 = 0.9;
			this.histogramHorizontal16.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal16.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal16.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal16.Location = new System.Drawing.Point(8, 376);
			this.histogramHorizontal16.Name = "histogramHorizontal16";
			this.histogramHorizontal16.Number = 0.5;
			this.histogramHorizontal16.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal16.TabIndex = 15;
			// 
			// histogramHorizontal17
			// 
			this.histogramHorizontal17.Color_Limit_1 = 0.7;
			this.histogramHorizontal17.Color_Limit_2 = 0.9;
			this.histogramHorizontal17.color1 = System.Drawing.Color.Green;
			this.histogramHorizontal17.color2 = System.Drawing.Color.Yellow;
			this.histogramHorizontal17.color3 = System.Drawing.Color.Red;
			this.histogramHorizontal17.Location = new System.Drawing.Point(8, 400);
			this.histogramHorizontal17.Name = "histogramHorizontal17";
			this.histogramHorizontal17.Number = 0.5;
			this.histogramHorizontal17.Size = new System.Drawing.Size(120, 10);
			this.histogramHorizontal17.TabIndex = 16;
			// 
			// labelGCD
			// 
			this.labelGCD.Location = new System.Drawing.Point(152, 16);
			this.labelGCD.Name = "labelGCD";
			this.labelGCD.Size = new System.Drawing.Size(232, 16);
			this.labelGCD.TabIndex = 18;
			this.labelGCD.Text = "GCD";
			// 
			// labelCrapsTest
			// 
			this.labelCrapsTest.Location = new System.Drawing.Point(152, 400);
			this.labelCrapsTest.Name = "labelCrapsTest";
			this.labelCrapsTest.Size = new System.Drawing.Size(232, 16);
			this.labelCrapsTest.TabIndex = 49;
			this.labelCrapsTest.Text = "The Craps Test";
			// 
			// labelRunsUpDown
			// 
			this.labelRunsUpDown.Location = new System.Drawing.Point(152, 376);
			this.labelRunsUpDown.Name = "labelRunsUpDown";
			this.labelRunsUpDown.Size = new System.Drawing.Size(232, 16);
			this.labelRunsUpDown.TabIndex = 48;
			this.labelRunsUpDown.Text = "Runs Up and Down Test";
			// 
			// labelOverlappingSums
			// 
			this.labelOverlappingSums.Location = new System.Drawing.Point(152, 352);
			this.labelOverlappingSums.Name = "labelOverlappingSums";
			this.labelOverlappingSums.Size = new System.Drawing.Size(232, 16);
			this.labelOverlappingSums.TabIndex = 47;
			this.labelOverlappingSums.Text = "Overlapping Sums Test";
			// 
			// labelSqeezeTest
			// 
			this.labelSqeezeTest.Location = new System.Drawing.Point(152, 328);
			this.labelSqeezeTest.Name = "labelSqeezeTest";
			this.labelSqeezeTest.Size = new System.Drawing.Size(232, 16);
			this.labelSqeezeTest.TabIndex = 46;
			this.labelSqeezeTest.Text = "The Sqeeze Test";
			// 
			// labelRandomSpheres
			// 
			this.labelRandomSpheres.Location = new System.Drawing.Point(152, 304);
			this.labelRandomSpheres.Name = "labelRandomSpheres";
			this.labelRandomSpheres.Size = new System.Drawing.Size(232, 16);
			this.labelRandomSpheres.TabIndex = 45;
			this.labelRandomSpheres.Text = "Random Spheres Test";
			// 
			// labelMinDistance
			// 
			this.labelMinDistance.Location = new System.Drawing.Point(152, 280);
			this.labelMinDistance.Name = "labelMinDistance";
			this.labelMinDistance.Size = new System.Drawing.Size(232, 16);
			this.labelMinDistance.TabIndex = 44;
			this.labelMinDistance.Text = "Minimum Distance Test";
			// 
			// labelParkingLot
			// 
			this.labelParkingLot.Location = new System.Drawing.Point(152, 256);
			this.labelParkingLot.Name = "labelParkingLot";
			this.labelParkingLot.Size = new System.Drawing.Size(232, 16);
			this.labelParkingLot.TabIndex = 43;
			this.labelParkingLot.Text = "Parking Lot Test";
			// 
			// labelOnesInBytes
			// 
			this.labelOnesInBytes.Location = new System.Drawing.Point(152, 232);
			this.labelOnesInBytes.Name = "labelOnesInBytes";
			this.labelOnesInBytes.Size = new System.Drawing.Size(232, 16);
			this.labelOnesInBytes.TabIndex = 42;
			this.labelOnesInBytes.Text = "Count the 1`s in Specific Bytes";
			// 
			// labelPermutations
			// 
			this.labelPermutations.Location = new System.Drawing.Point(152, 64);
			this.labelPermutations.Name = "labelPermutations";
			this.labelPermutations.Size = new System.Drawing.Size(232, 16);
			this.labelPermutations.TabIndex = 41;
			this.labelPermutations.Text = "Overlapping Permutations";
			// 
			// labelOnesInStream
			// 
			this.labelOnesInStream.Location = new System.Drawing.Point(152, 208);
			this.labelOnesInStream.Name = "labelOnesInStream";
			this.labelOnesInStream.Size = new System.Drawing.Size(232, 16);
			this.labelOnesInStream.TabIndex = 40;
			this.labelOnesInStream.Text = "Count the 1`s in a Stream of Bytes";
			// 
			// labelMonkeyTestOPSO
			// 
			this.labelMonkeyTestOPSO.Location = new System.Drawing.Point(152, 184);
			this.labelMonkeyTestOPSO.Name = "labelMonkeyTestOPSO";
			this.labelMonkeyTestOPSO.Size = new System.Drawing.Size(232, 16);
			this.labelMonkeyTestOPSO.TabIndex = 39;
			this.labelMonkeyTestOPSO.Text = "Monkey Tests OPSO,OQSO,DNA";
			// 
			// labelMonkeyTest20bit
			// 
			this.labelMonkeyTest20bit.Location = new System.Drawing.Point(152, 160);
			this.labelMonkeyTest20bit.Name = "labelMonkeyTest20bit";
			this.labelMonkeyTest20bit.Size = new System.Drawing.Size(232, 16);
			this.labelMonkeyTest20bit.TabIndex = 38;
			this.labelMonkeyTest20bit.Text = "Monkey tests on 20-bit words";
			// 
			// labelMatrix6
			// 
			this.labelMatrix6.Location = new System.Drawing.Point(152, 136);
			this.labelMatrix6.Name = "labelMatrix6";
			this.labelMatrix6.Size = new System.Drawing.Size(232, 16);
			this.labelMatrix6.TabIndex = 37;
			this.labelMatrix6.Text = "Rank of 6x8 matrices";
			// 
			// labelMatrix32
			// 
			this.labelMatrix32.Location = new System.Drawing.Point(152, 112);
			this.labelMatrix32.Name = "labelMatrix32";
			this.labelMatrix32.Size = new System.Drawing.Size(232, 16);
			this.labelMatrix32.TabIndex = 36;
			this.labelMatrix32.Text = "Rank of 32x32 matrices";
			// 
			// labelMatrix31
			// 
			this.labelMatrix31.Location = new System.Drawing.Point(152, 88);
			this.labelMatrix31.Name = "labelMatrix31";
			this.labelMatrix31.Size = new System.Drawing.Size(232, 16);
			this.labelMatrix31.TabIndex = 35;
			this.labelMatrix31.Text = "Rank of 31x31 matrices";
			// 
			// labelGorilla
			// 
			this.labelGorilla.Location = new System.Drawing.Point(152, 40);
			this.labelGorilla.Name = "labelGorilla";
			this.labelGorilla.Size = new System.Drawing.Size(232, 16);
			this.labelGorilla.TabIndex = 34;
			this.labelGorilla.Text = "Gorilla";
			// 
			// FormDieResults
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 446);
			this.Controls.Add(this.labelCrapsTest);
			this.Controls.Add(this.labelRunsUpDown);
			this.Controls.Add(this.labelOverlappingSums);
			this.Controls.Add(this.labelSqeezeTest);
			this.Controls.Add(this.labelRandomSpheres);
			this.Controls.Add(this.labelMinDistance);
			this.Controls.Add(this.labelParkingLot);
			this.Controls.Add(this.labelOnesInBytes);
			this.Controls.Add(this.labelPermutations);
			this.Controls.Add(this.labelOnesInStream);
			this.Controls.Add(this.labelMonkeyTestOPSO);
			this.Controls.Add(this.labelMonkeyTest20bit);
			this.Controls.Add(this.labelMatrix6);
			this.Controls.Add(this.labelMatrix32);
			this.Controls.Add(this.labelMatrix31);
			this.Controls.Add(this.labelGorilla);
			this.Controls.Add(this.labelGCD);
			this.Controls.Add(this.histogramHorizontal17);
			this.Controls.Add(this.histogramHorizontal16);
			this.Controls.Add(this.histogramHorizontal15);
			this.Controls.Add(this.histogramHorizontal14);
			this.Controls.Add(this.histogramHorizontal13);
			this.Controls.Add(this.histogramHorizontal12);
			this.Controls.Add(this.histogramHorizontal11);
			this.Controls.Add(this.histogramHorizontal10);
			this.Controls.Add(this.histogramHorizontal9);
			this.Controls.Add(this.histogramHorizontal8);
			this.Controls.Add(this.histogramHorizontal7);
			this.Controls.Add(this.histogramHorizontal6);
			this.Controls.Add(this.histogramHorizontal5);
			this.Controls.Add(this.histogramHorizontal4);
			this.Controls.Add(this.histogramHorizontal3);
			this.Controls.Add(this.histogramHorizontal2);
			this.Controls.Add(this.histogramHorizontal1);
			this.Name = "FormDieResults";
			this.Text = "Test results";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
