/*
 * Runs a terminal screen that connects to a shared-data server, shows a live weight, and drives an
 * output from softkeys. The constructor connects, registers a change callback for one shared-data
 * name, then allocates and loads softkeys. When that callback fires, the form marshals it onto its
 * UI thread, and UpdateWeight builds the weight label from the pushed value plus a second value
 * read on demand. Key releases are forwarded to the Softkeys object, which calls the
 * ShowInformation, DiscreteOutputOn or DiscreteOutputOff handlers loaded for it, and each paint
 * redraws the softkey borders.
 */
using System.Windows.Forms;

using PelnoTro.IND780.SharedDataClient;
using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.Information;

namespace MyFirstCustomApplication
{
    public partial class Form1 : Form
    {

        //-----------------------------------------------------------------------------------------
        // Global variables
        //-----------------------------------------------------------------------------------------

        SDclient sdClient = new SDclient();
        /// <summary>
        /// Shared by the constructor, the paint handler and the key handler; softkeys must be
        /// allocated before they are loaded, drawn or dispatched.
        /// </summary>
        Softkeys mySoftkeys = new Softkeys();


        //-----------------------------------------------------------------------------------------
    	// Constructor 
		//-----------------------------------------------------------------------------------------
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			// Writes the connection result into a label, so it has to run after
			// InitializeComponent has created the labels.
			ConnectToSDclient();

			RegisterCallbacks();

			SoftkeysInitialization();

			RegisterSoftkeys();
        }
		//-----------------------------------------------------------------------------------------
		//	Connect to sdClient Method
		//-----------------------------------------------------------------------------------------
		private void ConnectToSDclient()
		{
			// A return of 0 is shown as a successful connection; any other value is shown as a
			// failure.
			int pswdLevel = sdClient.ConnectToSharedDataServer("admin","");
			if(pswdLevel == 0)

					lbl_terminal_info_data.Text = "SD Server Connection Successful";
			else
					lbl_terminal_info_data.Text = "SD Server Connection Failed";		
		}
		//-----------------------------------------------------------------------------------------
		//	Register callback & method
		//-----------------------------------------------------------------------------------------
		private void RegisterCallbacks()
		{
			// Subscribes MyWeightUpdateCallback to changes of this one shared-data name; no other
			// name is subscribed.
			sdClient.RegisterCallback(new SDclient.MyCallbackDelegate(this.MyWeightUpdateCallback), "wt0102");

		}
		//-----------------------------------------------------------------------------------------
		//	Weight Update Callback
		//-----------------------------------------------------------------------------------------
		public void MyWeightUpdateCallback(string sdName, string sdValue)
		{
			// Invoke runs UpdateWeight on the thread that owns the form and waits for it, so the
			// label is only touched from the UI thread as WinForms requires.
			this.Invoke(new SDclient.MyCallbackDelegate(this.UpdateWeight), new object[] {sdName, sdValue});
		}
		//-----------------------------------------------------------------------------------------
		//	UpdateWeight Method
		//-----------------------------------------------------------------------------------------
		public void UpdateWeight(string sdName, string sdValue)
		{
			// Joins the pushed value, a space and a value read now from another name; for example
			// "12.5" and "x" give "12.5 x".
			lbl_weight_data.Text = sdValue + " " + sdClient.ReadSharedData("wt0103");	
		}
		//-----------------------------------------------------------------------------------------
		//	SoftkeysInitialize Method
		//-----------------------------------------------------------------------------------------
		private void SoftkeysInitialization()
		{
			// Uses the same bitmap folder that RegisterSoftkeys loads its images from.
			mySoftkeys.AllocateSoftkeys(this,195,"Storage Card\\Terminal\\SKBMP\\COLOR\\");
		}
		//-----------------------------------------------------------------------------------------
		//	Form Paint Method
		//-----------------------------------------------------------------------------------------
		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Runs on every repaint, so the borders come back whenever the form is redrawn.
			mySoftkeys.DrawSoftkeyBorders(this);

		}
		//-----------------------------------------------------------------------------------------
		//	Register Softkeys
		//-----------------------------------------------------------------------------------------
		private void RegisterSoftkeys()
		{
			// Each call binds a bitmap file and a handler to the slot named by the two leading
			// numbers; all three share 0 as the first, the same value later passed to
			// DisplaySoftKeys.
			mySoftkeys.LoadSoftkeys(0,0,true,"Storage Card\\Terminal\\SKBMP\\COLOR\\info.bmp",new Softkeys.mySKMethodDelegate(this.ShowInformation));
			mySoftkeys.LoadSoftkeys(0,3,true,"Storage Card\\Terminal\\SKBMP\\COLOR\\output on.bmp",new Softkeys.mySKMethodDelegate(this.DiscreteOutputOn));
			mySoftkeys.LoadSoftkeys(0,4,true,"Storage Card\\Terminal\\SKBMP\\COLOR\\output off.bmp",new Softkeys.mySKMethodDelegate(this.DiscreteOutputOff));
			mySoftkeys.NumberOfLevels = 1;
			mySoftkeys.DisplaySoftKeys(0);

		
		} 
		//-----------------------------------------------------------------------------------------
		//	ShowInformation Method
		//-----------------------------------------------------------------------------------------
		private void ShowInformation()
		{
			InfoClass m_infoClass = new InfoClass();

		}
		//-----------------------------------------------------------------------------------------
		//	DiscreteOutputOn Method
		//-----------------------------------------------------------------------------------------
		private void DiscreteOutputOn()
		{
			// DiscreteOutputOff writes "0" to the same name; the label is set right after the
			// write without reading the value back.
			sdClient.SetSharedData("di0505", "1");
			lbl_terminal_info_data.Text = "Output 0.5.1 should be ON";
		
		}
		//-----------------------------------------------------------------------------------------
		//	DiscreteOutputOff Method
		//-----------------------------------------------------------------------------------------
		private void DiscreteOutputOff()
		{
			sdClient.SetSharedData("di0505", "0");
			lbl_terminal_info_data.Text = "Output 0.5.1 should be OFF";
		}
		//-----------------------------------------------------------------------------------------
		//	Form_OnKeyUp dispatcher
		//-----------------------------------------------------------------------------------------
		private void Form1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			// Every key release on the form is passed on as an int key code, and the Softkeys
			// object chooses which loaded handler, if any, to call.
			mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
		} 

    }
}
