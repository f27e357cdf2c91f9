/*
 * Streams a file to subscribers in chunks using two threads that share a locked queue. Start
 * launches a reader that fills the queue with arrays of up to 32 KB and a writer that polls the
 * queue every 50 ms. The writer raises WriteArray with each array, in file order, on the writer
 * thread. Stop aborts both threads and closes the stream.
 */
using System;
using System.IO;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace RNGTest
{
	/// <summary>
	/// Summary description for CFileReader.
	/// </summary>
	public class CFileReader
	{
		private Thread threadReader;
		private Thread threadWriter;
		private string filename;
		public delegate void WriteEventHandler(ushort x, ushort y);
		public event WriteEventHandler Write;
		public delegate void WriteArrayEventHandler(byte[] data);
		public event WriteArrayEventHandler WriteArray;

		private Queue queue = new Queue();
		private FileStream fs;

		private byte[] read_buffer;
		private byte[] write_buffer;

		public CFileReader(){}

		public void Start(string filename)
		{
			this.filename = filename;
			threadReader = new Thread(new ThreadStart(ThreadFRead));
			threadWriter = new Thread(new ThreadStart(ThreadFWrite));
			threadReader.Start();
			threadWriter.Start();
		}

		public void Stop()
		{
			if ((threadReader != null) && (threadReader.IsAlive))
			{
				threadReader.Abort();
			}
			if ((threadWriter != null) && (threadWriter.IsAlive))
			{
				threadWriter.Abort();
			}
			if (fs != null)
			{
				fs.Close();
			}
		}

		private void ThreadFRead()
		{
			if (!System.IO.File.Exists(this.filename))
			{
				MessageBox.Show("File does not exist.");
				return;
			}
			try
			{
				fs = new FileStream(this.filename, FileMode.Open, FileAccess.Read); 
			}
			catch (Exception)
			{
				MessageBox.Show("Can not open file");
				return;
			}

			while (fs.Position < fs.Length)
			{
				if (fs.Length - fs.Position < (1024 * 32))
				{
					// A new array for each chunk keeps data already in the queue from being
					// overwritten; the last chunk is sized to the bytes that remain.
					read_buffer = new byte[fs.Length - fs.Position];
				}
				else
				{
					read_buffer = new byte[1024 * 32];
				}
				fs.Read(read_buffer, 0, read_buffer.Length);

				lock (queue)
				{
					queue.Enqueue(read_buffer);
				}
			}
			fs.Close();
		}

		/// <summary>
		/// Loops until Stop aborts it and delivers at most one buffer per 50 ms pass; a buffer
		/// dequeued while no handler is attached is dropped.
		/// </summary>
		private void ThreadFWrite()
		{
			bool dequeued = false;
			while (true)
			{
				lock (queue)
				{
					if (queue.Count > 0)
					{
						write_buffer = (byte[])queue.Dequeue();
						dequeued = true;
					}
					else
					{
						dequeued = false;
					}
				}

				if ((dequeued) && (WriteArray != null))
				{
					WriteArray(write_buffer);
					dequeued = false;
				}
				Thread.Sleep(50);
			}
		}
	}
}
