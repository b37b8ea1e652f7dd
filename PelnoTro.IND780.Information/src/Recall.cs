/*
 * A borderless form that shows a heading, an "IP Address" caption and a value read from shared
 * data, with four softkeys that close it or open one of three other forms as modal dialogs. The
 * constructor builds the controls, replaces the designer text with localized strings and the
 * shared-data value, then creates the softkey set and binds its keys. Key releases go to the
 * softkey dispatcher, every key press writes "1" to a shared-data item, and each repaint redraws
 * the softkey borders.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace PelnoTro.IND780.Information
{
    public class Recall : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private Label label_recall_information;
        private Label label_ip_address_text;
        /// <summary>
        /// Disposes the designer container only when called from Dispose() and the container
        /// exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.label_recall_information = new System.Windows.Forms.Label();
            this.label_ip_address_text = new System.Windows.Forms.Label();
            this.label_ip_address_data = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_recall_information
            // 
            this.label_recall_information.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_recall_information.Location = new System.Drawing.Point(0, 0);
            this.label_recall_information.Name = "label_recall_information";
            this.label_recall_information.Size = new System.Drawing.Size(320, 25);
            this.label_recall_information.Text = "Recall Information";
            this.label_recall_information.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ip_address_text
            // 
            this.label_ip_address_text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_ip_address_text.Location = new System.Drawing.Point(0, 50);
            this.label_ip_address_text.Name = "label_ip_address_text";
            this.label_ip_address_text.Size = new System.Drawing.Size(160, 25);
            this.label_ip_address_text.Text = "IP Address";
            this.label_ip_address_text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ip_address_data
            // 
            this.label_ip_address_data.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_ip_address_data.Location = new System.Drawing.Point(160, 50);
            this.label_ip_address_data.Name = "label_ip_address_data";
            this.label_ip_address_data.Size = new System.Drawing.Size(160, 25);
            this.label_ip_address_data.Text = "172.18.55.11";
            // 
            // Recall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.ControlBox = false;
            this.Controls.Add(this.label_ip_address_data);
            this.Controls.Add(this.label_ip_address_text);
            this.Controls.Add(this.label_recall_information);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 20);
            this.Name = "Recall";
            this.Text = "Recall";
            this.Paint += new PaintEventHandler(Recall_Paint);
            this.KeyUp += new KeyEventHandler(Common_KeyUp);
            this.KeyDown += new KeyEventHandler(Common_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so the shared-data client is already
        /// set when the constructor reads from it.
        /// </summary>
        private SharedDataClient.SDclient SD_client = InfoClass.SD_client;
        private System.Windows.Forms.Label label_ip_address_data;
        private Softkeys.Softkeys mySoftkeys;
        #region Recall
        public Recall()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            label_recall_information.Text = InfoClass.GetString(901);  // "Recall Information"
            label_ip_address_text.Text = InfoClass.GetString(454);  // "IP Address"
            // The designer's placeholder text is overwritten here with whatever the shared-data
            // item holds at construction; it is not refreshed later.
            label_ip_address_data.Text = SD_client.ReadSharedData("nc0101");

            // The softkey object must exist before keys are registered, because RegisterSoftkeys
            // and the key and paint handlers all use it.
            SoftkeysInitialization();
            RegisterSoftkeys();
        }
        #endregion
        #region SoftkeysInitialization
        private void SoftkeysInitialization()
        {
            mySoftkeys = new Softkeys.Softkeys();
            mySoftkeys.AllocateSoftkeys(this, 175, @"Storage Card\Terminal\SKBMP\COLOR\");
        }
        #endregion
        #region RegisterSoftkeys
        private void RegisterSoftkeys()
        {
            // All four keys go on level 0 at positions 0 to 3, each with a bitmap and the method
            // to run when pressed.
            mySoftkeys.LoadSoftkeys(0, 0, true, @"Storage Card\Terminal\SKBMP\COLOR\exit.bmp", RecallExit);
            mySoftkeys.LoadSoftkeys(0, 1, true, @"Storage Card\Terminal\SKBMP\COLOR\testwt.bmp", RecallWeight);
            mySoftkeys.LoadSoftkeys(0, 2, true, @"Storage Card\Terminal\SKBMP\COLOR\i.bmp", RecallInformation);
            mySoftkeys.LoadSoftkeys(0, 3, true, @"Storage Card\Terminal\SKBMP\COLOR\M.bmp", RecallMetrology);

            // One level matches the single level loaded above.
            mySoftkeys.NumberOfLevels = 1;
            mySoftkeys.DisplaySoftKeys(0);
        }
        #endregion
        #region RecallExit
        private void RecallExit()
        {
            this.Close();
        }
        #endregion

        #region RecallWeight
        private void RecallWeight()
        {
            Weight menu = new Weight();
            // ShowDialog blocks until the child closes, and each press builds a new instance.
            menu.ShowDialog();
        }
        #endregion

        #region RecallInformation
        private void RecallInformation()
        {
            Terminal menu = new Terminal();
            menu.ShowDialog();
        }
        #endregion

        #region RecallMetrology
        private void RecallMetrology()
        {
            Metrology menu = new Metrology();
            menu.ShowDialog();
        }
        #endregion

        #region Common_KeyUp
        private void Common_KeyUp(object sender, KeyEventArgs e)
        {
            // The key code is passed as an int so the softkey object can map it to a registered
            // callback.
            mySoftkeys.SoftkeyDispatcher((int)e.KeyCode);
        }
        #endregion

        #region Common_KeyDown
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs for any key, not only softkeys.
            SD_client.SetSharedData("xc0134", "1");
        }
        #endregion
        #region Recall_Paint
        private void Recall_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint so the borders are drawn again after the form is invalidated.
            mySoftkeys.DrawSoftkeyBorders(this);
        }
        #endregion
    }
}
