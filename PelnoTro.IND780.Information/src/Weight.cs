/*
 * Shows a read-only form of scale rows (gross, tare and net columns plus a sum row) and flowmeter
 * rows, filled from the shared-data client. The constructor builds the controls, reads each
 * scale's and flowmeter's activity flag once into activeScales and activeFlowmeters, and unhides
 * only the matching rows. It then starts a 250 ms timer whose tick reads the current values for
 * those rows alone. Up and Down keys step the scroll bar, whose value slides the inner panel
 * inside its clipping panel. The exit softkey stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.SharedDataClient;

namespace PelnoTro.IND780.Information
{
    /// <summary>
    /// Summary description for Weight.
    /// </summary>
    public class Weight : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in SoftkeysInitialization; the paint, key-up and exit handlers all depend on it,
        /// so it must exist before the form is shown.
        /// </summary>
        Softkeys.Softkeys mySoftkeys;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label_weight_recall;
        private System.Windows.Forms.Label label_scale;
        private System.Windows.Forms.Label label_Net;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_scale_2;
        private System.Windows.Forms.Label label_scale_1;
        private System.Windows.Forms.Label label_scale_3;
        private System.Windows.Forms.Label label_scale_4;
        private System.Windows.Forms.Label label_scale_sum;
        private System.Windows.Forms.Label label_scale_1_gross;
        private System.Windows.Forms.Label label_scale_2_gross;
        private System.Windows.Forms.Label label_scale_1_net;
        private System.Windows.Forms.Label label_scale_1_tare;
        private System.Windows.Forms.Label label_scale_3_net;
        private System.Windows.Forms.Label label_scale_3_tare;
        private System.Windows.Forms.Label label_scale_3_gross;
        private System.Windows.Forms.Label label_scale_2_net;
        private System.Windows.Forms.Label label_scale_2_tare;
        private System.Windows.Forms.Label label_scale_4_net;
        private System.Windows.Forms.Label label_scale_4_tare;
        private System.Windows.Forms.Label label_scale_4_gross;
        private System.Windows.Forms.Label label_scale_sum_net;
        private System.Windows.Forms.Label label_scale_sum_tare;
        private System.Windows.Forms.Label label_scale_sum_gross;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Label label_fm_1;
        private System.Windows.Forms.Label label_fm_2;
        private System.Windows.Forms.Label label_fm_3;
        private System.Windows.Forms.Label label_fm_4;
        private System.Windows.Forms.Label label_fm_5;
        private System.Windows.Forms.Label label_fm_6;
        private System.Windows.Forms.Label label_fm_7;
        private System.Windows.Forms.Label label_fm_8;
        private System.Windows.Forms.Label label_fm_9;
        private System.Windows.Forms.Label label_fm_10;
        private System.Windows.Forms.Label label_fm_11;
        private System.Windows.Forms.Label label_fm_12;
        private System.Windows.Forms.Label label_fm_1_gross;
        private System.Windows.Forms.Label label_fm_2_gross;
        private System.Windows.Forms.Label label_fm_3_gross;
        private System.Windows.Forms.Label label_fm_4_gross;
        private System.Windows.Forms.Label label_fm_5_gross;
        private System.Windows.Forms.Label label_fm_6_gross;
        private System.Windows.Forms.Label label_fm_7_gross;
        private System.Windows.Forms.Label label_fm_8_gross;
        private System.Windows.Forms.Label label_fm_9_gross;
        private System.Windows.Forms.Label label_fm_10_gross;
        private System.Windows.Forms.Label label_fm_11_gross;
        private System.Windows.Forms.Label label_fm_12_gross;
        private System.Windows.Forms.Timer timer1;
        SDclient SD_client = InfoClass.SD_client;

        /// <summary>
        /// Indexes 0 to 3 are scales 1 to 4 and index 4 is the sum row. Set once in
        /// DisplayActiveScales and read on every timer tick.
        /// </summary>
        bool[] activeScales = new bool[5];
        /// <summary>
        /// One flag per flowmeter 1 to 12. Set once in DisplayActiveFlowMeters and read on every
        /// tick.
        /// </summary>
        bool[] activeFlowmeters = new bool[12];

        public Weight()
        {

            // Must run first, because every following step writes to labels or the scroll bar that
            // it creates.
            InitializeComponent();

            //initialize the strings
            label_weight_recall.Text = InfoClass.GetString(1603);
            label_scale.Text = InfoClass.GetString(603);
            label_Net.Text = InfoClass.GetString(869);

            SoftkeysInitialization();

            RegisterSoftkeys();

            // Scales are handled before flowmeters, so any active flowmeter's scroll maximum
            // replaces the value of 30 set for the sum row.
            DisplayActiveScales();

            DisplayActiveFlowMeters();

            //start the timer for updating the displayed value
            timer1.Enabled = true;
        }

        private void SoftkeysInitialization()
        {
            //Create the Softkeys object and initialize softkeys
            mySoftkeys = new Softkeys.Softkeys();
            // Creates the softkey set for this form; RegisterSoftkeys below requires it to exist.
            mySoftkeys.AllocateSoftkeys(this, 175, "Storage Card\\Terminal\\SKBMP\\COLOR\\");
        }

        private void RegisterSoftkeys()
        {
            // Binds the exit bitmap to WeightExit, which the dispatcher calls when that softkey's
            // key is released.
            mySoftkeys.LoadSoftkeys(0, 0, true, "Storage Card\\Terminal\\SKBMP\\COLOR\\exit.bmp", new Softkeys.Softkeys.mySKMethodDelegate(WeightExit));

            // Only one level is declared, so the single exit key is the whole softkey bar.
            mySoftkeys.NumberOfLevels = 1;

            mySoftkeys.DisplaySoftKeys(0);
        }

        private void WeightExit()
        {
            //close the timer
            timer1.Enabled = false;
            // The timer is stopped first so that no tick reads shared data or writes labels while
            // the form is closing.
            this.Close();
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            //this is the amount to scroll the panel is reverse....
            // 0 implies no movement
            // smaller values than 0 imply the panel moves down
            // larger values than 0 imply the panel moves up

            //the scroll bar is opposite of this...
            //maximum value for the scroll bar is when the panel has the largest amount
            //of panel hidden...
            //minimum value for the scrollbar implies no parts is hidden by the panel...

            panel2.Top = -vScrollBar1.Value;

            // Forces an immediate repaint, so the new panel position appears while a key is held.
            panel2.Refresh();
        }

        private void Weight_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Softkey borders are redrawn on every paint, so they survive anything that
            // invalidates the form.
            mySoftkeys.DrawSoftkeyBorders(this);

        }

        private void Common_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Softkeys act on key release, while scrolling is handled on key press in
            // Common_KeyDown.
            mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
        }


        private void Common_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Up and Down come to Common_KeyDown to scroll, rather than move the focus to the scroll bar.
            e.IsInputKey = e.KeyCode == Keys.Up || e.KeyCode == Keys.Down;
        }

        private void Common_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //tell the sharedata client that a keywas pressed
            InfoClass.SD_client.SetSharedData("xc0134", "1");


            // When no row needs scrolling the bar stays hidden and Up or Down does nothing beyond
            // the shared-data write above.
            if (vScrollBar1.Visible)
            {


                int newValue = 0;
                if (e.KeyCode == Keys.Up)
                {
                    // Each press moves 10 pixels, matching the designer's SmallChange. A result of
                    // 0 or less is clamped to 0, for example 5 becomes 0.
                    newValue = vScrollBar1.Value - 10;

                    if (newValue > 0)
                    {
                        vScrollBar1.Value = newValue;
                    }
                    else
                    {
                        vScrollBar1.Value = 0;
                    }

                }

                if (e.KeyCode == Keys.Down)
                {
                    newValue = vScrollBar1.Value + 10;
                    // A step that would reach or pass Maximum is dropped rather than clamped. With
                    // Maximum 30 the value goes 0, 10, 20 and then stays at 20. Setting Value
                    // raises ValueChanged, which moves the panel.
                    if (newValue < vScrollBar1.Maximum)
                    {
                        vScrollBar1.Value = newValue;
                    }

                }
            }
        }

        /// <summary>
        /// The label table holds four labels per row (name, gross, tare, net) for scales 1 to 4 and
        /// the sum, so row i owns entries i*4 through i*4+3. For example, i=2 unhides entries 8 to
        /// 11, which are scale 3.
        /// </summary>
        private void DisplayActiveScales()
        {
            //Display the columns corresponding to active scales in each of the column
            Label[] scales = new Label[20] { label_scale_1, label_scale_1_gross, label_scale_1_tare,label_scale_1_net, label_scale_2,
                label_scale_2_gross, label_scale_2_tare, label_scale_2_net, label_scale_3, label_scale_3_gross, label_scale_3_tare, 
                label_scale_3_net, label_scale_4, label_scale_4_gross, label_scale_4_tare, label_scale_4_net, label_scale_sum, 
                label_scale_sum_gross, label_scale_sum_tare, label_scale_sum_net};

            //get the active scale flags
            String[] scales_active = (InfoClass.SD_client.ReadSharedDataList("cs0101 cs0201 cs0301 cs0401 cs0501").Split('~'));

            for (int i=0;i< scales_active.Length;i++)
            {
                // After trailing spaces are trimmed, an entry equal to "78" leaves that row
                // hidden; any other value marks it active. The flags arrive '~'-separated in the
                // order the five keys were requested.
                if (scales_active[i].TrimEnd() != "78")
                {
                    activeScales[i] = true;
                    for (int j = (i * 4); j < (i * 4) + 4; j++)
                    {
                        scales[j].Visible = true;
                    }
                }
            }

            //If the scale sum is active display the vertical scroll bar
            if (activeScales[4] ==  true)
            {
                //This is to get some room at the bottom of the screen to see the contents
                vScrollBar1.Visible = true;
                // The 100-pixel viewport shows four 25-pixel rows, so the fifth row at y=100 needs
                // 30 pixels of scroll.
                vScrollBar1.Maximum = 30;
            }
        }

        private void DisplayActiveFlowMeters()
        {
            // Two labels per flowmeter (name, value), so flowmeter i owns entries i*2 and i*2+1.
            Label[] flowMeters = new Label[24] {label_fm_1,label_fm_1_gross,label_fm_2,label_fm_2_gross,
                                                label_fm_3, label_fm_3_gross, label_fm_4, label_fm_4_gross, label_fm_5, label_fm_5_gross,
                                                label_fm_6, label_fm_6_gross, label_fm_7, label_fm_7_gross, label_fm_8, label_fm_8_gross,
                                                label_fm_9, label_fm_9_gross, label_fm_10, label_fm_10_gross, label_fm_11, label_fm_11_gross,
                                                label_fm_12, label_fm_12_gross};

            //mapping between the flownumbers and the position in the vertical spacing of the
            //panel
            int[] flowMeterMap = new int[12] { 55, 80, 105, 130, 155, 180, 205, 230, 255, 280, 305, 330 };

            //get the active flowmeters flags
            String[] flows_active = (InfoClass.SD_client.ReadSharedDataList("fs0112 fs0212 fs0312 fs0412 fs0512 fs0612 fs0712 fs0812 fs0912 fs1012 fs1112 fs1212").Split('~'));

            for (int i = 0; i < flows_active.Length; i++)
            {
                // Any nonzero integer marks the flowmeter active. int.Parse throws on a
                // non-numeric entry, which would escape the constructor.
                if (int.Parse(flows_active[i]) != 0)
                {
                    activeFlowmeters[i] = true;
                    //Display the vertical scroll bar
                    vScrollBar1.Visible = true;

                    // Because the loop runs upward, the last active flowmeter sets the maximum.
                    // For example, with flowmeters 2 and 5 active it ends at 155.
                    vScrollBar1.Maximum = flowMeterMap[i];

                    //get the label index for the found position
                    for (int j = (i * 2); j < (i * 2) + 2; j++)
                    {
                        flowMeters[j].Visible = true;
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Three value labels per row in gross, tare, net order, so row j writes entries j*3 to
            // j*3+2. Row 4 is the sum.
            Label[] scaleLabel = new Label[15]{label_scale_1_gross,label_scale_1_tare,label_scale_1_net,
                label_scale_2_gross,label_scale_2_tare, label_scale_2_net,label_scale_3_gross,
                label_scale_3_tare, label_scale_3_net,label_scale_4_gross, label_scale_4_tare, label_scale_4_net,
                label_scale_sum_gross, label_scale_sum_tare, label_scale_sum_net};

            Label[] flowMeterLabel = new Label[12] {label_fm_1_gross,label_fm_2_gross,label_fm_3_gross,label_fm_4_gross,
                label_fm_5_gross,label_fm_6_gross,label_fm_7_gross,label_fm_8_gross, label_fm_9_gross,label_fm_10_gross,
                label_fm_11_gross,label_fm_12_gross};

            String scaleString = "";
            String flowMeterString = "";
            // One running cursor walks the split reply. It advances 7 per active scale and is
            // reset to 0 before the flowmeter pass.
            int index = 0;

           // Pausing the timer during the reads times the next 250 ms from the end of this
           // refresh.
           timer1.Enabled = false;

            //check scales
            for (int i = 0; i < activeScales.Length; i++)
            {
                if (activeScales[i])
                {
                    // For scale 1 this adds "wt0101 wt0103 ws0110 wt0103 ws0109 wt0102 wt0103":
                    // seven keys, consumed two, three and two at a time by the label writes below.
                    scaleString = scaleString + "wt0" + (i+1) + "01 wt0" + (i+1) + "03 ";
                    scaleString = scaleString + "ws0" + (i+1) + "10 wt0" + (i+1) + "03 ws0" + (i+1) + "09 ";
                    scaleString = scaleString + "wt0" + (i+1) + "02 wt0" + (i+1) + "03 ";
                }
            }

            
            // When nothing is active, no request is sent and no labels change.
            if (scaleString.Length > 0)
            {
                String[] scaleValues = (InfoClass.SD_client.ReadSharedDataList(scaleString.TrimEnd()).Split('~'));
                for (int j = 0; j < activeScales.Length; j++)
                {
                    if (activeScales[j])
                    {
                        // Label text is the first value with leading spaces trimmed, a space, then
                        // the following value.
                        scaleLabel[(j*3)+0].Text = scaleValues[index].TrimStart() + " "+ scaleValues[index + 1];
                        index = index + 2;

                        // Three consecutive reply values make up the tare text, with trailing
                        // spaces trimmed from the last one.
                        scaleLabel[(j * 3) + 1].Text = scaleValues[index].TrimStart() + " " + scaleValues[index + 1] + " " + scaleValues[index + 2].TrimEnd();
                        index = index + 3;

                        scaleLabel[(j * 3) + 2].Text = scaleValues[index].TrimStart() + " " + scaleValues[index + 1];
                        index = index + 2;
                    }
                }
            }

            //check flowmeters
            for (int i = 0; i < activeFlowmeters.Length; i++)
            {
                if (activeFlowmeters[i])
                {
                    // ToString("D2") pads the number to two digits, so flowmeter 3 gives "fw0301
                    // fw0303" and flowmeter 10 gives "fw1001 fw1003".
                    flowMeterString = flowMeterString + "fw" + (i+1).ToString("D2") + "01 fw" + (i + 1).ToString("D2") + "03 ";
                }
            }

            if (flowMeterString.Length > 0)
            {
                // Replies are assumed to be in request order, two per active flowmeter, so the
                // cursor stays aligned only if every key returns exactly one value.
                String[] flowmeterValue = (InfoClass.SD_client.ReadSharedDataList(flowMeterString.TrimEnd()).Split('~'));
                index = 0;
                for (int i = 0; i < activeFlowmeters.Length; i++)
                {
                    if (activeFlowmeters[i])
                    {
                        flowMeterLabel[i].Text = flowmeterValue[index].TrimStart() + " " + flowmeterValue[index + 1];
                        index = index + 2;
                    }
                }
            }

            //start the timer again
            timer1.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. panel1 (304x100 at y=50) is the clipping viewport, and panel2 (304x425)
        /// holds every row at a 25-pixel pitch. All data rows start hidden, and the timer fires
        /// every 250 ms once enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label_weight_recall = new System.Windows.Forms.Label();
            this.label_scale = new System.Windows.Forms.Label();
            this.label_Net = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_fm_12_gross = new System.Windows.Forms.Label();
            this.label_fm_11_gross = new System.Windows.Forms.Label();
            this.label_fm_10_gross = new System.Windows.Forms.Label();
            this.label_fm_9_gross = new System.Windows.Forms.Label();
            this.label_fm_8_gross = new System.Windows.Forms.Label();
            this.label_fm_7_gross = new System.Windows.Forms.Label();
            this.label_fm_6_gross = new System.Windows.Forms.Label();
            this.label_fm_5_gross = new System.Windows.Forms.Label();
            this.label_fm_4_gross = new System.Windows.Forms.Label();
            this.label_fm_3_gross = new System.Windows.Forms.Label();
            this.label_fm_2_gross = new System.Windows.Forms.Label();
            this.label_fm_1_gross = new System.Windows.Forms.Label();
            this.label_fm_12 = new System.Windows.Forms.Label();
            this.label_fm_11 = new System.Windows.Forms.Label();
            this.label_fm_10 = new System.Windows.Forms.Label();
            this.label_fm_9 = new System.Windows.Forms.Label();
            this.label_fm_8 = new System.Windows.Forms.Label();
            this.label_fm_7 = new System.Windows.Forms.Label();
            this.label_fm_6 = new System.Windows.Forms.Label();
            this.label_fm_5 = new System.Windows.Forms.Label();
            this.label_fm_4 = new System.Windows.Forms.Label();
            this.label_fm_3 = new System.Windows.Forms.Label();
            this.label_fm_2 = new System.Windows.Forms.Label();
            this.label_fm_1 = new System.Windows.Forms.Label();
            this.label_scale_sum_net = new System.Windows.Forms.Label();
            this.label_scale_sum_tare = new System.Windows.Forms.Label();
            this.label_scale_sum_gross = new System.Windows.Forms.Label();
            this.label_scale_4_net = new System.Windows.Forms.Label();
            this.label_scale_4_tare = new System.Windows.Forms.Label();
            this.label_scale_4_gross = new System.Windows.Forms.Label();
            this.label_scale_3_net = new System.Windows.Forms.Label();
            this.label_scale_3_tare = new System.Windows.Forms.Label();
            this.label_scale_3_gross = new System.Windows.Forms.Label();
            this.label_scale_2_net = new System.Windows.Forms.Label();
            this.label_scale_2_tare = new System.Windows.Forms.Label();
            this.label_scale_2_gross = new System.Windows.Forms.Label();
            this.label_scale_1_net = new System.Windows.Forms.Label();
            this.label_scale_1_tare = new System.Windows.Forms.Label();
            this.label_scale_1_gross = new System.Windows.Forms.Label();
            this.label_scale_sum = new System.Windows.Forms.Label();
            this.label_scale_4 = new System.Windows.Forms.Label();
            this.label_scale_3 = new System.Windows.Forms.Label();
            this.label_scale_2 = new System.Windows.Forms.Label();
            this.label_scale_1 = new System.Windows.Forms.Label();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_weight_recall
            // 
            this.label_weight_recall.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_weight_recall.Location = new System.Drawing.Point(0, 0);
            this.label_weight_recall.Name = "label_weight_recall";
            this.label_weight_recall.Size = new System.Drawing.Size(320, 25);
            this.label_weight_recall.Text = "Weight Recall";
            this.label_weight_recall.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_scale
            // 
            this.label_scale.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale.Location = new System.Drawing.Point(5, 25);
            this.label_scale.Name = "label_scale";
            this.label_scale.Size = new System.Drawing.Size(155, 24);
            this.label_scale.Text = "Scale";
            // 
            // label_Net
            // 
            this.label_Net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_Net.Location = new System.Drawing.Point(160, 25);
            this.label_Net.Name = "label_Net";
            this.label_Net.Size = new System.Drawing.Size(139, 24);
            this.label_Net.Text = "Net";
            this.label_Net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 100);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.label_fm_12_gross);
            this.panel2.Controls.Add(this.label_fm_11_gross);
            this.panel2.Controls.Add(this.label_fm_10_gross);
            this.panel2.Controls.Add(this.label_fm_9_gross);
            this.panel2.Controls.Add(this.label_fm_8_gross);
            this.panel2.Controls.Add(this.label_fm_7_gross);
            this.panel2.Controls.Add(this.label_fm_6_gross);
            this.panel2.Controls.Add(this.label_fm_5_gross);
            this.panel2.Controls.Add(this.label_fm_4_gross);
            this.panel2.Controls.Add(this.label_fm_3_gross);
            this.panel2.Controls.Add(this.label_fm_2_gross);
            this.panel2.Controls.Add(this.label_fm_1_gross);
            this.panel2.Controls.Add(this.label_fm_12);
            this.panel2.Controls.Add(this.label_fm_11);
            this.panel2.Controls.Add(this.label_fm_10);
            this.panel2.Controls.Add(this.label_fm_9);
            this.panel2.Controls.Add(this.label_fm_8);
            this.panel2.Controls.Add(this.label_fm_7);
            this.panel2.Controls.Add(this.label_fm_6);
            this.panel2.Controls.Add(this.label_fm_5);
            this.panel2.Controls.Add(this.label_fm_4);
            this.panel2.Controls.Add(this.label_fm_3);
            this.panel2.Controls.Add(this.label_fm_2);
            this.panel2.Controls.Add(this.label_fm_1);
            this.panel2.Controls.Add(this.label_scale_sum_net);
            this.panel2.Controls.Add(this.label_scale_sum_tare);
            this.panel2.Controls.Add(this.label_scale_sum_gross);
            this.panel2.Controls.Add(this.label_scale_4_net);
            this.panel2.Controls.Add(this.label_scale_4_tare);
            this.panel2.Controls.Add(this.label_scale_4_gross);
            this.panel2.Controls.Add(this.label_scale_3_net);
            this.panel2.Controls.Add(this.label_scale_3_tare);
            this.panel2.Controls.Add(this.label_scale_3_gross);
            this.panel2.Controls.Add(this.label_scale_2_net);
            this.panel2.Controls.Add(this.label_scale_2_tare);
            this.panel2.Controls.Add(this.label_scale_2_gross);
            this.panel2.Controls.Add(this.label_scale_1_net);
            this.panel2.Controls.Add(this.label_scale_1_tare);
            this.panel2.Controls.Add(this.label_scale_1_gross);
            this.panel2.Controls.Add(this.label_scale_sum);
            this.panel2.Controls.Add(this.label_scale_4);
            this.panel2.Controls.Add(this.label_scale_3);
            this.panel2.Controls.Add(this.label_scale_2);
            this.panel2.Controls.Add(this.label_scale_1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(304, 425);
            // 
            // label_fm_12_gross
            // 
            this.label_fm_12_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_12_gross.Location = new System.Drawing.Point(45, 400);
            this.label_fm_12_gross.Name = "label_fm_12_gross";
            this.label_fm_12_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_12_gross.Text = "gross fm 12";
            this.label_fm_12_gross.Visible = false;
            // 
            // label_fm_11_gross
            // 
            this.label_fm_11_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_11_gross.Location = new System.Drawing.Point(45, 375);
            this.label_fm_11_gross.Name = "label_fm_11_gross";
            this.label_fm_11_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_11_gross.Text = "gross fm 11";
            this.label_fm_11_gross.Visible = false;
            // 
            // label_fm_10_gross
            // 
            this.label_fm_10_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_10_gross.Location = new System.Drawing.Point(45, 350);
            this.label_fm_10_gross.Name = "label_fm_10_gross";
            this.label_fm_10_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_10_gross.Text = "gross fm 10";
            this.label_fm_10_gross.Visible = false;
            // 
            // label_fm_9_gross
            // 
            this.label_fm_9_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_9_gross.Location = new System.Drawing.Point(45, 325);
            this.label_fm_9_gross.Name = "label_fm_9_gross";
            this.label_fm_9_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_9_gross.Text = "gross fm 9";
            this.label_fm_9_gross.Visible = false;
            // 
            // label_fm_8_gross
            // 
            this.label_fm_8_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_8_gross.Location = new System.Drawing.Point(45, 300);
            this.label_fm_8_gross.Name = "label_fm_8_gross";
            this.label_fm_8_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_8_gross.Text = "gross fm 8";
            this.label_fm_8_gross.Visible = false;
            // 
            // label_fm_7_gross
            // 
            this.label_fm_7_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_7_gross.Location = new System.Drawing.Point(45, 275);
            this.label_fm_7_gross.Name = "label_fm_7_gross";
            this.label_fm_7_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_7_gross.Text = "gross fm 7";
            this.label_fm_7_gross.Visible = false;
            // 
            // label_fm_6_gross
            // 
            this.label_fm_6_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_6_gross.Location = new System.Drawing.Point(45, 250);
            this.label_fm_6_gross.Name = "label_fm_6_gross";
            this.label_fm_6_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_6_gross.Text = "gross fm 6";
            this.label_fm_6_gross.Visible = false;
            // 
            // label_fm_5_gross
            // 
            this.label_fm_5_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_5_gross.Location = new System.Drawing.Point(45, 225);
            this.label_fm_5_gross.Name = "label_fm_5_gross";
            this.label_fm_5_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_5_gross.Text = "gross fm 5";
            this.label_fm_5_gross.Visible = false;
            // 
            // label_fm_4_gross
            // 
            this.label_fm_4_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_4_gross.Location = new System.Drawing.Point(45, 200);
            this.label_fm_4_gross.Name = "label_fm_4_gross";
            this.label_fm_4_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_4_gross.Text = "gross fm 4";
            this.label_fm_4_gross.Visible = false;
            // 
            // label_fm_3_gross
            // 
            this.label_fm_3_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_3_gross.Location = new System.Drawing.Point(45, 175);
            this.label_fm_3_gross.Name = "label_fm_3_gross";
            this.label_fm_3_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_3_gross.Text = "gross fm 3";
            this.label_fm_3_gross.Visible = false;
            // 
            // label_fm_2_gross
            // 
            this.label_fm_2_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_2_gross.Location = new System.Drawing.Point(45, 150);
            this.label_fm_2_gross.Name = "label_fm_2_gross";
            this.label_fm_2_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_2_gross.Text = "gross fm 2";
            this.label_fm_2_gross.Visible = false;
            // 
            // label_fm_1_gross
            // 
            this.label_fm_1_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_1_gross.Location = new System.Drawing.Point(45, 125);
            this.label_fm_1_gross.Name = "label_fm_1_gross";
            this.label_fm_1_gross.Size = new System.Drawing.Size(85, 24);
            this.label_fm_1_gross.Text = "gross fm 1";
            this.label_fm_1_gross.Visible = false;
            // 
            // label_fm_12
            // 
            this.label_fm_12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_12.Location = new System.Drawing.Point(5, 400);
            this.label_fm_12.Name = "label_fm_12";
            this.label_fm_12.Size = new System.Drawing.Size(40, 24);
            this.label_fm_12.Text = "FM 12";
            this.label_fm_12.Visible = false;
            // 
            // label_fm_11
            // 
            this.label_fm_11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_11.Location = new System.Drawing.Point(5, 375);
            this.label_fm_11.Name = "label_fm_11";
            this.label_fm_11.Size = new System.Drawing.Size(40, 24);
            this.label_fm_11.Text = "FM 11";
            this.label_fm_11.Visible = false;
            // 
            // label_fm_10
            // 
            this.label_fm_10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_10.Location = new System.Drawing.Point(5, 350);
            this.label_fm_10.Name = "label_fm_10";
            this.label_fm_10.Size = new System.Drawing.Size(40, 24);
            this.label_fm_10.Text = "FM 10";
            this.label_fm_10.Visible = false;
            // 
            // label_fm_9
            // 
            this.label_fm_9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_9.Location = new System.Drawing.Point(5, 325);
            this.label_fm_9.Name = "label_fm_9";
            this.label_fm_9.Size = new System.Drawing.Size(40, 24);
            this.label_fm_9.Text = "FM 9";
            this.label_fm_9.Visible = false;
            // 
            // label_fm_8
            // 
            this.label_fm_8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_8.Location = new System.Drawing.Point(5, 300);
            this.label_fm_8.Name = "label_fm_8";
            this.label_fm_8.Size = new System.Drawing.Size(40, 24);
            this.label_fm_8.Text = "FM 8";
            this.label_fm_8.Visible = false;
            // 
            // label_fm_7
            // 
            this.label_fm_7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_7.Location = new System.Drawing.Point(5, 275);
            this.label_fm_7.Name = "label_fm_7";
            this.label_fm_7.Size = new System.Drawing.Size(40, 24);
            this.label_fm_7.Text = "FM 7";
            this.label_fm_7.Visible = false;
            // 
            // label_fm_6
            // 
            this.label_fm_6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_6.Location = new System.Drawing.Point(5, 250);
            this.label_fm_6.Name = "label_fm_6";
            this.label_fm_6.Size = new System.Drawing.Size(40, 24);
            this.label_fm_6.Text = "FM 6";
            this.label_fm_6.Visible = false;
            // 
            // label_fm_5
            // 
            this.label_fm_5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_5.Location = new System.Drawing.Point(5, 225);
            this.label_fm_5.Name = "label_fm_5";
            this.label_fm_5.Size = new System.Drawing.Size(40, 24);
            this.label_fm_5.Text = "FM 5";
            this.label_fm_5.Visible = false;
            // 
            // label_fm_4
            // 
            this.label_fm_4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_4.Location = new System.Drawing.Point(5, 200);
            this.label_fm_4.Name = "label_fm_4";
            this.label_fm_4.Size = new System.Drawing.Size(40, 24);
            this.label_fm_4.Text = "FM 4";
            this.label_fm_4.Visible = false;
            // 
            // label_fm_3
            // 
            this.label_fm_3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_3.Location = new System.Drawing.Point(5, 175);
            this.label_fm_3.Name = "label_fm_3";
            this.label_fm_3.Size = new System.Drawing.Size(40, 24);
            this.label_fm_3.Text = "FM 3";
            this.label_fm_3.Visible = false;
            // 
            // label_fm_2
            // 
            this.label_fm_2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_2.Location = new System.Drawing.Point(5, 150);
            this.label_fm_2.Name = "label_fm_2";
            this.label_fm_2.Size = new System.Drawing.Size(40, 24);
            this.label_fm_2.Text = "FM 2";
            this.label_fm_2.Visible = false;
            // 
            // label_fm_1
            // 
            this.label_fm_1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_fm_1.Location = new System.Drawing.Point(5, 125);
            this.label_fm_1.Name = "label_fm_1";
            this.label_fm_1.Size = new System.Drawing.Size(40, 24);
            this.label_fm_1.Text = "FM 1";
            this.label_fm_1.Visible = false;
            // 
            // label_scale_sum_net
            // 
            this.label_scale_sum_net.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_sum_net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_sum_net.Location = new System.Drawing.Point(214, 100);
            this.label_scale_sum_net.Name = "label_scale_sum_net";
            this.label_scale_sum_net.Size = new System.Drawing.Size(84, 24);
            this.label_scale_sum_net.Text = "net sum";
            this.label_scale_sum_net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_sum_net.Visible = false;
            // 
            // label_scale_sum_tare
            // 
            this.label_scale_sum_tare.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_sum_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_sum_tare.Location = new System.Drawing.Point(129, 100);
            this.label_scale_sum_tare.Name = "label_scale_sum_tare";
            this.label_scale_sum_tare.Size = new System.Drawing.Size(85, 24);
            this.label_scale_sum_tare.Text = "tare sum";
            this.label_scale_sum_tare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_sum_tare.Visible = false;
            // 
            // label_scale_sum_gross
            // 
            this.label_scale_sum_gross.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_sum_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_sum_gross.Location = new System.Drawing.Point(45, 100);
            this.label_scale_sum_gross.Name = "label_scale_sum_gross";
            this.label_scale_sum_gross.Size = new System.Drawing.Size(85, 24);
            this.label_scale_sum_gross.Text = "gross sum";
            this.label_scale_sum_gross.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_sum_gross.Visible = false;
            // 
            // label_scale_4_net
            // 
            this.label_scale_4_net.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_4_net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_4_net.Location = new System.Drawing.Point(214, 75);
            this.label_scale_4_net.Name = "label_scale_4_net";
            this.label_scale_4_net.Size = new System.Drawing.Size(84, 24);
            this.label_scale_4_net.Text = "net 4";
            this.label_scale_4_net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_4_net.Visible = false;
            // 
            // label_scale_4_tare
            // 
            this.label_scale_4_tare.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_4_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_4_tare.Location = new System.Drawing.Point(129, 75);
            this.label_scale_4_tare.Name = "label_scale_4_tare";
            this.label_scale_4_tare.Size = new System.Drawing.Size(85, 24);
            this.label_scale_4_tare.Text = "tare 4";
            this.label_scale_4_tare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_4_tare.Visible = false;
            // 
            // label_scale_4_gross
            // 
            this.label_scale_4_gross.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_4_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_4_gross.Location = new System.Drawing.Point(45, 75);
            this.label_scale_4_gross.Name = "label_scale_4_gross";
            this.label_scale_4_gross.Size = new System.Drawing.Size(85, 24);
            this.label_scale_4_gross.Text = "gross 4";
            this.label_scale_4_gross.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_4_gross.Visible = false;
            // 
            // label_scale_3_net
            // 
            this.label_scale_3_net.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_3_net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_3_net.Location = new System.Drawing.Point(214, 50);
            this.label_scale_3_net.Name = "label_scale_3_net";
            this.label_scale_3_net.Size = new System.Drawing.Size(84, 24);
            this.label_scale_3_net.Text = "net 3";
            this.label_scale_3_net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_3_net.Visible = false;
            // 
            // label_scale_3_tare
            // 
            this.label_scale_3_tare.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_3_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_3_tare.Location = new System.Drawing.Point(129, 50);
            this.label_scale_3_tare.Name = "label_scale_3_tare";
            this.label_scale_3_tare.Size = new System.Drawing.Size(85, 24);
            this.label_scale_3_tare.Text = "tare 3";
            this.label_scale_3_tare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_3_tare.Visible = false;
            // 
            // label_scale_3_gross
            // 
            this.label_scale_3_gross.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_3_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_3_gross.Location = new System.Drawing.Point(45, 50);
            this.label_scale_3_gross.Name = "label_scale_3_gross";
            this.label_scale_3_gross.Size = new System.Drawing.Size(85, 24);
            this.label_scale_3_gross.Text = "gross 3";
            this.label_scale_3_gross.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_3_gross.Visible = false;
            // 
            // label_scale_2_net
            // 
            this.label_scale_2_net.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_2_net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_2_net.Location = new System.Drawing.Point(214, 25);
            this.label_scale_2_net.Name = "label_scale_2_net";
            this.label_scale_2_net.Size = new System.Drawing.Size(84, 24);
            this.label_scale_2_net.Text = "net 2";
            this.label_scale_2_net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_2_net.Visible = false;
            // 
            // label_scale_2_tare
            // 
            this.label_scale_2_tare.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_2_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_2_tare.Location = new System.Drawing.Point(129, 25);
            this.label_scale_2_tare.Name = "label_scale_2_tare";
            this.label_scale_2_tare.Size = new System.Drawing.Size(85, 24);
            this.label_scale_2_tare.Text = "tare 2";
            this.label_scale_2_tare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_2_tare.Visible = false;
            // 
            // label_scale_2_gross
            // 
            this.label_scale_2_gross.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_2_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_2_gross.Location = new System.Drawing.Point(45, 25);
            this.label_scale_2_gross.Name = "label_scale_2_gross";
            this.label_scale_2_gross.Size = new System.Drawing.Size(85, 24);
            this.label_scale_2_gross.Text = "gross 2";
            this.label_scale_2_gross.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_2_gross.Visible = false;
            // 
            // label_scale_1_net
            // 
            this.label_scale_1_net.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_1_net.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_1_net.Location = new System.Drawing.Point(214, 0);
            this.label_scale_1_net.Name = "label_scale_1_net";
            this.label_scale_1_net.Size = new System.Drawing.Size(84, 24);
            this.label_scale_1_net.Text = "net 1";
            this.label_scale_1_net.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_1_net.Visible = false;
            // 
            // label_scale_1_tare
            // 
            this.label_scale_1_tare.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_1_tare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_1_tare.Location = new System.Drawing.Point(129, 0);
            this.label_scale_1_tare.Name = "label_scale_1_tare";
            this.label_scale_1_tare.Size = new System.Drawing.Size(85, 24);
            this.label_scale_1_tare.Text = "tare 1";
            this.label_scale_1_tare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_1_tare.Visible = false;
            // 
            // label_scale_1_gross
            // 
            this.label_scale_1_gross.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_1_gross.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_1_gross.Location = new System.Drawing.Point(45, 0);
            this.label_scale_1_gross.Name = "label_scale_1_gross";
            this.label_scale_1_gross.Size = new System.Drawing.Size(85, 24);
            this.label_scale_1_gross.Text = "gross 1";
            this.label_scale_1_gross.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_scale_1_gross.Visible = false;
            // 
            // label_scale_sum
            // 
            this.label_scale_sum.BackColor = System.Drawing.SystemColors.Window;
            this.label_scale_sum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_scale_sum.Location = new System.Drawing.Point(5, 100);
            this.label_scale_sum.Name = "label_scale_sum";
            this.label_scale_sum.Size = new System.Drawing.Size(40, 24);
            this.label_scale_sum.Text = "Sum";
            this.label_scale_sum.Visible = false;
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
            this.vScrollBar1.Location = new System.Drawing.Point(304, 25);
            this.vScrollBar1.Maximum = 330;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(16, 149);
            this.vScrollBar1.SmallChange = 10;
            this.vScrollBar1.TabIndex = 4;
            this.vScrollBar1.Visible = false;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Weight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.ControlBox = false;
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_Net);
            this.Controls.Add(this.label_scale);
            this.Controls.Add(this.label_weight_recall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 20);
            this.Name = "Weight";
            this.Text = "Weight";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Weight_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Common_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Common_PreviewKeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
