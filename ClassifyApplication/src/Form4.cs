/*
 * Lets the user edit serial port settings that are stored as six shared-data values, then opens or
 * closes the matching port object held by ClassifyMain. At construction each combo box is filled
 * from its shared-data key. Each combo box writes its value back to that key when it loses focus.
 * The Connect and Disconnect softkeys read those keys again, not the combo boxes, when they set up
 * or close the port. Key handlers move focus between the combo boxes with Enter, open and close
 * drop-downs with Right and Left, and pass other keys to the softkey dispatcher.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;

using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.SharedDataClient;



namespace Classify_Application
{
public class Form4 : System.Windows.Forms.Form 
 {
        /// <summary>
        /// Combo box message sent through SendMessage: a wParam of 1 opens the drop-down list and 0
        /// closes it.
        /// </summary>
        public const int CB_SHOWDROPDOWN = 0x014F;  // 335
        /// <summary>
        /// Native SendMessage from coredll.dll; the window handle is passed as an int taken from
        /// Handle.ToInt32().
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        public extern static int SendMessage(int hWnd, int msg,    int wParam, IntPtr lParam);

        private PelnoTro.IND780.Softkeys.Softkeys mySoftkeys;
        /// <summary>
        /// Shares ClassifyMain's client, so connection state and every value read or written here
        /// are the same ones the rest of the application sees.
        /// </summary>
        SDclient SD_client = ClassifyMain.SD_client;

        /// <summary>
        /// Set while the Control key is down and cleared when it is released; while it is set,
        /// other KeyDown events are marked handled.
        /// </summary>
        bool CtrlKeyPressed = false;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.Label label_com_port_parameters;
        private System.Windows.Forms.Label label_com_port;
        private System.Windows.Forms.Label label_baud;
        private System.Windows.Forms.Label label_data_bits_parity;
        private System.Windows.Forms.Label label_flow_control;
        private System.Windows.Forms.Label label_stop_bits;

        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.ComboBox comboBox_com_port;
        private System.Windows.Forms.ComboBox comboBox_data_bits;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.ComboBox comboBox_stop_bits;
        private System.Windows.Forms.ComboBox comboBox_flow_control;

        /// <summary>
        /// Filled by Load_ComboBoxSelections in the order port, baud, data bits, parity, stop bits,
        /// flow control, so index i always pairs with sdArray[i]; the key and focus handlers depend
        /// on this order.
        /// </summary>
        private System.Windows.Forms.ComboBox[] cbArray = new System.Windows.Forms.ComboBox[6];
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label_connected;
        private System.Windows.Forms.Label label_connection_status;

        /// <summary>
        /// Shared-data keys for the six combo boxes, matched by index; index 0 stores the port name
        /// text and the others store a selected index as a string.
        /// </summary>
        string[] sdArray = { "az0201", "ax0202", "ax0203", "ax0204", "ax0205", "ax0206" };
        private System.ComponentModel.IContainer components = null;

	    public Form4()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
            

            // The indicator starts red from the designer and turns lime only if the shared-data
            // link is up when the form is built; it is not refreshed afterwards.
            if (SD_client.GetSharedDataConnectionStatus)
                label_connected.BackColor = Color.Lime;


            // Softkeys must be allocated before they are registered, and cbArray must be filled
            // before any key or focus event reaches the handlers below.
            SoftkeysInitialization();
            RegisterSoftkeys();
            Load_ComboBoxSelections();
            comboBox_com_port.Focus();
            
		}

        /// <summary>
        /// Selects each combo box's entry from its stored shared-data value and records the combo
        /// boxes in cbArray.
        /// </summary>
        private void Load_ComboBoxSelections()
        {
            System.Windows.Forms.ComboBox[] combo_box_array =
                   {comboBox_com_port, comboBox_baud, comboBox_data_bits, comboBox_parity,
                        comboBox_stop_bits, comboBox_flow_control};
            
             for (int i = 0; i < combo_box_array.Length; i++)
            {
                int n = 0;
                string value = string.Empty;
                cbArray[i] = combo_box_array[i];
                value = SD_client.ReadSharedData(sdArray[i]);
                // The port is stored as text, so anything other than COM1 or COM2 leaves that
                // combo box without a selection.
                if (i == 0)           // com port
                {
                    if (value == "COM1")
                        cbArray[i].SelectedIndex = 0;
                    else if (value == "COM2")
                        cbArray[i].SelectedIndex = 1;
                    else
                        continue;
                }
                else
                {
                    // A value that fails to parse, such as an empty string, falls back to index 0.
                    try
                    {
                        n = Int32.Parse(value);
                    }
                    catch
                    {
                        n = 0;
                    }
                    // An index the combo box rejects falls back to its first entry; for example, a
                    // stored baud value of "12" with ten items selects 300.
                    try
                    {
                        cbArray[i].SelectedIndex = n;
                    }
                    catch
                    {
                        cbArray[i].SelectedIndex = 0;
                    }

                }



                
            }


        }

        private void SoftkeysInitialization()
        {
            mySoftkeys = new Softkeys();
            // Prepares the softkey area on this form, with bitmaps taken from the given folder.
            mySoftkeys.AllocateSoftkeys(this, 175, @"Storage Card\Terminal\SKBMP\COLOR\");
       
        }

        private void RegisterSoftkeys()
        {
            // Binds softkey positions 0, 1 and 2 on the main level to Exit, Connect and
            // Disconnect; each one calls its delegate when the dispatcher reports its key.
            mySoftkeys.LoadSoftkeys((int)Softkeys.LevelId.Main, 0, true,
            @"Storage Card\Terminal\SKBMP\COLOR\exit.bmp",
            new Softkeys.mySKMethodDelegate(this.ComConfigureExit));
            mySoftkeys.LoadSoftkeys((int)Softkeys.LevelId.Main, 1, true,
            @"Storage Card\Terminal\SKBMP\COLOR\connect.bmp",
            new Softkeys.mySKMethodDelegate(this.ComConnect));
            mySoftkeys.LoadSoftkeys((int)Softkeys.LevelId.Main, 2, true,
            @"Storage Card\Terminal\SKBMP\COLOR\disconnect.bmp",
            new Softkeys.mySKMethodDelegate(this.ComDisconnect));
            mySoftkeys.NumberOfLevels = 1;
            mySoftkeys.DisplaySoftKeys((int)Softkeys.LevelId.Main);
        }
        /// <summary>
        /// Reads every setting from the shared-data keys, which hold whatever the combo boxes last
        /// wrote when they lost focus, and applies the settings to the chosen port.
        /// </summary>
        void ComConnect()
        {

            // Each array is indexed by a stored combo index; for example, a stored baud value of
            // "5" gives 9600 and a stored stop-bit value of "1" gives OnePointFive.
            int[] baud_array = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200, 999999 };
            Parity[] parity_array = { Parity.None, Parity.Even, Parity.Odd, Parity.Mark, Parity.Space };
            StopBits[] stopbit_array = { StopBits.One, StopBits.OnePointFive, StopBits.Two };


            string value = "";
            System.IO.Ports.SerialPort serialPort = null;
            // Parse errors, indexes outside the arrays (including -1 stored for an empty
            // selection) and exceptions from setting port properties all land here as a serial
            // port error.
            try
            {
                value = ClassifyMain.SD_client.ReadSharedData(sdArray[0]);

                // Select serial port
                if (value == "COM1")
                    serialPort = ClassifyMain.serialPort_1;
                else if (value == "COM2")
                    serialPort = ClassifyMain.serialPort_2;
                else
                {
                    label_connection_status.Text = "Invalid Port Name";
                    label_connection_status.ForeColor = System.Drawing.Color.Red;
                    return;
                }
            
                // Close port to change parameters, then test them

                if (serialPort.IsOpen)
                    serialPort.Close();

                // Set port name then parameters

                if (value == "COM1")   //Serial port 1
                    serialPort.PortName = "COM1:";
                else                     //Serial port 2
                    serialPort.PortName = "COM2:";

                serialPort.BaudRate =
                    baud_array[Int32.Parse(ClassifyMain.SD_client.ReadSharedData(sdArray[1]))];
                // A stored value of "0" (the first item, "7") gives 7 data bits; any other value
                // gives 8. TrimEnd drops trailing whitespace before the comparison.
                serialPort.DataBits =
                    (ClassifyMain.SD_client.ReadSharedData(sdArray[2]).TrimEnd() == "0" ? 7 : 8);
                serialPort.Parity =
                    parity_array[Int32.Parse(ClassifyMain.SD_client.ReadSharedData(sdArray[3]))];
                serialPort.StopBits =
                    stopbit_array[Int32.Parse(ClassifyMain.SD_client.ReadSharedData(sdArray[4]))];
                // As with data bits, "0" selects no handshake and any other value selects
                // XOn/XOff.
                serialPort.Handshake =
                    (ClassifyMain.SD_client.ReadSharedData(sdArray[5]).TrimEnd() == "0" ? Handshake.None : Handshake.XOnXOff);
                // Timeouts are in milliseconds: reads wait up to 10 seconds and writes up to half
                // a second.
                serialPort.ReadTimeout = 10000;
                serialPort.WriteTimeout = 500;




                try
                {
                    serialPort.Open();
                }
                catch
                {
                    label_connection_status.Text = "Serial Port Error";
                    label_connection_status.ForeColor = System.Drawing.Color.Red;
                    return;
                }
            }
            catch
            {
                label_connection_status.Text = "Serial Port Error";
                label_connection_status.ForeColor = System.Drawing.Color.Red;
                return;
            }
            
            // Only reached after Open has succeeded, because every failure path returns early.
            label_connection_status.Text = "Serial Port Open";
            label_connection_status.ForeColor = System.Drawing.Color.Lime;

          
            

            
        }
        /// <summary>
        /// Picks the port the same way as ComConnect; if that port is already closed, the status
        /// text is left as it was.
        /// </summary>
        void ComDisconnect()
        {
            string value = ClassifyMain.SD_client.ReadSharedData(sdArray[0]);
            SerialPort serialPort = null;

            if (value == "COM1")   //Serial port 1
                serialPort = ClassifyMain.serialPort_1;
            else if (value == "COM2")                     //Serial port 2
                serialPort = ClassifyMain.serialPort_2;
            else
            {
                label_connection_status.Text = "Invalid Port Name";
                label_connection_status.ForeColor = System.Drawing.Color.Red;
                return;
            }
            
            
            if (serialPort.IsOpen)
            {
                serialPort.Close();

                label_connection_status.Text = "Serial Port Closed";
                label_connection_status.ForeColor = System.Drawing.Color.Blue;

            }
        }
       
        



       

        /// <summary>
        /// Closes the form, which tears down its controls through Dispose.
        /// </summary>
        void ComConfigureExit()
        {
            Close();
        }

        private void Common_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                CtrlKeyPressed = true;
            }
            else
            {
                ClassifyMain.SD_client.SetSharedData("xc0134", "1");   // Indicate CV_MASK_KEYBOARD
                // Enter only moves on: under Mono its character would clear the combo's selection.
                if (e.KeyCode == Keys.Return)
                    e.SuppressKeyPress = true;
                // While Control is held, marking the key handled stops the combo box from acting
                // on it.
                if (CtrlKeyPressed)
                    e.Handled = true;
            }

            return;
        }

        /// <summary>
        /// Handles key releases for every combo box: Enter and the arrow keys drive navigation, and
        /// all other keys go to the softkey dispatcher as key codes.
        /// </summary>
        private void Common_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                CtrlKeyPressed = false;
            
            if (sender is System.Windows.Forms.ComboBox)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Moves focus to the next combo box in cbArray order and wraps around; for
                    // example, releasing Enter on flow control (index 5) gives i = 6, which equals
                    // the length, so focus returns to the port box.
                    for (int i = 0; i < cbArray.Length; i++)
                    {
                        if (cbArray[i].Focused)
                        {
                            i++;
                            if (i == cbArray.Length)
                                i = 0;
                            cbArray[i].Focus();
                            // Ends the scan right after moving focus, so the incremented index is
                            // not examined again.
                            break;
                         }   
                    }
                }
                else if (e.KeyCode == Keys.Right)
                {
                    // Right arrow opens the drop-down list of the combo box that raised the event,
                    // and Left arrow closes it.
                    SendMessage(((System.Windows.Forms.ComboBox)sender).Handle.ToInt32(),
                    CB_SHOWDROPDOWN, 1, System.IntPtr.Zero);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Left)
                {
                    SendMessage(((System.Windows.Forms.ComboBox)sender).Handle.ToInt32(),
                    CB_SHOWDROPDOWN, 0, System.IntPtr.Zero);
                    e.Handled = true;
                }
                else
                {
                    mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
                }
            }
            else
            {
                // Key releases from any control that is not a combo box go straight to the
                // softkeys.
                mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
               
            }
             

        }

        /// <summary>
        /// Redraws the softkey borders on every paint, so they reappear after the form is
        /// repainted.
        /// </summary>
        private void Form4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            mySoftkeys.DrawSoftkeyBorders(this);

        }

        /// <summary>
        /// Writes the combo box that lost focus back to its shared-data key.
        /// </summary>
        private void common_combobox_LostFocus(object sender, EventArgs e)
        {
            for (int i = 0; i < cbArray.Length; i++)
            {
                if (sender == cbArray[i])
                {
                    // The port box stores its Text, which includes typed text because of the
                    // DropDown style; the others store SelectedIndex, for example "5" for 9600
                    // baud or "-1" when nothing is selected.
                    if (i == 0)                     // this is the com_port combo box
                        ClassifyMain.SD_client.SetSharedData(sdArray[i], ((System.Windows.Forms.ComboBox)sender).Text);
                    else
                        ClassifyMain.SD_client.SetSharedData(sdArray[i], ((System.Windows.Forms.ComboBox)sender).SelectedIndex.ToString());
                }
            }
 
         }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose and when the container exists;
            // the base form disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label_com_port_parameters = new System.Windows.Forms.Label();
            this.label_com_port = new System.Windows.Forms.Label();
            this.label_baud = new System.Windows.Forms.Label();
            this.label_data_bits_parity = new System.Windows.Forms.Label();
            this.label_flow_control = new System.Windows.Forms.Label();
            this.label_stop_bits = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.comboBox_com_port = new System.Windows.Forms.ComboBox();
            this.comboBox_data_bits = new System.Windows.Forms.ComboBox();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.comboBox_stop_bits = new System.Windows.Forms.ComboBox();
            this.comboBox_flow_control = new System.Windows.Forms.ComboBox();
            this.label_status = new System.Windows.Forms.Label();
            this.label_connected = new System.Windows.Forms.Label();
            this.label_connection_status = new System.Windows.Forms.Label();


            this.SuspendLayout();
            // 
            // label_com_port_parameters
            // 
            this.label_com_port_parameters.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_com_port_parameters.Location = new System.Drawing.Point(60, 0);
            this.label_com_port_parameters.Name = "label_com_port_parameters";
            this.label_com_port_parameters.Size = new System.Drawing.Size(200, 24);
            this.label_com_port_parameters.Text = "Com Port Parameters";
            this.label_com_port_parameters.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_com_port
            // 
            this.label_com_port.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_com_port.Location = new System.Drawing.Point(0, 25);
            this.label_com_port.Name = "label_com_port";
            this.label_com_port.Size = new System.Drawing.Size(160, 24);
            this.label_com_port.Text = "Com Port";
            this.label_com_port.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_baud
            // 
            this.label_baud.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_baud.Location = new System.Drawing.Point(0, 50);
            this.label_baud.Name = "label_baud";
            this.label_baud.Size = new System.Drawing.Size(160, 24);
            this.label_baud.Text = "Baud";
            this.label_baud.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_data_bits_parity
            // 
            this.label_data_bits_parity.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_data_bits_parity.Location = new System.Drawing.Point(0, 75);
            this.label_data_bits_parity.Name = "label_data_bits_parity";
            this.label_data_bits_parity.Size = new System.Drawing.Size(160, 24);
            this.label_data_bits_parity.Text = "Data Bits / Parity";
            this.label_data_bits_parity.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_flow_control
            // 
            this.label_flow_control.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_flow_control.Location = new System.Drawing.Point(0, 125);
            this.label_flow_control.Name = "label_flow_control";
            this.label_flow_control.Size = new System.Drawing.Size(160, 24);
            this.label_flow_control.Text = "Flow Control";
            this.label_flow_control.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_stop_bits
            // 
            this.label_stop_bits.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_stop_bits.Location = new System.Drawing.Point(0, 100);
            this.label_stop_bits.Name = "label_stop_bits";
            this.label_stop_bits.Size = new System.Drawing.Size(160, 24);
            this.label_stop_bits.Text = "Stop Bits";
            this.label_stop_bits.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_baud.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_baud.Items.Add("300");
            this.comboBox_baud.Items.Add("600");
            this.comboBox_baud.Items.Add("1200");
            this.comboBox_baud.Items.Add("2400");
            this.comboBox_baud.Items.Add("4800");
            this.comboBox_baud.Items.Add("9600");
            this.comboBox_baud.Items.Add("19200");
            this.comboBox_baud.Items.Add("38400");
            this.comboBox_baud.Items.Add("57600");
            this.comboBox_baud.Items.Add("115200");
            this.comboBox_baud.Location = new System.Drawing.Point(160, 50);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(100, 22);
            this.comboBox_baud.TabIndex = 6;
            this.comboBox_baud.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_baud.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_baud.KeyDown += new KeyEventHandler(Common_KeyDown);
            // 
            // comboBox_com_port
            // 
            this.comboBox_com_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_com_port.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_com_port.Items.Add("COM1");
            this.comboBox_com_port.Items.Add("COM2");
            this.comboBox_com_port.Location = new System.Drawing.Point(160, 25);
            this.comboBox_com_port.Name = "comboBox_com_port";
            this.comboBox_com_port.Size = new System.Drawing.Size(100, 22);
            this.comboBox_com_port.TabIndex = 7;
            this.comboBox_com_port.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_com_port.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_com_port.KeyDown += new KeyEventHandler(Common_KeyDown);
            // 
            // comboBox_data_bits
            // 
            this.comboBox_data_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_data_bits.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_data_bits.Items.Add("7");
            this.comboBox_data_bits.Items.Add("8");
            this.comboBox_data_bits.Location = new System.Drawing.Point(160, 75);
            this.comboBox_data_bits.Name = "comboBox_data_bits";
            this.comboBox_data_bits.Size = new System.Drawing.Size(50, 22);
            this.comboBox_data_bits.TabIndex = 15;
            this.comboBox_data_bits.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_data_bits.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_data_bits.KeyDown += new KeyEventHandler(Common_KeyDown);
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_parity.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_parity.Items.Add("None");
            this.comboBox_parity.Items.Add("Even");
            this.comboBox_parity.Items.Add("Odd");
            this.comboBox_parity.Items.Add("Mark");
            this.comboBox_parity.Items.Add("Space");
            this.comboBox_parity.Location = new System.Drawing.Point(210, 75);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(100, 22);
            this.comboBox_parity.TabIndex = 9;
            this.comboBox_parity.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_parity.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_parity.KeyDown += new KeyEventHandler(Common_KeyDown);
            // 
            // comboBox_stop_bits
            // 
            this.comboBox_stop_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_stop_bits.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_stop_bits.Items.Add("1");
            this.comboBox_stop_bits.Items.Add("1.5");
            this.comboBox_stop_bits.Items.Add("2");
            this.comboBox_stop_bits.Location = new System.Drawing.Point(160, 100);
            this.comboBox_stop_bits.Name = "comboBox_stop_bits";
            this.comboBox_stop_bits.Size = new System.Drawing.Size(50, 22);
            this.comboBox_stop_bits.TabIndex = 10;
            this.comboBox_stop_bits.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_stop_bits.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_stop_bits.KeyDown += new KeyEventHandler(Common_KeyDown);
            // 
            // comboBox_flow_control
            // 
            this.comboBox_flow_control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_flow_control.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.comboBox_flow_control.Items.Add("None");
            this.comboBox_flow_control.Items.Add("Xon / Xoff");
            this.comboBox_flow_control.Location = new System.Drawing.Point(160, 125);
            this.comboBox_flow_control.Name = "comboBox_flow_control";
            this.comboBox_flow_control.Size = new System.Drawing.Size(100, 22);
            this.comboBox_flow_control.TabIndex = 11;
            this.comboBox_flow_control.LostFocus += new System.EventHandler(common_combobox_LostFocus);
            this.comboBox_flow_control.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.comboBox_flow_control.KeyDown += new KeyEventHandler(Common_KeyDown);




            




            // 
            // label_status
            // 
            this.label_status.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_status.Location = new System.Drawing.Point(0, 150);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(160, 24);
            this.label_status.Text = "Connection Status";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //label_connected
            this.label_connected.BackColor = System.Drawing.Color.Red;
            this.label_connected.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_connected.Location = new System.Drawing.Point(0, 0);
            this.label_connected.Name = "label_connected";
            this.label_connected.Size = new System.Drawing.Size(6, 6);
            this.label_connected.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_connection_status
            // 
            this.label_connection_status.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_connection_status.Location = new System.Drawing.Point(160, 150);
            this.label_connection_status.Name = "label_connection_status";
            this.label_connection_status.Size = new System.Drawing.Size(160, 24);
            this.label_connection_status.Text = "Unknown ";
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.ControlBox = false;
            this.Controls.Add(this.label_connection_status);
            this.Controls.Add(this.label_connected);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.comboBox_flow_control);
            this.Controls.Add(this.comboBox_stop_bits);
            this.Controls.Add(this.comboBox_parity);
            this.Controls.Add(this.comboBox_data_bits);
            this.Controls.Add(this.comboBox_com_port);
            this.Controls.Add(this.comboBox_baud);
            this.Controls.Add(this.label_stop_bits);
            this.Controls.Add(this.label_flow_control);
            this.Controls.Add(this.label_data_bits_parity);
            this.Controls.Add(this.label_baud);
            this.Controls.Add(this.label_com_port);
            this.Controls.Add(this.label_com_port_parameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 20);
            this.Paint += new PaintEventHandler(Form4_Paint);
            this.Name = "Form4";
            this.Text = "Form4";
            this.ResumeLayout(false);

            

        }
        #endregion
         
    }
}
