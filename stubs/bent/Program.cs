/*
 * Stand-in for bent.exe, the bit-stream statistics tool that CBentExecutor runs with
 * -b -d -m N FILE. It reads the file as a stream of bits, most significant bit of each byte first,
 * computes every value from that stream and prints them in the form CBentExecutor.Parse reads.
 * Bit mode is the only mode it has, so -b and -d change nothing.
 */
using System;
using System.Globalization;
using System.IO;

namespace Bent
{
	class Program
	{
		static int Main(string[] args)
		{
			int lags = 0;
			string filename = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "-m")
					lags = int.Parse(args[++i]);
				else if (!args[i].StartsWith("-"))
					filename = args[i];
			}
			if (filename == null)
			{
				Console.Error.WriteLine("usage: bent -b -d -m N FILE");
				return 1;
			}

			byte[] data = File.ReadAllBytes(filename);
			long length = data.LongLength * 8;
			double bits = length;
			long ones = 0;
			for (long i = 0; i < length; i++)
				ones += Bit(data, i);
			double zeros = bits - ones;

			double ratio = ones / bits;
			double ratioError = Math.Sqrt(ratio * (1 - ratio) / bits);
			double entropy = -(Plog(ratio) + Plog(1 - ratio));
			// Chi-square of the counts of ones and zeros against bits/2 each, one degree of freedom.
			double chiSquare = (ones - zeros) * (ones - zeros) / bits;
			double exceed = 100 * Erfc(Math.Sqrt(chiSquare / 2));

			Print("Entropy = {0} bits per bit.", entropy);
			Print("Chi square distribution for {0} samples is {1}, and randomly", length, chiSquare);
			Print(" would exceed this value {0} percent of the times.", exceed);
			Print("Bias defined as: (ones - zeros) / bits = {0} +/- {1}", (ones - zeros) / bits, 2 * ratioError);
			Print("Ratio of single ones to all bits = {0} +/- {1}", ratio, ratioError);

			// Each point is two successive 24-bit numbers; 4 times the share inside the quarter
			// circle approaches pi.
			const double radius = 16777215.0;
			long points = data.LongLength / 6, inside = 0;
			for (long n = 0; n < points; n++)
			{
				double x = (data[6 * n] << 16) | (data[6 * n + 1] << 8) | data[6 * n + 2];
				double y = (data[6 * n + 3] << 16) | (data[6 * n + 4] << 8) | data[6 * n + 5];
				if (x * x + y * y <= radius * radius)
					inside++;
			}
			double pi = 4.0 * inside / points;
			Print("Monte Carlo value for Pi is {0} (error {1} percent).", pi, 100 * Math.Abs(pi - Math.PI) / Math.PI);

			// Correlation of each bit with the bit k places later, the stream taken as a circle.
			for (int k = 1; k <= lags; k++)
			{
				long pairs = 0;
				for (long i = 0; i < length; i++)
					pairs += Bit(data, i) & Bit(data, (i + k) % length);
				double correlation = (bits * pairs - (double)ones * ones) / (bits * ones - (double)ones * ones);
				Print("Serial correlation coefficient a_" + k.ToString("00") + " = {0} +/- {1}", correlation, 1 / Math.Sqrt(bits));
			}
			return 0;
		}

		static int Bit(byte[] data, long i)
		{
			return (data[i >> 3] >> (7 - (int)(i & 7))) & 1;
		}

		static double Plog(double p)
		{
			return p > 0 ? p * Math.Log(p, 2) : 0;
		}

		/// <summary>
		/// Complementary error function for x >= 0, by the rational fit of Abramowitz and Stegun
		/// 7.1.26, with an error under 1.5e-7.
		/// </summary>
		static double Erfc(double x)
		{
			double t = 1 / (1 + 0.3275911 * x);
			return t * (0.254829592 + t * (-0.284496736 + t * (1.421413741 + t * (-1.453152027
				+ t * 1.061405429)))) * Math.Exp(-x * x);
		}

		static void Print(string format, params object[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				if (values[i] is double)
					values[i] = ((double)values[i]).ToString("F6", CultureInfo.InvariantCulture);
			}
			Console.WriteLine(format, values);
		}
	}
}
