/*
 * Reads bytes from a USB device through the native ezusb.dll and saves a chosen number of them to
 * a file. The constructor sets a default count and calls Init to open the device and reset pipe 0;
 * Dispose releases the device. The Save handler reads 32768-byte blocks on the UI thread, writes
 * only as many bytes as are still requested, and updates the progress bar after each block.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace RndGenerator
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NumericUpDown numericUpDownBytes;
		private System.Windows.Forms.Label labelBytes;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.ProgressBar progressBarFile;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces the designer's starting value of 1 with a default of 3000 bytes.
			numericUpDownBytes.Value = 3000;
			progressBarFile.Value = 0;

			// If the device cannot be opened, Init only shows a message, and the form still opens.
			Init(); // check usb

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
			// Runs after base.Dispose on every Dispose call, whether or not disposing is true.
			usb_release();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.numericUpDownBytes = new System.Windows.Forms.NumericUpDown();
			this.labelBytes = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.progressBarFile = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBytes)).BeginInit();
			this.SuspendLayout();
			// 
			// numericUpDownBytes
			// 
			this.numericUpDownBytes.Location = new System.Drawing.Point(56, 48);
			this.numericUpDownBytes.Maximum = new System.Decimal(new int[] {
																					-1318043648,
																					0,
																					0,
																					0});
			this.numericUpDownBytes.Minimum = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.numericUpDownBytes.Name = "numericUpDownBytes";
			this.numericUpDownBytes.Size = new System.Drawing.Size(88, 20);
			this.numericUpDownBytes.TabIndex = 0;
			this.numericUpDownBytes.Value = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			// 
			// labelBytes
			// 
			this.labelBytes.Location = new System.Drawing.Point(40, 16);
			this.labelBytes.Name = "labelBytes";
			this.labelBytes.Size = new System.Drawing.Size(120, 24);
			this.labelBytes.TabIndex = 1;
			this.labelBytes.Text = "Bytes to download:";
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(64, 96);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(64, 24);
			this.buttonSave.TabIndex = 2;
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// progressBarFile
			// 
			this.progressBarFile.Location = new System.Drawing.Point(8, 128);
			this.progressBarFile.Name = "progressBarFile";
			this.progressBarFile.Size = new System.Drawing.Size(176, 16);
			this.progressBarFile.TabIndex = 3;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(192, 150);
			this.Controls.Add(this.progressBarFile);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.labelBytes);
			this.Controls.Add(this.numericUpDownBytes);
			this.Name = "Form1";
			this.Text = "RND Generator";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBytes)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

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
		private static extern int usb_bulk_read(int offset, [MarshalAs(UnmanagedType.LPArray)] byte[] buff, UInt32 byte_count);

		/// <summary>
		/// A nonzero result from usb_open counts as failure and skips the pipe-info and reset
		/// calls; the results of the other calls are not checked.
		/// </summary>
		private void Init()
		{
			InitEZUsb();
			if (usb_open() != 0)
			{
				MessageBox.Show("Can not open a connection to the device", "Error");
				return;
			}
			usb_get_pipe_info();
			usb_resetpipe(0);
		}


		private void buttonSave_Click(object sender, System.EventArgs e)
		
		{
			// The control's Minimum is 1, so the count is at least one byte.
			Int64 BytesToDownload = Convert.ToInt64(numericUpDownBytes.Value);
			SaveFileDialog saveFile = new SaveFileDialog();
			FileStream DestFile = null;

			if( saveFile.ShowDialog() == DialogResult.OK )
			{
				DestFile = (FileStream)saveFile.OpenFile();
				if(DestFile == null)
				{
					MessageBox.Show("Can not open file to write.", "Error");
					return; 
				}
			}
			else
				return;

			Byte[] FileBuffer = new Byte[32768];
			progressBarFile.Minimum = 0;
			progressBarFile.Maximum = 100;
			Int64 Count = 0;
			Int64 Total = BytesToDownload;

			buttonSave.Enabled = false;
			try
			{
				while(BytesToDownload > 0 && !IsDisposed)
				{
					// The count is cast to UInt16, which holds the 32768-byte buffer length; a buffer
					// larger than 65535 would wrap. A failed read stops the save, so the file keeps only
					// the bytes the device gave.
					if(usb_bulk_read(0, FileBuffer, (UInt16)FileBuffer.Length) != 0)
					{
						MessageBox.Show("Can not read from the device", "Error");
						break;
					}
					// Trims the last block: with 40000 requested, the first pass writes 32768
					// bytes and leaves 7232, and the second pass writes only those 7232.
					if(BytesToDownload <= FileBuffer.Length)
					{
						DestFile.Write(FileBuffer, 0, (Int32) BytesToDownload);
						Count += BytesToDownload;
						BytesToDownload = 0;
					}
					else
					{
						DestFile.Write(FileBuffer, 0, FileBuffer.Length);
						BytesToDownload -= FileBuffer.Length;
						Count += FileBuffer.Length;
					}
					// Progress is a percentage of the requested total, truncated by the cast:
					// 32768 of 40000 gives 81.92, which shows as 81.
					double percent = (double)Count / Total * 100;
					progressBarFile.Value = (Int32) percent;
					this.Refresh();
					// Lets the form repaint and handle input while the loop runs on the UI thread; Save is
					// disabled meanwhile, and closing the form ends the loop.
					Application.DoEvents();
				}

				DestFile.Flush();
			}
			finally
			{
				// Closes the file and re-enables Save even when a write throws or a read fails.
				DestFile.Close();
				buttonSave.Enabled = true;
			}
			// Not reached if the loop threw, so the bar then keeps its last value.
			progressBarFile.Value = 0;

		}


	}
}
