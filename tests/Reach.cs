using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RNGTest.Tests
{
	/// <summary>
	/// Reaches the private parts of the forms and controls, as their event handlers do.
	/// </summary>
	static class Reach
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Any).GetValue(owner);
		}

		public static void SetField(object owner, string name, object value)
		{
			owner.GetType().GetField(name, Any).SetValue(owner, value);
		}

		public static void Call(object owner, string name, params object[] args)
		{
			owner.GetType().GetMethod(name, Any).Invoke(owner, args);
		}

		/// <summary>
		/// The colour of one point of the matrix's back buffer.
		/// </summary>
		public static Color Pixel(MatrixControl.MatrixControl matrix, int x, int y)
		{
			return Field<Bitmap>(matrix, "bmpBackBuffer").GetPixel(x, y);
		}

		public static bool IsBlack(Color c)
		{
			return c.R == 0 && c.G == 0 && c.B == 0;
		}

		/// <summary>
		/// Pumps the message loop, which the readers' Invoke calls need, until done or 20 s pass.
		/// </summary>
		public static void WaitFor(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static string TempFile(byte[] data)
		{
			string path = Path.GetTempFileName();
			File.WriteAllBytes(path, data);
			return path;
		}
	}
}
