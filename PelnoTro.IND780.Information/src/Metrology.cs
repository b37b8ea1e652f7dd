/*
 * Shows metrology status read from shared data: the version, whether the unit is approved, the
 * security switch state, and an ident code and last calibration time for each of up to four
 * scales. The constructor builds the controls and replaces the header texts with strings looked up
 * by number. It then sets up a one-level softkey bar holding only an exit key, and reads and shows
 * the data once. Up and Down move vScrollBar1, whose ValueChanged handler slides the scale rows in
 * panel2 inside panel1. Calibration times are raw file-time halves turned into text by
 * GetFormattedDate and GetFormattedTime, which read their format settings from shared data on
 * every call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelnoTro.IND780.Information
{
	public class Metrology : System.Windows.Forms.Form
	{
		#region private Data Members

		System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label_metrology_recall;
		private System.Windows.Forms.Label label_version_number;
		private System.Windows.Forms.Label label_version_number_data;
		private System.Windows.Forms.Label label_security_switch;
		private System.Windows.Forms.Label label_approved;
		private System.Windows.Forms.Label label_locked;
		private System.Windows.Forms.Label label_scale;
		private System.Windows.Forms.Label label_ident_code;
		private System.Windows.Forms.Label label_last_calibration;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.Label label_last_calibration_1;
		private System.Windows.Forms.Label label_ident_code_1;
		private System.Windows.Forms.Label label_scale_1;
		private System.Windows.Forms.Label label_scale_4;
		private System.Windows.Forms.Label label_scale_3;
		private System.Windows.Forms.Label label_scale_2;
		private System.Windows.Forms.Label label_last_calibration_3;
		private System.Windows.Forms.Label label_last_calibration_2;
		private System.Windows.Forms.Label label_ident_code_2;
		private System.Windows.Forms.Label label_last_calibration_4;
		private System.Windows.Forms.Label label_ident_code_4;
		private System.Windows.Forms.Label label_ident_code_3;
		private PelnoTro.IND780.Softkeys.Softkeys mySoftkeys;
		private PelnoTro.IND780.SharedDataClient.SDclient SD_client = InfoClass.SD_client;// init shared data client

		/// <summary>
		/// 175 places the softkeys just below the scroll bar, which spans y 100 to 175.
		/// </summary>
		private const int softkeysTopPosition = 175;
		/// <summary>
		/// Folder prefix for softkey bitmaps; RegisterSoftkeys appends file names to it.
		/// </summary>
		private const string PATH = @"Storage Card\Terminal\SKBMP\COLOR\";

		#endregion
		
		#region Constructor & Destructor

		public Metrology()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeComponent must run first, because every step below writes to labels it
			// creates. SoftkeysInitialization must come before RegisterSoftkeys, which uses the
			// mySoftkeys object it creates.
			LoadAllHeaderText();

			SoftkeysInitialization();
			RegisterSoftkeys();
			LoadMetrologyData();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void SoftkeysInitialization()
		{
			mySoftkeys = new PelnoTro.IND780.Softkeys.Softkeys();
			mySoftkeys.AllocateSoftkeys(this, softkeysTopPosition, PATH);
		}

		private void RegisterSoftkeys()
		{
			// Binds MetrologyExit to the exit bitmap; with one level, level 0 is the only one that
			// can be shown.
			mySoftkeys.LoadSoftkeys(0, 0, true, PATH + @"exit.bmp", MetrologyExit);	
			mySoftkeys.NumberOfLevels = 1;
			mySoftkeys.DisplaySoftKeys(0);
		}

		#region Softkey Methods

		private void MetrologyExit()
		{
			this.Close();
		}
		#endregion
	
		#region Windows Events

		private void Weight_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			mySoftkeys.DrawSoftkeyBorders(this);
		}

		private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Softkey presses are handled on key-up: the raw key code, cast to int, goes to the
			// dispatcher.
			mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
		}

		private void Common_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Up and Down come to Common_KeyDown to scroll, rather than move the focus to the scroll bar.
			e.IsInputKey = e.KeyCode == Keys.Up || e.KeyCode == Keys.Down;
		}

		/// <summary>
		/// Up moves 10 and stops at 0. Down moves 10 and stops at Maximum. With Maximum 25 the steps
		/// are 0, 10, 20, 25.
		/// </summary>
		private void Common_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The bar is made visible only by LoadMetrologyData, when scale 3 or 4 is shown, so
			// with at most two scales these keys do nothing. Each change of Value raises
			// vScrollBar1_ValueChanged, which moves the rows.
			if (vScrollBar1.Visible)
			{
				int newValue = 0;

				if (e.KeyCode == Keys.Up)
				{
					newValue = vScrollBar1.Value - 10;
					if (newValue > 0)
					{
						vScrollBar1.Value = newValue;
					}
					else //(newValue <= 0)
					{
						vScrollBar1.Value = 0;
					}
				}
				
				if (e.KeyCode == Keys.Down)
				{
					newValue = vScrollBar1.Value + 10;
					if (newValue < vScrollBar1.Maximum)
						vScrollBar1.Value = newValue;
					else
						vScrollBar1.Value = vScrollBar1.Maximum;
				}
			}
		}
		#endregion

		private void Metrology_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any character key press writes "1" to shared data field xc0134.
			InfoClass.SD_client.SetSharedData("xc0134", "1");
		}

		private void LoadAllHeaderText()
		{
			// Header labels get strings looked up by number, which overwrite the designer's
			// placeholder texts.
			label_metrology_recall.Text = InfoClass.GetString(1602); 
			label_version_number.Text = InfoClass.GetString(3323);
			label_security_switch.Text = InfoClass.GetString(1692);
			label_scale.Text = InfoClass.GetString(603);
			label_ident_code.Text = InfoClass.GetString(1600);
			label_last_calibration.Text = InfoClass.GetString(1857);
		}

		/// <summary>
		/// Loads version, approval, security switch and per-scale metrology data
		/// </summary>
		private void LoadMetrologyData()
		{
			int					scaleNum;		// index to scale numbers
			string				technology;		// type scale system
			string				idCode;			// scale System identification code
			string				lastCal;		// raw last calibration time
			string				lastCalDate;	// formatted last calibration time
			long				low;			// for date conversion
			long				high;			// for date conversion
			System.DateTime		scaleCalDate;	// for date conversion

			//Load Version Number
			label_version_number_data.Text = InfoClass.SD_client.ReadSharedData("aq1904") + " " + Int32.Parse(InfoClass.SD_client.ReadSharedData("xd0157")).ToString("X");

			//Approved or Not Approved Label			
			if(Int32.Parse(InfoClass.SD_client.ReadSharedData("xs0102")) == 0)
			{
				// A value of 0 in xs0102 picks string 1933; any other number picks 1851.
				label_approved.Text = InfoClass.GetString(1933);		//Not Approved
			}
			else
			{
				label_approved.Text = InfoClass.GetString(1851);		//Approved
			}		

			//Lock or Unlocked Label
			int	switchValue = Int32.Parse(InfoClass.SD_client.ReadSharedData("xd0139"));
			// The case lists split 0 to 7 on the bit of value 2. For example, 6 is binary 110,
			// which has that bit set, so it picks string 1693, while 5 (101) picks 1694. Any value
			// outside 0 to 7 leaves the label empty.
			switch(switchValue)
			{
				case 0:
				case 1:
				case 4:
				case 5:
					label_locked.Text = InfoClass.GetString(1694);
					break;
		
				case 2:
				case 3:
				case 6:
				case 7:
					label_locked.Text = InfoClass.GetString(1693);
					break;
		
					// default
				default:
					label_locked.Text = "";
					break;
			}
			
			// Shared data keys are built by inserting the scale number: scale 2 reads cs0201,
			// wt0240 and ce0237. A scale whose technology reads "78" keeps its designer-hidden
			// row.
			for (scaleNum = 1; scaleNum < 5; scaleNum++)
			{	
				// get shared data for scale
				technology = InfoClass.SD_client.ReadSharedData("cs0" + scaleNum + "01").TrimEnd();
				idCode = InfoClass.SD_client.ReadSharedData("wt0" + scaleNum + "40");
				lastCal = InfoClass.SD_client.ReadSharedData("ce0" + scaleNum + "37");// last calibration time

				// convert the two 32 bit parts to date and time
				lastCalDate = "";
				// lastCal must hold two decimal numbers separated by one space, low half first.
				// Low 1 and high 2 give (2 << 32) | 1 = 8589934593 ticks. Several things fall to
				// the catch and show dashes: missing parts, doubled spaces, text that is not
				// numeric, or a tick count that FromFileTimeUtc cannot convert. A bad format
				// setting read by the two formatters does the same.
				try
				{
					low = Convert.ToInt64(lastCal.Trim().Split(new char[]{' '})[0]);
					high = Convert.ToInt64(lastCal.Trim().Split(new char[]{' '})[1]);
					scaleCalDate = System.DateTime.FromFileTimeUtc(high << 32 | low);
					// "0 0" marks a scale that was never calibrated. It converts without error,
					// but it is shown as dashes instead of a date.
					if (low == 0 & high == 0)
					{
						lastCalDate = "--------";
					}
					else
					{
						lastCalDate = GetFormattedDate(scaleCalDate) + " " + GetFormattedTime(scaleCalDate);
					}
				}
				catch
				{
					lastCalDate = "--------";
				}
				
				//check that the technology is not off
				if (technology != "78")
				{
					// show scale N/A field
					switch(scaleNum)
					{
						case 1:
							label_scale_1.Visible = true;

							// get and show ident code
							label_ident_code_1.Visible = true;
							// Only technology "73" shows the ident code that was read; every other
							// shown technology gets "--".
							if (technology == "73")
							{
								label_ident_code_1.Text = idCode;
							}
							else // if scale system N/A set ident code N/A
							{
								label_ident_code_1.Text = "--";
							}
		
							// show the calibration date
							label_last_calibration_1.Visible = true;
							label_last_calibration_1.Text = lastCalDate;
							break;
						case 2:
							label_scale_2.Visible = true;

							// get and show ident code
							label_ident_code_2.Visible = true;
							if (technology == "73")
							{
								label_ident_code_2.Text = idCode;
							}
							else // if scale system N/A set ident code N/A
							{
								label_ident_code_2.Text = "--";
							}
			
							// show the calibration date
							label_last_calibration_2.Visible = true;
							label_last_calibration_2.Text = lastCalDate;
							break;
						case 3:
							label_scale_3.Visible = true;

							// get and show ident code
							label_ident_code_3.Visible = true;
							if (technology == "73")
							{
								label_ident_code_3.Text = idCode;
							}
							else // if scale system N/A set ident code N/A
							{
								label_ident_code_3.Text = "--";
							}
			
							// show the calibration date
							label_last_calibration_3.Visible = true;
							label_last_calibration_3.Text = lastCalDate;
							// Rows sit 25 pixels apart in panel2, and panel1 shows 50 pixels,
							// which is two rows. Row 3 starts at y 50, so an offset of 25 shows
							// rows 2 and 3. Because the loop runs in order, a shown scale 4 then
							// raises Maximum to 50, which brings its row at y 75 into view.
							vScrollBar1.Visible = true;
							vScrollBar1.Maximum = 25;
							break;
						case 4:
							label_scale_4.Visible = true;

							// get and show ident code
							label_ident_code_4.Visible = true;
							if (technology == "73")
							{
								label_ident_code_4.Text = idCode;
							}
							else // if scale system N/A set ident code N/A
							{
								label_ident_code_4.Text = "--";
							}
			
							// show the calibration date
							label_last_calibration_4.Visible = true;
							label_last_calibration_4.Text = lastCalDate;
							vScrollBar1.Visible = true;
							vScrollBar1.Maximum = 50;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Format 0 uses the platform short date. Formats 1 and 2 give month, day, year; 3 and 4
		/// give day, month, year; 5 and above give year, month, day. Negative values also fall into
		/// month, day, year. Odd formats 1, 3 and 5 use a two-digit year. For example, format 3
		/// with separator "/" on day 7 of month 3 gives "07/03/" followed by the last two digits of
		/// the year.
		/// </summary>
		public string GetFormattedDate(System.DateTime dt)
		{
			string dateSeperator = InfoClass.SD_client.ReadSharedData("xs0112");
			int dateFormat = Convert.ToInt16(InfoClass.SD_client.ReadSharedData("xs0110"));
			
			String year = String.Empty;
			String month = String.Empty;
			String day = dt.Day.ToString().PadLeft(2,'0');

			switch(dateFormat)
			{
				case 2: case 4: case 6://2-> Mmm yyyy dd   4-> dd yyyy Mmm	6 -> yyyy, dd, Mmm
					// Formats 2, 4 and 6 use a three-letter month name. It is string 882 plus the
					// month number, so month 1 reads string 883.
					month = InfoClass.GetString(882 + dt.Month).Trim().Substring(0, 3);
					break;
				default:
					month = dt.Month.ToString().PadLeft(2,'0');
					break;
			}

			switch(dateFormat)
			{
				case 1: case 3: case 5:
					// The year is reduced to its last two digits and zero-padded, so a year ending
					// in 05 gives "05".
					year = (dt.Year % 100).ToString().PadLeft(2,'0');
					break;
				default:
					year = dt.Year.ToString();
					break;
			}
		
			if( dateFormat == 0 )
			{
				return dt.ToShortDateString();	
			}
			else if( dateFormat < 3 )
			{
				return month+dateSeperator+day+dateSeperator+year;
			}
			else if( dateFormat < 5 )
			{
				return day+dateSeperator+month+dateSeperator+year;
			}
			else
			{
				return year+dateSeperator+month+dateSeperator+day;
			}
		}

		/// <summary>
		/// Formats 2 and 4 use a 12-hour clock followed by a suffix string; formats above 2 add
		/// seconds. For example, format 4 with separator ":" at hour 0, minute 5, second 9 gives
		/// "12:05:09", then a space and string 881. At hour 13 the same format starts with "01" and
		/// ends with string 882.
		/// </summary>
		public string GetFormattedTime(System.DateTime dt)
		{	
			string timeSeperator	= InfoClass.SD_client.ReadSharedData("xs0113");
			int    timeFormat		= Convert.ToInt16(InfoClass.SD_client.ReadSharedData("xs0111"));

			string timeString = String.Empty;

			if( timeFormat == 2 || timeFormat == 4 )
			{
				// Noon and midnight show as "12".
				timeString = (dt.Hour % 12 == 0 ? 12 : dt.Hour % 12).ToString().PadLeft(2,'0');
			}
			else
			{
				timeString = dt.Hour.ToString().PadLeft(2,'0');			
			}

			timeString = timeString + timeSeperator + dt.Minute.ToString().PadLeft(2,'0');			
			
			// Formats 3 and 4, and any higher value, append seconds after a second separator.
			if( timeFormat > 2 )
			{
				timeString = timeString + timeSeperator +  dt.Second.ToString().PadLeft(2,'0');
			}

			// Hours 0 to 11 get string 881 and hours 12 to 23 get string 882. The two tests
			// exclude each other, so exactly one suffix is added.
			if( ( timeFormat == 2 || timeFormat == 4 ) && (dt.Hour % 24) < 12 )
			{
				timeString = timeString  + " " + InfoClass.GetString(881);
			}

			if ( ( timeFormat == 2 || timeFormat == 4 ) && (dt.Hour % 24) >= 12 )
			{
				timeString = timeString  + " " + InfoClass.GetString(882);
			}

			return timeString;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.label_metrology_recall = new System.Windows.Forms.Label();
      this.label_version_number = new System.Windows.Forms.Label();
      this.label_version_number_data = new System.Windows.Forms.Label();
      this.label_security_switch = new System.Windows.Forms.Label();
      this.label_approved = new System.Windows.Forms.Label();
      this.label_locked = new System.Windows.Forms.Label();
      this.label_scale = new System.Windows.Forms.Label();
      this.label_ident_code = new System.Windows.Forms.Label();
      this.label_last_calibration = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label_ident_code_4 = new System.Windows.Forms.Label();
      this.label_ident_code_3 = new System.Windows.Forms.Label();
      this.label_last_calibration_4 = new System.Windows.Forms.Label();
      this.label_last_calibration_3 = new System.Windows.Forms.Label();
      this.label_last_calibration_2 = new System.Windows.Forms.Label();
      this.label_ident_code_2 = new System.Windows.Forms.Label();
      this.label_scale_4 = new System.Windows.Forms.Label();
      this.label_scale_3 = new System.Windows.Forms.Label();
      this.label_scale_2 = new System.Windows.Forms.Label();
      this.label_last_calibration_1 = new System.Windows.Forms.Label();
      this.label_ident_code_1 = new System.Windows.Forms.Label();
      this.label_scale_1 = new System.Windows.Forms.Label();
      this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // label_metrology_recall
      // 
      this.label_metrology_recall.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.label_metrology_recall.Location = new System.Drawing.Point(0, 0);
      this.label_metrology_recall.Name = "label_metrology_recall";
      this.label_metrology_recall.Size = new System.Drawing.Size(320, 25);
      this.label_metrology_recall.Text = "Metrology Recall";
      this.label_metrology_recall.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_version_number
      // 
      this.label_version_number.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_version_number.Location = new System.Drawing.Point(0, 25);
      this.label_version_number.Name = "label_version_number";
      this.label_version_number.Size = new System.Drawing.Size(160, 24);
      this.label_version_number.Text = "Version Number";
      this.label_version_number.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_version_number_data
      // 
      this.label_version_number_data.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_version_number_data.Location = new System.Drawing.Point(160, 25);
      this.label_version_number_data.Name = "label_version_number_data";
      this.label_version_number_data.Size = new System.Drawing.Size(160, 24);
      this.label_version_number_data.Text = "version data";
      // 
      // label_security_switch
      // 
      this.label_security_switch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_security_switch.Location = new System.Drawing.Point(0, 50);
      this.label_security_switch.Name = "label_security_switch";
      this.label_security_switch.Size = new System.Drawing.Size(160, 24);
      this.label_security_switch.Text = "Security Switch";
      this.label_security_switch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_approved
      // 
      this.label_approved.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_approved.Location = new System.Drawing.Point(160, 50);
      this.label_approved.Name = "label_approved";
      this.label_approved.Size = new System.Drawing.Size(90, 24);
      this.label_approved.Text = "Not approved";
      // 
      // label_locked
      // 
      this.label_locked.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_locked.Location = new System.Drawing.Point(250, 50);
      this.label_locked.Name = "label_locked";
      this.label_locked.Size = new System.Drawing.Size(70, 24);
      this.label_locked.Text = "Unlocked";
      this.label_locked.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label_scale
      // 
      this.label_scale.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.label_scale.Location = new System.Drawing.Point(5, 75);
      this.label_scale.Name = "label_scale";
      this.label_scale.Size = new System.Drawing.Size(55, 24);
      this.label_scale.Text = "Scale";
      // 
      // label_ident_code
      // 
      this.label_ident_code.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.label_ident_code.Location = new System.Drawing.Point(60, 75);
      this.label_ident_code.Name = "label_ident_code";
      this.label_ident_code.Size = new System.Drawing.Size(100, 24);
      this.label_ident_code.Text = "Ident Code";
      // 
      // label_last_calibration
      // 
      this.label_last_calibration.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.label_last_calibration.Location = new System.Drawing.Point(160, 75);
      this.label_last_calibration.Name = "label_last_calibration";
      this.label_last_calibration.Size = new System.Drawing.Size(160, 24);
      this.label_last_calibration.Text = "Last Calibration";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Location = new System.Drawing.Point(0, 100);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(304, 50);
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.Window;
      this.panel2.Controls.Add(this.label_ident_code_4);
      this.panel2.Controls.Add(this.label_ident_code_3);
      this.panel2.Controls.Add(this.label_last_calibration_4);
      this.panel2.Controls.Add(this.label_last_calibration_3);
      this.panel2.Controls.Add(this.label_last_calibration_2);
      this.panel2.Controls.Add(this.label_ident_code_2);
      this.panel2.Controls.Add(this.label_scale_4);
      this.panel2.Controls.Add(this.label_scale_3);
      this.panel2.Controls.Add(this.label_scale_2);
      this.panel2.Controls.Add(this.label_last_calibration_1);
      this.panel2.Controls.Add(this.label_ident_code_1);
      this.panel2.Controls.Add(this.label_scale_1);
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(304, 200);
      // 
      // label_ident_code_4
      // 
      this.label_ident_code_4.BackColor = System.Drawing.SystemColors.Window;
      this.label_ident_code_4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_ident_code_4.Location = new System.Drawing.Point(60, 75);
      this.label_ident_code_4.Name = "label_ident_code_4";
      this.label_ident_code_4.Size = new System.Drawing.Size(100, 24);
      this.label_ident_code_4.Text = "-";
      this.label_ident_code_4.Visible = false;
      // 
      // label_ident_code_3
      // 
      this.label_ident_code_3.BackColor = System.Drawing.SystemColors.Window;
      this.label_ident_code_3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_ident_code_3.Location = new System.Drawing.Point(60, 50);
      this.label_ident_code_3.Name = "label_ident_code_3";
      this.label_ident_code_3.Size = new System.Drawing.Size(100, 24);
      this.label_ident_code_3.Text = "-";
      this.label_ident_code_3.Visible = false;
      // 
      // label_last_calibration_4
      // 
      this.label_last_calibration_4.BackColor = System.Drawing.SystemColors.Window;
      this.label_last_calibration_4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_last_calibration_4.Location = new System.Drawing.Point(160, 75);
      this.label_last_calibration_4.Name = "label_last_calibration_4";
      this.label_last_calibration_4.Size = new System.Drawing.Size(144, 24);
      this.label_last_calibration_4.Visible = false;
      // 
      // label_last_calibration_3
      // 
      this.label_last_calibration_3.BackColor = System.Drawing.SystemColors.Window;
      this.label_last_calibration_3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_last_calibration_3.Location = new System.Drawing.Point(160, 50);
      this.label_last_calibration_3.Name = "label_last_calibration_3";
      this.label_last_calibration_3.Size = new System.Drawing.Size(144, 24);
      this.label_last_calibration_3.Visible = false;
      // 
      // label_last_calibration_2
      // 
      this.label_last_calibration_2.BackColor = System.Drawing.SystemColors.Window;
      this.label_last_calibration_2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_last_calibration_2.Location = new System.Drawing.Point(160, 25);
      this.label_last_calibration_2.Name = "label_last_calibration_2";
      this.label_last_calibration_2.Size = new System.Drawing.Size(144, 24);
      this.label_last_calibration_2.Visible = false;
      // 
      // label_ident_code_2
      // 
      this.label_ident_code_2.BackColor = System.Drawing.SystemColors.Window;
      this.label_ident_code_2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_ident_code_2.Location = new System.Drawing.Point(60, 25);
      this.label_ident_code_2.Name = "label_ident_code_2";
      this.label_ident_code_2.Size = new System.Drawing.Size(100, 24);
      this.label_ident_code_2.Text = "-";
      this.label_ident_code_2.Visible = false;
      // 
      // label_scale_4
      // 
      this.label_scale_4.BackColor = System.Drawing.SystemColors.Window;
      this.label_scale_4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_scale_4.Location = new System.Drawing.Point(5, 75);
      this.label_scale_4.Name = "label_scale_4";
      this.label_scale_4.Size = new System.Drawing.Size(40, 24);
      this.label_scale_4.Text = "4";
      this.label_scale_4.Visible = false;
      // 
      // label_scale_3
      // 
      this.label_scale_3.BackColor = System.Drawing.SystemColors.Window;
      this.label_scale_3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_scale_3.Location = new System.Drawing.Point(5, 50);
      this.label_scale_3.Name = "label_scale_3";
      this.label_scale_3.Size = new System.Drawing.Size(40, 24);
      this.label_scale_3.Text = "3";
      this.label_scale_3.Visible = false;
      // 
      // label_scale_2
      // 
      this.label_scale_2.BackColor = System.Drawing.SystemColors.Window;
      this.label_scale_2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_scale_2.Location = new System.Drawing.Point(5, 25);
      this.label_scale_2.Name = "label_scale_2";
      this.label_scale_2.Size = new System.Drawing.Size(40, 24);
      this.label_scale_2.Text = "2";
      this.label_scale_2.Visible = false;
      // 
      // label_last_calibration_1
      // 
      this.label_last_calibration_1.BackColor = System.Drawing.SystemColors.Window;
      this.label_last_calibration_1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_last_calibration_1.Location = new System.Drawing.Point(160, 0);
      this.label_last_calibration_1.Name = "label_last_calibration_1";
      this.label_last_calibration_1.Size = new System.Drawing.Size(144, 24);
      this.label_last_calibration_1.Visible = false;
      // 
      // label_ident_code_1
      // 
      this.label_ident_code_1.BackColor = System.Drawing.SystemColors.Window;
      this.label_ident_code_1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_ident_code_1.Location = new System.Drawing.Point(60, 0);
      this.label_ident_code_1.Name = "label_ident_code_1";
      this.label_ident_code_1.Size = new System.Drawing.Size(100, 24);
      this.label_ident_code_1.Text = "-";
      this.label_ident_code_1.Visible = false;
      // 
      // label_scale_1
      // 
      this.label_scale_1.BackColor = System.Drawing.SystemColors.Window;
      this.label_scale_1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
      this.label_scale_1.Location = new System.Drawing.Point(5, 0);
      this.label_scale_1.Name = "label_scale_1";
      this.label_scale_1.Size = new System.Drawing.Size(40, 24);
      this.label_scale_1.Text = "1";
      this.label_scale_1.Visible = false;
      // 
      // vScrollBar1
      // 
      this.vScrollBar1.Location = new System.Drawing.Point(304, 100);
      this.vScrollBar1.Maximum = 50;
      this.vScrollBar1.Name = "vScrollBar1";
      this.vScrollBar1.Size = new System.Drawing.Size(16, 75);
      this.vScrollBar1.SmallChange = 10;
      this.vScrollBar1.TabIndex = 10;
      this.vScrollBar1.Visible = false;
      this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
      // 
      // Metrology
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(320, 220);
      this.ControlBox = false;
      this.Controls.Add(this.vScrollBar1);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label_last_calibration);
      this.Controls.Add(this.label_ident_code);
      this.Controls.Add(this.label_scale);
      this.Controls.Add(this.label_locked);
      this.Controls.Add(this.label_approved);
      this.Controls.Add(this.label_security_switch);
      this.Controls.Add(this.label_version_number_data);
      this.Controls.Add(this.label_version_number);
      this.Controls.Add(this.label_metrology_recall);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Location = new System.Drawing.Point(0, 20);
      this.Name = "Metrology";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.Metrology_Paint);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Metrology_KeyPress);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
      this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Common_PreviewKeyDown);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Moves panel2 up by the scroll value, so panel1 clips it and shows a different pair of
		/// rows; a value of 25 sets Top to -25.
		/// </summary>
		private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			this.panel2.Top = -this.vScrollBar1.Value;
			this.panel2.Refresh();
		}

		/// <summary>
		/// Softkey borders are redrawn on every paint of the form, because they are not controls
		/// that repaint themselves.
		/// </summary>
		private void Metrology_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			mySoftkeys.DrawSoftkeyBorders(this);
		}		
	}//End of class

}//End of namespace
