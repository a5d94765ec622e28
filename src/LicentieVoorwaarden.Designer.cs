namespace SUF_RIB_to_RibX_converter
{
    partial class LicentieVoorwaarden
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.lbl_gewijzigd = new System.Windows.Forms.Label();
            this.txt_voorwaarden = new System.Windows.Forms.TextBox();
            this.btn_accepteren = new System.Windows.Forms.Button();
            this.btn_weigeren = new System.Windows.Forms.Button();
            this.pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pnl_Top.Controls.Add(this.lbl_top);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(591, 31);
            this.pnl_Top.TabIndex = 0;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(7, 7);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(250, 16);
            this.lbl_top.TabIndex = 0;
            this.lbl_top.Text = "Disclaimer en gebruikersvoorwaarden";
            // 
            // lbl_gewijzigd
            // 
            this.lbl_gewijzigd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_gewijzigd.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbl_gewijzigd.Location = new System.Drawing.Point(7, 37);
            this.lbl_gewijzigd.Name = "lbl_gewijzigd";
            this.lbl_gewijzigd.Size = new System.Drawing.Size(577, 32);
            this.lbl_gewijzigd.TabIndex = 1;
            this.lbl_gewijzigd.Text = "De gebruikersvoorwaarden zijn gewijzigd sinds u deze heeft geaccepteerd. Lees de nieuwe voorwaarden en accepteer deze om de tool te gebruiken.";
            this.lbl_gewijzigd.Visible = false;
            // 
            // txt_voorwaarden
            // 
            this.txt_voorwaarden.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_voorwaarden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_voorwaarden.ForeColor = System.Drawing.Color.Black;
            this.txt_voorwaarden.Location = new System.Drawing.Point(7, 72);
            this.txt_voorwaarden.Multiline = true;
            this.txt_voorwaarden.Name = "txt_voorwaarden";
            this.txt_voorwaarden.ReadOnly = true;
            this.txt_voorwaarden.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_voorwaarden.Size = new System.Drawing.Size(577, 380);
            this.txt_voorwaarden.TabIndex = 2;
            this.txt_voorwaarden.TabStop = false;
            // 
            // btn_accepteren
            // 
            this.btn_accepteren.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_accepteren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accepteren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_accepteren.ForeColor = System.Drawing.Color.White;
            this.btn_accepteren.Location = new System.Drawing.Point(354, 460);
            this.btn_accepteren.Name = "btn_accepteren";
            this.btn_accepteren.Size = new System.Drawing.Size(110, 34);
            this.btn_accepteren.TabIndex = 3;
            this.btn_accepteren.Text = "Accepteren";
            this.btn_accepteren.UseVisualStyleBackColor = false;
            this.btn_accepteren.Click += new System.EventHandler(this.btn_accepteren_Click);
            // 
            // btn_weigeren
            // 
            this.btn_weigeren.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_weigeren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_weigeren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_weigeren.ForeColor = System.Drawing.Color.White;
            this.btn_weigeren.Location = new System.Drawing.Point(474, 460);
            this.btn_weigeren.Name = "btn_weigeren";
            this.btn_weigeren.Size = new System.Drawing.Size(110, 34);
            this.btn_weigeren.TabIndex = 4;
            this.btn_weigeren.Text = "Weigeren";
            this.btn_weigeren.UseVisualStyleBackColor = false;
            this.btn_weigeren.Click += new System.EventHandler(this.btn_weigeren_Click);
            // 
            // LicentieVoorwaarden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(591, 502);
            this.Controls.Add(this.btn_weigeren);
            this.Controls.Add(this.btn_accepteren);
            this.Controls.Add(this.txt_voorwaarden);
            this.Controls.Add(this.lbl_gewijzigd);
            this.Controls.Add(this.pnl_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LicentieVoorwaarden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Disclaimer en gebruikersvoorwaarden";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicentieVoorwaarden_FormClosing);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Label lbl_gewijzigd;
        private System.Windows.Forms.TextBox txt_voorwaarden;
        private System.Windows.Forms.Button btn_accepteren;
        private System.Windows.Forms.Button btn_weigeren;
    }
}
