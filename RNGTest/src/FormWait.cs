using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RNGTest
{
	/// <summary>
	/// Small window shown while the Bent test runs.
	/// </summary>
	public class FormWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelWait;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormWait()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelWait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelWait
			// 
			this.labelWait.Location = new System.Drawing.Point(16, 16);
			this.labelWait.Name = "labelWait";
			this.labelWait.Size = new System.Drawing.Size(208, 24);
			this.labelWait.TabIndex = 0;
			this.labelWait.Text = "Please wait, the test is running...";
			this.labelWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormWait
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 56);
			this.Controls.Add(this.labelWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormWait";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wait";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
