/*
 * Presents a modal dialog where the user picks which generator tests to run, and hands the choice
 * back through the public bentSelection field. The constructor builds every control already
 * checked and fills bentSelection with all flags true. The "all lags" box has a handler that
 * copies its state onto the sixteen lag boxes. The OK handler copies each box into bentSelection,
 * sets an OK result and closes the form. Cancel closes through its button's DialogResult alone,
 * leaving bentSelection untouched. A caller should call ShowDialog first and read bentSelection
 * afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RNGTest
{
	/// <summary>
	/// Dialog for choosing which generator tests to run: five single tests plus serial
	/// autocorrelation at lags 1 to 16, with one box that sets or clears all lags together.
	/// </summary>
	public class FormSelectTestsBent : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each label sits on the same row as its checkbox, with rows 24 px apart. The checkboxes
		/// are only 16 px wide, so the label beside each one is what names it.
		/// </summary>
		private System.Windows.Forms.Label labelEntropy;
		private System.Windows.Forms.Label labelMonteCarlo;
		private System.Windows.Forms.Label labelChisquare;
		private System.Windows.Forms.Label labelBias;
		private System.Windows.Forms.Label labelRatio;
		private System.Windows.Forms.Label labelSerialAll;
		/// <summary>
		/// Lag labels and lag boxes pair up by number: lag n is on row y = 144 + 24n, so lag 1 is
		/// at 168 and lag 16 is at 528.
		/// </summary>
		private System.Windows.Forms.Label labela01;
		private System.Windows.Forms.Label labela02;
		private System.Windows.Forms.Label labela03;
		private System.Windows.Forms.Label labela04;
		private System.Windows.Forms.Label labela05;
		private System.Windows.Forms.Label labela06;
		private System.Windows.Forms.Label labela07;
		private System.Windows.Forms.Label labela08;
		private System.Windows.Forms.Label labela09;
		private System.Windows.Forms.Label labela10;
		private System.Windows.Forms.Label labela11;
		private System.Windows.Forms.Label labela12;
		private System.Windows.Forms.Label labela13;
		private System.Windows.Forms.Label labela14;
		private System.Windows.Forms.Label labela15;
		private System.Windows.Forms.Label labela16;
		/// <summary>
		/// These boxes hold the live choice while the dialog is open; bentSelection receives it
		/// only in buttonOK_Click.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxEntropy;
		private System.Windows.Forms.CheckBox checkBoxMonteCarlo;
		private System.Windows.Forms.CheckBox checkBoxChiSquare;
		private System.Windows.Forms.CheckBox checkBoxBias;
		private System.Windows.Forms.CheckBox checkBoxRatio;
		private System.Windows.Forms.CheckBox checkBoxSerialAll;
		private System.Windows.Forms.CheckBox checkBoxa01;
		private System.Windows.Forms.CheckBox checkBoxa02;
		private System.Windows.Forms.CheckBox checkBoxa03;
		private System.Windows.Forms.CheckBox checkBoxa04;
		private System.Windows.Forms.CheckBox checkBoxa05;
		private System.Windows.Forms.CheckBox checkBoxa06;
		private System.Windows.Forms.CheckBox checkBoxa07;
		private System.Windows.Forms.CheckBox checkBoxa08;
		private System.Windows.Forms.CheckBox checkBoxa09;
		private System.Windows.Forms.CheckBox checkBoxa10;
		private System.Windows.Forms.CheckBox checkBoxa11;
		private System.Windows.Forms.CheckBox checkBoxa12;
		private System.Windows.Forms.CheckBox checkBoxa13;
		private System.Windows.Forms.CheckBox checkBoxa14;
		private System.Windows.Forms.CheckBox checkBoxa15;
		private System.Windows.Forms.CheckBox checkBoxa16;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled in by the OK handler; callers should read it only after ShowDialog returns OK.
		/// </summary>
		public BentSelection bentSelection;

		public FormSelectTestsBent()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These defaults match the designer, where every box starts checked, so a caller that
			// reads bentSelection without OK being pressed sees every test selected.
			bentSelection = new BentSelection();
			// These are the same twenty-one flags that buttonOK_Click copies. A flag set here but
			// not copied there keeps this value whatever the user picks.
			bentSelection.Entropy = true;
			bentSelection.Bias = true;
			bentSelection.Chisquare = true;
			bentSelection.MonteCarlo = true;
			bentSelection.Ratio = true;
			// a_01 through a_16 map one-to-one onto checkBoxa01 through checkBoxa16.
			bentSelection.a_01 = true;
			bentSelection.a_02 = true;
			bentSelection.a_03 = true;
			bentSelection.a_04 = true;
			bentSelection.a_05 = true;
			bentSelection.a_06 = true;
			bentSelection.a_07 = true;
			bentSelection.a_08 = true;
			bentSelection.a_09 = true;
			bentSelection.a_10 = true;
			bentSelection.a_11 = true;
			bentSelection.a_12 = true;
			bentSelection.a_13 = true;
			bentSelection.a_14 = true;
			bentSelection.a_15 = true;
			bentSelection.a_16 = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this call is
				// skipped.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the Form's own cleanup happens on both
			// paths.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelEntropy = new System.Windows.Forms.Label();
			this.labelMonteCarlo = new System.Windows.Forms.Label();
			this.labelChisquare = new System.Windows.Forms.Label();
			this.labelBias = new System.Windows.Forms.Label();
			this.labelRatio = new System.Windows.Forms.Label();
			this.labelSerialAll = new System.Windows.Forms.Label();
			this.labela01 = new System.Windows.Forms.Label();
			this.labela02 = new System.Windows.Forms.Label();
			this.labela03 = new System.Windows.Forms.Label();
			this.labela04 = new System.Windows.Forms.Label();
			this.labela05 = new System.Windows.Forms.Label();
			this.labela06 = new System.Windows.Forms.Label();
			this.labela07 = new System.Windows.Forms.Label();
			this.labela08 = new System.Windows.Forms.Label();
			this.labela09 = new System.Windows.Forms.Label();
			this.labela10 = new System.Windows.Forms.Label();
			this.labela11 = new System.Windows.Forms.Label();
			this.labela12 = new System.Windows.Forms.Label();
			this.labela13 = new System.Windows.Forms.Label();
			this.labela14 = new System.Windows.Forms.Label();
			this.labela15 = new System.Windows.Forms.Label();
			this.labela16 = new System.Windows.Forms.Label();
			this.checkBoxEntropy = new System.Windows.Forms.CheckBox();
			this.checkBoxMonteCarlo = new System.Windows.Forms.CheckBox();
			this.checkBoxChiSquare = new System.Windows.Forms.CheckBox();
			this.checkBoxBias = new System.Windows.Forms.CheckBox();
			this.checkBoxRatio = new System.Windows.Forms.CheckBox();
			this.checkBoxSerialAll = new System.Windows.Forms.CheckBox();
			this.checkBoxa01 = new System.Windows.Forms.CheckBox();
			this.checkBoxa02 = new System.Windows.Forms.CheckBox();
			this.checkBoxa03 = new System.Windows.Forms.CheckBox();
			this.checkBoxa04 = new System.Windows.Forms.CheckBox();
			this.checkBoxa05 = new System.Windows.Forms.CheckBox();
			this.checkBoxa06 = new System.Windows.Forms.CheckBox();
			this.checkBoxa07 = new System.Windows.Forms.CheckBox();
			this.checkBoxa08 = new System.Windows.Forms.CheckBox();
			this.checkBoxa09 = new System.Windows.Forms.CheckBox();
			this.checkBoxa10 = new System.Windows.Forms.CheckBox();
			this.checkBoxa11 = new System.Windows.Forms.CheckBox();
			this.checkBoxa12 = new System.Windows.Forms.CheckBox();
			this.checkBoxa13 = new System.Windows.Forms.CheckBox();
			this.checkBoxa14 = new System.Windows.Forms.CheckBox();
			this.checkBoxa15 = new System.Windows.Forms.CheckBox();
			this.checkBoxa16 = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelEntropy
			// 
			this.labelEntropy.Location = new System.Drawing.Point(48, 24);
			this.labelEntropy.Name = "labelEntropy";
			this.labelEntropy.Size = new System.Drawing.Size(208, 16);
			this.labelEntropy.TabIndex = 0;
			this.labelEntropy.Text = "Entropy";
			// 
			// labelMonteCarlo
			// 
			this.labelMonteCarlo.Location = new System.Drawing.Point(48, 48);
			this.labelMonteCarlo.Name = "labelMonteCarlo";
			this.labelMonteCarlo.Size = new System.Drawing.Size(208, 16);
			this.labelMonteCarlo.TabIndex = 1;
			this.labelMonteCarlo.Text = "Monte Carlo Pi";
			// 
			// labelChisquare
			// 
			this.labelChisquare.Location = new System.Drawing.Point(48, 72);
			this.labelChisquare.Name = "labelChisquare";
			this.labelChisquare.Size = new System.Drawing.Size(208, 16);
			this.labelChisquare.TabIndex = 2;
			this.labelChisquare.Text = "Chisquare";
			// 
			// labelBias
			// 
			this.labelBias.Location = new System.Drawing.Point(48, 96);
			this.labelBias.Name = "labelBias";
			this.labelBias.Size = new System.Drawing.Size(208, 16);
			this.labelBias.TabIndex = 3;
			this.labelBias.Text = "Bias";
			// 
			// labelRatio
			// 
			this.labelRatio.Location = new System.Drawing.Point(48, 120);
			this.labelRatio.Name = "labelRatio";
			this.labelRatio.Size = new System.Drawing.Size(208, 16);
			this.labelRatio.TabIndex = 4;
			this.labelRatio.Text = "Single ones frequency";
			// 
			// labelSerialAll
			// 
			this.labelSerialAll.Location = new System.Drawing.Point(48, 144);
			this.labelSerialAll.Name = "labelSerialAll";
			this.labelSerialAll.Size = new System.Drawing.Size(208, 16);
			this.labelSerialAll.TabIndex = 5;
			this.labelSerialAll.Text = "Serial Autocorrelation Coificients";
			// 
			// labela01
			// 
			this.labela01.Location = new System.Drawing.Point(64, 168);
			this.labela01.Name = "labela01";
			this.labela01.Size = new System.Drawing.Size(192, 16);
			this.labela01.TabIndex = 6;
			this.labela01.Text = "01";
			// 
			// labela02
			// 
			this.labela02.Location = new System.Drawing.Point(64, 192);
			this.labela02.Name = "labela02";
			this.labela02.Size = new System.Drawing.Size(192, 16);
			this.labela02.TabIndex = 7;
			this.labela02.Text = "02";
			// 
			// labela03
			// 
			this.labela03.Location = new System.Drawing.Point(64, 216);
			this.labela03.Name = "labela03";
			this.labela03.Size = new System.Drawing.Size(192, 16);
			this.labela03.TabIndex = 8;
			this.labela03.Text = "03";
			// 
			// labela04
			// 
			this.labela04.Location = new System.Drawing.Point(64, 240);
			this.labela04.Name = "labela04";
			this.labela04.Size = new System.Drawing.Size(192, 16);
			this.labela04.TabIndex = 9;
			this.labela04.Text = "04";
			// 
			// labela05
			// 
			this.labela05.Location = new System.Drawing.Point(64, 264);
			this.labela05.Name = "labela05";
			this.labela05.Size = new System.Drawing.Size(192, 16);
			this.labela05.TabIndex = 10;
			this.labela05.Text = "05";
			// 
			// labela06
			// 
			this.labela06.Location = new System.Drawing.Point(64, 288);
			this.labela06.Name = "labela06";
			this.labela06.Size = new System.Drawing.Size(192, 16);
			this.labela06.TabIndex = 11;
			this.labela06.Text = "06";
			// 
			// labela07
			// 
			this.labela07.Location = new System.Drawing.Point(64, 312);
			this.labela07.Name = "labela07";
			this.labela07.Size = new System.Drawing.Size(192, 16);
			this.labela07.TabIndex = 12;
			this.labela07.Text = "07";
			// 
			// labela08
			// 
			this.labela08.Location = new System.Drawing.Point(64, 336);
			this.labela08.Name = "labela08";
			this.labela08.Size = new System.Drawing.Size(192, 16);
			this.labela08.TabIndex = 13;
			this.labela08.Text = "08";
			// 
			// labela09
			// 
			this.labela09.Location = new System.Drawing.Point(64, 360);
			this.labela09.Name = "labela09";
			this.labela09.Size = new System.Drawing.Size(192, 16);
			this.labela09.TabIndex = 14;
			this.labela09.Text = "09";
			// 
			// labela10
			// 
			this.labela10.Location = new System.Drawing.Point(64, 384);
			this.labela10.Name = "labela10";
			this.labela10.Size = new System.Drawing.Size(192, 16);
			this.labela10.TabIndex = 15;
			this.labela10.Text = "10";
			// 
			// labela11
			// 
			this.labela11.Location = new System.Drawing.Point(64, 408);
			this.labela11.Name = "labela11";
			this.labela11.Size = new System.Drawing.Size(192, 16);
			this.labela11.TabIndex = 16;
			this.labela11.Text = "11";
			// 
			// labela12
			// 
			this.labela12.Location = new System.Drawing.Point(64, 432);
			this.labela12.Name = "labela12";
			this.labela12.Size = new System.Drawing.Size(192, 16);
			this.labela12.TabIndex = 17;
			this.labela12.Text = "12";
			// 
			// labela13
			// 
			this.labela13.Location = new System.Drawing.Point(64, 456);
			this.labela13.Name = "labela13";
			this.labela13.Size = new System.Drawing.Size(192, 16);
			this.labela13.TabIndex = 18;
			this.labela13.Text = "13";
			// 
			// labela14
			// 
			this.labela14.Location = new System.Drawing.Point(64, 480);
			this.labela14.Name = "labela14";
			this.labela14.Size = new System.Drawing.Size(192, 16);
			this.labela14.TabIndex = 19;
			this.labela14.Text = "14";
			// 
			// labela15
			// 
			this.labela15.Location = new System.Drawing.Point(64, 504);
			this.labela15.Name = "labela15";
			this.labela15.Size = new System.Drawing.Size(192, 16);
			this.labela15.TabIndex = 20;
			this.labela15.Text = "15";
			// 
			// labela16
			// 
			this.labela16.Location = new System.Drawing.Point(64, 528);
			this.labela16.Name = "labela16";
			this.labela16.Size = new System.Drawing.Size(192, 16);
			this.labela16.TabIndex = 21;
			this.labela16.Text = "16";
			// 
			// checkBoxEntropy
			// 
			this.checkBoxEntropy.Checked = true;
			this.checkBoxEntropy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEntropy.Location = new System.Drawing.Point(8, 24);
			this.checkBoxEntropy.Name = "checkBoxEntropy";
			this.checkBoxEntropy.Size = new System.Drawing.Size(16, 16);
			this.checkBoxEntropy.TabIndex = 22;
			this.checkBoxEntropy.Text = "checkBox1";
			// 
			// checkBoxMonteCarlo
			// 
			this.checkBoxMonteCarlo.Checked = true;
			this.checkBoxMonteCarlo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonteCarlo.Location = new System.Drawing.Point(8, 48);
			this.checkBoxMonteCarlo.Name = "checkBoxMonteCarlo";
			this.checkBoxMonteCarlo.Size = new System.Drawing.Size(16, 16);
			this.checkBoxMonteCarlo.TabIndex = 23;
			this.checkBoxMonteCarlo.Text = "checkBox2";
			// 
			// checkBoxChiSquare
			// 
			this.checkBoxChiSquare.Checked = true;
			this.checkBoxChiSquare.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxChiSquare.Location = new System.Drawing.Point(8, 72);
			this.checkBoxChiSquare.Name = "checkBoxChiSquare";
			this.checkBoxChiSquare.Size = new System.Drawing.Size(16, 16);
			this.checkBoxChiSquare.TabIndex = 24;
			this.checkBoxChiSquare.Text = "checkBox3";
			// 
			// checkBoxBias
			// 
			this.checkBoxBias.Checked = true;
			this.checkBoxBias.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBias.Location = new System.Drawing.Point(8, 96);
			this.checkBoxBias.Name = "checkBoxBias";
			this.checkBoxBias.Size = new System.Drawing.Size(16, 16);
			this.checkBoxBias.TabIndex = 25;
			this.checkBoxBias.Text = "checkBox4";
			// 
			// checkBoxRatio
			// 
			this.checkBoxRatio.Checked = true;
			this.checkBoxRatio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRatio.Location = new System.Drawing.Point(8, 120);
			this.checkBoxRatio.Name = "checkBoxRatio";
			this.checkBoxRatio.Size = new System.Drawing.Size(16, 16);
			this.checkBoxRatio.TabIndex = 26;
			this.checkBoxRatio.Text = "checkBox5";
			// 
			// checkBoxSerialAll
			// 
			this.checkBoxSerialAll.Checked = true;
			this.checkBoxSerialAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSerialAll.Location = new System.Drawing.Point(8, 144);
			this.checkBoxSerialAll.Name = "checkBoxSerialAll";
			this.checkBoxSerialAll.Size = new System.Drawing.Size(16, 16);
			this.checkBoxSerialAll.TabIndex = 27;
			this.checkBoxSerialAll.Text = "checkBox6";
			this.checkBoxSerialAll.CheckedChanged += new System.EventHandler(this.checkBoxSerialAll_CheckedChanged);
			// 
			// checkBoxa01
			// 
			this.checkBoxa01.Checked = true;
			this.checkBoxa01.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa01.Location = new System.Drawing.Point(24, 168);
			this.checkBoxa01.Name = "checkBoxa01";
			this.checkBoxa01.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa01.TabIndex = 28;
			this.checkBoxa01.Text = "checkBox7";
			// 
			// checkBoxa02
			// 
			this.checkBoxa02.Checked = true;
			this.checkBoxa02.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa02.Location = new System.Drawing.Point(24, 192);
			this.checkBoxa02.Name = "checkBoxa02";
			this.checkBoxa02.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa02.TabIndex = 29;
			this.checkBoxa02.Text = "checkBox8";
			// 
			// checkBoxa03
			// 
			this.checkBoxa03.Checked = true;
			this.checkBoxa03.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa03.Location = new System.Drawing.Point(24, 216);
			this.checkBoxa03.Name = "checkBoxa03";
			this.checkBoxa03.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa03.TabIndex = 30;
			this.checkBoxa03.Text = "checkBox9";
			// 
			// checkBoxa04
			// 
			this.checkBoxa04.Checked = true;
			this.checkBoxa04.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa04.Location = new System.Drawing.Point(24, 240);
			this.checkBoxa04.Name = "checkBoxa04";
			this.checkBoxa04.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa04.TabIndex = 31;
			this.checkBoxa04.Text = "checkBox10";
			// 
			// checkBoxa05
			// 
			this.checkBoxa05.Checked = true;
			this.checkBoxa05.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa05.Location = new System.Drawing.Point(24, 264);
			this.checkBoxa05.Name = "checkBoxa05";
			this.checkBoxa05.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa05.TabIndex = 32;
			this.checkBoxa05.Text = "checkBox11";
			// 
			// checkBoxa06
			// 
			this.checkBoxa06.Checked = true;
			this.checkBoxa06.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa06.Location = new System.Drawing.Point(24, 288);
			this.checkBoxa06.Name = "checkBoxa06";
			this.checkBoxa06.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa06.TabIndex = 33;
			this.checkBoxa06.Text = "checkBox12";
			// 
			// checkBoxa07
			// 
			this.checkBoxa07.Checked = true;
			this.checkBoxa07.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa07.Location = new System.Drawing.Point(24, 312);
			this.checkBoxa07.Name = "checkBoxa07";
			this.checkBoxa07.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa07.TabIndex = 34;
			this.checkBoxa07.Text = "checkBox13";
			// 
			// checkBoxa08
			// 
			this.checkBoxa08.Checked = true;
			this.checkBoxa08.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa08.Location = new System.Drawing.Point(24, 336);
			this.checkBoxa08.Name = "checkBoxa08";
			this.checkBoxa08.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa08.TabIndex = 35;
			this.checkBoxa08.Text = "checkBox14";
			// 
			// checkBoxa09
			// 
			this.checkBoxa09.Checked = true;
			this.checkBoxa09.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa09.Location = new System.Drawing.Point(24, 360);
			this.checkBoxa09.Name = "checkBoxa09";
			this.checkBoxa09.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa09.TabIndex = 36;
			this.checkBoxa09.Text = "checkBox15";
			// 
			// checkBoxa10
			// 
			this.checkBoxa10.Checked = true;
			this.checkBoxa10.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa10.Location = new System.Drawing.Point(24, 384);
			this.checkBoxa10.Name = "checkBoxa10";
			this.checkBoxa10.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa10.TabIndex = 37;
			this.checkBoxa10.Text = "checkBox16";
			// 
			// checkBoxa11
			// 
			this.checkBoxa11.Checked = true;
			this.checkBoxa11.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa11.Location = new System.Drawing.Point(24, 408);
			this.checkBoxa11.Name = "checkBoxa11";
			this.checkBoxa11.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa11.TabIndex = 38;
			this.checkBoxa11.Text = "checkBox17";
			// 
			// checkBoxa12
			// 
			this.checkBoxa12.Checked = true;
			this.checkBoxa12.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa12.Location = new System.Drawing.Point(24, 432);
			this.checkBoxa12.Name = "checkBoxa12";
			this.checkBoxa12.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa12.TabIndex = 39;
			this.checkBoxa12.Text = "checkBox18";
			// 
			// checkBoxa13
			// 
			this.checkBoxa13.Checked = true;
			this.checkBoxa13.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa13.Location = new System.Drawing.Point(24, 456);
			this.checkBoxa13.Name = "checkBoxa13";
			this.checkBoxa13.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa13.TabIndex = 40;
			this.checkBoxa13.Text = "checkBox19";
			// 
			// checkBoxa14
			// 
			this.checkBoxa14.Checked = true;
			this.checkBoxa14.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa14.Location = new System.Drawing.Point(24, 480);
			this.checkBoxa14.Name = "checkBoxa14";
			this.checkBoxa14.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa14.TabIndex = 41;
			this.checkBoxa14.Text = "checkBox20";
			// 
			// checkBoxa15
			// 
			this.checkBoxa15.Checked = true;
			this.checkBoxa15.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa15.Location = new System.Drawing.Point(24, 504);
			this.checkBoxa15.Name = "checkBoxa15";
			this.checkBoxa15.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa15.TabIndex = 42;
			this.checkBoxa15.Text = "checkBox21";
			// 
			// checkBoxa16
			// 
			this.checkBoxa16.Checked = true;
			this.checkBoxa16.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxa16.Location = new System.Drawing.Point(24, 528);
			this.checkBoxa16.Name = "checkBoxa16";
			this.checkBoxa16.Size = new System.Drawing.Size(16, 16);
			this.checkBoxa16.TabIndex = 43;
			this.checkBoxa16.Text = "checkBox22";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(192, 560);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 24);
			this.buttonOK.TabIndex = 44;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(112, 560);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(64, 24);
			this.buttonCancel.TabIndex = 45;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormSelectTestsBent
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 590);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkBoxa16);
			this.Controls.Add(this.checkBoxa15);
			this.Controls.Add(this.checkBoxa14);
			this.Controls.Add(this.checkBoxa13);
			this.Controls.Add(this.checkBoxa12);
			this.Controls.Add(this.checkBoxa11);
			this.Controls.Add(this.checkBoxa10);
			this.Controls.Add(this.checkBoxa09);
			this.Controls.Add(this.checkBoxa08);
			this.Controls.Add(this.checkBoxa07);
			this.Controls.Add(this.checkBoxa06);
			this.Controls.Add(this.checkBoxa05);
			this.Controls.Add(this.checkBoxa04);
			this.Controls.Add(this.checkBoxa03);
			this.Controls.Add(this.checkBoxa02);
			this.Controls.Add(this.checkBoxa01);
			this.Controls.Add(this.checkBoxSerialAll);
			this.Controls.Add(this.checkBoxRatio);
			this.Controls.Add(this.checkBoxBias);
			this.Controls.Add(this.checkBoxChiSquare);
			this.Controls.Add(this.checkBoxMonteCarlo);
			this.Controls.Add(this.checkBoxEntropy);
			this.Controls.Add(this.labela16);
			this.Controls.Add(this.labela15);
			this.Controls.Add(this.labela14);
			this.Controls.Add(this.labela13);
			this.Controls.Add(this.labela12);
			this.Controls.Add(this.labela11);
			this.Controls.Add(this.labela10);
			this.Controls.Add(this.labela09);
			this.Controls.Add(this.labela08);
			this.Controls.Add(this.labela07);
			this.Controls.Add(this.labela06);
			this.Controls.Add(this.labela05);
			this.Controls.Add(this.labela04);
			this.Controls.Add(this.labela03);
			this.Controls.Add(this.labela02);
			this.Controls.Add(this.labela01);
			this.Controls.Add(this.labelSerialAll);
			this.Controls.Add(this.labelRatio);
			this.Controls.Add(this.labelBias);
			this.Controls.Add(this.labelChisquare);
			this.Controls.Add(this.labelMonteCarlo);
			this.Controls.Add(this.labelEntropy);
			this.Name = "FormSelectTestsBent";
			this.Text = "Select tests to run";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Overwrites every lag box on each toggle, so unchecking "all" wipes any lags picked by
		/// hand. Changing a single lag box never updates the "all" box.
		/// </summary>
		private void checkBoxSerialAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// The designer sets Checked on this box before attaching this handler, so it does not
			// run during InitializeComponent. No lag box has a CheckedChanged handler, so the
			// assignments below never call back into this method.
			if (checkBoxSerialAll.Checked)
			{
				checkBoxa01.Checked = true;
				checkBoxa02.Checked = true;
				checkBoxa03.Checked = true;
				checkBoxa04.Checked = true;
				checkBoxa05.Checked = true;
				checkBoxa06.Checked = true;
				checkBoxa07.Checked = true;
				checkBoxa08.Checked = true;
				checkBoxa09.Checked = true;
				checkBoxa10.Checked = true;
				checkBoxa11.Checked = true;
				checkBoxa12.Checked = true;
				checkBoxa13.Checked = true;
				checkBoxa14.Checked = true;
				checkBoxa15.Checked = true;
				checkBoxa16.Checked = true;
			}
			else
			{
				// For example, with "all" checked and lag 5 cleared by hand, unchecking "all"
				// clears all sixteen lags. Checking it again sets all sixteen, lag 5 included.
				checkBoxa01.Checked = false;
				checkBoxa02.Checked = false;
				checkBoxa03.Checked = false;
				checkBoxa04.Checked = false;
				checkBoxa05.Checked = false;
				checkBoxa06.Checked = false;
				checkBoxa07.Checked = false;
				checkBoxa08.Checked = false;
				checkBoxa09.Checked = false;
				checkBoxa10.Checked = false;
				checkBoxa11.Checked = false;
				checkBoxa12.Checked = false;
				checkBoxa13.Checked = false;
				checkBoxa14.Checked = false;
				checkBoxa15.Checked = false;
				checkBoxa16.Checked = false;
			}
		}

		/// <summary>
		/// Copies every box into bentSelection only when OK is pressed, so Cancel leaves the
		/// selection as it was. The "all lags" box itself is not stored; only the sixteen lag flags
		/// are.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only the lag boxes are read for the serial flags. With "all" still checked but lag 3
			// cleared by hand, a_03 is stored as false.
			bentSelection.Entropy = checkBoxEntropy.Checked;
			bentSelection.Bias = checkBoxBias.Checked;
			bentSelection.Chisquare = checkBoxChiSquare.Checked;
			bentSelection.MonteCarlo = checkBoxMonteCarlo.Checked;
			bentSelection.Ratio = checkBoxRatio.Checked;
			bentSelection.a_01 = checkBoxa01.Checked;
			bentSelection.a_02 = checkBoxa02.Checked;
			bentSelection.a_03 = checkBoxa03.Checked;
			bentSelection.a_04 = checkBoxa04.Checked;
			bentSelection.a_05 = checkBoxa05.Checked;
			bentSelection.a_06 = checkBoxa06.Checked;
			bentSelection.a_07 = checkBoxa07.Checked;
			bentSelection.a_08 = checkBoxa08.Checked;
			bentSelection.a_09 = checkBoxa09.Checked;
			bentSelection.a_10 = checkBoxa10.Checked;
			bentSelection.a_11 = checkBoxa11.Checked;
			bentSelection.a_12 = checkBoxa12.Checked;
			bentSelection.a_13 = checkBoxa13.Checked;
			bentSelection.a_14 = checkBoxa14.Checked;
			bentSelection.a_15 = checkBoxa15.Checked;
			bentSelection.a_16 = checkBoxa16.Checked;
			// Setting DialogResult to OK is what makes ShowDialog report OK to the caller; Cancel
			// gets its result from the button's DialogResult property instead.
			DialogResult = DialogResult.OK;
			// Ends the modal loop, so ShowDialog returns the OK result with bentSelection already
			// filled in.
			Close();
		}
	}
}
