/*
 * Runs an external bent.exe on a given file, captures its standard output and turns that text into
 * a BentData. Execute starts the process and hands the whole output to Parse. Parse picks out
 * result lines by their fixed starting text. The Extract helpers then cut a value out of one line,
 * either by token position or around the "+/-" marker. Parse converts those strings to doubles
 * with the invariant culture, so a decimal point is read the same way in every locale.
 */
using System;
using System.IO;
using System.Globalization;
using System.Diagnostics;

namespace RNGTest
{
	/// <summary>
	/// Summary description for CBentExecutor.
	/// </summary>
	public class CBentExecutor
	{
		private string app_dir;
		private string bent_path;

		private string bent_args;

		public CBentExecutor()
		{
			// The tool is both looked up in and run from the Windows system directory.
			app_dir = Environment.SystemDirectory;

			bent_path = Path.Combine(app_dir, "bent.exe");

			// Fixed options passed ahead of the file name; the trailing space keeps them apart
			// from the quoted path that Execute appends.
			bent_args = " -b -d -m 16 ";
		}

		/// <summary>
		/// Runs the tool synchronously on one file, blocks until it exits, and returns the parsed
		/// results.
		/// </summary>
		public BentData Execute(string filename)
		{
			Process bent_process = new Process();

			bent_process.StartInfo.RedirectStandardOutput = true;
			// Shell execution has to be off for standard output redirection to be allowed.
			bent_process.StartInfo.UseShellExecute = false;
			bent_process.StartInfo.CreateNoWindow = true;

			bent_process.StartInfo.WorkingDirectory = app_dir;
			bent_process.StartInfo.FileName = bent_path;
			// The file name is wrapped in quotes so that a path containing spaces reaches the tool
			// as a single argument.
			bent_process.StartInfo.Arguments = bent_args + "\"" + filename + "\"";

			bent_process.Start();

			// All output is read before waiting for exit; waiting first could stall if the tool
			// fills the pipe buffer and blocks while writing.
			string bent_output = bent_process.StandardOutput.ReadToEnd();
			bent_process.WaitForExit();
			bent_process.Close();

			return this.Parse(bent_output);
		}

		/// <summary>
		/// Fills a BentData in two passes: first it records the line for each known result, then it
		/// extracts each value's text and converts it to a double.
		/// </summary>
		private BentData Parse(string bent_output)
		{
			BentData data = new BentData();

			string line_entropy = null;
			string line_chi_square = null;
			string line_chi_square2 = null;
			string line_bias = null;
			string line_ratio = null;
			string line_monte_carlo_Por_Pi = null;
			string line_a_01 = null;
			string line_a_02 = null;
			string line_a_03 = null;
			string line_a_04 = null;
			string line_a_05 = null;
			string line_a_06 = null;
			string line_a_07 = null;
			string line_a_08 = null;
			string line_a_09 = null;
			string line_a_10 = null;
			string line_a_11 = null;
			string line_a_12 = null;
			string line_a_13 = null;
			string line_a_14 = null;
			string line_a_15 = null;
			string line_a_16 = null;
			
			// Lines are split on '\n' only, so with CRLF output each line keeps a trailing '\r';
			// the StartsWith checks are unaffected by it.
			string[] lines = bent_output.Split('\n');
			if (bent_output == null)
			{
				return data;
			}

			// Output shorter than five characters counts as no result and yields an unfilled
			// BentData.
			if (bent_output.Length < 5)
			{
				return data;
			}

			// Each line is tested against the prefixes in order, and the first match wins; if the
			// same prefix starts several lines, the last such line is the one kept.
			foreach (string line in lines)
			{
				if (line.StartsWith("Entropy ="))
				{
					line_entropy = line;
				}
				else if (line.StartsWith("Chi square"))
				{
					line_chi_square = line;
				}
				else if (line.StartsWith(" would exceed"))
				{
					line_chi_square2 = line;
				}
				else if (line.StartsWith("Bias defined as:"))
				{
					line_bias = line;
				}
				else if (line.StartsWith("Ratio of single ones"))
				{
					line_ratio = line;
				}
				else if (line.StartsWith("Monte Carlo value for Pi"))
				{
					line_monte_carlo_Por_Pi = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_01 ="))
				{
					line_a_01 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_02 ="))
				{
					line_a_02 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_03 ="))
				{
					line_a_03 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_04 ="))
				{
					line_a_04 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_05 ="))
				{
					line_a_05 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_06 ="))
				{
					line_a_06 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_07 ="))
				{
					line_a_07 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_08 ="))
				{
					line_a_08 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_09 ="))
				{
					line_a_09 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_10 ="))
				{
					line_a_10 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_11 ="))
				{
					line_a_11 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_12 ="))
				{
					line_a_12 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_13 ="))
				{
					line_a_13 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_14 ="))
				{
					line_a_14 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_15 ="))
				{
					line_a_15 = line;
				}
				else if (line.StartsWith("Serial correlation coefficient a_16 ="))
				{
					line_a_16 = line;
				}
			}

			data.entropy = this.ExtractEntropyNumString(line_entropy);
			data.bias = this.ExtractNumString(line_bias);
			data.ratio = this.ExtractNumString(line_ratio);
			data.monte_carlo = this.ExtractMonteCarloNumString(line_monte_carlo_Por_Pi);
			data.chisquare = this.ExtractChiSquareNumString(line_chi_square);
			data.chisquare2 = this.ExtractChiSquare2NumString(line_chi_square2);
			data.a_01 = this.ExtractNumString(line_a_01);
			data.a_02 = this.ExtractNumString(line_a_02);
			data.a_03 = this.ExtractNumString(line_a_03);
			data.a_04 = this.ExtractNumString(line_a_04);
			data.a_05 = this.ExtractNumString(line_a_05);
			data.a_06 = this.ExtractNumString(line_a_06);
			data.a_07 = this.ExtractNumString(line_a_07);
			data.a_08 = this.ExtractNumString(line_a_08);
			data.a_09 = this.ExtractNumString(line_a_09);
			data.a_10 = this.ExtractNumString(line_a_10);
			data.a_11 = this.ExtractNumString(line_a_11);
			data.a_12 = this.ExtractNumString(line_a_12);
			data.a_13 = this.ExtractNumString(line_a_13);
			data.a_14 = this.ExtractNumString(line_a_14);
			data.a_15 = this.ExtractNumString(line_a_15);
			data.a_16 = this.ExtractNumString(line_a_16);

			// Strings such as "0.5012 +/- 0.0003" carry an uncertainty, so only the first
			// space-separated token is parsed; the Monte Carlo and chi-square strings are already
			// single numbers.
			data.d_entropy = System.Double.Parse(data.entropy.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_bias = System.Double.Parse(data.bias.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_ratio = System.Double.Parse(data.ratio.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_monte_carlo = System.Double.Parse(data.monte_carlo, CultureInfo.InvariantCulture);
			data.d_chisquare1 = System.Double.Parse(data.chisquare, CultureInfo.InvariantCulture);
			data.d_chisquare2 = System.Double.Parse(data.chisquare2, CultureInfo.InvariantCulture);
			data.d_01 = System.Double.Parse(data.a_01.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_02 = System.Double.Parse(data.a_02.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_03 = System.Double.Parse(data.a_03.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_04 = System.Double.Parse(data.a_04.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_05 = System.Double.Parse(data.a_05.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_06 = System.Double.Parse(data.a_06.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_07 = System.Double.Parse(data.a_07.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_08 = System.Double.Parse(data.a_08.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_09 = System.Double.Parse(data.a_09.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_10 = System.Double.Parse(data.a_10.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_11 = System.Double.Parse(data.a_11.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_12 = System.Double.Parse(data.a_12.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_13 = System.Double.Parse(data.a_13.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_14 = System.Double.Parse(data.a_14.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_15 = System.Double.Parse(data.a_15.Split(' ')[0], CultureInfo.InvariantCulture);
			data.d_16 = System.Double.Parse(data.a_16.Split(' ')[0], CultureInfo.InvariantCulture);

			return data;
		}

		/// <summary>
		/// Returns the three tokens around the first "+/-", or null when the line has none; for
		/// example, "coefficient a_01 = 0.0012 +/- 0.0034" gives "0.0012 +/- 0.0034".
		/// </summary>
		private string ExtractNumString(string sentance)
		{
			string[] tokens = sentance.Split(' ');
			int index=-1;
			for (int i=0;i<tokens.Length;i++)
			{
				if (tokens[i] == "+/-")
				{
					index = i;
					break;
				}
			}
			if (index == -1)
			{
				return null;
			}
			return tokens[index-1] + " " + tokens[index] + " " + tokens[index+1];
		}

		/// <summary>
		/// Takes the third space-separated token, so "Entropy = 7.99 bits" gives "7.99"; fixed
		/// positions depend on single spaces, because repeated spaces create empty tokens that
		/// shift every index.
		/// </summary>
		private string ExtractEntropyNumString(string sentance)
		{
			string[] tokens = sentance.Split(' ');
			return tokens[2];
		}

		/// <summary>
		/// Returns the seventh space-separated token of the Monte Carlo line, counted by the same
		/// single-space rule.
		/// </summary>
		private string ExtractMonteCarloNumString(string sentance)
		{
			string[] tokens = sentance.Split(' ');
			return tokens[6];
		}

		/// <summary>
		/// Takes the eighth token and strips one trailing comma, so "256.3," becomes "256.3".
		/// </summary>
		private string ExtractChiSquareNumString(string sentance)
		{
			string[] tokens = sentance.Split(' ');
			string num = tokens[7];
			int len = num.Length - 1;
			if (num[len] == ',')
			{
				return num.Substring(0, len);
			}

			return num;
		}

		/// <summary>
		/// Returns the sixth token; the line begins with a space, so tokens[0] is empty and "would"
		/// sits at index 1.
		/// </summary>
		private string ExtractChiSquare2NumString(string sentance)
		{
			string[] tokens = sentance.Split(' ');
			return tokens[5];
		}
	}
}
