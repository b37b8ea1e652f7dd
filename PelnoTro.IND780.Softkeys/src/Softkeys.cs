using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PelnoTro.IND780.Softkeys
{
 public class Softkeys
 {
/****************************************************************************/
/* Class Name:		softkeys							  					*/
/* File Name:		softkeys.cs											*/
/*																			*/
/*--------------------------------------------------------------------------*/
/* PURPOSE: This class provides a few methods which allow to perform		*/
/* 			the following tasks:										    */
/*			- Definition of softkeys for one or more levels                 */
/*          - Platform for the allocation of functionality for each		    */
/*            softkey           											*/
/****************************************************************************/
	// Delegate which takes a method and passes it to mySoftkeyMethod or myApplScaleMethod
	public delegate void mySKMethodDelegate();

	// Softkey level numbers; Main is the first level (0)
	public enum LevelId { Main = 0 }

	/// <summary>
	/// One entry per softkey slot per level; pbx stays null until LoadSoftkeys or UpdateSoftkey
	/// copies it from pbxArray, so those must follow AllocateSoftkeys.
	/// </summary>
	struct softkey
	{    
	  public int level;			// 0=1st level, 1= 2nd level
      /// <summary>
      /// LoadSoftkeys and InitializeSoftkeys store 0..4 here, the same index used into the level
      /// array.
      /// </summary>
      public int position;		// 1-4
      public bool moreKey;		// Is this the "More" key?
      public bool enabled;		// true -> this key may be used, false -> it can't be used
      public String graphicPath; // Name of bitmap being used
      public PictureBox pbx;	// Each softkey has its own pictureBox
      public mySKMethodDelegate mySoftkeyMethod;  // Name of the method called when a corresponding key is pressed
	};

      /// <summary>
      /// ApplicationAndScaleKeysDispatcher calls the handler only while the enabled flag is set.
      /// </summary>
      private struct applScaleKey
      {
         public bool enabled;
         public mySKMethodDelegate myApplScaleMethod;
      };

	// Constants
	const int MAX_LEVELS = 5;			// Max number of levels
	const int KEYS_PER_ROW = 5;			// The # of softkeys per row
    const int MAX_APPL_SCALE_KEYS = 8;  // The # of appl- and scale- keys
    /// <summary>
    /// Pixel y of the row's top edge; a value of 0 passed to AllocateSoftkeys selects this default.
    /// </summary>
    const int DEFAULT_SOFTKEYS_TOP_POSITION = 170; // The default top position of the softkeys

	// Variables
	private int currentLevelDisplayed = 0;
	/// <summary>
	/// Bounded to 1..MAX_LEVELS by the NumberOfLevels setter; DisplayNextSoftkeyLevel wraps at this
	/// count.
	/// </summary>
	private int numberOfLevelsUsed = 1;
	private bool displaySoftkeyLevelNumber = true;
	private String bitmapRootPath = "";
    private int softkeysTopPosition = DEFAULT_SOFTKEYS_TOP_POSITION;
	
	// Our softkeys
	private PictureBox pbx_SK1;
	private PictureBox pbx_SK2;
	private PictureBox pbx_SK3;
	private PictureBox pbx_SK4;
	private PictureBox pbx_SK5;
	private PictureBox pbx_More;

    // This contains all the pbxs initialized above
    PictureBox[] pbxArray = new PictureBox[KEYS_PER_ROW + 1];

    // Prepare softkey structure
	private softkey[] skLevel_1 = new softkey[KEYS_PER_ROW];
	private softkey[] skLevel_2 = new softkey[KEYS_PER_ROW];
	private softkey[] skLevel_3 = new softkey[KEYS_PER_ROW];
	private softkey[] skLevel_4 = new softkey[KEYS_PER_ROW];
	private softkey[] skLevel_5 = new softkey[KEYS_PER_ROW];

	// This will hold the softkeys base addresses, 
    // i.e. skLevels[0] = address of skLevel_1, ...
	private object[] softkeysArray = new object[MAX_LEVELS];

	// Constructor
	// When a new softkey object is created, the memory for the various levels are
	// reserved here.
	public Softkeys() 
	{
		// Initialize softkey level arrays
		softkeysArray[0] = skLevel_1;
		softkeysArray[1] = skLevel_2;
		softkeysArray[2] = skLevel_3;
		softkeysArray[3] = skLevel_4;
		softkeysArray[4] = skLevel_5;

		InitializeSoftkeys();	
    }
	
	/// <summary>
	/// Runs from the constructor and again from AllocateSoftkeys, which rebuilds the default paths
	/// from the bitmap folder it is given. Index 4 of every level is marked as the "More" key, which
	/// DisplayNextSoftkeyLevel requires before it will page.
	/// </summary>
	void InitializeSoftkeys()
	{
     	// Initialize all of the softkeys data to default values
		for(int i = 0; i < MAX_LEVELS; i++)
		{
			for(int j = 0; j < KEYS_PER_ROW; j++)
			{
				((softkey[]) softkeysArray[i])[j].level = i;
				((softkey[]) softkeysArray[i])[j].position = j;
				((softkey[]) softkeysArray[i])[j].enabled = true;
				if(j == 4)
				{
					((softkey[]) softkeysArray[i])[j].graphicPath = bitmapRootPath + "advance.bmp";
					((softkey[]) softkeysArray[i])[j].moreKey = true;
				}
				else
				{
					((softkey[]) softkeysArray[i])[j].graphicPath = bitmapRootPath + "blank.bmp";
					((softkey[]) softkeysArray[i])[j].moreKey = false;
				}
				((softkey[]) softkeysArray[i])[j].mySoftkeyMethod = null;
			}
		}
	}   

    //---------------------------------------------------------------------------
    // BOOL DrawSoftkeyBorders (PARAM1)
    //
    // DESCRIPTION : This method draws separators between the softkeys.
    //
    // Parameter: Form = Instance of the form
    //
    // Returns: This method always returns TRUE
    //---------------------------------------------------------------------------
    public bool DrawSoftkeyBorders( Form Form )
   {
       Graphics g;
       Pen skLinePen;
       //Define a pen
       skLinePen = new Pen(Color.Black);
       skLinePen.Width = 1f;
       // Draw horizontal top softkey lines
       g = Form.CreateGraphics();
       // Layout on a 320-pixel-wide row: keys are 60 wide at x 0, 61, 122, 183 and 244, so each
       // 1-pixel gap at x 60, 121, 182, 243 and 304 takes a separator line, and the 15-wide level
       // indicator fills 305..319.
       g.DrawLine(skLinePen, 0, this.softkeysTopPosition - 1, 319, this.softkeysTopPosition - 1);
       // Draw vertical lines
       g.DrawLine(skLinePen, 60, this.softkeysTopPosition - 1, 60, this.softkeysTopPosition - 1 + 40);
       g.DrawLine(skLinePen, 121, this.softkeysTopPosition - 1, 121, this.softkeysTopPosition - 1 + 40);
       g.DrawLine(skLinePen, 182, this.softkeysTopPosition - 1, 182, this.softkeysTopPosition - 1 + 40);
       g.DrawLine(skLinePen, 243, this.softkeysTopPosition - 1, 243, this.softkeysTopPosition - 1 + 40);
       g.DrawLine(skLinePen, 304, this.softkeysTopPosition - 1, 304, this.softkeysTopPosition - 1 + 40);
       g.Dispose();
       skLinePen.Dispose();
       return true;
   }

    //---------------------------------------------------------------------------
    // BOOL AllocateSoftkeys(PARAM1, PARAM2, PARAM3)
    //
    // DESCRIPTION : This method dynamically allocates the softkeys which are drawn
    //               in a row at the bottom of the screen.
    //
    // Parameter: Form = Instance of the form
    //            softkeysTopPosition = y (top) position of the softkeys
    //            bitmapRootPath = Path to the application root directory which contains
    //                             the standard bitmaps
    //
    // Returns: This method always returns TRUE
    //---------------------------------------------------------------------------
    public bool AllocateSoftkeys(Form Form, int softkeysTopPosition, string bitmapRootPath)
    {
        this.bitmapRootPath = bitmapRootPath;
        InitializeSoftkeys();
        // 0 is treated as "not given" and selects the default top of 170.
        if (softkeysTopPosition == 0)
            this.softkeysTopPosition = DEFAULT_SOFTKEYS_TOP_POSITION;
        else
            this.softkeysTopPosition = softkeysTopPosition;

        // Allocate softkeys right
        pbx_SK1 = new PictureBox();
        pbx_SK2 = new PictureBox();
        pbx_SK3 = new PictureBox();
        pbx_SK4 = new PictureBox();
        pbx_SK5 = new PictureBox();
        pbx_More = new PictureBox();

        //-- Setup Softkey-Property -------------------------------------------------

        pbx_SK1.BackColor = System.Drawing.SystemColors.Window;
        pbx_SK1.Location = new System.Drawing.Point(0, this.softkeysTopPosition);
        pbx_SK1.Name = "pbx_SK1";
        pbx_SK1.Size = new System.Drawing.Size(60, 44);
        // Here the file name is appended straight to bitmapRootPath, so the caller's path must end
        // with its own separator.
        pbx_SK1.Image = new Bitmap(bitmapRootPath + "blank.bmp");

        pbx_SK2.BackColor = System.Drawing.SystemColors.Window;
        pbx_SK2.Location = new System.Drawing.Point(61, this.softkeysTopPosition);
        pbx_SK2.Name = "pbx_SK2";
        pbx_SK2.Size = new System.Drawing.Size(60, 44);
        pbx_SK2.Image = new Bitmap(bitmapRootPath + "blank.bmp");

        pbx_SK3.BackColor = System.Drawing.SystemColors.Window;
        pbx_SK3.Location = new System.Drawing.Point(122, this.softkeysTopPosition);
        pbx_SK3.Name = "pbx_SK3";
        pbx_SK3.Size = new System.Drawing.Size(60, 44);
        pbx_SK3.Image = new Bitmap(bitmapRootPath + "blank.bmp");

        pbx_SK4.BackColor = System.Drawing.SystemColors.Window;
        pbx_SK4.Location = new System.Drawing.Point(183, this.softkeysTopPosition);
        pbx_SK4.Name = "pbx_SK4";
        pbx_SK4.Size = new System.Drawing.Size(60, 44);
        pbx_SK4.Image = new Bitmap(bitmapRootPath + "blank.bmp");

        pbx_SK5.BackColor = System.Drawing.SystemColors.Window;
        pbx_SK5.Location = new System.Drawing.Point(244, this.softkeysTopPosition);
        pbx_SK5.Name = "pbx_SK5";
        pbx_SK5.Size = new System.Drawing.Size(60, 44);
        pbx_SK5.Image = new Bitmap(bitmapRootPath + "blank.bmp");

        pbx_More.BackColor = System.Drawing.SystemColors.Window;
        pbx_More.Location = new System.Drawing.Point(305, this.softkeysTopPosition);
        pbx_More.Name = "pbx_More";
        pbx_More.Size = new System.Drawing.Size(15, 44);
        // The narrow sixth box shows the level number; One.bmp matches level 0, the level shown at
        // start.
        pbx_More.Image = new Bitmap(bitmapRootPath + "One.bmp");


        Form.Controls.Add(pbx_SK1);
        Form.Controls.Add(pbx_SK2);
        Form.Controls.Add(pbx_SK3);
        Form.Controls.Add(pbx_SK4);
        Form.Controls.Add(pbx_SK5);
        Form.Controls.Add(pbx_More);

        // fill the array with the grafic Objects
        pbxArray[0] = pbx_SK1;
        // The index here is the softkey position used by LoadSoftkeys and UpdateSoftkey; index 5
        // is the level indicator and is never bound to a softkey.
        pbxArray[1] = pbx_SK2;
        pbxArray[2] = pbx_SK3;
        pbxArray[3] = pbx_SK4;
        pbxArray[4] = pbx_SK5;
        pbxArray[5] = pbx_More;

        return true;
    }

    //---------------------------------------------------------------------------
    // BOOL LoadSoftkeys(PARAM1, PARAM2, PARAM3, PARAM4, PARAM5)
    //
    // DESCRIPTION : This method is used to initialize each of the softkeys when
    //               the program wishes to load it with information.
    //
    // Parameter: level = Level of the softkey (range 0..4)
    //            position = Position of the softkey (range 0..4)
    //            enabled = Enables the soft key when set true, disabled = false
    //            graphicPath = Name of the bitmap
    //            mySoftkeyMethod = Name of method associated with this softkey
    //
    // Returns: This method returns TRUE, false if level or position out of range
    //---------------------------------------------------------------------------
    public bool LoadSoftkeys(int level, int position, bool enabled, string graphicPath, mySKMethodDelegate mySoftkeyMethod)
    {
        // Out-of-range calls change nothing and return false, so callers must check the result to
        // notice them.
        if (level < 0 || level >= MAX_LEVELS)
            return false;
        if (position < 0 || position >= KEYS_PER_ROW)
            return false;

        ((softkey[])softkeysArray[level])[position].level = level;
        ((softkey[])softkeysArray[level])[position].position = position;
        ((softkey[])softkeysArray[level])[position].enabled = enabled;

        // As long as only 1 level is used to hold the softkeys, we'll assume
        // the 5th one must be the "More" key.  When more than 1 level is used,
        // we may need to overwrite the "More" key info
        if ((numberOfLevelsUsed == 1) || (numberOfLevelsUsed > 1 && position != (KEYS_PER_ROW - 1)))
            ((softkey[])softkeysArray[level])[position].graphicPath = graphicPath;

        ((softkey[])softkeysArray[level])[position].pbx = pbxArray[position];
        ((softkey[])softkeysArray[level])[position].mySoftkeyMethod = mySoftkeyMethod;

        return true;
    }

    //---------------------------------------------------------------------------
    // BOOL UpdateSoftkey(PARAM1, PARAM2, PARAM3, PARAM4, PARAM5)
    //
    // DESCRIPTION : This method is used to update specific softkey characteristics
    //               without changing the delegate.
    //
    // Parameter: level = Level of the softkey (range 0..4)
    //            position = Position of the softkey (range 0..4)
    //            enabled = Enables the soft key when set true, disabled = false
    //            graphicPath = Name of the bitmap
    //
    // Returns: This method returns TRUE, false if level or position out of range
    //---------------------------------------------------------------------------
    public bool UpdateSoftkey(int level, int position, bool enabled, string graphicPath)
    {
        if (level < 0 || level >= MAX_LEVELS)
            return false;
        if (position < 0 || position >= KEYS_PER_ROW)
            return false;

        ((softkey[])softkeysArray[level])[position].level = level;
        ((softkey[])softkeysArray[level])[position].position = position;
        ((softkey[])softkeysArray[level])[position].enabled = enabled;
        ((softkey[])softkeysArray[level])[position].graphicPath = graphicPath;
        ((softkey[])softkeysArray[level])[position].pbx = pbxArray[position];

        return true;
    }

    //---------------------------------------------------------------------------
    // BOOL DisplaySoftKey(PARAM1, PARAM2)
    //
    // DESCRIPTION : This method displays the specified softkey at the
    //               level defined by the program
    //
    // Parameter: level = Level of the softkey (range 0..4)
    //            position = Position of the softkey (range 0..4)
    //
    // Returns: This method returns TRUE if the new value could be
    //          displayed, false if softkey out of range or grafic could not
    //          displayed
    //----------------------------------------------------------------------
    private bool DisplaySoftKey(int level, int position)
    {
        //Validate the input arguments
        if (level < 0 || level >= MAX_LEVELS)
            return false;
        if (position < 0 || position >= KEYS_PER_ROW)
            return false;

        // A missing bitmap file or a null pbx both end here, and the method reports false with the
        // old picture left in place.
        try
        {
            // The picture replaced is disposed once the new one is in place.
            Image old = ((softkey[])softkeysArray[level])[position].pbx.Image;
            //Check, whether the key is enabled
            if (((softkey[])softkeysArray[level])[position].enabled)
            {
                ((softkey[])softkeysArray[level])[position].pbx.Image = new Bitmap(((softkey[])softkeysArray[level])[position].graphicPath);
            }
            else
                ((softkey[])softkeysArray[level])[position].pbx.Image = new Bitmap(bitmapRootPath + "blank.bmp");
            old.Dispose();
        }
        catch (System.Exception)
        {
            return false;
        }
        return true;
    }

    //---------------------------------------------------------------------------
    // BOOL DisplaySoftKeys(PARAM1)
    //
    // DESCRIPTION : This method displays the softkeys at the specified level
    //
    // Parameter: level = Level of the softkeys (range 0..4)
    //            
    //
    // Returns: This method returns TRUE, false if level out of range
    //----------------------------------------------------------------------
    public bool DisplaySoftKeys(int level)
    {
        // Validate parameters
        if (level < 0 || level >= MAX_LEVELS)
            return false;

        // Each key is loaded separately so that one missing bitmap leaves only that key unchanged;
        // the method still returns true.
        for (int i = 0; i < KEYS_PER_ROW; i++)
        {
            // DisplaySoftKey traps "PathNotFound" in case the bitmaps have not been properly copied
            // to the root; its false result is ignored here.
            DisplaySoftKey(level, i);
        }

        return true;
    }

    //---------------------------------------------------------------------------
    // BOOL EnableSoftKey(PARAM1, PARAM2, PARAM3)
    //
    // DESCRIPTION : This method sets the status to the specified key according to the parameter
    //               and calls then the method DisplaySoftkey
    //
    // Parameter: level = Level of the softkeys (range 0..4)
    //            position = Position of the softkey (range 0..4)
    //            state = true for enabled, false for disabled
    //
    // Returns: This method returns TRUE if the new value could be
    //          displayed, false if level out of range
    //---------------------------------------------------------------------------
    public bool EnableSoftKey(int level, int position, bool state)
    {
        //Validate the input arguments
        if (level < 0 || level >= MAX_LEVELS)
            return false;
        if (position < 0 || position >= KEYS_PER_ROW)
            return false;
        ((softkey[])softkeysArray[level])[position].enabled = state;

        // The new state is stored even when the redraw fails, so a false result does not mean the
        // flag was left as it was.
        return DisplaySoftKey(level, position);
    }

    //---------------------------------------------------------------------------
    // BOOL DisplayNextSoftkeyLevel()
    //
    // DESCRIPTION : This method displays the next Level of Softkeys when more than one is required.
    //
    // Parameter: none
    //            
    //
    // Returns: This method returns TRUE if the next soft key level exists, false otherwise
    //---------------------------------------------------------------------------
    public bool DisplayNextSoftkeyLevel()
    {
        // Array of bitmaps to be displayed on the more key
        string[] fileArray = { "One.bmp", "Two.bmp", "Three.bmp", "Four.bmp", "Five.bmp" };

        // Validate that the "More" key definition is defined "true".
        // Note that the "More" key by convention is always the fifth softkey
        if (((softkey[])softkeysArray[currentLevelDisplayed])[KEYS_PER_ROW - 1].moreKey == true)
        {
            // Go to next level, or loop around if last level reached
            if (currentLevelDisplayed < numberOfLevelsUsed - 1)
                currentLevelDisplayed++;
            else
                currentLevelDisplayed = 0;

            DisplaySoftKeys(currentLevelDisplayed);

            // Update the softkey display level bitmap, and dispose the one it replaces
            Image oldMore = pbx_More.Image;
            pbx_More.Image = new Bitmap(bitmapRootPath + fileArray[currentLevelDisplayed]);
            oldMore.Dispose();

            if (displaySoftkeyLevelNumber == true)
                pbx_More.Visible = true;
            else
                pbx_More.Visible = false;
            return true;
        }
       // The "More" key was not defined properly
       else
            return false;
    }

    //---------------------------------------------------------------------------
    // BOOL SoftkeyDispatcher(PARAM1)
    //
    // DESCRIPTION : This method is called when a softkey is pressed.  This method
    //               dispatches the softkey pressed and dynamically calls the method
    //               which has been defined for the particular key pressed.
    //
    // Parameter: keycode = Key code associated with the key pressed.
    //            
    //
    // Returns: This method returns TRUE if the softkeyDispatch command succeeds,
    //          false if the method invocation fails.
    //---------------------------------------------------------------------------
    public bool SoftkeyDispatcher(int keycode)
    {
        // The cases are the keys F1 to F5, mapped to positions 0..4 on the level now shown. A
        // disabled key is not dispatched and gives false.
        if (keycode >= (int)Keys.F1 && keycode <= (int)Keys.F5 && !((softkey[])softkeysArray[currentLevelDisplayed])[keycode - (int)Keys.F1].enabled)
            return false;
        switch (keycode)
        {
            // Function Key F1 = Softkey 1, F2 = SK2, etc. up to F5 = SK5
            case (int)Keys.F1:       // Softkey0
                // A key with no handler has a null delegate, so the call throws and is reported as
                // false, the same result as a handler that throws.
                try
                {
                    ((softkey[])softkeysArray[currentLevelDisplayed])[0].mySoftkeyMethod();
                }
                catch (System.Exception)
                {
                    return false;
                }
                break;
            case (int)Keys.F2:       // Softkey1
                try
                {
                    ((softkey[])softkeysArray[currentLevelDisplayed])[1].mySoftkeyMethod();
                }
                catch (System.Exception)
                {
                    return false;
                }
                break;
            case (int)Keys.F3:       // Softkey2
                try
                {
                    ((softkey[])softkeysArray[currentLevelDisplayed])[2].mySoftkeyMethod();
                }
                catch (System.Exception)
                {
                    return false;
                }
                break;
            case (int)Keys.F4:       // Softkey3
                try
                {
                    ((softkey[])softkeysArray[currentLevelDisplayed])[3].mySoftkeyMethod();
                }
                catch (System.Exception)
                {
                    return false;
                }
                break;
            case (int)Keys.F5:       // Softkey4
                try
                {
                    ((softkey[])softkeysArray[currentLevelDisplayed])[4].mySoftkeyMethod();
                }
                catch (System.Exception)
                {
                    return false;
                }
                break;
            // Any other key code is rejected without effect.
            default:
                return false;
        }
        return true;
    }

    //---------------------------------------------------------------------------
    // NumberOfLevels (PROPERTY)
    //
    // DESCRIPTION : This method sets or gets the current number of softkey levels defined.
    //
    //----------------------------------------------------------------------
    public int NumberOfLevels
    {
        get
        {
            return numberOfLevelsUsed;
        }
        set
        {
            // Values outside 1..MAX_LEVELS are ignored without error. currentLevelDisplayed is not
            // adjusted, so lowering the count can leave the current level above the new range
            // until the next page turn wraps it to 0.
            if ((value > 0) && (value <= MAX_LEVELS))
                numberOfLevelsUsed = value;
        }
    }

    //---------------------------------------------------------------------------
    // SoftkeyLevel (PROPERTY)
    //
    // DESCRIPTION : This method sets or gets the current softkey level displayed
    //
    //----------------------------------------------------------------------
    public int SoftkeyLevel
    {
        get
        {
            return currentLevelDisplayed;
        }
        set
        {
            // Out-of-range values are ignored. Setting a level does not redraw; call
            // DisplaySoftKeys to show it.
            if ((value >= 0) && (value < numberOfLevelsUsed))
                currentLevelDisplayed = value;
        }
    }

    //---------------------------------------------------------------------------
    // SoftkeyLevelDisplay (PROPERTY)
    //
    // DESCRIPTION : This method sets or gets whether the current softkey level number
    //               should be displayed or not.
    //----------------------------------------------------------------------
    public bool SoftkeyLevelDisplay
    {
        get
        {
            return displaySoftkeyLevelNumber;
        }
        // Touches pbx_More, so AllocateSoftkeys must have run before this is set.
        set
        {
            displaySoftkeyLevelNumber = value;
            if (value == true)
                pbx_More.Visible = true;
            else
                pbx_More.Visible = false;
        }
    }

    //-----------------------------------------------------------
    // Appl and Scale key methods
    //-----------------------------------------------------------

    // Allocate memory for 8 structures
	private static applScaleKey [] applScaleKeys = new applScaleKey[MAX_APPL_SCALE_KEYS]; 
	
    /// <summary>
    /// This resets the shared static table, so it would affect every Softkeys instance, not just
    /// this one.
    /// </summary>
    private void InitializeApplicationAndScaleKeys()
	{
		// Initialize all of the applScaleKeys data to default values
		for(int i = 0; i < MAX_APPL_SCALE_KEYS; i++)
			{
				applScaleKeys[i].enabled = true;
				applScaleKeys[i].myApplScaleMethod = null;
			}
	}

    //---------------------------------------------------------------------------
    // VOID LoadApplicationAndScaleKeys(PARAM1,PARAM2,PARAM3)
    //
    // DESCRIPTION : This method stores the method associated with the application and
    //               scale keys when called
    //
    // Parameter: position = Position of the method (range 0..7)
    //            enable = Enables the key when set true
    //            myApplScaleMethod = The method to be called
    //
    // Returns: This method has no return value
    //----------------------------------------------------------------------
    public void LoadApplicationAndScaleKeys(int position, bool enable, mySKMethodDelegate myApplScaleMethod)
    {
        // Position is not range-checked; a value outside 0..7 throws IndexOutOfRangeException. The
        // table is static, so a later load on any instance replaces this handler.
        applScaleKeys[position].enabled = enable;
        applScaleKeys[position].myApplScaleMethod = myApplScaleMethod;
    }

    //---------------------------------------------------------------------------
    // VOID ApplicationAndScaleKeysDispatcher(PARAM1)
    //
    // DESCRIPTION : This method dispatches the key press communication to the appropriate
    //               method associated when the Application/Scale keys are pushed.
    //
    // Parameter: Key number of the application or scale key
    //
    // Returns: This method returns TRUE if the key dispatcher is successful
    //----------------------------------------------------------------------
    public bool ApplicationAndScaleKeysDispatcher(int keycode)
    {
        // The index of a code in this array selects the applScaleKeys slot. Reordering the array
        // changes which registered handler each key runs, so it must stay in step with the
        // positions callers pass to LoadApplicationAndScaleKeys.
        int[] applScaleKeycodeArray = new int[] {(int)Keys.F10, (int)Keys.F11, (int)Keys.F12, (int)Keys.Apps, (int)Keys.F6, (int)Keys.F7, (int)Keys.F8, (int)Keys.F9};
        int i = 0;

        // Check if the keycode represents an Application or Scale key.  If not, return False.
        for (i = 0; i < applScaleKeycodeArray.Length; i++)
        {
            if (applScaleKeycodeArray[i] == keycode)
                break;
        }
        // Reaching the end of the array means no match, and the key is not handled.
        if (i ==applScaleKeycodeArray.Length)
            return false;
        // A disabled key is not handled either.
        if (!applScaleKeys[i].enabled)
            return false;

        // Using the key number found above, dynamically execute the registered method.
        try
        {
            // An unregistered slot holds a null delegate, so the call throws and the method
            // returns false, the same result as a handler that throws.
            applScaleKeys[i].myApplScaleMethod();
        }
        catch
        {
            return false;
        }

        return true;
    }
 }
}
