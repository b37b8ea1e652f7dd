/*
 * Shows the live weight of the active scale, read through the shared-data client. The display is
 * coloured by the first of twelve configured thresholds the reading falls under, and a matching
 * "Class n" label is shown. When the client is connected, the constructor loads the thresholds and
 * colour indexes and registers per-value callbacks for two scales plus one grouped weight
 * callback. It also starts a one-second timer that refreshes the time and an hours:minutes
 * counter. Client callbacks are passed to the UI thread with Invoke, and the update methods ignore
 * any scale other than the one read from xt0101. Key presses drive softkeys, scale keys (zero,
 * tare, print, select) and a numeric entry box, and failures raise an error panel that stays until
 * Enter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.SharedDataClient;
using System.IO.Ports;

namespace Classify_Application
{
	public class Form3 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set in the constructor to the instance being built, so the last Form3 created is the one
        /// reachable through this field.
        /// </summary>
        public static Form3 myForm3 = null;
        private SDclient				SD_client;
        private Softkeys				mySoftkeys;

        /// <summary>
        /// Space-separated shared-data names, read in one list call; their order fixes which entry
        /// of colorOffsets each value lands in.
        /// </summary>
        String thresholdColorsSDlist;
        String thresholdWeightsSDlist;
	    /// <summary>
	    /// Background colours; an index from colorOffsets picks one entry here and the entry with
	    /// the same index in textColors.
	    /// </summary>
	    Color[]                 thresholdColors = {Color.White, Color.Yellow, Color.Blue, 
                                                       Color.Navy, Color.Red, Color.Maroon,
                                                       Color.Orange, Color.Purple, Color.Lime, 
                                                       Color.Green, Color.Pink, Color.LightGray,
                                                       Color.DarkGray, Color.Magenta, Color.Olive,
                                                       Color.Teal};
        /// <summary>
        /// Text colour for each background above, matched by position, so both arrays must keep the
        /// same length and order.
        /// </summary>
        Color[]                 textColors = {Color.Black, Color.Black, Color.White,
                                                 Color.White, Color.Black, Color.White,
                                                 Color.Black, Color.White, Color.Black,                      
                                                 Color.White, Color.Black, Color.Black, 
                                                 Color.White, Color.Black, Color.White,
                                                 Color.White};
        /// <summary>
        /// Parallel to colorOffsets: entry i is the upper bound of class i+1 and colorOffsets[i] is
        /// its colour index.
        /// </summary>
        double[]                thresholdWeights = new double[12];    
        int[]                   colorOffsets = new int[12];
        /// <summary>
        /// True while panel_error is shown; Common_KeyUp clears it on Enter.
        /// </summary>
        bool                    errorDisplaying;
        /// <summary>
        /// Ticks left before timer2_Tick refreshes label_ontime again; starting at 0 makes the
        /// first tick update it at once.
        /// </summary>
        int                     secondsCounter;
        /// <summary>
        /// Set by TestSerialPorts and read by ClassifyReport to choose a port.
        /// </summary>
        bool                    serialPort1Open;
        bool                    serialPort2Open;
        /// <summary>
        /// Tracks which DisplayWt mode was last requested, so ClassifyCompressDisplay alternates
        /// between the two.
        /// </summary>
        bool                    displayCompressed;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label_weight;
        private System.Windows.Forms.Label label_zero;
        private System.Windows.Forms.Label label_units;
        private System.Windows.Forms.Label label_BG;
        private System.Windows.Forms.Label label_scale;
        private System.Windows.Forms.Label label_connected;
        private System.Windows.Forms.Label label_motion;
        private System.Windows.Forms.Label label_Class;
        private System.Windows.Forms.Panel panel_error;
        private System.Windows.Forms.Label label_error_header;
        private System.Windows.Forms.Label label_error_body;
        private System.Windows.Forms.Label label_press_enter;
        private System.Windows.Forms.TextBox textBox_tare;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label label_ontime;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label_information;
        private System.Windows.Forms.Label label_blank_1;
        private System.Windows.Forms.Label label_serial_status;
        private System.Windows.Forms.Label label_displayMode;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// SD_client must already be set on ClassifyMain, since every read below goes through it.
		/// </summary>
		public Form3()
		{
			//
			// Required for Windows Form Designer support
			//
            SD_client = ClassifyMain.SD_client;

            // Twelve names each, matching the twelve slots of colorOffsets and thresholdWeights.
            thresholdColorsSDlist = "ax0101 ax0102 ax0103 ax0104 ax0105 ax0106 ax0107 ax0108 ax0109 ax0110 ax0111 ax0112";
            thresholdWeightsSDlist = "ay0101 ay0102 ay0103 ay0104 ay0105 ay0106 ay0107 ay0108 ay0109 ay0110 ay0111 ay0112";
            errorDisplaying = false;
            secondsCounter = 0;
            serialPort1Open = false;
            serialPort2Open = false;
            displayCompressed = false;

			myForm3 = this;

			// InitializeComponent has to run before the connected branch, which writes to labels
			// and timer2.
			InitializeComponent();

			// If not connected, no callbacks or thresholds are loaded, label_connected keeps its
			// designer red, timer2 stays off and the tare box stays visible.
			if(SD_client.GetSharedDataConnectionStatus) //check for a scale connection
			{
                // TrimEnd matches how the update methods trim xt0101 before comparing it with a
                // character from a callback name.
                string selectedScale = SD_client.ReadSharedData("xt0101").TrimEnd();

				label_connected.BackColor = Color.Lime;

                RegisterClassifyCallbacks();
                RegisterClassifyGroupCallbacks();
                LoadThresholdColorsAndWeights();

                // The scale's own name is built from the scale number; for scale "1" the name read
                // is "cs0103".
                label_scale.Text = SD_client.ReadSharedData("cs0" + selectedScale + "03");

                // Group 2 is what timer2_Tick reads each second; its two values arrive joined by
                // '~' in this order.
                SD_client.SetReadGroup(2, "xd0104 xp0113");
                timer2.Enabled = true;
                // Stays hidden until a number key in Common_KeyDown shows it.
                textBox_tare.Visible = false;
			}

            // Softkeys must be allocated before keys are loaded and before Form3_Paint draws their
            // borders.
            SoftkeysInitialization();
            RegisterSoftkeys();
            RegisterScaleKeys();
            TestSerialPorts();
		}

        #region Softkey Methods
        private void SoftkeysInitialization()
        {
            mySoftkeys = new Softkeys();

            // Binds the softkey bar to this form and sets the folder the bitmaps load from.
            mySoftkeys.AllocateSoftkeys(this, 195, "Storage Card\\Terminal\\SKBMP\\COLOR\\");
        }
        private void RegisterSoftkeys()
        {
            // Level-1 slots 0, 2, 3 and 4 are filled; slot 1 is left without a key.
            mySoftkeys.LoadSoftkeys(0, 0, true, 
                "Storage Card\\Terminal\\SKBMP\\COLOR\\exit.bmp", 
                new Softkeys.mySKMethodDelegate(ClassifyWeighExit)); 
            // 1st parameter = 0 for level 1 softkeys
            // 2nd parameter indicates softkey location to put this key
            // 3rd parameter is true to show the softkey immediately
            // 4th parameter is the bitmap file shown on the softkey
            // 5th parameter is name of the method to call when this softkey is pressed

            mySoftkeys.LoadSoftkeys(0, 2, true, 
                "Storage Card\\Terminal\\SKBMP\\COLOR\\total.bmp",
                new Softkeys.mySKMethodDelegate(ClassifyCompressDisplay)); 

            mySoftkeys.LoadSoftkeys(0, 3, true, 
                "Storage Card\\Terminal\\SKBMP\\COLOR\\stop.bmp", 
                new Softkeys.mySKMethodDelegate(ClassifyWeighStop));

            mySoftkeys.LoadSoftkeys(0, 4, true, 
                "Storage Card\\Terminal\\SKBMP\\COLOR\\report.bmp", 
                new Softkeys.mySKMethodDelegate(ClassifyReport));

            // Only one level exists, and it is shown right away.
            mySoftkeys.NumberOfLevels = 1;
            mySoftkeys.DisplaySoftKeys(0);
        }
        private void RegisterScaleKeys()
        {
            // Indexes 4 to 7 map the terminal's application/scale keys to scale selection, zero,
            // tare and print, in that order.
            mySoftkeys.LoadApplicationAndScaleKeys(4,
                true, new Softkeys.mySKMethodDelegate(myApplicationMethodForScaleSelection));

            mySoftkeys.LoadApplicationAndScaleKeys(5,
                true, new Softkeys.mySKMethodDelegate(myApplicationMethodForZeroScale));

            mySoftkeys.LoadApplicationAndScaleKeys(6,
                true, new Softkeys.mySKMethodDelegate(myApplicationMethodForTareScale));

           mySoftkeys.LoadApplicationAndScaleKeys(7,
                true, new Softkeys.mySKMethodDelegate(myApplicationMethodForPrintScale));       
        }
        /// <summary>
        /// Each scale-key handler follows the same pattern: on failure the client's error text goes
        /// to the error panel; on success a status line shows until timer1 fires once and clears
        /// it.
        /// </summary>
        private void myApplicationMethodForZeroScale()
        {
            string sdError = "";

            if (!SD_client.Zero(ref sdError))
            {
                DisplayError(sdError);
            }
            else
            {
                label_status.Text = ClassifyMain.GetString(516);
                // timer1 is one-shot: timer1_Tick disables it, so the interval set here applies
                // only to this message.
                timer1.Interval = 1000;
                timer1.Enabled = true;
            }
            return;
        }
        private void myApplicationMethodForTareScale()
        {
            string sdError = "";

            // if the text box is empty, do push button tare
            // otherwise take the value in the text box as the tare weight
            if (textBox_tare.Text.Length == 0)
            {
                if (!SD_client.TarePB(ref sdError))
                {
                    DisplayError(sdError);
                }
                else
                {
                    label_status.Text = ClassifyMain.GetString(359);
                    timer1.Interval = 1000;
                    timer1.Enabled = true;
                }
            }
            else
            {
                // The typed text goes to the client as-is, so "12.5" asks for a preset tare of
                // that value.
                if (!SD_client.TarePreset(textBox_tare.Text, ref sdError))
                {
                    DisplayError(sdError);
                }
                else
                {
                    label_status.Text = ClassifyMain.GetString(360);
                    timer1.Interval = 1000;
                    timer1.Enabled = true;
                }
            }

            return;
        }
        private void myApplicationMethodForPrintScale()
        {
            string sdError = "";

            if (!SD_client.Print(ref sdError))
            {
                DisplayError(sdError);
            }
            else
            {
                label_status.Text = ClassifyMain.GetString(2000);
                // The print status stays up for five seconds, longer than the one second used by
                // the other keys.
                timer1.Interval = 5000;
                timer1.Enabled = true;
            }

            return;
        }
        private void myApplicationMethodForScaleSelection()
        {
            string sdError = "";

            // The entry box holds the number of the scale to select, typed with the numeric keys.
            if (!SD_client.SelectScale(textBox_tare.Text, ref sdError))
            {
                DisplayError(sdError);
            }
            else
            {
                // need to read the newly selected scale
                string selectedScale = SD_client.ReadSharedData("xt0101");

                // The box is emptied so the next number key starts a fresh entry rather than
                // appending to the scale number.
                textBox_tare.Text = "";
                // Refreshes the scale name for the new selection, the same way the constructor
                // does.
                label_scale.Text = SD_client.ReadSharedData("cs0" + selectedScale + "03");

                // set the status label
                label_status.Text = "Scale Select";
                timer1.Interval = 1000;
                timer1.Enabled = true;
            }
        }
        private void ClearKey()
        {
            string selectedScale = SD_client.ReadSharedData("xt0101");
            // Builds the name from the selected scale; for scale "2" it reads "wx0235", the same
            // name whose callback drives GrossNetUpdate.
            int clearStatus = int.Parse(SD_client.ReadSharedData("wx0" + selectedScale + "35"));
            string sdError = "";

            // Clear is sent only when that value is 1; otherwise Back does nothing here.
            if (clearStatus == 1)
            {
                if (!SD_client.Clear(ref sdError))
                {
                    DisplayError(sdError);
                }
                else
                {
                    textBox_tare.Text = "";
                    label_status.Text = ClassifyMain.GetString(843);
                    timer1.Interval = 1000;
                    timer1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Replaces the designer's default texts and puts the panel above every other control; it
        /// stays until Enter is pressed.
        /// </summary>
        private void DisplayError(string errorString)
        {
            label_error_header.Text = ClassifyMain.GetString(728);
            label_error_body.Text = errorString;
            panel_error.Visible = true;
            panel_error.BringToFront();
            errorDisplaying = true;
        }
        #region Form Level 2 Keys
        //Exit function
        private void ClassifyWeighExit()
        {
             // unregister callbacks  and stop timer
            SD_client.UnregisterCallbacks();
            // Both callback sets are dropped before closing, so no Invoke targets a closed form.
            SD_client.UnregisterCallbackGroups();
            timer1.Enabled = false;
            timer2.Enabled = false;

            // Exit does the same as Stop and then closes the form.
            this.Close();

            return;
        }
        /// <summary>
        /// After this, the weight, flags and clock freeze at their last values while the form stays
        /// open.
        /// </summary>
        private void ClassifyWeighStop()
        {
            // unregister callbacks  and stop timer
            SD_client.UnregisterCallbacks();
            SD_client.UnregisterCallbackGroups();
            timer1.Enabled = false;
            timer2.Enabled = false;

            return;
        }
        /// <summary>
        /// Writes a header line and one tab-separated line with the class, weight with units, date
        /// and time to one serial port.
        /// </summary>
        private void ClassifyReport()
        {           
            // create the report string
            string date = SD_client.ReadSharedData("xd0103");
            string time = SD_client.ReadSharedData("xd0104");
            string headerString = "Description\tWeight\t\tDate\t\tTime\r\n";
            string dataString = label_Class.Text + "\t\t" + label_weight.Text + " " + label_units.Text + "\t" + date + "\t" + time + "\r\n"; 
            // COM1 is preferred; COM2 is used only when COM1 was not found open, and with neither
            // the report is silently skipped.
            SerialPort serialPortWrite = null; // COM port foor sending report

            // determine if anything is attached
            if (serialPort1Open)
                serialPortWrite = ClassifyMain.serialPort_1;
            else if (serialPort2Open)
                serialPortWrite = ClassifyMain.serialPort_2;
            else
                return;

            // write the header and the data
            try
            {
                // WriteLine adds the port's newline after each string, which already ends in CR
                // LF.
                serialPortWrite.WriteLine(headerString);
                serialPortWrite.WriteLine(dataString);
            }
            catch
            {
                // Any write failure, including a closed or timed-out port, shows this box instead
                // of propagating.
                MessageBox.Show("Could not write class data");
            }
        }
        private void ClassifyCompressDisplay()
        {
            int retVal = 0;

            // Each press swaps between the compressed and the full weight display.
            if (!displayCompressed)
            {
                retVal = SD_client.DisplayWt(SDclient.Display.yCompressed);
                displayCompressed = true;
            }
            else
            {
                retVal = SD_client.DisplayWt(SDclient.Display.yFull);
                displayCompressed = false;
            }

            // Shows the number DisplayWt returned for the mode just set.
            label_displayMode.Text = " Bottom Y = " + retVal.ToString();
            return;
        }
        #endregion Form Level 2
        #endregion Softkey Methods
        #region Callback Methods
        // NON-GROUPED CALLBACKS
        private void RegisterClassifyCallbacks()
        {
            // Each of the four handlers is registered for two names that differ only in the fourth
            // character ('1' or '2'); the update methods compare that character with the active
            // scale.
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyWeight_Callback), "wt0102");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyZero_Callback), "wx0132");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyGrossNet_Callback), "wx0135");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyMotion_Callback), "wx0131");

            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyWeight_Callback), "wt0202");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyZero_Callback), "wx0232");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyGrossNet_Callback), "wx0235");
            SD_client.RegisterCallback(new SDclient.MyCallbackDelegate(ClassifyMotion_Callback), "wx0231");
        }
        /// <summary>
        /// Invoke runs WeightUpdate on the form's UI thread and waits for it; anything thrown by
        /// the call is discarded so the client's callback thread is not affected.
        /// </summary>
        private void ClassifyWeight_Callback(String sdName, String sdValue)
        {
            try
            {
                this.Invoke(new SDclient.MyCallbackDelegate(WeightUpdate), new Object[] { sdName, sdValue});
            }
            catch { }
        }
        private void ClassifyZero_Callback(String sdName, String sdValue)
        {
            try
            {
                this.Invoke(new SDclient.MyCallbackDelegate(ZeroUpdate), new Object[] { sdName, sdValue });
            }
            catch { }
        }
        private void ClassifyGrossNet_Callback(String sdName, String sdValue)
        {
            try
            {
                this.Invoke(new SDclient.MyCallbackDelegate(GrossNetUpdate), new Object[] { sdName, sdValue });
            }
            catch { }
        }
        private void ClassifyMotion_Callback(String sdName, String sdValue)
        {
            try
            {
                this.Invoke(new SDclient.MyCallbackDelegate(MotionUpdate), new Object[] { sdName, sdValue });
            }
            catch { }
        }
        /// <summary>
        /// Callback names carry the scale number at index 3, e.g. "wt0202" gives "2", and only the
        /// active scale's values are shown.
        /// </summary>
        private void WeightUpdate(String sdName, String sdValue)
        {
            double weight = 0;
            String inputScale;
            int i;

            inputScale = (SD_client.ReadSharedData("xt0101")).TrimEnd(); //active input scale

            if (inputScale != sdName.Substring(3, 1))
                return; //not the active scale

            // Leading spaces are removed before parsing and display, so a padded value such as "
            // 12.5" shows as "12.5".
            label_weight.Text = (sdValue).TrimStart();
            weight = double.Parse(label_weight.Text);

            // Thresholds are checked in order and the first one above the weight wins. Example:
            // thresholds 10, 20, 30 and weight 15 stop at i=1, giving "Class 2" and colour index
            // colorOffsets[1].
            for (i = 0; i < thresholdWeights.Length ; i++)
            {
                // If the weight is not below any threshold, the loop ends with no change, and the
                // colours and class from the previous reading stay.
                if (weight < thresholdWeights[i])
                {
                    // set the background to the threshold color, and the text to the associated text color
                    label_weight.BackColor = thresholdColors[colorOffsets[i]];
                    label_weight.ForeColor = textColors[colorOffsets[i]];
                    label_zero.BackColor = thresholdColors[colorOffsets[i]];
                    label_zero.ForeColor = textColors[colorOffsets[i]];
                    label_units.BackColor = thresholdColors[colorOffsets[i]];
                    label_units.ForeColor = textColors[colorOffsets[i]];
                    label_BG.BackColor = thresholdColors[colorOffsets[i]];
                    label_BG.ForeColor = textColors[colorOffsets[i]];
                    label_scale.BackColor = thresholdColors[colorOffsets[i]];
                    label_scale.ForeColor = textColors[colorOffsets[i]];
                    label_motion.BackColor = thresholdColors[colorOffsets[i]];
                    label_motion.ForeColor = textColors[colorOffsets[i]];
                    label_Class.BackColor = thresholdColors[colorOffsets[i]];
                    label_Class.ForeColor = textColors[colorOffsets[i]];
                    // Class numbers are one-based: threshold index 0 is "Class 1".
                    label_Class.Text = "Class " + (i + 1).ToString();
                    return;
                }
            }
        }
        private void ZeroUpdate(String sdName, String sdValue)
        {
            String inputScale;
            inputScale = (SD_client.ReadSharedData("xt0101")).TrimEnd(); //active input scale
            if (inputScale != sdName.Substring(3, 1))
                return; //not the active scale

            // Any non-zero value shows the zero marker; 0 hides it.
            int zeroFlag = int.Parse(sdValue);
            if (zeroFlag == 0)
                label_zero.Visible = false;
            else
                label_zero.Visible = true;
        }
        private void GrossNetUpdate(String sdName, String sdValue)
        {
            String inputScale;
            inputScale = (SD_client.ReadSharedData("xt0101")).TrimEnd(); //active input scale
            int language = int.Parse(SD_client.ReadSharedData("xs0115"));

            if (inputScale != sdName.Substring(3, 1))
                return; //not the active scale

            // A value of 1 shows the "Net" string; every other value shows "Gross".
            if (int.Parse(sdValue) == 1)
            {
                label_BG.Text = ClassifyMain.GetString(869); // Net
            }
            else
            {
                label_BG.Text = ClassifyMain.GetString(772); //Gross
            }
        }
        private void MotionUpdate(String sdName, String sdValue)
        {
            String inputScale;
            inputScale = (SD_client.ReadSharedData("xt0101")).TrimEnd(); //active input scale
            if (inputScale != sdName.Substring(3, 1))
                return; //not the active scale

            // The motion marker is visible for any non-zero value.
            int motionFlag = int.Parse(sdValue);
            if (motionFlag == 0)
                label_motion.Visible = false;
            else
                label_motion.Visible = true;
        }
        // GROUP CALLBACKS
        private void RegisterClassifyGroupCallbacks()
        {
            // Group 1 delivers both scales' weights together in one callback, independent of which
            // scale is active.
            SD_client.RegisterCallbackGroup(new SDclient.MyCallbackGroupDelegate(ClassifyWeight_CallbackGroup), 1, "wt0102 wt0202");
        }
        private void ClassifyWeight_CallbackGroup(int groupNumber, String sdValues)
        {
            try
            {
                this.Invoke(new SDclient.MyCallbackGroupDelegate(GroupWeightUpdate), new Object[] { groupNumber, sdValues});
            }
            catch { }
        }
        /// <summary>
        /// Shows the first two '~'-separated values side by side in the information label.
        /// </summary>
        private void GroupWeightUpdate(Int32 groupNumber, String sdValues)
        {
             string[] responses = sdValues.Split('~');

             
            label_information.Text = responses[0] + " " + responses[1];
        }
        #endregion Callback Methods
        #region Parameter Loading Methods
        private void LoadThresholdColorsAndWeights()
        {
            // Both lists come back as one string with values separated by '~', in the order of the
            // names.
            String[] SDsplit = SD_client.ReadSharedDataList(thresholdColorsSDlist).Split('~');

            String[] weightSplit = SD_client.ReadSharedDataList(thresholdWeightsSDlist).Split('~');

            // Each slot is parsed on its own, so a bad or missing value affects only that slot.
            for (int i = 0; i < colorOffsets.Length; i++)
            {
                try
                {
                    // A colour index that fails to parse, or is missing, falls back to 0, the
                    // first entry of thresholdColors.
                    colorOffsets[i] = int.Parse(SDsplit[i]);
                }
                catch { colorOffsets[i] = 0; } // assign to white

                try
                {
                    // A threshold of 0 never matches a weight of 0 or more, because WeightUpdate
                    // tests weight < threshold.
                    thresholdWeights[i] = double.Parse(weightSplit[i]);
                }
                catch { thresholdWeights[i] = 0; } // shouldn't get here, default to 0.0
            }
        }
        #endregion Parameter Loading Methods
        #region Event Methods
        /// <summary>
        /// Softkeys are tried first; a key is offered to the scale-key dispatcher only when no
        /// softkey took it. Back and Enter are then handled here in every case.
        /// </summary>
        private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// dispatch SK key events
			if( ! mySoftkeys.SoftkeyDispatcher((int)e.KeyCode) )
				mySoftkeys.ApplicationAndScaleKeysDispatcher((int)e.KeyCode);
        
            if (e.KeyCode == Keys.Back)
            {
                ClearKey();
            }

            // Enter only hides the panel; the error text remains for the next DisplayError to
            // overwrite.
            if (e.KeyCode == Keys.Return) // if error cleared
            {
                if (errorDisplaying)
                {
                    errorDisplaying = false;
                    panel_error.Visible = false;
                }
            }

		}
        private void Common_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int KeyVal = (int)e.KeyCode;

            // Only keypad digits and the decimal key reveal the entry box.
            if ((KeyVal >= (int)Keys.NumPad0 && KeyVal <= (int)Keys.NumPad9) || 
                KeyVal == (int)Keys.Decimal) // number or decimal key
            {
                textBox_tare.Visible = true;

                // The first key is placed in the box by hand when it is empty and not yet focused,
                // because focus moves to it only after this key. Example: NumPad7 sets "7".
                if (textBox_tare.Text.Length == 0 && !textBox_tare.Focused)
                {
                    textBox_tare.Focus();

                    if (KeyVal == (int)Keys.Decimal)
                        textBox_tare.Text = ".";
                    else
                        textBox_tare.Text = (KeyVal - (int)Keys.NumPad0).ToString();

                    // Puts the caret after the seeded character, so later keys append after it.
                    textBox_tare.SelectionStart = 1;
                    textBox_tare.Refresh();
                }
            }

            // Written on every key down, including keys that are not numbers.
            ClassifyMain.SD_client.SetSharedData("xc0134", "1");
        }

		/// <summary>
		/// Must run on each paint, since a repaint clears the borders drawn around the softkeys.
		/// </summary>
		private void Form3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// This code is for DRAWING The borders....  Don't Move!
            mySoftkeys.DrawSoftkeyBorders(this);
		}
        /// <summary>
        /// Clears the status line once and stops, so each status message shows for a single
        /// interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            label_status.Text = "";
        }
        /// <summary>
        /// Runs every second (timer2.Interval is 1000). Time is updated on every tick; the
        /// hours:minutes label is updated once every 60 ticks.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            string[] responses = SD_client.ReadSharedDataGroup(2).Split('~');
            // The timer is stopped while the tick works and restarted at the end, so a slow tick
            // is not stacked with the next one.
            timer2.Enabled = false;

            label_time.Text = responses[0]; // update the time

            if (secondsCounter == 0)
            {
                // update on time
                int hour= 0;
                int min = 0;

                try
                {
                    // The second value is a count of minutes. Example: 135 gives hour 2 and min
                    // 15, shown as "2:15". A parse failure leaves "0:00".
                    min = Int32.Parse(responses[1]);
                    hour = min / 60;
                    min %= 60;
                }
                catch { }

                label_ontime.Text = hour.ToString() + ":" + min.ToString("D2");

                // Set to 60 and then decremented to 59 below, so the next refresh comes after 60
                // more ticks.
                secondsCounter = 60;
            }

            secondsCounter--;
            timer2.Enabled = true;
        }
        #endregion Event Methods
        #region Serial Port Methods
        private void TestSerialPorts()
        {
            label_serial_status.Text = String.Empty;

            // Both port checks sit inside this length test on port 1's name, so COM2 is checked
            // only when it passes.
            if (ClassifyMain.serialPort_1.PortName.Length >= 4)
            {
                // Names are compared with a trailing colon, e.g. "COM1:", and the port must
                // already be open; this method does not open ports.
                if (ClassifyMain.serialPort_1.PortName == "COM1:" &&
                    ClassifyMain.serialPort_1.IsOpen)
                {
                    label_serial_status.Text = "COM1 Open";
                    serialPort1Open = true;
                }

                if (ClassifyMain.serialPort_2.PortName == "COM2:" &&
                    ClassifyMain.serialPort_2.IsOpen)
                {
                    // When both ports are open, the label shows "COM1-COM2 Open".
                    if (label_serial_status.Text == String.Empty)
                        label_serial_status.Text = "COM2 Open";
                    else
                        label_serial_status.Text = "COM1-COM2 Open";

                    serialPort2Open = true;
                }
            }

            return;
        }
        #endregion Serial Port Methods

        #region Windows Form Designer generated code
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
		/// <summary>
		/// The tare box and the form both hook Common_KeyDown and Common_KeyUp, so keys are handled
		/// whichever of them has focus.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label_weight = new System.Windows.Forms.Label();
            this.label_zero = new System.Windows.Forms.Label();
            this.label_units = new System.Windows.Forms.Label();
            this.label_BG = new System.Windows.Forms.Label();
            this.label_scale = new System.Windows.Forms.Label();
            this.label_connected = new System.Windows.Forms.Label();
            this.label_motion = new System.Windows.Forms.Label();
            this.label_Class = new System.Windows.Forms.Label();
            this.panel_error = new System.Windows.Forms.Panel();
            this.label_press_enter = new System.Windows.Forms.Label();
            this.label_error_body = new System.Windows.Forms.Label();
            this.label_error_header = new System.Windows.Forms.Label();
            this.textBox_tare = new System.Windows.Forms.TextBox();
            this.label_status = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.label_time = new System.Windows.Forms.Label();
            this.label_ontime = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer();
            this.label_information = new System.Windows.Forms.Label();
            this.label_blank_1 = new System.Windows.Forms.Label();
            this.label_serial_status = new System.Windows.Forms.Label();
            this.label_displayMode = new System.Windows.Forms.Label();
            this.panel_error.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_weight
            // 
            this.label_weight.Font = new System.Drawing.Font("Arial", 60F, System.Drawing.FontStyle.Regular);
            this.label_weight.Location = new System.Drawing.Point(0, 24);
            this.label_weight.Name = "label_weight";
            this.label_weight.Size = new System.Drawing.Size(320, 144);
            this.label_weight.Text = "******";
            this.label_weight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_zero
            // 
            this.label_zero.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_zero.Location = new System.Drawing.Point(32, 120);
            this.label_zero.Name = "label_zero";
            this.label_zero.Size = new System.Drawing.Size(40, 24);
            this.label_zero.Text = ">0<";
            this.label_zero.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_zero.Visible = false;
            // 
            // label_units
            // 
            this.label_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_units.Location = new System.Drawing.Point(100, 120);
            this.label_units.Name = "label_units";
            this.label_units.Size = new System.Drawing.Size(60, 24);
            this.label_units.Text = "kg";
            this.label_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_BG
            // 
            this.label_BG.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_BG.Location = new System.Drawing.Point(160, 120);
            this.label_BG.Name = "label_BG";
            this.label_BG.Size = new System.Drawing.Size(60, 24);
            this.label_BG.Text = "B/G";
            this.label_BG.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_scale
            // 
            this.label_scale.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_scale.Location = new System.Drawing.Point(220, 120);
            this.label_scale.Name = "label_scale";
            this.label_scale.Size = new System.Drawing.Size(100, 24);
            this.label_scale.Text = "Scale 1";
            this.label_scale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_connected
            // 
            this.label_connected.BackColor = System.Drawing.Color.Red;
            this.label_connected.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_connected.Location = new System.Drawing.Point(0, 0);
            this.label_connected.Name = "label_connected";
            this.label_connected.Size = new System.Drawing.Size(8, 8);
            this.label_connected.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_motion
            // 
            this.label_motion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_motion.Location = new System.Drawing.Point(0, 120);
            this.label_motion.Name = "label_motion";
            this.label_motion.Size = new System.Drawing.Size(24, 24);
            this.label_motion.Text = "~";
            this.label_motion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_motion.Visible = false;
            // 
            // label_Class
            // 
            this.label_Class.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_Class.Location = new System.Drawing.Point(0, 144);
            this.label_Class.Name = "label_Class";
            this.label_Class.Size = new System.Drawing.Size(160, 24);
            // 
            // panel_error
            // 
            this.panel_error.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel_error.Controls.Add(this.label_press_enter);
            this.panel_error.Controls.Add(this.label_error_body);
            this.panel_error.Controls.Add(this.label_error_header);
            this.panel_error.Location = new System.Drawing.Point(60, 45);
            this.panel_error.Name = "panel_error";
            this.panel_error.Size = new System.Drawing.Size(200, 158);
            this.panel_error.Visible = false;
            // 
            // label_press_enter
            // 
            this.label_press_enter.BackColor = System.Drawing.SystemColors.Info;
            this.label_press_enter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_press_enter.Location = new System.Drawing.Point(2, 132);
            this.label_press_enter.Name = "label_press_enter";
            this.label_press_enter.Size = new System.Drawing.Size(196, 24);
            this.label_press_enter.Text = "Press Enter to Continue";
            this.label_press_enter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_error_body
            // 
            this.label_error_body.BackColor = System.Drawing.SystemColors.Window;
            this.label_error_body.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular);
            this.label_error_body.Location = new System.Drawing.Point(2, 28);
            this.label_error_body.Name = "label_error_body";
            this.label_error_body.Size = new System.Drawing.Size(196, 102);
            this.label_error_body.Text = "Entry must be numeric.  Please re-enter.";
            // 
            // label_error_header
            // 
            this.label_error_header.BackColor = System.Drawing.SystemColors.Highlight;
            this.label_error_header.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_error_header.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_error_header.Location = new System.Drawing.Point(2, 2);
            this.label_error_header.Name = "label_error_header";
            this.label_error_header.Size = new System.Drawing.Size(196, 24);
            this.label_error_header.Text = "Invalid Entry";
            this.label_error_header.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_tare
            // 
            this.textBox_tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.textBox_tare.HideSelection = false;
            this.textBox_tare.Location = new System.Drawing.Point(110, 172);
            this.textBox_tare.Name = "textBox_tare";
            this.textBox_tare.Size = new System.Drawing.Size(100, 22);
            this.textBox_tare.TabIndex = 9;
            this.textBox_tare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_tare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // label_status
            // 
            this.label_status.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_status.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_status.Location = new System.Drawing.Point(12, 4);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(148, 20);
            this.label_status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_time
            // 
            this.label_time.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_time.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_time.Location = new System.Drawing.Point(0, 172);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(100, 20);
            this.label_time.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ontime
            // 
            this.label_ontime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_ontime.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_ontime.Location = new System.Drawing.Point(220, 172);
            this.label_ontime.Name = "label_ontime";
            this.label_ontime.Size = new System.Drawing.Size(100, 20);
            this.label_ontime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label_information
            // 
            this.label_information.BackColor = System.Drawing.Color.AliceBlue;
            this.label_information.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_information.Location = new System.Drawing.Point(160, 4);
            this.label_information.Name = "label_information";
            this.label_information.Size = new System.Drawing.Size(160, 20);
            this.label_information.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_blank_1
            // 
            this.label_blank_1.BackColor = System.Drawing.Color.Azure;
            this.label_blank_1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label_blank_1.Location = new System.Drawing.Point(160, 0);
            this.label_blank_1.Name = "label_blank_1";
            this.label_blank_1.Size = new System.Drawing.Size(160, 4);
            // 
            // label_serial_status
            // 
            this.label_serial_status.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_serial_status.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_serial_status.Location = new System.Drawing.Point(100, 172);
            this.label_serial_status.Name = "label_serial_status";
            this.label_serial_status.Size = new System.Drawing.Size(120, 20);
            this.label_serial_status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_displayMode
            // 
            this.label_displayMode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_displayMode.Location = new System.Drawing.Point(8, 0);
            this.label_displayMode.Name = "label_displayMode";
            this.label_displayMode.Size = new System.Drawing.Size(152, 20);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.ControlBox = false;
            this.Controls.Add(this.label_displayMode);
            this.Controls.Add(this.label_serial_status);
            this.Controls.Add(this.label_blank_1);
            this.Controls.Add(this.label_information);
            this.Controls.Add(this.label_ontime);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.textBox_tare);
            this.Controls.Add(this.panel_error);
            this.Controls.Add(this.label_Class);
            this.Controls.Add(this.label_motion);
            this.Controls.Add(this.label_connected);
            this.Controls.Add(this.label_scale);
            this.Controls.Add(this.label_BG);
            this.Controls.Add(this.label_units);
            this.Controls.Add(this.label_zero);
            this.Controls.Add(this.label_weight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Form3";
            this.Text = "Form3";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form3_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.panel_error.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
