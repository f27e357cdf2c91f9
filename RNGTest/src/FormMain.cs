/*
 * The form feeds bytes from three sources (a device reader, a file reader and a generator) through
 * one handler that hops onto the UI thread, draws each chunk on the matrix and adds its bytes into
 * 32 histogram buckets. The bars are scaled against the tallest bucket. The Test menu copies a
 * chosen file to the temp folder, runs the Diehard or Bent executor on the copy, deletes it and
 * shows the results. The Pattern item keeps a file open in fsBits and shows it one 8192-byte page
 * at a time, with Next reading the following page.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace RNGTest
{
	public class FormMain : System.Windows.Forms.Form
	{
		private CDeviceReader device;
		private CFileReader file;
		private CGenerator generator;
		/// <summary>
		/// Stream kept open between the Pattern and Next clicks; it is null whenever no further
		/// whole page remains.
		/// </summary>
		private FileStream fsBits;


		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemOpen;
		/// <summary>
		/// One bar per range of 8 byte values, so byte 0 to 7 feeds bar 0 and byte 248 to 255 feeds
		/// bar 31.
		/// </summary>
		private HistogramControl.HistogramControl[] histogram;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Running counts per bucket, kept across chunks until Reset; the bars show these counts
		/// divided by the largest one.
		/// </summary>
		private int[] history;
		private System.Timers.Timer timer;
		private System.Windows.Forms.MenuItem menuItemTest;
		private System.Windows.Forms.MenuItem menuItemTestDiehard;
		private System.Windows.Forms.MenuItem menuItemReadDevice;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.CheckBox checkBoxXOR;
		private System.Windows.Forms.Label labelXOR;
		private System.Windows.Forms.MenuItem menuItemTestBent;
		private System.Windows.Forms.MenuItem menuItemGenerate;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.MenuItem menuItemTestPattern;
		private MatrixControl.MatrixControl matrixControl1;
		
		private	Random rng;
		private byte[] byte1=new byte[2];
		private byte[] byte2=new byte[2];

		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
			histogram=new HistogramControl.HistogramControl[32];
			for (int i=0;i<histogram.Length;i++)
			{
				histogram[i]=new HistogramControl.HistogramControl();
				histogram[i].Color_Limit_1=0.7;
				histogram[i].Color_Limit_2=0.9;
				histogram[i].color1=Color.Green;
				histogram[i].color2=Color.Yellow;
				histogram[i].color3=Color.Red;
				// Each bar is 8 px wide and placed side by side, so the 32 bars span the form's
				// 256-px client width.
				histogram[i].Location = new System.Drawing.Point(8*i,0);
				histogram[i].Number=0;
				histogram[i].Size=new System.Drawing.Size(8,120);
                
                
				this.Controls.Add(histogram[i]);
			}
			

			history=new int[32];

			
			
			device=new CDeviceReader();
			file= new CFileReader();
			generator=new CGenerator();



			// All three sources share this handler, so whichever one is running draws to the same
			// matrix and histogram.
			device.WriteArray+=new CDeviceReader.WriteArrayEventHandler(OnDeviceWriteArray);
			file.WriteArray+=new CFileReader.WriteArrayEventHandler(OnDeviceWriteArray);
			generator.WriteArray+=new CGenerator.WriteArrayEventHandler(OnDeviceWriteArray);  

          
			timer=new System.Timers.Timer(1);
			
			rng=new Random();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Release runs before the disposing check, so it happens on both dispose paths.
			device.Release();
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemReadDevice = new System.Windows.Forms.MenuItem();
			this.menuItemGenerate = new System.Windows.Forms.MenuItem();
			this.menuItemTest = new System.Windows.Forms.MenuItem();
			this.menuItemTestDiehard = new System.Windows.Forms.MenuItem();
			this.menuItemTestBent = new System.Windows.Forms.MenuItem();
			this.buttonStop = new System.Windows.Forms.Button();
			this.checkBoxXOR = new System.Windows.Forms.CheckBox();
			this.labelXOR = new System.Windows.Forms.Label();
			this.buttonNext = new System.Windows.Forms.Button();
			this.matrixControl1 = new MatrixControl.MatrixControl();
			this.menuItemTestPattern = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemFile,
																					  this.menuItemTest});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemOpen,
																					  this.menuItemReadDevice,
																					  this.menuItemGenerate});
			this.menuItemFile.Text = "File";
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Text = "Open";
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemReadDevice
			// 
			this.menuItemReadDevice.Index = 1;
			this.menuItemReadDevice.Text = "Read from device";
			this.menuItemReadDevice.Click += new System.EventHandler(this.menuItemReadDevice_Click);
			// 
			// menuItemGenerate
			// 
			this.menuItemGenerate.Index = 2;
			this.menuItemGenerate.Text = "Generate P-RNG";
			this.menuItemGenerate.Click += new System.EventHandler(this.menuItemGenerate_Click);
			// 
			// menuItemTest
			// 
			this.menuItemTest.Index = 1;
			this.menuItemTest.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemTestDiehard,
																					  this.menuItemTestBent,
																					  this.menuItemTestPattern});
			this.menuItemTest.Text = "Test";
			// 
			// menuItemTestDiehard
			// 
			this.menuItemTestDiehard.Index = 0;
			this.menuItemTestDiehard.Text = "Diehard";
			this.menuItemTestDiehard.Click += new System.EventHandler(this.menuItemTestDiehard_Click);
			// 
			// menuItemTestBent
			// 
			this.menuItemTestBent.Index = 1;
			this.menuItemTestBent.Text = "Bent";
			this.menuItemTestBent.Click += new System.EventHandler(this.menuItemTestBent_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonStop.Location = new System.Drawing.Point(184, 400);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(64, 24);
			this.buttonStop.TabIndex = 4;
			this.buttonStop.Text = "Stop";
			this.buttonStop.Visible = false;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// checkBoxXOR
			// 
			this.checkBoxXOR.Checked = true;
			this.checkBoxXOR.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxXOR.Location = new System.Drawing.Point(8, 400);
			this.checkBoxXOR.Name = "checkBoxXOR";
			this.checkBoxXOR.Size = new System.Drawing.Size(16, 16);
			this.checkBoxXOR.TabIndex = 5;
			this.checkBoxXOR.Text = "checkBoxXOR";
			this.checkBoxXOR.CheckedChanged += new System.EventHandler(this.checkBoxXOR_CheckedChanged);
			// 
			// labelXOR
			// 
			this.labelXOR.Location = new System.Drawing.Point(32, 400);
			this.labelXOR.Name = "labelXOR";
			this.labelXOR.Size = new System.Drawing.Size(80, 24);
			this.labelXOR.TabIndex = 6;
			this.labelXOR.Text = "XOR mode";
			// 
			// buttonNext
			// 
			this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNext.Location = new System.Drawing.Point(120, 400);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(64, 24);
			this.buttonNext.TabIndex = 8;
			this.buttonNext.Text = "Next";
			this.buttonNext.Visible = false;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// matrixControl1
			// 
			this.matrixControl1.Location = new System.Drawing.Point(0, 136);
			this.matrixControl1.Name = "matrixControl1";
			this.matrixControl1.Size = new System.Drawing.Size(256, 256);
			this.matrixControl1.TabIndex = 9;
			this.matrixControl1.XOR = true;
			// 
			// menuItemTestPattern
			// 
			this.menuItemTestPattern.Index = 2;
			this.menuItemTestPattern.Text = "Pattern";
			this.menuItemTestPattern.Click += new System.EventHandler(this.menuItemTestPattern_Click);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(256, 433);
			this.Controls.Add(this.matrixControl1);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.labelXOR);
			this.Controls.Add(this.checkBoxXOR);
			this.Controls.Add(this.buttonStop);
			this.Menu = this.mainMenu1;
			this.Name = "FormMain";
			this.Text = "RNGTest";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new FormMain());
		}

		/// <summary>
		/// Clears the matrix and all counts so that a newly started source begins from empty bars.
		/// </summary>
		private void Reset()
		{
			matrixControl1.Clear();
			for (int i=0;i<histogram.Length;i++)
			{
				histogram[i].Number=0;
				history[i]=0;
			}
		}


		delegate void DeviceWriteArrayHandler(byte[] data);
		delegate void DeviceWriteHandler(ushort x,ushort y);

		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			// Resets and stops every source before the dialog, so a cancelled dialog leaves
			// everything idle.
			Reset();
			
			if (device!=null)
			{
				device.Stop();
			}
			file.Stop();
			generator.Stop();

			buttonStop.Visible=true;

			OpenFileDialog fd=new OpenFileDialog();
			if (fd.ShowDialog()==DialogResult.OK)
			{
			file.Start(fd.FileName);
			}

		}

		private void menuItemReadDevice_Click(object sender, System.EventArgs e)
		{
			Reset();
			file.Stop();
			device.Stop();
			generator.Stop();
			buttonStop.Visible=true;
			device.Start();
		}

		/// <summary>
		/// Invoke runs the drawing on the UI thread and does not return until it finishes, so a
		/// source raising this event waits for each chunk to be drawn.
		/// </summary>
		private void OnDeviceWriteArray(byte[] data)
		{
			DeviceWriteArrayHandler d=new DeviceWriteArrayHandler(DoDeviceWriteArray);
			this.Invoke(d,new object[] {data});
		}



		private void DoDeviceWriteArray(byte[] data)
		{	
			
			matrixControl1.DrawArray(data);
			
		
			// Pumping messages here lets the form repaint and react to clicks such as Stop while
			// chunks keep arriving.
			Application.DoEvents();
			
			ushort i,j;
			
			// Bytes are read in pairs and j stops before Length-1, so a trailing odd byte is not
			// counted. For example, bytes 200 and 7 add one to bucket 25 and one to bucket 0.
			for (j=0;j<data.Length-1;j+=2)
			{
				i=data[j];
				ushort k=data[j+1];
				i/=8;
				k/=8;
				history[i]++;
				history[k]++;

			}

			ushort l;

			// The largest count becomes 1.0. Counts of 50 and 100 give bars of 0.5 and 1.0.
			int max=0;
			for (l=0;l<history.Length;l++)
			{
				if (history[l]>max) max=history[l];
					
			}

			for (l=0;l<histogram.Length;l++)
			{
				// Zero counts skip the division, so an all-zero history never divides by a zero
				// max.
				if (history[l]==0)
				{
					histogram[l].Number=0;
				}
				else 
				{	
					histogram[l].Number=(double)history[l]/max;
				}
			}



			Application.DoEvents();
		}

		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			if (device!=null) device.Stop();
			if (file!=null) file.Stop();
			if (generator!=null) generator.Stop();

			buttonStop.Visible=false;
		}

		private void checkBoxXOR_CheckedChanged(object sender, System.EventArgs e)
		{
				
			matrixControl1.XOR=checkBoxXOR.Checked;
		}

		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (device!=null) device.Stop();
			if (file!=null) file.Stop();
			if (generator!=null) generator.Stop();
			// Closing the form also releases a Pattern file still held open.
			if (fsBits!=null) fsBits.Close();
		}

		private void menuItemTestBent_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fd=new OpenFileDialog();
			string filename;
			if (fd.ShowDialog()==DialogResult.OK)
			{
				filename=fd.FileName;
			}
			else return;

			/* Copy file */

			Random rng=new Random();
			// The random prefix keeps the copy's name apart from the source when both sit in the
			// temp folder.
			string randomNumber=rng.Next(10000).ToString();
			
			string newFile=Path.Combine(Path.GetTempPath(),randomNumber+Path.GetFileName(filename));
			File.Copy(filename,newFile,true);

			FormSelectTestsBent f=new FormSelectTestsBent();
			if (f.ShowDialog()==DialogResult.Cancel)
			{
				// Cancelling the test selection removes the temp copy before returning.
				File.Delete(newFile);
				return;
			}


			FormWait wait=new FormWait();
			wait.Show();
			// The short pause lets the wait window come up, and the pass through the message queue
			// paints it before the blocking Execute call takes over the UI thread.
			Thread.Sleep(100);
			Application.DoEvents();
			
			CBentExecutor bent=new CBentExecutor();

			BentData results;
			// Execute runs on the UI thread, so the form does not respond until it returns.
			results=bent.Execute(newFile);


			File.Delete(newFile);
			wait.Close();

			FormBentResults fresults=new FormBentResults(results,f.bentSelection);
			fresults.ShowDialog();
			
		}

		private void menuItemTestDiehard_Click(object sender, System.EventArgs e)
			{
				/* Selecciono fitxer */

				OpenFileDialog fd=new OpenFileDialog();
				string filename;
				if (fd.ShowDialog()==DialogResult.OK)
				{
					filename=fd.FileName;
				}
				else return;

				FormselectTestsDie f=new FormselectTestsDie();

				// This default is kept when the selection dialog is not confirmed, and the tests
				// still run with it.
				string parameters="111111111111111";

				if (f.ShowDialog()==DialogResult.OK)
				{
					parameters=f.parameters;
				}

				/* Copy file */

					// This copy takes a fixed "x" prefix, unlike the Bent copy's random one, so two
					// runs on files with the same name share one copy path.
					string newFile=Path.Combine(Path.GetTempPath(),"x"+Path.GetFileName(filename));
				
				System.IO.File.Copy(filename,newFile,true);


				CDiehardExecutor die=new CDiehardExecutor();
				
				DiehardData results;
				results=die.Execute(newFile,parameters);

				System.IO.File.Delete(newFile);

				FormDieResults fresults=new FormDieResults(results);
				fresults.ShowDialog();

	

			}

		private void menuItemGenerate_Click(object sender, System.EventArgs e)
		{
			
			FormGenerate f=new FormGenerate();
		
			if (f.ShowDialog()!=DialogResult.OK) return;

			// Stop halts the generator after the chunk it is drawing.
			buttonStop.Visible=true;
			// This path takes its values from the dialog and starts the generator without calling
			// Reset or stopping the other sources.
			generator.Start(f.p,f.a_01,f.N);
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
		
			if (fsBits==null) 
			{
				buttonNext.Visible=false;
				return;
			}
			
			// Only whole 8192-byte pages are shown; a shorter tail hides Next, is never drawn, and
			// its file is closed.
			if ((fsBits.Length-fsBits.Position)<8192) 
			{	
				fsBits.Close();
				fsBits=null;
				buttonNext.Visible=false;
				return;
			}
			
			// 8192 bytes hold 65536 bits, as many as the 256-by-256 matrix control has pixels.
			byte[] data=new byte[8192];

			fsBits.Read(data,0,data.Length);

			BitArray ba=new BitArray(data);
			
			// The chessboard is drawn first and the page's bits are drawn over it.
			matrixControl1.DrawChessboard();
			matrixControl1.DrawBoolField(ba);
			
			Refresh();
		


		}
		
		private void menuItemTestPattern_Click(object sender, EventArgs e)
		{
			
			// The chessboard is drawn before the file is chosen, so it stays on screen even if the
			// dialog is cancelled.
			matrixControl1.DrawChessboard();


			/* Selecciono fitxer */

			OpenFileDialog fd=new OpenFileDialog();
			string filename;
			if (fd.ShowDialog()==DialogResult.OK)
			{
				filename=fd.FileName;
			}
			else return;
			
			// Any stream from an earlier Pattern run is closed before the new file replaces it.
			if (fsBits!=null) fsBits.Close();

			fsBits=new System.IO.FileStream(filename,FileMode.Open,FileAccess.Read);

			

			// A file shorter than one page is closed, and Next, finding no stream, hides itself.
			if (fsBits.Length<8192) 
			{
				fsBits.Close();
				fsBits=null;
				return;
			}

			byte[] data=new byte[8192];

			fsBits.Read(data,0,data.Length);

			BitArray ba=new  BitArray(data);
			matrixControl1.DrawBoolField(ba);
			Refresh();
			
			// Next is offered when at least one whole page remains; otherwise the stream is
			// closed right away, and Next, finding no stream, hides itself.
			if ((fsBits.Length-fsBits.Position)>=8192) 
			{	
				buttonNext.Visible=true;
			}
			else
			{
				fsBits.Close();
				fsBits=null;
			}

		}

	}

}
