namespace MyFirstCustomApplication
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.lbl_weight = new System.Windows.Forms.Label();
            this.lbl_weight_data = new System.Windows.Forms.Label();
            this.lbl_terminal_info = new System.Windows.Forms.Label();
            this.lbl_terminal_info_data = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_weight
            // 
            this.lbl_weight.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_weight.Font = new System.Drawing.Font("Arial", (float)(10F), System.Drawing.FontStyle.Bold);
            this.lbl_weight.Location = new System.Drawing.Point(96, 24);
            this.lbl_weight.Name = "lbl_weight";
            this.lbl_weight.Size = new System.Drawing.Size(128, 24);
            this.lbl_weight.Text = "Scale 1 Weight";
            this.lbl_weight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_weight_data
            // 
            this.lbl_weight_data.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_weight_data.Font = new System.Drawing.Font("Arial", (float)(20F), System.Drawing.FontStyle.Regular);
            this.lbl_weight_data.Location = new System.Drawing.Point(40, 48);
            this.lbl_weight_data.Name = "lbl_weight_data";
            this.lbl_weight_data.Size = new System.Drawing.Size(176, 40);
            this.lbl_weight_data.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_terminal_info
            // 
            this.lbl_terminal_info.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_terminal_info.Font = new System.Drawing.Font("Arial", (float)(10F), System.Drawing.FontStyle.Bold);
            this.lbl_terminal_info.Location = new System.Drawing.Point(64, 104);
            this.lbl_terminal_info.Name = "lbl_terminal_info";
            this.lbl_terminal_info.Size = new System.Drawing.Size(192, 24);
            this.lbl_terminal_info.Text = "Terminal Information";
            this.lbl_terminal_info.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_terminal_info_data
            // 
            this.lbl_terminal_info_data.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_terminal_info_data.Font = new System.Drawing.Font("Arial", (float)(10F), System.Drawing.FontStyle.Regular);
            this.lbl_terminal_info_data.Location = new System.Drawing.Point(0, 136);
            this.lbl_terminal_info_data.Name = "lbl_terminal_info_data";
            this.lbl_terminal_info_data.Size = new System.Drawing.Size(320, 24);
            this.lbl_terminal_info_data.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_terminal_info_data);
            this.Controls.Add(this.lbl_terminal_info);
            this.Controls.Add(this.lbl_weight_data);
            this.Controls.Add(this.lbl_weight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lbl_weight;
        private System.Windows.Forms.Label lbl_weight_data;
        private System.Windows.Forms.Label lbl_terminal_info;
        private System.Windows.Forms.Label lbl_terminal_info_data;
    }
}
