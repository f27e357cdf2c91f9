using System;
using System.Collections.Generic;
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
		/// Pumps the message loop, which the readers' Invoke calls need, until done or the seconds pass.
		/// </summary>
		public static void WaitFor(Func<bool> done, int seconds = 20)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		static System.Windows.Forms.Timer timer;

		/// <summary>
		/// Answers the modal dialogs that open next, in turn, from a timer that ticks in their
		/// message loops: a name is typed into the dialog's focused box and the dialog accepted;
		/// null closes it. Answers left over from an earlier call are dropped.
		/// </summary>
		public static void Answer(params string[] answers)
		{
			Queue<string> left = new Queue<string>(answers);
			Form answered = null;
			if (timer != null)
				timer.Stop();
			timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form dialog = null;
				foreach (Form open in Application.OpenForms)
					if (open.Modal && open != answered)
						dialog = open;
				if (dialog == null)
					return;
				answered = dialog;
				string answer = left.Dequeue();
				if (left.Count == 0)
					timer.Stop();
				if (answer == null)
				{
					dialog.Close();
					return;
				}
				dialog.ActiveControl.Text = answer;
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
		}

		public static string TempFile(byte[] data)
		{
			string path = Path.GetTempFileName();
			File.WriteAllBytes(path, data);
			return path;
		}
	}
}
