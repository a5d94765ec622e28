namespace SUF_RIB_to_RibX_converter
{
    partial class CustomMessageBox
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
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cross = new System.Windows.Forms.Button();
            this.lbl_top = new System.Windows.Forms.Label();
            this.lbl_tekst = new System.Windows.Forms.Label();
            this.flp_knoppen = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_derde = new System.Windows.Forms.Button();
            this.btn_tweede = new System.Windows.Forms.Button();
            this.btn_eerste = new System.Windows.Forms.Button();
            this.pnl_Top.SuspendLayout();
            this.flp_knoppen.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pnl_Top.Controls.Add(this.btn_help);
            this.pnl_Top.Controls.Add(this.btn_cross);
            this.pnl_Top.Controls.Add(this.lbl_top);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(420, 31);
            this.pnl_Top.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btn_help.ForeColor = System.Drawing.Color.White;
            this.btn_help.Location = new System.Drawing.Point(320, 3);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(60, 25);
            this.btn_help.TabIndex = 1;
            this.btn_help.Text = "Help";
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Visible = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cross
            // 
            this.btn_cross.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cross.BackColor = System.Drawing.Color.Red;
            this.btn_cross.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cross.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btn_cross.ForeColor = System.Drawing.Color.White;
            this.btn_cross.Location = new System.Drawing.Point(386, 3);
            this.btn_cross.Name = "btn_cross";
            this.btn_cross.Size = new System.Drawing.Size(29, 25);
            this.btn_cross.TabIndex = 2;
            this.btn_cross.Text = "X";
            this.btn_cross.UseVisualStyleBackColor = false;
            this.btn_cross.Visible = false;
            this.btn_cross.Click += new System.EventHandler(this.btn_cross_Click);
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(7, 7);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(0, 16);
            this.lbl_top.TabIndex = 0;
            // 
            // lbl_tekst
            // 
            this.lbl_tekst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_tekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_tekst.ForeColor = System.Drawing.Color.Black;
            this.lbl_tekst.Location = new System.Drawing.Point(0, 31);
            this.lbl_tekst.Name = "lbl_tekst";
            this.lbl_tekst.Padding = new System.Windows.Forms.Padding(10);
            this.lbl_tekst.Size = new System.Drawing.Size(420, 85);
            this.lbl_tekst.TabIndex = 1;
            // 
            // flp_knoppen
            // 
            this.flp_knoppen.Controls.Add(this.btn_derde);
            this.flp_knoppen.Controls.Add(this.btn_tweede);
            this.flp_knoppen.Controls.Add(this.btn_eerste);
            this.flp_knoppen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_knoppen.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_knoppen.Location = new System.Drawing.Point(0, 116);
            this.flp_knoppen.Name = "flp_knoppen";
            this.flp_knoppen.Padding = new System.Windows.Forms.Padding(4);
            this.flp_knoppen.Size = new System.Drawing.Size(420, 44);
            this.flp_knoppen.TabIndex = 2;
            // 
            // btn_derde
            // 
            this.btn_derde.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_derde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_derde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_derde.ForeColor = System.Drawing.Color.White;
            this.btn_derde.Name = "btn_derde";
            this.btn_derde.Size = new System.Drawing.Size(110, 30);
            this.btn_derde.TabIndex = 2;
            this.btn_derde.UseVisualStyleBackColor = false;
            this.btn_derde.Visible = false;
            this.btn_derde.Click += new System.EventHandler(this.Knop_Click);
            // 
            // btn_tweede
            // 
            this.btn_tweede.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_tweede.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tweede.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_tweede.ForeColor = System.Drawing.Color.White;
            this.btn_tweede.Name = "btn_tweede";
            this.btn_tweede.Size = new System.Drawing.Size(110, 30);
            this.btn_tweede.TabIndex = 1;
            this.btn_tweede.UseVisualStyleBackColor = false;
            this.btn_tweede.Visible = false;
            this.btn_tweede.Click += new System.EventHandler(this.Knop_Click);
            // 
            // btn_eerste
            // 
            this.btn_eerste.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_eerste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eerste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_eerste.ForeColor = System.Drawing.Color.White;
            this.btn_eerste.Name = "btn_eerste";
            this.btn_eerste.Size = new System.Drawing.Size(110, 30);
            this.btn_eerste.TabIndex = 0;
            this.btn_eerste.UseVisualStyleBackColor = false;
            this.btn_eerste.Visible = false;
            this.btn_eerste.Click += new System.EventHandler(this.Knop_Click);
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.lbl_tekst);
            this.Controls.Add(this.flp_knoppen);
            this.Controls.Add(this.pnl_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.CustomMessageBox_Load);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.flp_knoppen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cross;
        private System.Windows.Forms.Label lbl_tekst;
        private System.Windows.Forms.FlowLayoutPanel flp_knoppen;
        private System.Windows.Forms.Button btn_derde;
        private System.Windows.Forms.Button btn_tweede;
        private System.Windows.Forms.Button btn_eerste;
    }
}
