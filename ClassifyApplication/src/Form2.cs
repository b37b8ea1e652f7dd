/*
 * Edits twelve class thresholds and an end value that live in shared data fields, on a terminal
 * screen driven by softkeys. The constructor builds the softkeys and fills each text box from the
 * shared data key at the same index. The OK softkey validates the entries, writes every box back
 * and closes the form. If validation fails, an overlay panel shows the error, and Enter then
 * returns focus to the box that failed. tbxArray and sdArray are parallel by index, and the
 * constructor fills tbxArray before any key handler can read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelnoTro.IND780.Softkeys;   //Required to display Softkeys

namespace Classify_Application
{
    public class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in SoftkeysInitialization; the Paint and KeyUp handlers call into it, so the
        /// constructor must build it before the form is shown.
        /// </summary>
        PelnoTro.IND780.Softkeys.Softkeys mySoftkeys;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label_classify_thresholds;
        private System.Windows.Forms.Label label_connected;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_class1;
        private System.Windows.Forms.TextBox textBox_class1;
        private System.Windows.Forms.Label label_class1_units;
        private System.Windows.Forms.Label label_class2;
        private System.Windows.Forms.Label label_class2_units;
        private System.Windows.Forms.TextBox textBox_class2;
        private System.Windows.Forms.Label label_class4;
        private System.Windows.Forms.Label label_class3;
        private System.Windows.Forms.Label label_class9;
        private System.Windows.Forms.Label label_class8;
        private System.Windows.Forms.Label label_class7;
        private System.Windows.Forms.Label label_class6;
        private System.Windows.Forms.Label label_class5;
        private System.Windows.Forms.Label label_class12;
        private System.Windows.Forms.Label label_class11;
        private System.Windows.Forms.Label label_class10;
        private System.Windows.Forms.TextBox textBox_class7;
        private System.Windows.Forms.TextBox textBox_class6;
        private System.Windows.Forms.TextBox textBox_class5;
        private System.Windows.Forms.TextBox textBox_class4;
        private System.Windows.Forms.TextBox textBox_class3;
        private System.Windows.Forms.TextBox textBox_class12;
        private System.Windows.Forms.TextBox textBox_class11;
        private System.Windows.Forms.TextBox textBox_class10;
        private System.Windows.Forms.TextBox textBox_class9;
        private System.Windows.Forms.TextBox textBox_class8;
        private System.Windows.Forms.TextBox textBox_end_value;
        private System.Windows.Forms.Label label_class8_units;
        private System.Windows.Forms.Label label_class7_units;
        private System.Windows.Forms.Label label_class6_units;
        private System.Windows.Forms.Label label_class5_units;
        private System.Windows.Forms.Label label_class4_units;
        private System.Windows.Forms.Label label_class3_units;
        private System.Windows.Forms.Label label_class12_units;
        private System.Windows.Forms.Label label_class11_units;
        private System.Windows.Forms.Label label_class10_units;
        private System.Windows.Forms.Label label_class9_units;
        private System.Windows.Forms.Panel panel_error;
        private System.Windows.Forms.Label label_error_header;
        private System.Windows.Forms.Label label_error_body;
        private System.Windows.Forms.Label label_press_enter;
        private System.Windows.Forms.Label label_end_value;
        private System.Windows.Forms.Label label_end_value_units;

        /// <summary>
        /// Copied once from the static client on ClassifyMain when the form is constructed;
        /// Common_KeyDown reads ClassifyMain.SD_client directly instead.
        /// </summary>
        PelnoTro.IND780.SharedDataClient.SDclient SD_client = ClassifyMain.SD_client;

        /// <summary>
        /// TextBox array for processing
        /// </summary>
        TextBox[] tbxArray = new TextBox[13];
        /// <summary>
        /// Textbox error condition
        /// </summary>
        int textBoxError = 0;
        /// <summary>
        /// Shared data array
        /// </summary>
        string[] sdArray = new string[13] { "ay0101", "ay0102", "ay0103", "ay0104", "ay0105", "ay0106", "ay0107", "ay0108", "ay0109", "ay0110", "ay0111", "ay0112", "ay0113"};

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form2()
        {
            InitializeComponent();

            // The designer paints this indicator red, and it turns lime only if the client is
            // connected at construction time; later changes to the connection are not reflected.
            if (SD_client.GetSharedDataConnectionStatus)
                label_connected.BackColor = Color.Lime; //Change label to green when connected
            SoftkeysInitialization();
            // Must run after SoftkeysInitialization, because it loads keys into the object created
            // there.
            RegisterSoftkeys();

            Load_ClassTextBoxSelections();
        }

        private void Load_ClassTextBoxSelections()
        {
            // The position of each box in this list sets its index, so class 1 maps to tbxArray[0]
            // and sdArray[0] ("ay0101"), and End Value maps to index 12 ("ay0113"); reordering
            // this list or sdArray breaks the pairing.
            foreach (TextBox textBox_classSelect in new TextBox[] { textBox_class1, textBox_class2, textBox_class3, textBox_class4, textBox_class5, textBox_class6, textBox_class7, textBox_class8, textBox_class9, textBox_class10, textBox_class11, textBox_class12, textBox_end_value })
            {
                string sharedData = string.Empty;
                tbxArray[Array.IndexOf(new TextBox[] { textBox_class1, textBox_class2, textBox_class3, textBox_class4, textBox_class5, textBox_class6, textBox_class7, textBox_class8, textBox_class9, textBox_class10, textBox_class11, textBox_class12, textBox_end_value }, textBox_classSelect)] = textBox_classSelect;
                // The value read here replaces the designer text, so textBox_class1's "150.00" is
                // overwritten by whatever the shared field holds.
                sharedData = SD_client.ReadSharedData(sdArray[Array.IndexOf(new TextBox[] { textBox_class1, textBox_class2, textBox_class3, textBox_class4, textBox_class5, textBox_class6, textBox_class7, textBox_class8, textBox_class9, textBox_class10, textBox_class11, textBox_class12, textBox_end_value }, textBox_classSelect)]);
                tbxArray[Array.IndexOf(new TextBox[] { textBox_class1, textBox_class2, textBox_class3, textBox_class4, textBox_class5, textBox_class6, textBox_class7, textBox_class8, textBox_class9, textBox_class10, textBox_class11, textBox_class12, textBox_end_value }, textBox_classSelect)].Text = sharedData;
            }
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // panel2 (325 high) sits inside panel1 (150 high), and scrolling shifts it up by
            // moving Top negative; a Value of 185 puts its top at -185.
            panel2.Top = -(this.vScrollBar1.Value);
            panel2.Refresh();
        }

        private void SoftkeysInitialization()
        {
            mySoftkeys = new Softkeys();
            mySoftkeys.AllocateSoftkeys(this, 175, @"Storage Card\Terminal\SKBMP\COLOR\");
        }

        private void RegisterSoftkeys()
        {
            //Exit
            mySoftkeys.LoadSoftkeys(0, 0, true, @"Storage Card\Terminal\SKBMP\COLOR\exit.bmp", new Softkeys.mySKMethodDelegate(ClassifyThresholdsExit));

            //OK
            mySoftkeys.LoadSoftkeys(0, 4, true, @"Storage Card\Terminal\SKBMP\COLOR\ok.bmp", new Softkeys.mySKMethodDelegate(ClassifyThresholdsOK));

            // Only level 0 is loaded above (Exit in slot 0, OK in slot 4), so one level is
            // displayed.
            mySoftkeys.NumberOfLevels = 1;
            this.mySoftkeys.DisplaySoftKeys(0);
        }

        /// <summary>
        /// Exit function, close form
        /// </summary>
        private void ClassifyThresholdsExit()
        {
            this.Close();
        }

        /// <summary>
        /// OK function, validates entries, saves to shared data and returns to previous form
        /// </summary>
        private void ClassifyThresholdsOK()
        {
            if (ValidateThresholds())
            {
                for (int i = 0; i < tbxArray.Length; i++)
                {
                    // Every box is written, empty ones included, so clearing a box also clears its
                    // shared field.
                    SD_client.SetSharedData(sdArray[i], tbxArray[i].Text);
                }
                this.ClassifyThresholdsExit();
            }
        }

        /// <summary>
        /// method to validate inputs
        /// </summary>
        /// <returns></returns>
        private bool ValidateThresholds()
        {
            // Running maximum of the values seen so far, starting at 0.
            double max = 0;
            // The first pass only checks that each non-empty entry parses, so the double.Parse in
            // the second pass cannot throw.
            for (int i = 0; i < tbxArray.Length; i++)
            {
                double temp = 0;
                // Empty boxes are skipped in both passes and are never treated as errors.
                if (tbxArray[i].Text == string.Empty)
                    continue;
                try
                {
                    temp = double.Parse(tbxArray[i].Text);
                }
                catch
                {
                    // Remembers which box failed so Common_KeyUp can return focus there once the
                    // error panel is dismissed.
                    textBoxError = i;
                    // Index 12 is the End Value box, so an error there reports as "Class 13".
                    this.label_error_header.Text = "Invalid Entry Class " + (i + 1).ToString();
                    this.label_error_body.Text = "Entered value is not a number, please re-enter";
                    this.panel_error.Visible = true;
                    return false;
                }
            }

            for (int i = 0; i < tbxArray.Length; i++)
            {
                if (tbxArray[i].Text == string.Empty)
                    continue;
                double val = double.Parse(tbxArray[i].Text);
                // Non-empty values must not decrease, and equal values pass. Values below
                // 0.000001, including zero and negatives, are skipped without changing max.
                // Example: 10, 20, 0, 30 passes. 10, 5 fails at index 1 with "Invalid Value Class
                // 2".
                if (val >= max)
                    max = val;
                else if (val < 0.000001)
                    continue;
                else
                {
                    textBoxError = i;
                    this.label_error_header.Text = "Invalid Value Class " + (i + 1).ToString();
                    this.label_error_body.Text = "Entered threshold is not valid for the Class, please re-enter";
                    this.panel_error.Visible = true;
                    return false;
                }
            }
            return true;
        }

        private void Form2_Paint(object sender, PaintEventArgs e)
        {
            mySoftkeys.DrawSoftkeyBorders(this);
        }

        private void Common_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // While the error panel is showing, Enter only dismisses it and returns to the
                    // failed box; it does not advance focus.
                    if (panel_error.Visible)
                    {
                        panel_error.Visible = false;
                        tbxArray[textBoxError].Focus();
                        tbxArray[textBoxError].SelectAll();
                        // Integer division picks the scroll position. Boxes 0 to 5 give 0 (top).
                        // Boxes 6 to 11 give 185. Box 12 gives 370, which Math.Min caps at 185.
                        vScrollBar1.Value = Math.Min(textBoxError / 6 * vScrollBar1.Maximum, vScrollBar1.Maximum);
                    }
                    else
                    {
                        for (int i = 0; i < tbxArray.Length; i++)
                        {
                            if (tbxArray[i].Focused)
                            {
                                // Moves to the next box; Enter on End Value (index 12) wraps back
                                // to class 1.
                                i++;
                                if (i == tbxArray.Length)
                                    i = 0;
                                // Scrolls before moving focus, using the same division rule as the
                                // error path.
                                vScrollBar1.Value = Math.Min(i / 6 * vScrollBar1.Maximum, vScrollBar1.Maximum);
                                tbxArray[i].Focus();
                                tbxArray[i].SelectAll();
                                // The break is needed because i was just incremented; continuing
                                // would find the newly focused box and advance again.
                                break;
                            }
                        }
                    }
                    break;
                case Keys.Up:
                    // Steps up by SmallChange (10) and clamps at 0, so the panel never scrolls
                    // above its top.
                    int up = vScrollBar1.Value - vScrollBar1.SmallChange;
                    if (up > 0)
                        this.vScrollBar1.Value = up;
                    else
                        this.vScrollBar1.Value = 0;
                    break;
                case Keys.Down:
                    // Steps down by 10 and clamps at Maximum (185). Unlike Up, this case marks the
                    // key as handled.
                    int down = vScrollBar1.Value + vScrollBar1.SmallChange;
                    if (down < vScrollBar1.Maximum)
                        this.vScrollBar1.Value = down;
                    else
                        this.vScrollBar1.Value = vScrollBar1.Maximum;
                    e.Handled = true;
                    break;
                default:
                    // Any other key goes to the softkey dispatcher, which is how Exit and OK are
                    // reached from inside a text box.
                    if (mySoftkeys.SoftkeyDispatcher((int)e.KeyCode))
                        return;
                    break;
            }
        }

        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press in any class box, End Value included, sets this shared field to "1"
            // before the KeyUp logic runs.
            ClassifyMain.SD_client.SetSharedData("xc0134", "1");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose(), not from a finalizer.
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
            this.label_classify_thresholds = new System.Windows.Forms.Label();
            this.label_connected = new System.Windows.Forms.Label();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_class12_units = new System.Windows.Forms.Label();
            this.label_class11_units = new System.Windows.Forms.Label();
            this.label_class10_units = new System.Windows.Forms.Label();
            this.label_class9_units = new System.Windows.Forms.Label();
            this.label_class8_units = new System.Windows.Forms.Label();
            this.label_class7_units = new System.Windows.Forms.Label();
            this.label_class6_units = new System.Windows.Forms.Label();
            this.label_class5_units = new System.Windows.Forms.Label();
            this.label_class4_units = new System.Windows.Forms.Label();
            this.label_class3_units = new System.Windows.Forms.Label();
            this.textBox_class12 = new System.Windows.Forms.TextBox();
            this.textBox_class11 = new System.Windows.Forms.TextBox();
            this.textBox_class10 = new System.Windows.Forms.TextBox();
            this.textBox_class9 = new System.Windows.Forms.TextBox();
            this.textBox_class8 = new System.Windows.Forms.TextBox();
            this.textBox_class7 = new System.Windows.Forms.TextBox();
            this.textBox_class6 = new System.Windows.Forms.TextBox();
            this.textBox_class5 = new System.Windows.Forms.TextBox();
            this.textBox_class4 = new System.Windows.Forms.TextBox();
            this.textBox_class3 = new System.Windows.Forms.TextBox();
            this.textBox_end_value = new System.Windows.Forms.TextBox();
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
            this.label_end_value = new System.Windows.Forms.Label();
            this.label_end_value_units = new System.Windows.Forms.Label();
            this.label_class2_units = new System.Windows.Forms.Label();
            this.textBox_class2 = new System.Windows.Forms.TextBox();
            this.label_class2 = new System.Windows.Forms.Label();
            this.label_class1_units = new System.Windows.Forms.Label();
            this.textBox_class1 = new System.Windows.Forms.TextBox();
            this.label_class1 = new System.Windows.Forms.Label();
            this.panel_error = new System.Windows.Forms.Panel();
            this.label_press_enter = new System.Windows.Forms.Label();
            this.label_error_body = new System.Windows.Forms.Label();
            this.label_error_header = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_error.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_classify_thresholds
            // 
            this.label_classify_thresholds.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_classify_thresholds.Location = new System.Drawing.Point(56, 0);
            this.label_classify_thresholds.Name = "label_classify_thresholds";
            this.label_classify_thresholds.Size = new System.Drawing.Size(208, 24);
            this.label_classify_thresholds.Text = "Classification Thresholds";
            this.label_classify_thresholds.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(304, 25);
            this.vScrollBar1.Maximum = 185;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(16, 150);
            this.vScrollBar1.SmallChange = 10;
            this.vScrollBar1.TabIndex = 2;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 150);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.label_end_value_units);
            this.panel2.Controls.Add(this.label_class12_units);
            this.panel2.Controls.Add(this.label_class11_units);
            this.panel2.Controls.Add(this.label_class10_units);
            this.panel2.Controls.Add(this.label_class9_units);
            this.panel2.Controls.Add(this.label_class8_units);
            this.panel2.Controls.Add(this.label_class7_units);
            this.panel2.Controls.Add(this.label_class6_units);
            this.panel2.Controls.Add(this.label_class5_units);
            this.panel2.Controls.Add(this.label_class4_units);
            this.panel2.Controls.Add(this.label_class3_units);
            this.panel2.Controls.Add(this.textBox_end_value);
            this.panel2.Controls.Add(this.textBox_class12);
            this.panel2.Controls.Add(this.textBox_class11);
            this.panel2.Controls.Add(this.textBox_class10);
            this.panel2.Controls.Add(this.textBox_class9);
            this.panel2.Controls.Add(this.textBox_class8);
            this.panel2.Controls.Add(this.textBox_class7);
            this.panel2.Controls.Add(this.textBox_class6);
            this.panel2.Controls.Add(this.textBox_class5);
            this.panel2.Controls.Add(this.textBox_class4);
            this.panel2.Controls.Add(this.textBox_class3);
            this.panel2.Controls.Add(this.label_end_value);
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
            this.panel2.Controls.Add(this.label_class2_units);
            this.panel2.Controls.Add(this.textBox_class2);
            this.panel2.Controls.Add(this.label_class2);
            this.panel2.Controls.Add(this.label_class1_units);
            this.panel2.Controls.Add(this.textBox_class1);
            this.panel2.Controls.Add(this.label_class1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(304, 325);
            // 
            // label_end_value_units
            // 
            this.label_end_value_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_end_value_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_end_value_units.Location = new System.Drawing.Point(260, 300);
            this.label_end_value_units.Name = "label_end_value_units";
            this.label_end_value_units.Size = new System.Drawing.Size(40, 24);
            this.label_end_value_units.Text = "kg";
            this.label_end_value_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class12_units
            // 
            this.label_class12_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class12_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class12_units.Location = new System.Drawing.Point(260, 275);
            this.label_class12_units.Name = "label_class12_units";
            this.label_class12_units.Size = new System.Drawing.Size(40, 24);
            this.label_class12_units.Text = "kg";
            this.label_class12_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class11_units
            // 
            this.label_class11_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class11_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class11_units.Location = new System.Drawing.Point(260, 250);
            this.label_class11_units.Name = "label_class11_units";
            this.label_class11_units.Size = new System.Drawing.Size(40, 24);
            this.label_class11_units.Text = "kg";
            this.label_class11_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class10_units
            // 
            this.label_class10_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class10_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class10_units.Location = new System.Drawing.Point(260, 225);
            this.label_class10_units.Name = "label_class10_units";
            this.label_class10_units.Size = new System.Drawing.Size(40, 24);
            this.label_class10_units.Text = "kg";
            this.label_class10_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class9_units
            // 
            this.label_class9_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class9_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class9_units.Location = new System.Drawing.Point(260, 200);
            this.label_class9_units.Name = "label_class9_units";
            this.label_class9_units.Size = new System.Drawing.Size(40, 24);
            this.label_class9_units.Text = "kg";
            this.label_class9_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class8_units
            // 
            this.label_class8_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class8_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class8_units.Location = new System.Drawing.Point(260, 175);
            this.label_class8_units.Name = "label_class8_units";
            this.label_class8_units.Size = new System.Drawing.Size(40, 24);
            this.label_class8_units.Text = "kg";
            this.label_class8_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class7_units
            // 
            this.label_class7_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class7_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class7_units.Location = new System.Drawing.Point(260, 150);
            this.label_class7_units.Name = "label_class7_units";
            this.label_class7_units.Size = new System.Drawing.Size(40, 24);
            this.label_class7_units.Text = "kg";
            this.label_class7_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class6_units
            // 
            this.label_class6_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class6_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class6_units.Location = new System.Drawing.Point(260, 125);
            this.label_class6_units.Name = "label_class6_units";
            this.label_class6_units.Size = new System.Drawing.Size(40, 24);
            this.label_class6_units.Text = "kg";
            this.label_class6_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class5_units
            // 
            this.label_class5_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class5_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class5_units.Location = new System.Drawing.Point(260, 100);
            this.label_class5_units.Name = "label_class5_units";
            this.label_class5_units.Size = new System.Drawing.Size(40, 24);
            this.label_class5_units.Text = "kg";
            this.label_class5_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class4_units
            // 
            this.label_class4_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class4_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class4_units.Location = new System.Drawing.Point(260, 75);
            this.label_class4_units.Name = "label_class4_units";
            this.label_class4_units.Size = new System.Drawing.Size(40, 24);
            this.label_class4_units.Text = "kg";
            this.label_class4_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class3_units
            // 
            this.label_class3_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class3_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class3_units.Location = new System.Drawing.Point(260, 50);
            this.label_class3_units.Name = "label_class3_units";
            this.label_class3_units.Size = new System.Drawing.Size(40, 24);
            this.label_class3_units.Text = "kg";
            this.label_class3_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_end_value
            // 
            this.textBox_end_value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_end_value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_end_value.Location = new System.Drawing.Point(160, 300);
            this.textBox_end_value.Name = "textBox_end_value";
            this.textBox_end_value.Size = new System.Drawing.Size(100, 25);
            this.textBox_end_value.TabIndex = 23;
            this.textBox_end_value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_end_value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class12
            // 
            this.textBox_class12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class12.Location = new System.Drawing.Point(160, 275);
            this.textBox_class12.Name = "textBox_class12";
            this.textBox_class12.Size = new System.Drawing.Size(100, 25);
            this.textBox_class12.TabIndex = 23;
            this.textBox_class12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class11
            // 
            this.textBox_class11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class11.Location = new System.Drawing.Point(160, 250);
            this.textBox_class11.Name = "textBox_class11";
            this.textBox_class11.Size = new System.Drawing.Size(100, 25);
            this.textBox_class11.TabIndex = 24;
            this.textBox_class11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class10
            // 
            this.textBox_class10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class10.Location = new System.Drawing.Point(160, 225);
            this.textBox_class10.Name = "textBox_class10";
            this.textBox_class10.Size = new System.Drawing.Size(100, 25);
            this.textBox_class10.TabIndex = 21;
            this.textBox_class10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class9
            // 
            this.textBox_class9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class9.Location = new System.Drawing.Point(160, 200);
            this.textBox_class9.Name = "textBox_class9";
            this.textBox_class9.Size = new System.Drawing.Size(100, 25);
            this.textBox_class9.TabIndex = 20;
            this.textBox_class9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class8
            // 
            this.textBox_class8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class8.Location = new System.Drawing.Point(160, 175);
            this.textBox_class8.Name = "textBox_class8";
            this.textBox_class8.Size = new System.Drawing.Size(100, 25);
            this.textBox_class8.TabIndex = 19;
            this.textBox_class8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class7
            // 
            this.textBox_class7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class7.Location = new System.Drawing.Point(160, 150);
            this.textBox_class7.Name = "textBox_class7";
            this.textBox_class7.Size = new System.Drawing.Size(100, 25);
            this.textBox_class7.TabIndex = 18;
            this.textBox_class7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class6
            // 
            this.textBox_class6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class6.Location = new System.Drawing.Point(160, 125);
            this.textBox_class6.Name = "textBox_class6";
            this.textBox_class6.Size = new System.Drawing.Size(100, 25);
            this.textBox_class6.TabIndex = 17;
            this.textBox_class6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class5
            // 
            this.textBox_class5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class5.Location = new System.Drawing.Point(160, 100);
            this.textBox_class5.Name = "textBox_class5";
            this.textBox_class5.Size = new System.Drawing.Size(100, 25);
            this.textBox_class5.TabIndex = 16;
            this.textBox_class5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class4
            // 
            this.textBox_class4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class4.Location = new System.Drawing.Point(160, 75);
            this.textBox_class4.Name = "textBox_class4";
            this.textBox_class4.Size = new System.Drawing.Size(100, 25);
            this.textBox_class4.TabIndex = 15;
            this.textBox_class4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // textBox_class3
            // 
            this.textBox_class3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class3.Location = new System.Drawing.Point(160, 50);
            this.textBox_class3.Name = "textBox_class3";
            this.textBox_class3.Size = new System.Drawing.Size(100, 25);
            this.textBox_class3.TabIndex = 14;
            this.textBox_class3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // label_class12
            // 
            this.label_class12.BackColor = System.Drawing.SystemColors.Window;
            this.label_class12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class12.Location = new System.Drawing.Point(0, 275);
            this.label_class12.Name = "label_class12";
            this.label_class12.Size = new System.Drawing.Size(160, 24);
            this.label_class12.Text = "Class 12";
            this.label_class12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class11
            // 
            this.label_class11.BackColor = System.Drawing.SystemColors.Window;
            this.label_class11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class11.Location = new System.Drawing.Point(0, 250);
            this.label_class11.Name = "label_class11";
            this.label_class11.Size = new System.Drawing.Size(160, 24);
            this.label_class11.Text = "Class 11";
            this.label_class11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class10
            // 
            this.label_class10.BackColor = System.Drawing.SystemColors.Window;
            this.label_class10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class10.Location = new System.Drawing.Point(0, 225);
            this.label_class10.Name = "label_class10";
            this.label_class10.Size = new System.Drawing.Size(160, 24);
            this.label_class10.Text = "Class 10";
            this.label_class10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class9
            // 
            this.label_class9.BackColor = System.Drawing.SystemColors.Window;
            this.label_class9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class9.Location = new System.Drawing.Point(0, 200);
            this.label_class9.Name = "label_class9";
            this.label_class9.Size = new System.Drawing.Size(160, 24);
            this.label_class9.Text = "Class 9";
            this.label_class9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class8
            // 
            this.label_class8.BackColor = System.Drawing.SystemColors.Window;
            this.label_class8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class8.Location = new System.Drawing.Point(0, 175);
            this.label_class8.Name = "label_class8";
            this.label_class8.Size = new System.Drawing.Size(160, 24);
            this.label_class8.Text = "Class 8";
            this.label_class8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class7
            // 
            this.label_class7.BackColor = System.Drawing.SystemColors.Window;
            this.label_class7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class7.Location = new System.Drawing.Point(0, 150);
            this.label_class7.Name = "label_class7";
            this.label_class7.Size = new System.Drawing.Size(160, 24);
            this.label_class7.Text = "Class 7";
            this.label_class7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class6
            // 
            this.label_class6.BackColor = System.Drawing.SystemColors.Window;
            this.label_class6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class6.Location = new System.Drawing.Point(0, 125);
            this.label_class6.Name = "label_class6";
            this.label_class6.Size = new System.Drawing.Size(160, 24);
            this.label_class6.Text = "Class 6";
            this.label_class6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class5
            // 
            this.label_class5.BackColor = System.Drawing.SystemColors.Window;
            this.label_class5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class5.Location = new System.Drawing.Point(0, 100);
            this.label_class5.Name = "label_class5";
            this.label_class5.Size = new System.Drawing.Size(160, 24);
            this.label_class5.Text = "Class 5";
            this.label_class5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class4
            // 
            this.label_class4.BackColor = System.Drawing.SystemColors.Window;
            this.label_class4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class4.Location = new System.Drawing.Point(0, 75);
            this.label_class4.Name = "label_class4";
            this.label_class4.Size = new System.Drawing.Size(160, 24);
            this.label_class4.Text = "Class 4";
            this.label_class4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class3
            // 
            this.label_class3.BackColor = System.Drawing.SystemColors.Window;
            this.label_class3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class3.Location = new System.Drawing.Point(0, 50);
            this.label_class3.Name = "label_class3";
            this.label_class3.Size = new System.Drawing.Size(160, 24);
            this.label_class3.Text = "Class 3";
            this.label_class3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_end_value
            // 
            this.label_end_value.BackColor = System.Drawing.SystemColors.Window;
            this.label_end_value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_end_value.Location = new System.Drawing.Point(0, 300);
            this.label_end_value.Name = "label_end_value";
            this.label_end_value.Size = new System.Drawing.Size(160, 24);
            this.label_end_value.Text = "End Value";
            this.label_end_value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class2_units
            // 
            this.label_class2_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class2_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class2_units.Location = new System.Drawing.Point(260, 25);
            this.label_class2_units.Name = "label_class2_units";
            this.label_class2_units.Size = new System.Drawing.Size(40, 24);
            this.label_class2_units.Text = "kg";
            this.label_class2_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_class2
            // 
            this.textBox_class2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class2.Location = new System.Drawing.Point(160, 25);
            this.textBox_class2.Name = "textBox_class2";
            this.textBox_class2.Size = new System.Drawing.Size(100, 25);
            this.textBox_class2.TabIndex = 4;
            this.textBox_class2.WordWrap = false;
            this.textBox_class2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // label_class2
            // 
            this.label_class2.BackColor = System.Drawing.SystemColors.Window;
            this.label_class2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class2.Location = new System.Drawing.Point(0, 25);
            this.label_class2.Name = "label_class2";
            this.label_class2.Size = new System.Drawing.Size(160, 24);
            this.label_class2.Text = "Class 2";
            this.label_class2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_class1_units
            // 
            this.label_class1_units.BackColor = System.Drawing.SystemColors.Window;
            this.label_class1_units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class1_units.Location = new System.Drawing.Point(260, 0);
            this.label_class1_units.Name = "label_class1_units";
            this.label_class1_units.Size = new System.Drawing.Size(40, 24);
            this.label_class1_units.Text = "kg";
            this.label_class1_units.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_class1
            // 
            this.textBox_class1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_class1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.textBox_class1.Location = new System.Drawing.Point(160, 0);
            this.textBox_class1.Name = "textBox_class1";
            this.textBox_class1.Size = new System.Drawing.Size(100, 25);
            this.textBox_class1.TabIndex = 1;
            this.textBox_class1.Text = "150.00";
            this.textBox_class1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.textBox_class1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            // 
            // label_class1
            // 
            this.label_class1.BackColor = System.Drawing.SystemColors.Window;
            this.label_class1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label_class1.Location = new System.Drawing.Point(0, 0);
            this.label_class1.Name = "label_class1";
            this.label_class1.Size = new System.Drawing.Size(160, 24);
            this.label_class1.Text = "Class 1";
            this.label_class1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel_error
            // 
            this.panel_error.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel_error.Controls.Add(this.label_press_enter);
            this.panel_error.Controls.Add(this.label_error_body);
            this.panel_error.Controls.Add(this.label_error_header);
            this.panel_error.Location = new System.Drawing.Point(60, 31);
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
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.ControlBox = false;
            this.Controls.Add(this.panel_error);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.label_connected);
            this.Controls.Add(this.label_classify_thresholds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 20);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form2_Paint);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_error.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
