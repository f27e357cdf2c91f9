/*
 * Collects the three generator settings from spin boxes and hands them to the caller through the
 * public fields p, a_01 and N. Nothing is read back until OK: the click handler copies the three
 * values, sets the dialog result and then closes. A caller should therefore use the fields only
 * when the dialog returned OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RNGTest
{
	/// <summary>
	/// Dialog that asks for the parameters of the pseudo-random generator: the chance p of a 1 bit,
	/// the correlation a_01 of a bit with the bit before, and the number of bytes N.
	/// </summary>
	public class FormGenerate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelP;
		private System.Windows.Forms.Label labelA01;
		private System.Windows.Forms.Label labelN;
		private System.Windows.Forms.NumericUpDown numericUpDownP;
		private System.Windows.Forms.NumericUpDown numericUpDownA01;
		private System.Windows.Forms.NumericUpDown numericUpDownN;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled in by the OK handler. N stays 0 until OK is pressed, so a dialog closed any other
		/// way generates nothing.
		/// </summary>
		public double p;
		public double a_01;
		public int N;

		public FormGenerate()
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
			this.labelP = new System.Windows.Forms.Label();
			this.labelA01 = new System.Windows.Forms.Label();
			this.labelN = new System.Windows.Forms.Label();
			this.numericUpDownP = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownA01 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownN = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownA01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownN)).BeginInit();
			this.SuspendLayout();
			// 
			// labelP
			// 
			this.labelP.Location = new System.Drawing.Point(8, 16);
			this.labelP.Name = "labelP";
			this.labelP.Size = new System.Drawing.Size(120, 16);
			this.labelP.TabIndex = 0;
			this.labelP.Text = "p (1 bit):";
			// 
			// labelA01
			// 
			this.labelA01.Location = new System.Drawing.Point(8, 48);
			this.labelA01.Name = "labelA01";
			this.labelA01.Size = new System.Drawing.Size(120, 16);
			this.labelA01.TabIndex = 2;
			this.labelA01.Text = "a_01 (correlation):";
			// 
			// labelN
			// 
			this.labelN.Location = new System.Drawing.Point(8, 80);
			this.labelN.Name = "labelN";
			this.labelN.Size = new System.Drawing.Size(120, 16);
			this.labelN.TabIndex = 4;
			this.labelN.Text = "N (bytes):";
			// 
			// numericUpDownP
			// 
			this.numericUpDownP.DecimalPlaces = 3;
			this.numericUpDownP.Increment = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 131072});
			this.numericUpDownP.Location = new System.Drawing.Point(136, 16);
			this.numericUpDownP.Maximum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.numericUpDownP.Name = "numericUpDownP";
			this.numericUpDownP.Size = new System.Drawing.Size(88, 20);
			this.numericUpDownP.TabIndex = 1;
			this.numericUpDownP.Value = new System.Decimal(new int[] {
																		 5,
																		 0,
																		 0,
																		 65536});
			// 
			// numericUpDownA01
			// 
			this.numericUpDownA01.DecimalPlaces = 3;
			this.numericUpDownA01.Increment = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   131072});
			this.numericUpDownA01.Location = new System.Drawing.Point(136, 48);
			this.numericUpDownA01.Maximum = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 0});
			this.numericUpDownA01.Minimum = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 -2147483648});
			this.numericUpDownA01.Name = "numericUpDownA01";
			this.numericUpDownA01.Size = new System.Drawing.Size(88, 20);
			this.numericUpDownA01.TabIndex = 3;
			// 
			// numericUpDownN
			// 
			this.numericUpDownN.Location = new System.Drawing.Point(136, 80);
			this.numericUpDownN.Maximum = new System.Decimal(new int[] {
																		   2147483647,
																		   0,
																		   0,
																		   0});
			this.numericUpDownN.Name = "numericUpDownN";
			this.numericUpDownN.Size = new System.Drawing.Size(88, 20);
			this.numericUpDownN.TabIndex = 5;
			this.numericUpDownN.Value = new System.Decimal(new int[] {
																		 100000,
																		 0,
																		 0,
																		 0});
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(160, 112);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 24);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormGenerate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 146);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.numericUpDownN);
			this.Controls.Add(this.numericUpDownA01);
			this.Controls.Add(this.numericUpDownP);
			this.Controls.Add(this.labelN);
			this.Controls.Add(this.labelA01);
			this.Controls.Add(this.labelP);
			this.Name = "FormGenerate";
			this.Text = "Generate P-RNG";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownA01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownN)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Copies the inputs into the public fields and reports OK to ShowDialog.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			p = (double)numericUpDownP.Value;
			a_01 = (double)numericUpDownA01.Value;
			// The cast from decimal truncates, but this spin box shows no decimal places, so its
			// value is already whole, and its Maximum keeps it within int.
			N = (int)numericUpDownN.Value;
			// Without this the modal caller would not see OK and would ignore the values just
			// stored.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
