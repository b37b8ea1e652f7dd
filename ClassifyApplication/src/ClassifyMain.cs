/*
 * Main screen of a terminal application, built on a shared data server client and a two-level
 * softkey bar. The constructor creates the client, builds the controls, connects to the server
 * (the small corner label turns lime or red), then loads the softkeys. It reads the language
 * setting only when the connection is up. Each softkey opens a dialog form, pages the bar or calls
 * the client, and key releases are routed to the softkeys. GetString fetches display text for the
 * current language from a native DLL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;

using PelnoTro.IND780.SharedDataClient;
using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.Information;

// CLASSIFY APPLICATION

namespace Classify_Application
{
	/// <summary>
	/// Main form of the classify application.
	/// </summary>
	public class ClassifyMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Language index passed to GetTextString; it stays 0 unless GetLanguage runs.
		/// </summary>
		public static int language = 0; 
		
		public static SerialPort serialPort_1 = new SerialPort();
		public static SerialPort serialPort_2 = new SerialPort();

        private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label_ClassifyApplication;
		private System.Windows.Forms.Label label_connected;
		/// <summary>
		/// Static so the static GetLanguage can read through it; assigned once in the constructor.
		/// </summary>
		public static SDclient SD_client;
		private PelnoTro.IND780.Softkeys.Softkeys mySoftkeys;

		private System.ComponentModel.IContainer components = null;

		[DllImport("langtran.dll")]
		public static extern IntPtr GetTextString(int index, int language);

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				};
			};
			
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label_ClassifyApplication = new System.Windows.Forms.Label();
			this.label_connected = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_ClassifyApplication
			// 
			this.label_ClassifyApplication.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.label_ClassifyApplication.Location = new System.Drawing.Point(0, 64);
			this.label_ClassifyApplication.Name = "label_ClassifyApplication";
			this.label_ClassifyApplication.Size = new System.Drawing.Size(320, 48);
			this.label_ClassifyApplication.Text = "Classify Application";
			this.label_ClassifyApplication.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_connected
			// 
			this.label_connected.BackColor = System.Drawing.Color.Red;
			this.label_connected.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_connected.Location = new System.Drawing.Point(0, 0);
			this.label_connected.Name = "label_connected";
			this.label_connected.Size = new System.Drawing.Size(6, 6);
			this.label_connected.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ClassifyMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(320, 220);
			this.ControlBox = false;
			this.Controls.Add(this.label_connected);
			this.Controls.Add(this.label_ClassifyApplication);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 20);
			this.Name = "ClassifyMain";
			this.Text = "ClassifyMain";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ClassifyMain_Paint);
			this.GotFocus += new System.EventHandler(this.ClassifyMain_GotFocus);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ClassifyMain_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Ends the whole process from the closing event, so no code after Kill runs.
		/// </summary>
		private void ClassifyMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			System.Diagnostics.Process prog = System.Diagnostics.Process.GetCurrentProcess();
  
			prog.Kill();
		}

		/// <summary>
		/// Order matters: SharedDataServerConnect needs both SD_client and label_connected, and
		/// RegisterSoftkeys needs the object created in SoftkeysInitialization.
		/// </summary>
		public ClassifyMain()
		{
			SD_client = new SDclient();
			
			InitializeComponent();

			SharedDataServerConnect();

			SoftkeysInitialization();
			
			RegisterSoftkeys();

			// Checks the client's status flag instead of the ignored return value of
			// SharedDataServerConnect.
			if (SD_client.GetSharedDataConnectionStatus) GetLanguage();
		}

		private bool SharedDataServerConnect()
		{
			// A return of 0 means connected; any other value is treated as a failure.
			int retval = SD_client.ConnectToSharedDataServer("admin", "");
			
			if(retval == 0)
			{
				// CONNECTION ON //
				label_connected.BackColor = Color.Lime;
				label_connected.Refresh();
				return true;
			}
			else
			{
				// CONNECTION OFF //
				label_connected.BackColor = Color.Red;
				label_connected.Refresh();
				return false;
			}
		}

		private void SoftkeysInitialization()
		{
			mySoftkeys = new PelnoTro.IND780.Softkeys.Softkeys();

			mySoftkeys.AllocateSoftkeys(this, 175, @"Storage Card\Terminal\SKBMP\COLOR\");
		}

		private void RegisterSoftkeys()
		{
			// First argument is the level and second the position (levels 0 and 1, positions 0 to
			// 4); position 4 on both levels pages the bar, and slot 1,1 is left disabled with no
			// handler.
			mySoftkeys.LoadSoftkeys(0,0,true,
				@"Storage Card\Terminal\SKBMP\COLOR\exit.bmp",ClassifyExit); 

			mySoftkeys.LoadSoftkeys(0,1,true,
				@"Storage Card\Terminal\SKBMP\COLOR\classifyColors.bmp",ClassifyColors); 

			mySoftkeys.LoadSoftkeys(0,2,true,
				@"Storage Card\Terminal\SKBMP\COLOR\classifyThresholds.bmp",ClassifyThresholds); 

			mySoftkeys.LoadSoftkeys(0,3,true,
				@"Storage Card\Terminal\SKBMP\COLOR\info.bmp",ClassifyInfo); 

			mySoftkeys.LoadSoftkeys(0,4,true,
				@"Storage Card\Terminal\SKBMP\COLOR\advance.bmp",ClassifyNextSoftkeyLevel); 

			mySoftkeys.LoadSoftkeys(1,0,true,
				@"Storage Card\Terminal\SKBMP\COLOR\com.bmp",ClassifyComConfigure); 

			mySoftkeys.LoadSoftkeys(1,1,false,
				"",null); 

			mySoftkeys.LoadSoftkeys(1,2,true,
				@"Storage Card\Terminal\SKBMP\COLOR\start.bmp",ClassifyStart); 

			mySoftkeys.LoadSoftkeys(1,3,true,
				@"Storage Card\Terminal\SKBMP\COLOR\stop.bmp",ClassifyKillSetup); 

			mySoftkeys.LoadSoftkeys(1,4,true,
				@"Storage Card\Terminal\SKBMP\COLOR\advance.bmp",ClassifyNextSoftkeyLevel); 

			mySoftkeys.NumberOfLevels = 2;

			// Level 0 is shown first; DisplayNextSoftkeyLevel moves between the two levels.
			mySoftkeys.DisplaySoftKeys(0);
		}

		private void ClassifyExit()
		{
			//  kill application
			Close();
		}


		private void ClassifyColors()
		{
			// Refresh paints "Loading..." before the blocking ShowDialog; ClassifyMain_GotFocus
			// puts the title back when this form regains focus.
			label_ClassifyApplication.Text = "Loading...";
			Refresh();
			new Form1().ShowDialog();
		}

		private void ClassifyInfo()
		{
			label_ClassifyApplication.Text = "Loading...";
			Refresh();
			InfoClass myclass = new InfoClass();
		}

	
		private void ClassifyThresholds()
		{
			label_ClassifyApplication.Text = "Loading...";
			Refresh();
			new Form2().ShowDialog();
		}

		private void ClassifyStart()
		{
			label_ClassifyApplication.Text = "Loading...";
			Refresh();
			new Form3().ShowDialog();
		}

		private void ClassifyNextSoftkeyLevel()
		{
			mySoftkeys.DisplayNextSoftkeyLevel();
		}

		private void ClassifyComConfigure()
		{

			label_ClassifyApplication.Text = "Loading...";
			Refresh();
			new Form4().ShowDialog();
		}

		private void ClassifyKillSetup()
		{
			SD_client.KillSetup();
		}

		private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Softkeys act on key release, with the key code passed as an int.
			mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
		}

		private void Common_KeyDown(object sender, KeyEventArgs e)
		{	
			// Every key press, whatever the key, writes "1" to xc0134 on the server.
			SD_client.SetSharedData("xc0134", "1");
		}

		private void ClassifyMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			mySoftkeys.DrawSoftkeyBorders(this);
		}

		private void ClassifyMain_GotFocus(object sender, System.EventArgs e)
		{
			label_ClassifyApplication.Text = "Classify Application";
		}

		/// <summary>
		/// Runs from the constructor once connected; without a connection the language stays 0.
		/// Int32.Parse throws if xs0115 does not hold an integer.
		/// </summary>
		private static void GetLanguage()
		{			
			//get language
			language = Int32.Parse(SD_client.ReadSharedData("xs0115"));
		}

		/// <summary>
		/// Marshal.PtrToStringUni reads a null-terminated UTF-16 string from the native pointer,
		/// and a zero pointer gives null.
		/// </summary>
		public static string GetString(int Number)
		{
			//Get pointer to string
			IntPtr ptr = GetTextString( Number, language);
			//Convert pointer for managed use
			return Marshal.PtrToStringUni(ptr);
		}

	}
}
