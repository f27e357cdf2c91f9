/*
 * Produces bytes whose bits depend on the bit before them and delivers them through the WriteArray
 * event. Start draws N bytes with DoCorelation, raising WriteArray once per chunk of at most 32768
 * bytes, and returns when all are sent or Stop has zeroed the count.
 */
using System;
using System.Timers;
using System.Threading;

namespace RNGTest
{
	public class CGenerator
	{
		private System.Timers.Timer timer;
		private System.Threading.Thread threadGenerator;

		private double p1;
		private double a_01;
		private System.Random rng;
		private int N;

		public delegate void WriteArrayEventHandler(byte[] data);
		public event WriteArrayEventHandler WriteArray;

		public CGenerator()
		{
			timer = new System.Timers.Timer(1);

			DateTime d = DateTime.Now;
			// The seed lies between 1 and 1089, so only that many distinct streams can occur.
			int seed = d.Day + d.Millisecond + d.Minute;

			rng = new System.Random(seed);
		}

		public void Start(double p1, double a_01, int N)
		{
			this.p1 = p1;
			this.a_01 = a_01;
			this.N = N;

			while(this.N > 0)
			{
				// N = 70000 gives chunks of 32768, 32768 and 4464.
				if(this.N > 32768)
				{
					byte[] bytes = new byte[32768];
					for(int i = 0; i < 32768; i++)
					{
						bytes[i] = DoCorelation(p1, a_01);
					}

					this.N -= 32768;

					WriteArray(bytes);
				}
				else
				{
					byte[] bytes = new byte[this.N];
					for(int i = 0; i < this.N; i++)
					{
						bytes[i] = DoCorelation(p1, a_01);
					}
					this.N = 0;

					WriteArray(bytes);
				}
			}

		}

		/// <summary>
		/// Called from a handler that runs while Start is drawing a chunk; Start sends no further
		/// chunk.
		/// </summary>
		public void Stop()
		{
			N = 0;
			if(threadGenerator != null)
				threadGenerator.Abort();
		}

		private void ThreadF()
		{
			while(true)
			{
				byte[] bytes = new byte[N];
				for(int i = 0; i < N; i++)
				{
					bytes[i] = DoCorelation(p1, a_01);
				}
				
				WriteArray(bytes);
			}
		}

		private byte DoCorelation(double p1, double a_01)
		{
			byte data = 0;
			float a_i = 0;
			float a_i_plus_1 = 0;

			for(int k = 0; k < 8; k++)
			{
				// The chance of a 1 is p1 shifted by a_01/2 according to the previous bit, and a_i
				// restarts at 0 for each byte: p1 0.5 with a_01 0.2 gives 0.4 at the start or
				// after a 0, and 0.6 after a 1.
				if(p1 + a_01*(a_i - .5) > rng.NextDouble())
				{
					// Earlier bits move left, so the first bit drawn ends as the most significant.
					data = (byte)((data << 1) + 1);
					a_i_plus_1 = 1;
				}
				else
				{
					data = (byte)(data << 1);
					a_i_plus_1 = 0;
				}

				a_i = a_i_plus_1;
			}

			return data;
		}
		
	}
}
