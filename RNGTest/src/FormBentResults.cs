/*
 * Builds a results window for a set of randomness measures. For each measure still present in the
 * supplied BentData, one row pairs a text label showing the value with a small horizontal chart
 * fed by a matching numeric field. The constructor first nulls the measures that the BentSelection
 * leaves unchecked, then calls Start. Start walks the measures in a fixed order and creates
 * controls only for the ones that are not null. Rows are stacked through the shared offset fields:
 * each built row is placed at the current y, then Next moves both columns down 20 pixels, so
 * skipped measures leave no gap.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using HistogramHorizontal;

namespace RNGTest
{
	/// <summary>
	/// Summary description for FormBentResults.
	/// </summary>
	public class FormBentResults : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// One label per serial-correlation row, numbered 1 to 16 as in the row text; each field
		/// stays null unless Start builds that row.
		/// </summary>
		Label label1;
		Label label2;
		Label label3;
		Label label4;
		Label label5;
		Label label6;
		Label label7;
		Label label8;
		Label label9;
		Label label10;
		Label label11;
		Label label12;
		Label label13;
		Label label14;
		Label label15;
		Label label16;

		/// <summary>
		/// Labels for the five summary rows; like the numbered labels, each is assigned only when
		/// its matching value is non-null.
		/// </summary>
		Label labelBias;
		Label labelRatio;
		Label labelMonteCarlo;
		Label labelEntropy;
		Label labelChiSquare;

		/// <summary>
		/// Charts for serial-correlation rows 6 to 16; declaration order has no effect on layout,
		/// since placement comes only from the offsets at the moment Start reaches each row.
		/// </summary>
		HistogramHorizontal.HistogramHorizontal histogram6;
		HistogramHorizontal.HistogramHorizontal histogram7;
		HistogramHorizontal.HistogramHorizontal histogram8;
		HistogramHorizontal.HistogramHorizontal histogram9;
		HistogramHorizontal.HistogramHorizontal histogram10;
		HistogramHorizontal.HistogramHorizontal histogram11;
		HistogramHorizontal.HistogramHorizontal histogram12;
		HistogramHorizontal.HistogramHorizontal histogram13;
		HistogramHorizontal.HistogramHorizontal histogram14;
		HistogramHorizontal.HistogramHorizontal histogram15;
		HistogramHorizontal.HistogramHorizontal histogram16;

		/// <summary>
		/// Charts for rows 5 down to 1, declared in reverse; they still appear top to bottom as 1
		/// to 5 because Start visits a_01 first.
		/// </summary>
		HistogramHorizontal.HistogramHorizontal histogram5;
		HistogramHorizontal.HistogramHorizontal histogram4;
		HistogramHorizontal.HistogramHorizontal histogram3;
		HistogramHorizontal.HistogramHorizontal histogram2;
		HistogramHorizontal.HistogramHorizontal histogram1;

		/// <summary>
		/// Charts for the summary rows; none is created unless its row is built.
		/// </summary>
		HistogramHorizontal.HistogramHorizontal histogramMonteCarlo;
		HistogramHorizontal.HistogramHorizontal histogramRatio;
		HistogramHorizontal.HistogramHorizontal histogramBias;
		HistogramHorizontal.HistogramHorizontal histogramEntropy;

		/// <summary>
		/// Chart for the chi-square row, whose value comes from d_chisquare1 alone.
		/// </summary>
		HistogramHorizontal.HistogramHorizontal histogramChiSquare;

		/// <summary>
		/// Left edge and current top of the chart column; the x value never changes, and only Next
		/// advances the y value.
		/// </summary>
		int offset_x_ch = 10;
		int offset_y_ch = 20;

		/// <summary>
		/// Left edge and current top of the label column; its y starts equal to the chart y and
		/// moves in step with it, so each label's top lines up with its chart's top.
		/// </summary>
		int offset_x_lbl = 100;
		int offset_y_lbl = 20;

		/// <summary>
		/// Results to display: the text-side fields (entropy, a_01 and so on) decide whether a row
		/// exists and what its label says, while the d_ fields supply the chart values.
		/// </summary>
		BentData bentData;

		/// <summary>
		/// Both arguments are dereferenced before any check, so neither may be null.
		/// </summary>
		public FormBentResults(BentData bentData, BentSelection bentSelection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The reference is stored first because the blanking below writes through this field,
			// and Start later reads the pruned values from it.
			this.bentData=bentData;
			// A measure left unchecked in FormSelectTestsBent is blanked, so Start builds no row for
			// it. Chisquare stands for both chi-square values.
			if(!bentSelection.Entropy) this.bentData.entropy=null;
			// Each cleared field only removes its row; rows after it move up by 20 pixels, because
			// the offsets advance only for rows that are built.
			if(!bentSelection.Bias) this.bentData.bias=null;
			if(!bentSelection.Ratio) this.bentData.ratio=null;
			if(!bentSelection.MonteCarlo) this.bentData.monte_carlo=null;
			// Start builds the chi-square row only when both fields are non-null, so clearing
			// either one here is enough to hide the row.
			if(!bentSelection.Chisquare) this.bentData.chisquare=this.bentData.chisquare2=null;
			// The flags a_01 to a_16 map one to one onto the serial-correlation rows and their
			// label and chart fields with the same number.
			if(!bentSelection.a_01) this.bentData.a_01=null;
			if(!bentSelection.a_02) this.bentData.a_02=null;
			if(!bentSelection.a_03) this.bentData.a_03=null;
			if(!bentSelection.a_04) this.bentData.a_04=null;
			if(!bentSelection.a_05) this.bentData.a_05=null;
			if(!bentSelection.a_06) this.bentData.a_06=null;
			if(!bentSelection.a_07) this.bentData.a_07=null;
			if(!bentSelection.a_08) this.bentData.a_08=null;
			if(!bentSelection.a_09) this.bentData.a_09=null;
			if(!bentSelection.a_10) this.bentData.a_10=null;
			if(!bentSelection.a_11) this.bentData.a_11=null;
			if(!bentSelection.a_12) this.bentData.a_12=null;
			if(!bentSelection.a_13) this.bentData.a_13=null;
			if(!bentSelection.a_14) this.bentData.a_14=null;
			if(!bentSelection.a_15) this.bentData.a_15=null;
			if(!bentSelection.a_16) this.bentData.a_16=null;
			
			// Start runs last, after InitializeComponent has set the form size and after the
			// pruning above, so it lays out only the rows left selected.
			Start();
		}
		
		/// <summary>
		/// Advances both columns by one row step of 20 pixels. It is called once at the end of each
		/// built row, so after k rows both y values equal 20 + 20k.
		/// </summary>
		private void Next()
		{
			offset_y_ch += 20;

			offset_y_lbl += 20;
		}

		/// <summary>
		/// Lays out rows in the fixed order entropy, bias, ratio, Monte Carlo, chi-square, then
		/// serial correlations 1 to 16, each only when its value is non-null. Each block creates a
		/// label at the label offsets and a chart at the chart offsets, adds both to Controls, then
		/// calls Next. Example: with only bias and a_03 selected, bias sits at y 20 and serial
		/// correlation 3 at y 40. With all 21 rows, the last starts at y 420 and its 16-pixel label
		/// ends at 436, within the 462-pixel client height.
		/// </summary>
		private void Start()
		{
			// Entropy row: the label shows entropy and the chart takes d_entropy; when entropy is
			// null nothing is created and the offsets stay where they are.
			if(bentData.entropy!=null)
			{
				labelEntropy = new Label();
				labelEntropy.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				labelEntropy.Name = "labelEntropy";
				// Labels are 352 by 16 pixels; starting at x 100, they end at x 452, inside the
				// 560-pixel client width.
				labelEntropy.Size = new System.Drawing.Size(352, 16);
				labelEntropy.TabIndex = 0;
				labelEntropy.Text = "Entropy: "+bentData.entropy;
				this.Controls.Add(this.labelEntropy);
				labelEntropy.Visible = true;

				histogramEntropy = new HistogramHorizontal.HistogramHorizontal();
			
				// Every chart in this form gets the same two limits, 0.7 and 0.9, and the same
				// green, yellow and red colors. Changing them means editing all 21 blocks.
				histogramEntropy.Color_Limit_1 = 0.7;
				histogramEntropy.Color_Limit_2 = 0.9;
			
				histogramEntropy.color1 = System.Drawing.Color.Green;
				histogramEntropy.color2 = System.Drawing.Color.Yellow;
				histogramEntropy.color3 = System.Drawing.Color.Red;
				
				// The chart sits at x 10 on the same y as its label, so the two form one row.
				histogramEntropy.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogramEntropy.Name = "histogramEntropy";
				histogramEntropy.Number = bentData.d_entropy;
				// Charts are 104 by 8 pixels, half the label height, so each fits inside the
				// 20-pixel row step.
				histogramEntropy.Size = new System.Drawing.Size(104, 8);
				histogramEntropy.Visible = true;

				this.Controls.Add(this.histogramEntropy);	

				// Calling Next only inside the if block is what keeps rows packed when earlier
				// measures were blanked.
				Next();
            }

			// Bias row, placed second when entropy is present, otherwise first; its chart takes
			// d_bias.
			if(bentData.bias!=null)
			{
				labelBias = new Label();
				labelBias.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				labelBias.Name = "labelBias";
				labelBias.Size = new System.Drawing.Size(352, 16);
				labelBias.TabIndex = 0;
				labelBias.Text = "Bias: "+bentData.bias;
				this.Controls.Add(this.labelBias);
				labelBias.Visible = true;

				histogramBias = new HistogramHorizontal.HistogramHorizontal();
			
				histogramBias.Color_Limit_1 = 0.7;
				histogramBias.Color_Limit_2 = 0.9;
			
				histogramBias.color1 = System.Drawing.Color.Green;
				histogramBias.color2 = System.Drawing.Color.Yellow;
				histogramBias.color3 = System.Drawing.Color.Red;

				histogramBias.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogramBias.Name = "histogramBias";
				histogramBias.Number = bentData.d_bias;
				histogramBias.Size = new System.Drawing.Size(104, 8);
				histogramBias.Visible = true;

				this.Controls.Add(this.histogramBias);	

				Next();
			}

			// Ratio row; the label calls it the 0 to 1 ratio, and the chart takes d_ratio.
			if(bentData.ratio!=null)
			{
				labelRatio = new Label();
				labelRatio.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				labelRatio.Name = "labelRatio";
				labelRatio.Size = new System.Drawing.Size(352, 16);
				labelRatio.TabIndex = 0;
				labelRatio.Text = "0 to 1 ratio: "+bentData.ratio;
				this.Controls.Add(this.labelRatio);
				labelRatio.Visible = true;

				histogramRatio = new HistogramHorizontal.HistogramHorizontal();
			
				histogramRatio.Color_Limit_1 = 0.7;
				histogramRatio.Color_Limit_2 = 0.9;
			
				histogramRatio.color1 = System.Drawing.Color.Green;
				histogramRatio.color2 = System.Drawing.Color.Yellow;
				histogramRatio.color3 = System.Drawing.Color.Red;

				histogramRatio.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogramRatio.Name = "histogramRatio";
				histogramRatio.Number = bentData.d_ratio;
				histogramRatio.Size = new System.Drawing.Size(104, 8);
				histogramRatio.Visible = true;

				this.Controls.Add(this.histogramRatio);	

				Next();
			}

			// Monte Carlo row; the label shows monte_carlo and the chart shows d_monte_carlo.
			if(bentData.monte_carlo!=null)
			{
				labelMonteCarlo = new Label();
				labelMonteCarlo.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				labelMonteCarlo.Name = "labelMonteCarlo";
				labelMonteCarlo.Size = new System.Drawing.Size(352, 16);
				labelMonteCarlo.TabIndex = 0;
				labelMonteCarlo.Text = "Monte Carlo: "+bentData.monte_carlo;
				this.Controls.Add(this.labelMonteCarlo);
				labelMonteCarlo.Visible = true;

				histogramMonteCarlo = new HistogramHorizontal.HistogramHorizontal();
			
				histogramMonteCarlo.Color_Limit_1 = 0.7;
				histogramMonteCarlo.Color_Limit_2 = 0.9;
			
				histogramMonteCarlo.color1 = System.Drawing.Color.Green;
				histogramMonteCarlo.color2 = System.Drawing.Color.Yellow;
				histogramMonteCarlo.color3 = System.Drawing.Color.Red;

				histogramMonteCarlo.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogramMonteCarlo.Name = "histogramMonteCarlo";
				histogramMonteCarlo.Number = bentData.d_monte_carlo;
				histogramMonteCarlo.Size = new System.Drawing.Size(104, 8);
				histogramMonteCarlo.Visible = true;

				this.Controls.Add(this.histogramMonteCarlo);	

				Next();
            }
            
			// Both chi-square fields must be non-null; if only one is, the row is skipped and the
			// offsets do not move.
			if(bentData.chisquare!=null && bentData.chisquare2!=null)
			{
				labelChiSquare = new Label();
				labelChiSquare.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				labelChiSquare.Name = "labelChiSquare";
				// This label is 395 pixels wide instead of 352; from x 100 it ends at x 495, still
				// inside the 560-pixel client width.
				labelChiSquare.Size = new System.Drawing.Size(395, 16);
				labelChiSquare.TabIndex = 0;
				// The sentence shows d_chisquare1, the same number the chart receives, followed by
				// chisquare2 as a percentage; the chisquare field itself is only tested, never
				// displayed.
				labelChiSquare.Text = "Chi Square distribution: "+bentData.d_chisquare1+" randomly would exceed this value "+bentData.chisquare2+" % times";
				this.Controls.Add(this.labelChiSquare);
				labelChiSquare.Visible = true;

				histogramChiSquare = new HistogramHorizontal.HistogramHorizontal();
			
				histogramChiSquare.Color_Limit_1 = 0.7;
				histogramChiSquare.Color_Limit_2 = 0.9;
			
				histogramChiSquare.color1 = System.Drawing.Color.Green;
				histogramChiSquare.color2 = System.Drawing.Color.Yellow;
				histogramChiSquare.color3 = System.Drawing.Color.Red;

				histogramChiSquare.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogramChiSquare.Name = "histogramChiSquare";
				histogramChiSquare.Number = bentData.d_chisquare1;
				histogramChiSquare.Size = new System.Drawing.Size(104, 8);
				histogramChiSquare.Visible = true;

				this.Controls.Add(this.histogramChiSquare);	

				Next();
			}

			// Serial-correlation rows start here, one block per field a_01 to a_16, each paired
			// with chart value d_01 to d_16. With all five summary rows present, this first one
			// sits at y 120.
			if(bentData.a_01!=null)
			{
				label1 = new Label();
				label1.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label1.Name = "label1";
				label1.Size = new System.Drawing.Size(352, 16);
				label1.TabIndex = 0;
				label1.Text = "Serial corelation 1: "+bentData.a_01;
				this.Controls.Add(this.label1);
				label1.Visible = true;

				histogram1 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram1.Color_Limit_1 = 0.7;
				histogram1.Color_Limit_2 = 0.9;
			
				histogram1.color1 = System.Drawing.Color.Green;
				histogram1.color2 = System.Drawing.Color.Yellow;
				histogram1.color3 = System.Drawing.Color.Red;
				
				histogram1.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram1.Name = "histogram1";
				// Chart values come from the d_ fields, not from the a_ fields shown in the label
				// text.
				histogram1.Number = bentData.d_01;
				histogram1.Size = new System.Drawing.Size(104, 8);
				histogram1.Visible = true;

				this.Controls.Add(this.histogram1);	

				Next();
            }
            
			// Row 2 uses label2, histogram2 and d_02; with every earlier row present, it is at y
			// 140.
			if(bentData.a_02!=null)
			{
				label2 = new Label();
				label2.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label2.Name = "label2";
				label2.Size = new System.Drawing.Size(352, 16);
				label2.TabIndex = 0;
				label2.Text = "Serial corelation 2: "+bentData.a_02;
				this.Controls.Add(this.label2);
				label2.Visible = true;

				histogram2 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram2.Color_Limit_1 = 0.7;
				histogram2.Color_Limit_2 = 0.9;
			
				histogram2.color1 = System.Drawing.Color.Green;
				histogram2.color2 = System.Drawing.Color.Yellow;
				histogram2.color3 = System.Drawing.Color.Red;
				
				histogram2.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram2.Name = "histogram2";
				histogram2.Number = bentData.d_02;
				histogram2.Size = new System.Drawing.Size(104, 8);
				histogram2.Visible = true;

				this.Controls.Add(this.histogram2);	

				Next();
			}

			// Row 3 uses d_03; with every earlier row present, it is at y 160.
			if(bentData.a_03!=null)
			{
				label3 = new Label();
				label3.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label3.Name = "label3";
				label3.Size = new System.Drawing.Size(352, 16);
				label3.TabIndex = 0;
				label3.Text = "Serial corelation 3: "+bentData.a_03;
				this.Controls.Add(this.label3);
				label3.Visible = true;

				histogram3 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram3.Color_Limit_1 = 0.7;
				histogram3.Color_Limit_2 = 0.9;
			
				histogram3.color1 = System.Drawing.Color.Green;
				histogram3.color2 = System.Drawing.Color.Yellow;
				histogram3.color3 = System.Drawing.Color.Red;
				
				histogram3.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram3.Name = "histogram3";
				histogram3.Number = bentData.d_03;
				histogram3.Size = new System.Drawing.Size(104, 8);
				histogram3.Visible = true;

				this.Controls.Add(this.histogram3);	

				Next();
			}

			// Row 4 uses d_04; with every earlier row present, it is at y 180.
			if(bentData.a_04!=null)
			{
				label4 = new Label();
				label4.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label4.Name = "label4";
				label4.Size = new System.Drawing.Size(352, 16);
				label4.TabIndex = 0;
				label4.Text = "Serial corelation 4: "+bentData.a_04;
				this.Controls.Add(this.label4);
				label4.Visible = true;

				histogram4 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram4.Color_Limit_1 = 0.7;
				histogram4.Color_Limit_2 = 0.9;
			
				histogram4.color1 = System.Drawing.Color.Green;
				histogram4.color2 = System.Drawing.Color.Yellow;
				histogram4.color3 = System.Drawing.Color.Red;
				
				histogram4.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram4.Name = "histogram4";
				histogram4.Number = bentData.d_04;
				histogram4.Size = new System.Drawing.Size(104, 8);
				histogram4.Visible = true;

				this.Controls.Add(this.histogram4);	

				Next();
			}

			// Row 5 uses d_05; with every earlier row present, it is at y 200.
			if(bentData.a_05!=null)
			{
				label5 = new Label();
				label5.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label5.Name = "label5";
				label5.Size = new System.Drawing.Size(352, 16);
				label5.TabIndex = 0;
				label5.Text = "Serial corelation 5: "+bentData.a_05;
				this.Controls.Add(this.label5);
				label5.Visible = true;

				histogram5 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram5.Color_Limit_1 = 0.7;
				histogram5.Color_Limit_2 = 0.9;
			
				histogram5.color1 = System.Drawing.Color.Green;
				histogram5.color2 = System.Drawing.Color.Yellow;
				histogram5.color3 = System.Drawing.Color.Red;
				
				histogram5.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram5.Name = "histogram5";
				histogram5.Number = bentData.d_05;
				histogram5.Size = new System.Drawing.Size(104, 8);
				histogram5.Visible = true;

				this.Controls.Add(this.histogram5);	

				Next();
			}

			// Row 6 uses d_06; with every earlier row present, it is at y 220.
			if(bentData.a_06!=null)
			{
				label6 = new Label();
				label6.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label6.Name = "label6";
				label6.Size = new System.Drawing.Size(352, 16);
				label6.TabIndex = 0;
				label6.Text = "Serial corelation 6: "+bentData.a_06;
				this.Controls.Add(this.label6);
				label6.Visible = true;

				histogram6 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram6.Color_Limit_1 = 0.7;
				histogram6.Color_Limit_2 = 0.9;
			
				histogram6.color1 = System.Drawing.Color.Green;
				histogram6.color2 = System.Drawing.Color.Yellow;
				histogram6.color3 = System.Drawing.Color.Red;
				
				histogram6.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram6.Name = "histogram6";
				histogram6.Number = bentData.d_06;
				histogram6.Size = new System.Drawing.Size(104, 8);
				histogram6.Visible = true;

				this.Controls.Add(this.histogram6);

				Next();	
			}

			// Row 7 uses d_07; with every earlier row present, it is at y 240.
			if(bentData.a_07!=null)
			{
				label7 = new Label();
				label7.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label7.Name = "label7";
				label7.Size = new System.Drawing.Size(352, 16);
				label7.TabIndex = 0;
				label7.Text = "Serial corelation 7: "+bentData.a_07;
				this.Controls.Add(this.label7);
				label7.Visible = true;

				histogram7 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram7.Color_Limit_1 = 0.7;
				histogram7.Color_Limit_2 = 0.9;
			
				histogram7.color1 = System.Drawing.Color.Green;
				histogram7.color2 = System.Drawing.Color.Yellow;
				histogram7.color3 = System.Drawing.Color.Red;

				histogram7.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram7.Name = "histogram7";
				histogram7.Number = bentData.d_07;
				histogram7.Size = new System.Drawing.Size(104, 8);
				histogram7.Visible = true;

				this.Controls.Add(this.histogram7);	

				Next();
			}

			// Row 8 uses d_08; with every earlier row present, it is at y 260.
			if(bentData.a_08!=null)
			{
				label8 = new Label();
				label8.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label8.Name = "label8";
				label8.Size = new System.Drawing.Size(352, 16);
				label8.TabIndex = 0;
				label8.Text = "Serial corelation 8: "+bentData.a_08;
				this.Controls.Add(this.label8);
				label8.Visible = true;

				histogram8 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram8.Color_Limit_1 = 0.7;
				histogram8.Color_Limit_2 = 0.9;
			
				histogram8.color1 = System.Drawing.Color.Green;
				histogram8.color2 = System.Drawing.Color.Yellow;
				histogram8.color3 = System.Drawing.Color.Red;

				histogram8.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram8.Name = "histogram8";
				histogram8.Number = bentData.d_08;
				histogram8.Size = new System.Drawing.Size(104, 8);
				histogram8.Visible = true;

				this.Controls.Add(this.histogram8);	

				Next();
			}

			// Row 9 uses d_09; with every earlier row present, it is at y 280.
			if(bentData.a_09!=null)
			{
				label9 = new Label();
				label9.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label9.Name = "label9";
				label9.Size = new System.Drawing.Size(352, 16);
				label9.TabIndex = 0;
				label9.Text = "Serial corelation 9: "+bentData.a_09;
				this.Controls.Add(this.label9);
				label9.Visible = true;

				histogram9 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram9.Color_Limit_1 = 0.7;
				histogram9.Color_Limit_2 = 0.9;
			
				histogram9.color1 = System.Drawing.Color.Green;
				histogram9.color2 = System.Drawing.Color.Yellow;
				histogram9.color3 = System.Drawing.Color.Red;
				
				histogram9.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram9.Name = "histogram9";
				histogram9.Number = bentData.d_09;
				histogram9.Size = new System.Drawing.Size(104, 8);
				histogram9.Visible = true;

				this.Controls.Add(this.histogram9);	

				Next();
			}

			// Row 10 uses d_10; with every earlier row present, it is at y 300.
			if(bentData.a_10!=null)
			{
				label10 = new Label();
				label10.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label10.Name = "label10";
				label10.Size = new System.Drawing.Size(352, 16);
				label10.TabIndex = 0;
				label10.Text = "Serial corelation 10: "+bentData.a_10;
				this.Controls.Add(this.label10);
				label10.Visible = true;

				histogram10 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram10.Color_Limit_1 = 0.7;
				histogram10.Color_Limit_2 = 0.9;
			
				histogram10.color1 = System.Drawing.Color.Green;
				histogram10.color2 = System.Drawing.Color.Yellow;
				histogram10.color3 = System.Drawing.Color.Red;
				
				histogram10.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram10.Name = "histogram10";
				histogram10.Number = bentData.d_10;
				histogram10.Size = new System.Drawing.Size(104, 8);
				histogram10.Visible = true;

				this.Controls.Add(this.histogram10);	

				Next();
			}

			// Row 11 uses d_11; with every earlier row present, it is at y 320.
			if(bentData.a_11!=null)
			{
				label11 = new Label();
				label11.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label11.Name = "label11";
				label11.Size = new System.Drawing.Size(352, 16);
				label11.TabIndex = 0;
				label11.Text = "Serial corelation 11: "+bentData.a_11;
				this.Controls.Add(this.label11);
				label11.Visible = true;

				histogram11 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram11.Color_Limit_1 = 0.7;
				histogram11.Color_Limit_2 = 0.9;
			
				histogram11.color1 = System.Drawing.Color.Green;
				histogram11.color2 = System.Drawing.Color.Yellow;
				histogram11.color3 = System.Drawing.Color.Red;
				
				histogram11.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram11.Name = "histogram11";
				histogram11.Number = bentData.d_11;
				histogram11.Size = new System.Drawing.Size(104, 8);
				histogram11.Visible = true;

				this.Controls.Add(this.histogram11);

				Next();
			}

			// Row 12 uses d_12; with every earlier row present, it is at y 340.
			if(bentData.a_12!=null)
			{
				label12 = new Label();
				label12.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label12.Name = "label12";
				label12.Size = new System.Drawing.Size(352, 16);
				label12.TabIndex = 0;
				label12.Text = "Serial corelation 12: "+bentData.a_12;
				this.Controls.Add(this.label12);
				label12.Visible = true;

				histogram12 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram12.Color_Limit_1 = 0.7;
				histogram12.Color_Limit_2 = 0.9;
			
				histogram12.color1 = System.Drawing.Color.Green;
				histogram12.color2 = System.Drawing.Color.Yellow;
				histogram12.color3 = System.Drawing.Color.Red;

				histogram12.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram12.Name = "histogram12";
				histogram12.Number = bentData.d_12;
				histogram12.Size = new System.Drawing.Size(104, 8);
				histogram12.Visible = true;

				this.Controls.Add(this.histogram12);

				Next();	
			}

			// Row 13 uses d_13; with every earlier row present, it is at y 360.
			if(bentData.a_13!=null)
			{
				label13 = new Label();
				label13.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label13.Name = "label13";
				label13.Size = new System.Drawing.Size(352, 16);
				label13.TabIndex = 0;
				label13.Text = "Serial corelation 13: "+bentData.a_13;
				this.Controls.Add(this.label13);
				label13.Visible = true;

				histogram13 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram13.Color_Limit_1 = 0.7;
				histogram13.Color_Limit_2 = 0.9;
			
				histogram13.color1 = System.Drawing.Color.Green;
				histogram13.color2 = System.Drawing.Color.Yellow;
				histogram13.color3 = System.Drawing.Color.Red;

				histogram13.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram13.Name = "histogram13";
				histogram13.Number = bentData.d_13;
				histogram13.Size = new System.Drawing.Size(104, 8);
				histogram13.Visible = true;

				this.Controls.Add(this.histogram13);	

				Next();
			}

			// Row 14 uses d_14; with every earlier row present, it is at y 380.
			if(bentData.a_14!=null)
			{
				label14 = new Label();
				label14.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label14.Name = "label14";
				label14.Size = new System.Drawing.Size(352, 16);
				label14.TabIndex = 0;
				label14.Text = "Serial corelation 14: "+bentData.a_14;
				this.Controls.Add(this.label14);
				label14.Visible = true;

				histogram14 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram14.Color_Limit_1 = 0.7;
				histogram14.Color_Limit_2 = 0.9;
			
				histogram14.color1 = System.Drawing.Color.Green;
				histogram14.color2 = System.Drawing.Color.Yellow;
				histogram14.color3 = System.Drawing.Color.Red;

				histogram14.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram14.Name = "histogram14";
				histogram14.Number = bentData.d_14;
				histogram14.Size = new System.Drawing.Size(104, 8);
				histogram14.Visible = true;

				this.Controls.Add(this.histogram14);	

				Next();
			}

			// Row 15 uses d_15; with every earlier row present, it is at y 400.
			if(bentData.a_15!=null)
			{
				label15 = new Label();
				label15.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label15.Name = "label15";
				label15.Size = new System.Drawing.Size(352, 16);
				label15.TabIndex = 0;
				label15.Text = "Serial corelation 15: "+bentData.a_15;
				this.Controls.Add(this.label15);
				label15.Visible = true;

				histogram15 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram15.Color_Limit_1 = 0.7;
				histogram15.Color_Limit_2 = 0.9;
			
				histogram15.color1 = System.Drawing.Color.Green;
				histogram15.color2 = System.Drawing.Color.Yellow;
				histogram15.color3 = System.Drawing.Color.Red;

				histogram15.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram15.Name = "histogram15";
				histogram15.Number = bentData.d_15;
				histogram15.Size = new System.Drawing.Size(104, 8);
				histogram15.Visible = true;

				this.Controls.Add(this.histogram15);	

				Next();
			}

			// Row 16, the last row, uses d_16; with all 21 rows present, it lands at y 420.
			if(bentData.a_16!=null)
			{
				label16 = new Label();
				label16.Location = new System.Drawing.Point(offset_x_lbl, offset_y_lbl);
				label16.Name = "label16";
				label16.Size = new System.Drawing.Size(352, 16);
				label16.TabIndex = 0;
				label16.Text = "Serial corelation 16: "+bentData.a_16;
				this.Controls.Add(this.label16);
				label16.Visible = true;

				histogram16 = new HistogramHorizontal.HistogramHorizontal();
			
				histogram16.Color_Limit_1 = 0.7;
				histogram16.Color_Limit_2 = 0.9;
			
				histogram16.color1 = System.Drawing.Color.Green;
				histogram16.color2 = System.Drawing.Color.Yellow;
				histogram16.color3 = System.Drawing.Color.Red;

				histogram16.Location = new System.Drawing.Point(offset_x_ch, offset_y_ch);
				histogram16.Name = "histogram16";
				histogram16.Number = bentData.d_16;
				histogram16.Size = new System.Drawing.Size(104, 8);
				histogram16.Visible = true;

				this.Controls.Add(this.histogram16);	

				// The final Next leaves the offsets one row below the last control; nothing reads
				// them after Start returns.
				Next();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit dispose, not when the
			// finalizer calls this with disposing false.
			if( disposing )
			{
				// components may be null, so it is checked before disposing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases; on an explicit dispose it also disposes the child
			// controls that Start added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 462);
			this.Name = "FormBentResults";
			this.Text = "Bent results";
		}
		#endregion
	}
}
