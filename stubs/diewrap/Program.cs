/*
 * Stand-in for diewrap.exe, the Diehard wrapper that CDiehardExecutor runs with -t MASK FILE. It
 * hands the tests on to Debian's dieharder and prints one report line per result in the columns
 * that CDiehardExecutor.Parse reads: the title from column 0, the lowest p-value of the same test
 * number from column 35 and the result's own p-value from column 50. dieharder has nothing for
 * 2.2, 3.1, 7.2, 14.3 and 14.4, so those lines are not printed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace DieWrap
{
	class Program
	{
		/// <summary>
		/// One row per dieharder test: the Diehard test number (its place in the mask), the number
		/// of the dieharder test (its name stands in the comment), and the titles of its results in
		/// the order dieharder prints them.
		/// </summary>
		static readonly string[][] tests = {
			new string[] { "1", "0", " 1    Birthday Spacings" }, // diehard_birthdays
			new string[] { "2", "1", " 2.1  Overlapping Permutations" }, // diehard_operm5
			new string[] { "3", "2", " 3.2  Ranks of 32x32 Matrices" }, // diehard_rank_32x32
			new string[] { "4", "3", " 4    Ranks of 6x8 Matrices" }, // diehard_rank_6x8
			new string[] { "5", "4", " 5    Monkey Tests on 20-bit Words" }, // diehard_bitstream
			new string[] { "6", "5", " 6.1  Monkey Test OPSO" }, // diehard_opso
			new string[] { "6", "6", " 6.2  Monkey Test OQSO" }, // diehard_oqso
			new string[] { "6", "7", " 6.3  Monkey Test DNA" }, // diehard_dna
			new string[] { "7", "8", " 7.1  Count 1's in Stream of Bytes" }, // diehard_count_1s_str
			new string[] { "8", "9", " 8    Count 1's in Specific Bytes" }, // diehard_count_1s_byt
			new string[] { "9", "10", " 9    Parking Lot Test" }, // diehard_parking_lot
			new string[] { "10", "11", "10    Minimum Distance Test" }, // diehard_2dsphere
			new string[] { "11", "12", "11    Random Spheres Test" }, // diehard_3dsphere
			new string[] { "12", "13", "12    The Sqeeze Test" }, // diehard_squeeze
			new string[] { "13", "14", "13    Overlapping Sums Test" }, // diehard_sums
			new string[] { "14", "15", "14.1  Runs Test (up)", "14.2  Runs Test (down)" }, // diehard_runs
			new string[] { "15", "16", "15.1  The Craps Test no. of wins", "15.2  The Craps Test throws/game" }, // diehard_craps
		};

		static int Main(string[] args)
		{
			string mask = null, filename = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "-t")
					mask = args[++i];
				else
					filename = args[i];
			}
			if (mask == null || filename == null)
			{
				Console.Error.WriteLine("usage: diewrap -t MASK FILE");
				return 1;
			}

			for (int number = 1; number <= mask.Length; number++)
			{
				if (mask[number - 1] != '1')
					continue;
				List<string> titles = new List<string>();
				List<double> pvalues = new List<double>();
				foreach (string[] test in tests)
				{
					if (test[0] != number.ToString())
						continue;
					List<double> results = RunDieharder(test[1], filename);
					for (int k = 0; k < results.Count && k + 2 < test.Length; k++)
					{
						titles.Add(test[k + 2]);
						pvalues.Add(results[k]);
					}
				}
				double lowest = 1;
				foreach (double p in pvalues)
					lowest = Math.Min(lowest, p);
				for (int k = 0; k < titles.Count; k++)
				{
					Console.WriteLine(titles[k].PadRight(35) + Format(lowest).PadRight(15) + Format(pvalues[k]) + " ");
				}
			}
			return 0;
		}

		/// <summary>
		/// Runs the dieharder test of that number on the file and returns the p-value of each of its
		/// results.
		/// </summary>
		static List<double> RunDieharder(string test, string filename)
		{
			Process dieharder = new Process();
			dieharder.StartInfo.FileName = "dieharder";
			// One pass of each test over the file (-p 1), as Diehard makes it, so that a file of about
			// 12 MB is read once and not over again.
			dieharder.StartInfo.Arguments = "-g 201 -f \"" + filename + "\" -d " + test + " -p 1 -D test_name -D pvalues";
			dieharder.StartInfo.UseShellExecute = false;
			dieharder.StartInfo.RedirectStandardOutput = true;
			dieharder.Start();
			string output = dieharder.StandardOutput.ReadToEnd();
			dieharder.WaitForExit();

			List<double> results = new List<double>();
			foreach (string line in output.Split('\n'))
			{
				string[] fields = line.Split('|');
				if (fields.Length == 2)
					results.Add(Double.Parse(fields[1], CultureInfo.InvariantCulture));
			}
			return results;
		}

		static string Format(double p)
		{
			return p.ToString("F6", CultureInfo.InvariantCulture);
		}
	}
}
