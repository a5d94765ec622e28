namespace SUF_RIB_to_RibX_converter
{
    partial class Help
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
            this.btn_cross = new System.Windows.Forms.Button();
            this.lbl_top = new System.Windows.Forms.Label();
            this.lbx_hoofdstukken = new System.Windows.Forms.ListBox();
            this.txt_tekst = new System.Windows.Forms.TextBox();
            this.pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pnl_Top.Controls.Add(this.btn_cross);
            this.pnl_Top.Controls.Add(this.lbl_top);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(760, 31);
            this.pnl_Top.TabIndex = 0;
            // 
            // btn_cross
            // 
            this.btn_cross.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cross.BackColor = System.Drawing.Color.Red;
            this.btn_cross.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cross.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btn_cross.ForeColor = System.Drawing.Color.White;
            this.btn_cross.Location = new System.Drawing.Point(726, 3);
            this.btn_cross.Name = "btn_cross";
            this.btn_cross.Size = new System.Drawing.Size(29, 25);
            this.btn_cross.TabIndex = 1;
            this.btn_cross.Text = "X";
            this.btn_cross.UseVisualStyleBackColor = false;
            this.btn_cross.Click += new System.EventHandler(this.btn_cross_Click);
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(7, 7);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(40, 16);
            this.lbl_top.TabIndex = 0;
            this.lbl_top.Text = "Help";
            // 
            // lbx_hoofdstukken
            // 
            this.lbx_hoofdstukken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbx_hoofdstukken.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.lbx_hoofdstukken.ItemHeight = 15;
            this.lbx_hoofdstukken.Location = new System.Drawing.Point(7, 38);
            this.lbx_hoofdstukken.Name = "lbx_hoofdstukken";
            this.lbx_hoofdstukken.Size = new System.Drawing.Size(190, 455);
            this.lbx_hoofdstukken.TabIndex = 1;
            this.lbx_hoofdstukken.SelectedIndexChanged += new System.EventHandler(this.lbx_hoofdstukken_SelectedIndexChanged);
            // 
            // txt_tekst
            // 
            this.txt_tekst.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_tekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_tekst.ForeColor = System.Drawing.Color.Black;
            this.txt_tekst.Location = new System.Drawing.Point(204, 38);
            this.txt_tekst.Multiline = true;
            this.txt_tekst.Name = "txt_tekst";
            this.txt_tekst.ReadOnly = true;
            this.txt_tekst.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_tekst.Size = new System.Drawing.Size(549, 455);
            this.txt_tekst.TabIndex = 2;
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.txt_tekst);
            this.Controls.Add(this.lbx_hoofdstukken);
            this.Controls.Add(this.pnl_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Button btn_cross;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.ListBox lbx_hoofdstukken;
        private System.Windows.Forms.TextBox txt_tekst;
    }
}
