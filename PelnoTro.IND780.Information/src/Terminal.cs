/*
 * Shows a borderless 320 by 220 screen with the terminal's date, time and running time, read once
 * in the constructor, and one softkey that closes it. The constructor's order matters:
 * InitializeComponent creates the labels that LoadTerminalData fills, and the softkey object is
 * allocated before keys are loaded onto it. Paint and KeyUp then rely on that object existing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoTro.IND780.Information
{
	/// <summary>
	/// Terminal recall: the terminal's date, time and running time, read when the screen opens.
	/// </summary>
	public class Terminal : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label_terminal_information;
		private System.Windows.Forms.Label label_date;
		private System.Windows.Forms.Label label_date_data;
		private System.Windows.Forms.Label label_time;
		private System.Windows.Forms.Label label_time_data;
		private System.Windows.Forms.Label label_running_time;
		private System.Windows.Forms.Label label_running_time_data;
		private PelnoTro.IND780.Softkeys.Softkeys mySoftkeys;
		/// <summary>
		/// Field initializers run before the constructor body, so the client is taken from
		/// InfoClass before LoadTerminalData reads through it.
		/// </summary>
		private PelnoTro.IND780.SharedDataClient.SDclient SD_client = InfoClass.SD_client;

		public Terminal()
		{
			InitializeComponent();

			LoadTerminalData();

			SoftkeysInitialization();
			RegisterSoftkeys();
		}

		private void LoadTerminalData()
		{
			label_date_data.Text = SD_client.ReadSharedData("xd0103");
			label_time_data.Text = SD_client.ReadSharedData("xd0104");

			// xp0113 counts minutes and is shown as h:mm; 135 gives "2:15", and a value that
			// cannot be parsed gives "0:00".
			int hour = 0;
			int min = 0;
			try
			{
				min = Int32.Parse(SD_client.ReadSharedData("xp0113"));
				hour = min / 60;
				min %= 60;
			}
			catch { }
			// D2 pads the minutes, so 61 minutes shows as 1:01 rather than 1:1.
			label_running_time_data.Text = hour.ToString() + ":" + min.ToString("D2");
		}

		private void SoftkeysInitialization()
		{
			mySoftkeys = new PelnoTro.IND780.Softkeys.Softkeys();
			mySoftkeys.AllocateSoftkeys(this, 175, @"Storage Card\Terminal\SKBMP\COLOR\");
		}

		private void RegisterSoftkeys()
		{
			mySoftkeys.LoadSoftkeys(0, 0, true, @"Storage Card\Terminal\SKBMP\COLOR\exit.bmp", TerminalExit);
			mySoftkeys.NumberOfLevels = 1;
			mySoftkeys.DisplaySoftKeys(0);
		}

		private void TerminalExit()
		{
			this.Close();
		}

		private void Terminal_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			mySoftkeys.DrawSoftkeyBorders(this);
		}

		private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Softkey actions such as TerminalExit fire on key release, through the dispatcher.
			// Key press only writes xc0134.
			mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
		}

		private void Common_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Each key press writes 1 to xc0134, whichever key it is.
			SD_client.SetSharedData("xc0134", "1");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label_terminal_information = new System.Windows.Forms.Label();
			this.label_date = new System.Windows.Forms.Label();
			this.label_date_data = new System.Windows.Forms.Label();
			this.label_time = new System.Windows.Forms.Label();
			this.label_time_data = new System.Windows.Forms.Label();
			this.label_running_time = new System.Windows.Forms.Label();
			this.label_running_time_data = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_terminal_information
			// 
			this.label_terminal_information.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.label_terminal_information.Location = new System.Drawing.Point(0, 0);
			this.label_terminal_information.Name = "label_terminal_information";
			this.label_terminal_information.Size = new System.Drawing.Size(320, 25);
			this.label_terminal_information.Text = "Terminal Information";
			this.label_terminal_information.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_date
			// 
			this.label_date.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_date.Location = new System.Drawing.Point(0, 50);
			this.label_date.Name = "label_date";
			this.label_date.Size = new System.Drawing.Size(160, 24);
			this.label_date.Text = "Date";
			this.label_date.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_date_data
			// 
			this.label_date_data.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_date_data.Location = new System.Drawing.Point(160, 50);
			this.label_date_data.Name = "label_date_data";
			this.label_date_data.Size = new System.Drawing.Size(160, 24);
			// 
			// label_time
			// 
			this.label_time.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_time.Location = new System.Drawing.Point(0, 75);
			this.label_time.Name = "label_time";
			this.label_time.Size = new System.Drawing.Size(160, 24);
			this.label_time.Text = "Time";
			this.label_time.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_time_data
			// 
			this.label_time_data.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_time_data.Location = new System.Drawing.Point(160, 75);
			this.label_time_data.Name = "label_time_data";
			this.label_time_data.Size = new System.Drawing.Size(160, 24);
			// 
			// label_running_time
			// 
			this.label_running_time.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_running_time.Location = new System.Drawing.Point(0, 100);
			this.label_running_time.Name = "label_running_time";
			this.label_running_time.Size = new System.Drawing.Size(160, 24);
			this.label_running_time.Text = "Running Time";
			this.label_running_time.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_running_time_data
			// 
			this.label_running_time_data.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_running_time_data.Location = new System.Drawing.Point(160, 100);
			this.label_running_time_data.Name = "label_running_time_data";
			this.label_running_time_data.Size = new System.Drawing.Size(160, 24);
			// 
			// Terminal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(320, 220);
			this.ControlBox = false;
			this.Controls.Add(this.label_running_time_data);
			this.Controls.Add(this.label_running_time);
			this.Controls.Add(this.label_time_data);
			this.Controls.Add(this.label_time);
			this.Controls.Add(this.label_date_data);
			this.Controls.Add(this.label_date);
			this.Controls.Add(this.label_terminal_information);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 20);
			this.Name = "Terminal";
			this.Text = "Terminal";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Terminal_Paint);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
