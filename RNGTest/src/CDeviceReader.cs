using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RNGTest
{
	public class CDeviceReader
	{
        public delegate void WriteEventHandler(ushort x,ushort y);
        public delegate void WriteArrayEventHandler(byte[] data);

		[DllImport("ezusb.dll")]
		private static extern int InitEZUsb();

		[DllImport("ezusb.dll")]
		private static extern int usb_open();

		[DllImport("ezusb.dll")]
		private static extern int usb_release();

		[DllImport("ezusb.dll")]
		private static extern int usb_get_pipe_info();

		[DllImport("ezusb.dll")]
		private static extern int usb_resetpipe(ulong num);

		[DllImport("ezusb.dll")]
		private static extern int usb_bulk_read(int offset, byte[] buff, uint byte_count);

		[DllImport("ezusb.dll")]
		private static extern int usb_init(byte[] buffer, uint len);

		private static byte[] read_buffer;
		private Thread      threadReader;
		private Thread      threadWriter;        
		private Queue       queue;
		private bool        buffer_loaded;
		private byte[]      write_buffer;
		private WriteEventHandler writeHandlers;
		private WriteArrayEventHandler writeArrayHandlers;
		private byte[]      byte1;
		private byte[]      byte2;

		public event WriteEventHandler Write
		{
			add
			{
				// Handlers are added and removed under the instance lock so that concurrent
				// subscribers do not lose each other's changes.
				lock(this)
				{
					writeHandlers += value; 
				}
			}
			remove
			{
				lock(this)
				{
					writeHandlers -= value; 
				}
			}
		}

		public event WriteArrayEventHandler WriteArray
		{
			add
			{
				lock(this)
				{
					writeArrayHandlers += value; 
				}
			}
			remove
			{
				lock(this)
				{
					writeArrayHandlers -= value; 
				}
			}
		}

        public CDeviceReader()
		{
			read_buffer  = new byte[512 * 64];
			write_buffer = null;

			byte1 = new byte[2];
			byte2 = new byte[2];

			queue = new Queue();
			this.Init();
		}

		public void Release()
		{
			usb_resetpipe(0);
			usb_release();
		}

		public void Start()
		{            
			threadReader = new Thread(new ThreadStart(ThreadFRead));
			threadWriter = new Thread(new ThreadStart(ThreadFWrite));      
			threadReader.Start();
			threadWriter.Start();
		}

		public void Stop()
		{
			if(threadReader != null && threadReader.IsAlive)
			{
				threadReader.Abort();
			}

			if(threadWriter != null && threadWriter.IsAlive)
			{
				threadWriter.Abort();
			}            
		}

		private void Init()
		{
			InitEZUsb();
			
			// A non-zero result means the open failed; the pipe setup is skipped, but the
			// constructor still completes and Start can be called.
			if(usb_open() != 0)
			{
				MessageBox.Show("Can not open a connection to the device", "Error");
				return;
			}

			usb_get_pipe_info();
			usb_resetpipe(0);
		}

		private void ThreadFRead()
		{                        
			while(true)
			{
				// A fresh array each pass is needed because the queued reference is handed to the
				// writer thread; reusing one buffer would let the next bulk read overwrite data
				// still waiting in the queue. A failed read ends the reader, so no unfilled buffer is
				// queued as data.
				read_buffer = new byte[512 * 64];
				if(usb_bulk_read(0, read_buffer, (uint)read_buffer.Length) != 0)
					return;

				lock(queue)
				{
					queue.Enqueue(read_buffer);                    
					// The reader waits while the writer is four blocks behind, so the queue stays
					// small however fast the device delivers.
					while(queue.Count >= 4)
						Monitor.Wait(queue);
				}
			}	
		}

		private void ThreadFWrite()
		{
			// The writer waits briefly after starting so the reader can queue its first block.
			Thread.Sleep(200);

			bool available = false;

			while(true)
			{
				lock(queue) 
				{                    
					if(queue.Count > 0)
					{
						write_buffer = (byte[])queue.Dequeue();
						available = true;
						Monitor.Pulse(queue);
					}
				}

				// The available flag stays set while no WriteArray handler is attached, so the
				// dequeued block is delivered once a handler subscribes, unless a later dequeue
				// replaces it first. The handlers are read once, so one that unsubscribes meanwhile
				// leaves no null to call.
				WriteArrayEventHandler handlers = writeArrayHandlers;
				if(available != false && handlers != null)
				{
					handlers(write_buffer);
					available = false;
				}
				
				// At most one block is delivered per pass, about 20 per second; a faster reader waits
				// for the queue to drain.
				Thread.Sleep(50);
			}
		}
	}
}
