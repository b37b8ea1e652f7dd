/*
 * Lets an operator choose one of sixteen colors for each of twelve classes and saves the choices
 * as shared data values. On construction each combo box's index is read from its shared data key,
 * and setting that index fires the selection handler, which loads the matching swatch bitmap into
 * the picture box in the same row. The OK softkey writes every combo's index back to the same keys
 * and closes the form; Exit closes without writing. Enter moves focus to the next combo and
 * scrolls the panel, Left and Right open and close the drop-down, and other keys go to the softkey
 * dispatcher.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.SharedDataClient;

namespace Classify_Application
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// ClassifyMain.SD_client must already be set when the form is created, because field
		/// initializers run before the constructor body.
		/// </summary>
		SDclient SD_client = Classify_Application.ClassifyMain.SD_client;

		/// <summary>
		/// Windows CE SendMessage, used only to open and close a combo box's drop-down list.
		/// </summary>
		[DllImportAttribute("coredll.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(int hWnd, int msg, int wParam, IntPtr lParam);

		/// <summary>
		/// With this message, wParam 1 shows the drop-down and 0 hides it.
		/// </summary>
		public const int CB_SHOWDROPDOWN = 0x14F;

		#region Variables
		/// <summary>
		/// Set on Ctrl KeyDown and cleared on Ctrl KeyUp; while it is set, KeyDown marks every
		/// other key as handled.
		/// </summary>
		private bool CtrlKeyPressed = false;

		/// <summary>
		/// Filled by Load_ClassComboBoxSelections, with slot ii paired with sdArray[ii]; until then
		/// every entry is null, so the OK and Enter paths depend on that load having run.
		/// </summary>
		ComboBox[] cbArray = new ComboBox[12];
		/// <summary>
		/// Shared data key for each class, in class order: class 1 uses the first key and class 12
		/// the last.
		/// </summary>
		string[] sdArray = new string[] { "ax0101", "ax0102", "ax0103", "ax0104", "ax0105", "ax0106",
																			"ax0107", "ax0108", "ax0109", "ax0110", "ax0111", "ax0112" };

		private Softkeys mySoftkeys;
		private MainMenu mainMenu1;
		private Label label1;
		private Panel panel1;
		private Panel panel2;
		private Label label_class1;
		private Label label_class4;
		private Label label_class3;
		private Label label_class2;
		private Label label_class8;
		private Label label_class7;
		private Label label_class6;
		private Label label_class5;
		private Label label_class12;
		private Label label_class11;
		private Label label_class10;
		private Label label_class9;
		private VScrollBar vScrollBar1;
		private ComboBox comboBox_class1;
		private ComboBox comboBox_class2;
		private ComboBox comboBox_class3;
		private ComboBox comboBox_class4;
		private ComboBox comboBox_class5;
		private ComboBox comboBox_class6;
		private ComboBox comboBox_class7;
		private ComboBox comboBox_class8;
		private ComboBox comboBox_class9;
		private ComboBox comboBox_class10;
		private ComboBox comboBox_class11;
		private ComboBox comboBox_class12;
		private PictureBox pictureBox_class1;
		private PictureBox pictureBox_class2;
		private PictureBox pictureBox_class3;
		private PictureBox pictureBox_class4;
		private PictureBox pictureBox_class5;
		private PictureBox pictureBox_class6;
		private PictureBox pictureBox_class7;
		private PictureBox pictureBox_class8;
		private PictureBox pictureBox_class9;
		private PictureBox pictureBox_class10;
		private PictureBox pictureBox_class11;
		private PictureBox pictureBox_class12;

		private System.ComponentModel.IContainer components = null;

		private Label label_connected;
		#endregion

		public Form1()
		{
			// Must come first because every later step uses the controls it creates; the
			// selections are loaded last so that their change events find the picture boxes and
			// softkeys in place.
			InitializeComponent();

			// Show shared data client connection status
			if (SD_client.GetSharedDataConnectionStatus) label_connected.BackColor = Color.Lime;

			// Initialize and create softkeys
			SoftkeysInitialization();

			// Register softkeys to be displayed on root level of 0 (zero)
			RegisterSoftkeys();

			// Load combo box selections
			Load_ClassComboBoxSelections();
		}

		#region Static Image Panel Scroller

		//								I created this panel for use on screens where its necessary to
		//								scroll through choices(ones that don't need to be still).

		private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			// panel2 is 300 pixels tall inside the 150-pixel panel1, so moving it up scrolls the
			// rows; a value of 158 shifts the panel up 158 pixels and shows its lower half.
			panel2.Top = -vScrollBar1.Value;
			panel2.Refresh();
		}

		#endregion


		#region comboBox_class_SelectedIndexChanged, sets picture box to appropriate color
		private void comboBox_classN_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Listed in the same order as the combo items, so an item index picks its bitmap
			// directly.
			string[] imageArray = new string[]
			{
				"class_white.bmp",
				"class_yellow.bmp",
				"class_blue.bmp",
				"class_navy.bmp",
				"class_red.bmp",
				"class_maroon.bmp",
				"class_orange.bmp",
				"class_purple.bmp",
				"class_lime.bmp",
				"class_green.bmp",
				"class_pink.bmp",
				"class_light_gray.bmp",
				"class_dark_gray.bmp",
				"class_magenta.bmp",
				"class_olive.bmp",
				"class_teal.bmp"
			};

			PictureBox[] pbArray = new PictureBox[]
			{
				pictureBox_class1,	pictureBox_class2,
				pictureBox_class3,	pictureBox_class4,
				pictureBox_class5,	pictureBox_class6,
				pictureBox_class7,	pictureBox_class8,
				pictureBox_class9,	pictureBox_class10,
				pictureBox_class11,	pictureBox_class12
			};


			// For example, index 4 ("Red") selects class_red.bmp.
			string comboboxImage = imageArray[((ComboBox)sender).SelectedIndex];

			// Tag holds the 1-based class number set in InitializeComponent, so Tag 3 maps to
			// pictureBox_class3 at index 2.
			PictureBox pb = pbArray[(int)((ComboBox)sender).Tag - 1];
			// The swatch replaced is disposed once the new one is in place.
			Image old = pb.Image;
			pb.Image = new Bitmap("Storage Card\\Terminal\\SKBMP\\COLOR\\" + comboboxImage);
			if (old != null) old.Dispose();
		}
		#endregion


		#region Using The Softkeys Dll

		//               What you'll see below are the 3 basic functions for using the softkeys dll file.
		//               Its important to follow these steps to keep your application running as desired.

		private void SoftkeysInitialization()
		{
			mySoftkeys = new Softkeys();
			// Must run before RegisterSoftkeys and before the first paint, because both use
			// mySoftkeys.
			mySoftkeys.AllocateSoftkeys(this, 175, "Storage Card\\Terminal\\SKBMP\\COLOR\\");
		}

		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Runs on every paint so the softkey borders are redrawn after the form is
			// invalidated.
			mySoftkeys.DrawSoftkeyBorders(this);
		}

		private void RegisterSoftkeys()
		{
			// register softkeys with their icon path and the method called on click
			mySoftkeys.LoadSoftkeys(0, 0, true, "Storage Card\\Terminal\\SKBMP\\COLOR\\exit.bmp", new Softkeys.mySKMethodDelegate(ClassifyColorsExit));
			// Both keys are registered on level 0, Exit at position 0 and OK at position 4.
			mySoftkeys.LoadSoftkeys(0, 4, true, "Storage Card\\Terminal\\SKBMP\\COLOR\\ok.bmp", new Softkeys.mySKMethodDelegate(ClassifyColorsOK));

			// finalize and display
			mySoftkeys.NumberOfLevels = 1;
			// Shows level 0 only after the level count has been set.
			mySoftkeys.DisplaySoftKeys(0);
		}
		#endregion

		#region Softkey Methods

		//								These are your methods that get called when those
		//								softkeys are clicked.


		private void ClassifyColorsExit()
		{
			// NOTE: Canceling/backing out of the menu must not use "ax0000 , -1" becasue this has been assigned to the back option when below 32 options.
			// Setting to -1 will re-rack all labels/items in the list.  It must remain untouched after a canceling out.
			Close();
		}

		/// <summary>
		/// Saves every class's choice and then closes the form.
		/// </summary>
		private void ClassifyColorsOK()
		{
			for (int ii = 0; ii < cbArray.Length; ii++)
			{
				int sel_idx = cbArray[ii].SelectedIndex;
				// A combo with no selection is saved as 0, the first color (White).
				if (sel_idx == -1) sel_idx = 0;
				// Written as a decimal string, which Load_ClassComboBoxSelections reads back with
				// int.Parse.
				SD_client.SetSharedData(sdArray[ii], sel_idx.ToString());
			}

			// Called only after all twelve values have been written.
			ClassifyColorsExit();  // Call exit function to close form (which will force re-rack of labels and selections on main menus).
		}

		/// <summary>
		/// Handles keys on release: Enter cycles focus through the combos, Left and Right close or
		/// open the drop-down, and anything else goes to the softkey dispatcher.
		/// </summary>
		private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ControlKey) CtrlKeyPressed = false;

			if (sender is ComboBox)
			{
				if (e.KeyCode == Keys.Return)
				{
					for (int ii = 0; ii < cbArray.Length; ii++)
					{
						if (cbArray[ii].Focused)
						{
							// Go to next control
							ii += 1;
							// Wraps from class 12 back to class 1. The scroll value that follows
							// is (ii / 6) * Maximum using integer division, so ii 0 to 5 gives 0
							// (top) and ii 6 to 11 gives 158 (bottom half).
							if (ii == cbArray.Length) ii = 0;   // Restart at beginning of list of controls

							// Reset vertical scroll bar value
							vScrollBar1.Value = (ii / 6) * vScrollBar1.Maximum;

							// set focus
							cbArray[ii].Focus();
							// Stops the loop, because ii now points at the combo that has just
							// received focus.
							break;
						}
					}
				}
				else if (e.KeyCode == Keys.Right)
				{
					SendMessage(((ComboBox)sender).Handle.ToInt32(), CB_SHOWDROPDOWN, 1 /* show */, IntPtr.Zero);
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Left)
				{
					SendMessage(((ComboBox)sender).Handle.ToInt32(), CB_SHOWDROPDOWN, 0 /* hide */, IntPtr.Zero);
					e.Handled = true;
				}
				else
				{
					// The key code is passed as an int so that softkeys can also be triggered
					// while a combo box has focus.
					mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
				}
			}
			else mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
		}


		private void Common_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ControlKey)
			{
				CtrlKeyPressed = true;
			}
			else
			{
				// Set this value to true then reset it to false once backlight and display turn off. So say: xc0134 = 1
				// This is a key sense to turn on display when printing (if its off and after logging application)
				Classify_Application.ClassifyMain.SD_client.SetSharedData("xc0134", "1");

				// Left and Right are consumed on key down so that only the KeyUp drop-down
				// handling acts on them.
				if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) e.Handled = true;
				// Enter only moves on: under Mono its character would clear the combo's selection.
				if (e.KeyCode == Keys.Return) e.SuppressKeyPress = true;
				// While Ctrl is held, every other key press is consumed.
				if (CtrlKeyPressed) e.Handled = true;
			}
		}
		#endregion

		#region Load Combo Box Selections
		/// <summary>
		/// Builds cbArray and restores each class's saved color index from shared data.
		/// </summary>
		private void Load_ClassComboBoxSelections()
		{
			// Comboboxes
			ComboBox[] combobox_Array = new ComboBox[]
			{
				comboBox_class1, comboBox_class2,
				comboBox_class3, comboBox_class4,
				comboBox_class5, comboBox_class6,
				comboBox_class7, comboBox_class8,
				comboBox_class9, comboBox_class10,
				comboBox_class11, comboBox_class12
			};

			for (int ii = 0; ii < combobox_Array.Length; ii++)
			{
				int item_index = 0;
				string item_string = string.Empty;
				cbArray[ii] = combobox_Array[ii];  // save control reference

				// Load items selection (this load is the index for color choice
				item_string = SD_client.ReadSharedData(sdArray[ii]);
				// Any read that int.Parse rejects, including a null or non-numeric value, falls
				// back to index 0.
				try
				{
					item_index = int.Parse(item_string);
				}
				catch
				{
					item_index = 0;
				}
				// Setting the index fires comboBox_classN_SelectedIndexChanged, which loads this
				// row's swatch during construction.
				cbArray[ii].SelectedIndex = item_index;
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out twelve rows 25 pixels apart in panel2; each combo gets Tag 1 to 12, TabIndex 12
		/// to 23, and shares the same selection and key handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox_class12 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class11 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class10 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class9 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class8 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class7 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class6 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class5 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class4 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class3 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_class1 = new System.Windows.Forms.PictureBox();
			this.comboBox_class12 = new System.Windows.Forms.ComboBox();
			this.comboBox_class11 = new System.Windows.Forms.ComboBox();
			this.comboBox_class10 = new System.Windows.Forms.ComboBox();
			this.comboBox_class9 = new System.Windows.Forms.ComboBox();
			this.comboBox_class8 = new System.Windows.Forms.ComboBox();
			this.comboBox_class7 = new System.Windows.Forms.ComboBox();
			this.comboBox_class6 = new System.Windows.Forms.ComboBox();
			this.comboBox_class5 = new System.Windows.Forms.ComboBox();
			this.comboBox_class4 = new System.Windows.Forms.ComboBox();
			this.comboBox_class3 = new System.Windows.Forms.ComboBox();
			this.comboBox_class2 = new System.Windows.Forms.ComboBox();
			this.comboBox_class1 = new System.Windows.Forms.ComboBox();
			this.label_class12 = new System.Windows.Forms.Label();
			this.label_class11 = new System.Windows.Forms.Label();
			this.label_class10 = new System.Windows.Forms.Label();
			this.label_class9 = new System.Windows.Forms.Label();
			this.label_class8 = new System.Windows.Forms.Label();
			this.label_class7 = new System.Windows.Forms.Label();
			this.label_class6 = new System.Windows.Forms.Label();
			this.label_class5 = new System.Windows.Forms.Label();
			this.label_class4 = new System.Windows.Forms.Label();
			this.label_class3 = new System.Windows.Forms.Label();
			this.label_class2 = new System.Windows.Forms.Label();
			this.label_class1 = new System.Windows.Forms.Label();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();

			this.label_connected = new System.Windows.Forms.Label();

			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();

			//
			// label1
			//
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(72, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 24);
			this.label1.Text = "Classification Colors";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			//
			// panel1
			//
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(304, 150);

			//
			// panel2
			//

			// picture boxes
			this.panel2.Controls.Add(this.pictureBox_class12);
			this.panel2.Controls.Add(this.pictureBox_class11);
			this.panel2.Controls.Add(this.pictureBox_class10);
			this.panel2.Controls.Add(this.pictureBox_class9);
			this.panel2.Controls.Add(this.pictureBox_class8);
			this.panel2.Controls.Add(this.pictureBox_class7);
			this.panel2.Controls.Add(this.pictureBox_class6);
			this.panel2.Controls.Add(this.pictureBox_class5);
			this.panel2.Controls.Add(this.pictureBox_class4);
			this.panel2.Controls.Add(this.pictureBox_class3);
			this.panel2.Controls.Add(this.pictureBox_class2);
			this.panel2.Controls.Add(this.pictureBox_class1);

			// combo boxes
			this.panel2.Controls.Add(this.comboBox_class12);
			this.panel2.Controls.Add(this.comboBox_class11);
			this.panel2.Controls.Add(this.comboBox_class10);
			this.panel2.Controls.Add(this.comboBox_class9);
			this.panel2.Controls.Add(this.comboBox_class8);
			this.panel2.Controls.Add(this.comboBox_class7);
			this.panel2.Controls.Add(this.comboBox_class6);
			this.panel2.Controls.Add(this.comboBox_class5);
			this.panel2.Controls.Add(this.comboBox_class4);
			this.panel2.Controls.Add(this.comboBox_class3);
			this.panel2.Controls.Add(this.comboBox_class2);
			this.panel2.Controls.Add(this.comboBox_class1);

			// labels
			this.panel2.Controls.Add(this.label_class12);
			this.panel2.Controls.Add(this.label_class11);
			this.panel2.Controls.Add(this.label_class10);
			this.panel2.Controls.Add(this.label_class9);
			this.panel2.Controls.Add(this.label_class8);
			this.panel2.Controls.Add(this.label_class7);
			this.panel2.Controls.Add(this.label_class6);
			this.panel2.Controls.Add(this.label_class5);
			this.panel2.Controls.Add(this.label_class4);
			this.panel2.Controls.Add(this.label_class3);
			this.panel2.Controls.Add(this.label_class2);
			this.panel2.Controls.Add(this.label_class1);

			this.panel2.BackColor = System.Drawing.SystemColors.Window;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(304, 300);

			//
			// combobox and label positioning (each row = 25 pixels high)
			//
			// picture boxes
			//
			this.pictureBox_class12.BackColor = System.Drawing.Color.White;
			this.pictureBox_class12.Location = new System.Drawing.Point(265, 275);
			this.pictureBox_class12.Name = "pictureBox_class12";
			this.pictureBox_class12.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class11.BackColor = System.Drawing.Color.White;
			this.pictureBox_class11.Location = new System.Drawing.Point(265, 250);
			this.pictureBox_class11.Name = "pictureBox_class11";
			this.pictureBox_class11.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class10.BackColor = System.Drawing.Color.White;
			this.pictureBox_class10.Location = new System.Drawing.Point(265, 225);
			this.pictureBox_class10.Name = "pictureBox_class10";
			this.pictureBox_class10.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class9.BackColor = System.Drawing.Color.White;
			this.pictureBox_class9.Location = new System.Drawing.Point(265, 200);
			this.pictureBox_class9.Name = "pictureBox_class9";
			this.pictureBox_class9.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class8.BackColor = System.Drawing.Color.White;
			this.pictureBox_class8.Location = new System.Drawing.Point(265, 175);
			this.pictureBox_class8.Name = "pictureBox_class8";
			this.pictureBox_class8.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class7.BackColor = System.Drawing.Color.White;
			this.pictureBox_class7.Location = new System.Drawing.Point(265, 150);
			this.pictureBox_class7.Name = "pictureBox_class7";
			this.pictureBox_class7.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class6.BackColor = System.Drawing.Color.White;
			this.pictureBox_class6.Location = new System.Drawing.Point(265, 125);
			this.pictureBox_class6.Name = "pictureBox_class6";
			this.pictureBox_class6.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class5.BackColor = System.Drawing.Color.White;
			this.pictureBox_class5.Location = new System.Drawing.Point(265, 100);
			this.pictureBox_class5.Name = "pictureBox_class5";
			this.pictureBox_class5.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class4.BackColor = System.Drawing.Color.White;
			this.pictureBox_class4.Location = new System.Drawing.Point(265, 75);
			this.pictureBox_class4.Name = "pictureBox_class4";
			this.pictureBox_class4.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class3.BackColor = System.Drawing.Color.White;
			this.pictureBox_class3.Location = new System.Drawing.Point(265, 50);
			this.pictureBox_class3.Name = "pictureBox_class3";
			this.pictureBox_class3.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class2.BackColor = System.Drawing.Color.White;
			this.pictureBox_class2.Location = new System.Drawing.Point(265, 25);
			this.pictureBox_class2.Name = "pictureBox_class2";
			this.pictureBox_class2.Size = new System.Drawing.Size(24, 24);

			this.pictureBox_class1.BackColor = System.Drawing.Color.White;
			this.pictureBox_class1.Location = new System.Drawing.Point(265, 0);
			this.pictureBox_class1.Name = "pictureBox_class1";
			this.pictureBox_class1.Size = new System.Drawing.Size(24, 24);

			//
			// comboBox_classN
			//
			this.comboBox_class12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class12.Items.Add("White");
			this.comboBox_class12.Items.Add("Yellow");
			this.comboBox_class12.Items.Add("Blue");
			this.comboBox_class12.Items.Add("Navy");
			this.comboBox_class12.Items.Add("Red");
			this.comboBox_class12.Items.Add("Maroon");
			this.comboBox_class12.Items.Add("Orange");
			this.comboBox_class12.Items.Add("Purple");
			this.comboBox_class12.Items.Add("Lime");
			this.comboBox_class12.Items.Add("Green");
			this.comboBox_class12.Items.Add("Pink");
			this.comboBox_class12.Items.Add("Lt. Gray");
			this.comboBox_class12.Items.Add("Dk. Gray");
			this.comboBox_class12.Items.Add("Magenta");
			this.comboBox_class12.Items.Add("Olive");
			this.comboBox_class12.Items.Add("Teal");
			this.comboBox_class12.Location = new System.Drawing.Point(160, 275);
			this.comboBox_class12.Name = "comboBox_class12";
			this.comboBox_class12.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class12.TabIndex = 23;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class12.Tag = 12;  // used to identify proper picture box that needs updating.
			this.comboBox_class12.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class12.KeyUp += this.Common_KeyUp;
			this.comboBox_class12.KeyDown += this.Common_KeyDown;

			this.comboBox_class11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class11.Items.Add("White");
			this.comboBox_class11.Items.Add("Yellow");
			this.comboBox_class11.Items.Add("Blue");
			this.comboBox_class11.Items.Add("Navy");
			this.comboBox_class11.Items.Add("Red");
			this.comboBox_class11.Items.Add("Maroon");
			this.comboBox_class11.Items.Add("Orange");
			this.comboBox_class11.Items.Add("Purple");
			this.comboBox_class11.Items.Add("Lime");
			this.comboBox_class11.Items.Add("Green");
			this.comboBox_class11.Items.Add("Pink");
			this.comboBox_class11.Items.Add("Lt. Gray");
			this.comboBox_class11.Items.Add("Dk. Gray");
			this.comboBox_class11.Items.Add("Magenta");
			this.comboBox_class11.Items.Add("Olive");
			this.comboBox_class11.Items.Add("Teal");
			this.comboBox_class11.Location = new System.Drawing.Point(160, 250);
			this.comboBox_class11.Name = "comboBox_class11";
			this.comboBox_class11.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class11.TabIndex = 22;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class11.Tag = 11;  // used to identify proper picture box that needs updating.
			this.comboBox_class11.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class11.KeyUp += this.Common_KeyUp;
			this.comboBox_class11.KeyDown += this.Common_KeyDown;

			this.comboBox_class10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class10.Items.Add("White");
			this.comboBox_class10.Items.Add("Yellow");
			this.comboBox_class10.Items.Add("Blue");
			this.comboBox_class10.Items.Add("Navy");
			this.comboBox_class10.Items.Add("Red");
			this.comboBox_class10.Items.Add("Maroon");
			this.comboBox_class10.Items.Add("Orange");
			this.comboBox_class10.Items.Add("Purple");
			this.comboBox_class10.Items.Add("Lime");
			this.comboBox_class10.Items.Add("Green");
			this.comboBox_class10.Items.Add("Pink");
			this.comboBox_class10.Items.Add("Lt. Gray");
			this.comboBox_class10.Items.Add("Dk. Gray");
			this.comboBox_class10.Items.Add("Magenta");
			this.comboBox_class10.Items.Add("Olive");
			this.comboBox_class10.Items.Add("Teal");
			this.comboBox_class10.Location = new System.Drawing.Point(160, 225);
			this.comboBox_class10.Name = "comboBox_class10";
			this.comboBox_class10.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class10.TabIndex = 21;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class10.Tag = 10;  // used to identify proper picture box that needs updating.
			this.comboBox_class10.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class10.KeyUp += this.Common_KeyUp;
			this.comboBox_class10.KeyDown += this.Common_KeyDown;

			this.comboBox_class9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class9.Items.Add("White");
			this.comboBox_class9.Items.Add("Yellow");
			this.comboBox_class9.Items.Add("Blue");
			this.comboBox_class9.Items.Add("Navy");
			this.comboBox_class9.Items.Add("Red");
			this.comboBox_class9.Items.Add("Maroon");
			this.comboBox_class9.Items.Add("Orange");
			this.comboBox_class9.Items.Add("Purple");
			this.comboBox_class9.Items.Add("Lime");
			this.comboBox_class9.Items.Add("Green");
			this.comboBox_class9.Items.Add("Pink");
			this.comboBox_class9.Items.Add("Lt. Gray");
			this.comboBox_class9.Items.Add("Dk. Gray");
			this.comboBox_class9.Items.Add("Magenta");
			this.comboBox_class9.Items.Add("Olive");
			this.comboBox_class9.Items.Add("Teal");
			this.comboBox_class9.Location = new System.Drawing.Point(160, 200);
			this.comboBox_class9.Name = "comboBox_class9";
			this.comboBox_class9.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class9.TabIndex = 20;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class9.Tag = 9;  // used to identify proper picture box that needs updating.
			this.comboBox_class9.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class9.KeyUp += this.Common_KeyUp;
			this.comboBox_class9.KeyDown += this.Common_KeyDown;

			this.comboBox_class8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class8.Items.Add("White");
			this.comboBox_class8.Items.Add("Yellow");
			this.comboBox_class8.Items.Add("Blue");
			this.comboBox_class8.Items.Add("Navy");
			this.comboBox_class8.Items.Add("Red");
			this.comboBox_class8.Items.Add("Maroon");
			this.comboBox_class8.Items.Add("Orange");
			this.comboBox_class8.Items.Add("Purple");
			this.comboBox_class8.Items.Add("Lime");
			this.comboBox_class8.Items.Add("Green");
			this.comboBox_class8.Items.Add("Pink");
			this.comboBox_class8.Items.Add("Lt. Gray");
			this.comboBox_class8.Items.Add("Dk. Gray");
			this.comboBox_class8.Items.Add("Magenta");
			this.comboBox_class8.Items.Add("Olive");
			this.comboBox_class8.Items.Add("Teal");
			this.comboBox_class8.Location = new System.Drawing.Point(160, 175);
			this.comboBox_class8.Name = "comboBox_class8";
			this.comboBox_class8.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class8.TabIndex = 19;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class8.Tag = 8;  // used to identify proper picture box that needs updating.
			this.comboBox_class8.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class8.KeyUp += this.Common_KeyUp;
			this.comboBox_class8.KeyDown += this.Common_KeyDown;

			this.comboBox_class7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class7.Items.Add("White");
			this.comboBox_class7.Items.Add("Yellow");
			this.comboBox_class7.Items.Add("Blue");
			this.comboBox_class7.Items.Add("Navy");
			this.comboBox_class7.Items.Add("Red");
			this.comboBox_class7.Items.Add("Maroon");
			this.comboBox_class7.Items.Add("Orange");
			this.comboBox_class7.Items.Add("Purple");
			this.comboBox_class7.Items.Add("Lime");
			this.comboBox_class7.Items.Add("Green");
			this.comboBox_class7.Items.Add("Pink");
			this.comboBox_class7.Items.Add("Lt. Gray");
			this.comboBox_class7.Items.Add("Dk. Gray");
			this.comboBox_class7.Items.Add("Magenta");
			this.comboBox_class7.Items.Add("Olive");
			this.comboBox_class7.Items.Add("Teal");
			this.comboBox_class7.Location = new System.Drawing.Point(160, 150);
			this.comboBox_class7.Name = "comboBox_class7";
			this.comboBox_class7.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class7.TabIndex = 18;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class7.Tag = 7;  // used to identify proper picture box that needs updating.
			this.comboBox_class7.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class7.KeyUp += this.Common_KeyUp;
			this.comboBox_class7.KeyDown += this.Common_KeyDown;

			this.comboBox_class6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class6.Items.Add("White");
			this.comboBox_class6.Items.Add("Yellow");
			this.comboBox_class6.Items.Add("Blue");
			this.comboBox_class6.Items.Add("Navy");
			this.comboBox_class6.Items.Add("Red");
			this.comboBox_class6.Items.Add("Maroon");
			this.comboBox_class6.Items.Add("Orange");
			this.comboBox_class6.Items.Add("Purple");
			this.comboBox_class6.Items.Add("Lime");
			this.comboBox_class6.Items.Add("Green");
			this.comboBox_class6.Items.Add("Pink");
			this.comboBox_class6.Items.Add("Lt. Gray");
			this.comboBox_class6.Items.Add("Dk. Gray");
			this.comboBox_class6.Items.Add("Magenta");
			this.comboBox_class6.Items.Add("Olive");
			this.comboBox_class6.Items.Add("Teal");
			this.comboBox_class6.Location = new System.Drawing.Point(160, 125);
			this.comboBox_class6.Name = "comboBox_class6";
			this.comboBox_class6.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class6.TabIndex = 17;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class6.Tag = 6;  // used to identify proper picture box that needs updating.
			this.comboBox_class6.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class6.KeyUp += this.Common_KeyUp;
			this.comboBox_class6.KeyDown += this.Common_KeyDown;

			this.comboBox_class5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class5.Items.Add("White");
			this.comboBox_class5.Items.Add("Yellow");
			this.comboBox_class5.Items.Add("Blue");
			this.comboBox_class5.Items.Add("Navy");
			this.comboBox_class5.Items.Add("Red");
			this.comboBox_class5.Items.Add("Maroon");
			this.comboBox_class5.Items.Add("Orange");
			this.comboBox_class5.Items.Add("Purple");
			this.comboBox_class5.Items.Add("Lime");
			this.comboBox_class5.Items.Add("Green");
			this.comboBox_class5.Items.Add("Pink");
			this.comboBox_class5.Items.Add("Lt. Gray");
			this.comboBox_class5.Items.Add("Dk. Gray");
			this.comboBox_class5.Items.Add("Magenta");
			this.comboBox_class5.Items.Add("Olive");
			this.comboBox_class5.Items.Add("Teal");
			this.comboBox_class5.Location = new System.Drawing.Point(160, 100);
			this.comboBox_class5.Name = "comboBox_class5";
			this.comboBox_class5.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class5.TabIndex = 16;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class5.Tag = 5;  // used to identify proper picture box that needs updating.
			this.comboBox_class5.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class5.KeyUp += this.Common_KeyUp;
			this.comboBox_class5.KeyDown += this.Common_KeyDown;

			this.comboBox_class4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class4.Items.Add("White");
			this.comboBox_class4.Items.Add("Yellow");
			this.comboBox_class4.Items.Add("Blue");
			this.comboBox_class4.Items.Add("Navy");
			this.comboBox_class4.Items.Add("Red");
			this.comboBox_class4.Items.Add("Maroon");
			this.comboBox_class4.Items.Add("Orange");
			this.comboBox_class4.Items.Add("Purple");
			this.comboBox_class4.Items.Add("Lime");
			this.comboBox_class4.Items.Add("Green");
			this.comboBox_class4.Items.Add("Pink");
			this.comboBox_class4.Items.Add("Lt. Gray");
			this.comboBox_class4.Items.Add("Dk. Gray");
			this.comboBox_class4.Items.Add("Magenta");
			this.comboBox_class4.Items.Add("Olive");
			this.comboBox_class4.Items.Add("Teal");
			this.comboBox_class4.Location = new System.Drawing.Point(160, 75);
			this.comboBox_class4.Name = "comboBox_class4";
			this.comboBox_class4.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class4.TabIndex = 15;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class4.Tag = 4;  // used to identify proper picture box that needs updating.
			this.comboBox_class4.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class4.KeyUp += this.Common_KeyUp;
			this.comboBox_class4.KeyDown += this.Common_KeyDown;

			this.comboBox_class3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class3.Items.Add("White");
			this.comboBox_class3.Items.Add("Yellow");
			this.comboBox_class3.Items.Add("Blue");
			this.comboBox_class3.Items.Add("Navy");
			this.comboBox_class3.Items.Add("Red");
			this.comboBox_class3.Items.Add("Maroon");
			this.comboBox_class3.Items.Add("Orange");
			this.comboBox_class3.Items.Add("Purple");
			this.comboBox_class3.Items.Add("Lime");
			this.comboBox_class3.Items.Add("Green");
			this.comboBox_class3.Items.Add("Pink");
			this.comboBox_class3.Items.Add("Lt. Gray");
			this.comboBox_class3.Items.Add("Dk. Gray");
			this.comboBox_class3.Items.Add("Magenta");
			this.comboBox_class3.Items.Add("Olive");
			this.comboBox_class3.Items.Add("Teal");
			this.comboBox_class3.Location = new System.Drawing.Point(160, 50);
			this.comboBox_class3.Name = "comboBox_class3";
			this.comboBox_class3.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class3.TabIndex = 14;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class3.Tag = 3;  // used to identify proper picture box that needs updating.
			this.comboBox_class3.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class3.KeyUp += this.Common_KeyUp;
			this.comboBox_class3.KeyDown += this.Common_KeyDown;

			this.comboBox_class2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class2.Items.Add("White");
			this.comboBox_class2.Items.Add("Yellow");
			this.comboBox_class2.Items.Add("Blue");
			this.comboBox_class2.Items.Add("Navy");
			this.comboBox_class2.Items.Add("Red");
			this.comboBox_class2.Items.Add("Maroon");
			this.comboBox_class2.Items.Add("Orange");
			this.comboBox_class2.Items.Add("Purple");
			this.comboBox_class2.Items.Add("Lime");
			this.comboBox_class2.Items.Add("Green");
			this.comboBox_class2.Items.Add("Pink");
			this.comboBox_class2.Items.Add("Lt. Gray");
			this.comboBox_class2.Items.Add("Dk. Gray");
			this.comboBox_class2.Items.Add("Magenta");
			this.comboBox_class2.Items.Add("Olive");
			this.comboBox_class2.Items.Add("Teal");
			this.comboBox_class2.Location = new System.Drawing.Point(160, 25);
			this.comboBox_class2.Name = "comboBox_class2";
			this.comboBox_class2.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class2.TabIndex = 13;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class2.Tag = 2;  // used to identify proper picture box that needs updating.
			this.comboBox_class2.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class2.KeyUp += this.Common_KeyUp;
			this.comboBox_class2.KeyDown += this.Common_KeyDown;

			this.comboBox_class1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboBox_class1.Items.Add("White");
			this.comboBox_class1.Items.Add("Yellow");
			this.comboBox_class1.Items.Add("Blue");
			this.comboBox_class1.Items.Add("Navy");
			this.comboBox_class1.Items.Add("Red");
			this.comboBox_class1.Items.Add("Maroon");
			this.comboBox_class1.Items.Add("Orange");
			this.comboBox_class1.Items.Add("Purple");
			this.comboBox_class1.Items.Add("Lime");
			this.comboBox_class1.Items.Add("Green");
			this.comboBox_class1.Items.Add("Pink");
			this.comboBox_class1.Items.Add("Lt. Gray");
			this.comboBox_class1.Items.Add("Dk. Gray");
			this.comboBox_class1.Items.Add("Magenta");
			this.comboBox_class1.Items.Add("Olive");
			this.comboBox_class1.Items.Add("Teal");
			this.comboBox_class1.Location = new System.Drawing.Point(160, 0);
			this.comboBox_class1.Name = "comboBox_class1";
			this.comboBox_class1.Size = new System.Drawing.Size(100, 25);
			this.comboBox_class1.TabIndex = 12;  // must be in sequence for vertical scrolling to be set properly.
			this.comboBox_class1.Tag = 1;  // used to identify proper picture box that needs updating.
			this.comboBox_class1.SelectedIndexChanged += this.comboBox_classN_SelectedIndexChanged;
			this.comboBox_class1.KeyUp += this.Common_KeyUp;
			this.comboBox_class1.KeyDown += this.Common_KeyDown;

			//
			// label_classN
			//
			this.label_class12.BackColor = System.Drawing.SystemColors.Window;
			this.label_class12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class12.Location = new System.Drawing.Point(0, 275);
			this.label_class12.Name = "label_class12";
			this.label_class12.Size = new System.Drawing.Size(160, 24);
			this.label_class12.Text = "Class 12";
			this.label_class12.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class11.BackColor = System.Drawing.SystemColors.Window;
			this.label_class11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class11.Location = new System.Drawing.Point(0, 250);
			this.label_class11.Name = "label_class11";
			this.label_class11.Size = new System.Drawing.Size(160, 24);
			this.label_class11.Text = "Class 11";
			this.label_class11.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class10.BackColor = System.Drawing.SystemColors.Window;
			this.label_class10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class10.Location = new System.Drawing.Point(0, 225);
			this.label_class10.Name = "label_class10";
			this.label_class10.Size = new System.Drawing.Size(160, 24);
			this.label_class10.Text = "Class 10";
			this.label_class10.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class9.BackColor = System.Drawing.SystemColors.Window;
			this.label_class9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class9.Location = new System.Drawing.Point(0, 200);
			this.label_class9.Name = "label_class9";
			this.label_class9.Size = new System.Drawing.Size(160, 24);
			this.label_class9.Text = "Class 9";
			this.label_class9.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class8.BackColor = System.Drawing.SystemColors.Window;
			this.label_class8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class8.Location = new System.Drawing.Point(0, 175);
			this.label_class8.Name = "label_class8";
			this.label_class8.Size = new System.Drawing.Size(160, 24);
			this.label_class8.Text = "Class 8";
			this.label_class8.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class7.BackColor = System.Drawing.SystemColors.Window;
			this.label_class7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class7.Location = new System.Drawing.Point(0, 150);
			this.label_class7.Name = "label_class7";
			this.label_class7.Size = new System.Drawing.Size(160, 24);
			this.label_class7.Text = "Class 7";
			this.label_class7.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class6.BackColor = System.Drawing.SystemColors.Window;
			this.label_class6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class6.Location = new System.Drawing.Point(0, 125);
			this.label_class6.Name = "label_class6";
			this.label_class6.Size = new System.Drawing.Size(160, 24);
			this.label_class6.Text = "Class 6";
			this.label_class6.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class5.BackColor = System.Drawing.SystemColors.Window;
			this.label_class5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class5.Location = new System.Drawing.Point(0, 100);
			this.label_class5.Name = "label_class5";
			this.label_class5.Size = new System.Drawing.Size(160, 24);
			this.label_class5.Text = "Class 5";
			this.label_class5.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class4.BackColor = System.Drawing.SystemColors.Window;
			this.label_class4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class4.Location = new System.Drawing.Point(0, 75);
			this.label_class4.Name = "label_class4";
			this.label_class4.Size = new System.Drawing.Size(160, 24);
			this.label_class4.Text = "Class 4";
			this.label_class4.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class3.BackColor = System.Drawing.SystemColors.Window;
			this.label_class3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class3.Location = new System.Drawing.Point(0, 50);
			this.label_class3.Name = "label_class3";
			this.label_class3.Size = new System.Drawing.Size(160, 24);
			this.label_class3.Text = "Class 3";
			this.label_class3.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class2.BackColor = System.Drawing.SystemColors.Window;
			this.label_class2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class2.Location = new System.Drawing.Point(0, 25);
			this.label_class2.Name = "label_class2";
			this.label_class2.Size = new System.Drawing.Size(160, 24);
			this.label_class2.Text = "Class 2";
			this.label_class2.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.label_class1.BackColor = System.Drawing.SystemColors.Window;
			this.label_class1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.label_class1.Location = new System.Drawing.Point(0, 0);
			this.label_class1.Name = "label_class1";
			this.label_class1.Size = new System.Drawing.Size(160, 24);
			this.label_class1.Text = "Class 1";
			this.label_class1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			//
			// vScrollBar1
			//
			this.vScrollBar1.Location = new System.Drawing.Point(304, 20);
			this.vScrollBar1.Maximum = 158;
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(16, 152);
			this.vScrollBar1.SmallChange = 10;
			this.vScrollBar1.TabIndex = 2;
			this.vScrollBar1.ValueChanged += this.vScrollBar1_ValueChanged;

			//
			// label_connected (connected to shared data server)	
			//
			this.label_connected.BackColor = System.Drawing.Color.Red;
			this.label_connected.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label_connected.Location = new System.Drawing.Point(0, 0);
			this.label_connected.Name = "label_connected";
			this.label_connected.Size = new System.Drawing.Size(6, 6);

			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(320, 220);
			this.ControlBox = false;
			this.Controls.Add(label_connected);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 20);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
