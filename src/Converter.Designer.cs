namespace SUF_RIB_to_RibX_converter
{
    partial class Converter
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Converter));
            this.txt_source = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_browseSource = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_browseDestination = new System.Windows.Forms.Button();
            this.txt_destination = new System.Windows.Forms.TextBox();
            this.gbx_resultaten = new System.Windows.Forms.GroupBox();
            this.txt_metingenX = new System.Windows.Forms.TextBox();
            this.txt_metingenV = new System.Windows.Forms.TextBox();
            this.txt_metingenG = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_waarnemingenX = new System.Windows.Forms.TextBox();
            this.txt_waarnemingenV = new System.Windows.Forms.TextBox();
            this.txt_waarnemingen = new System.Windows.Forms.TextBox();
            this.txt_puttenX = new System.Windows.Forms.TextBox();
            this.txt_puttenV = new System.Windows.Forms.TextBox();
            this.txt_putten = new System.Windows.Forms.TextBox();
            this.txt_leidingenX = new System.Windows.Forms.TextBox();
            this.txt_leidingenV = new System.Windows.Forms.TextBox();
            this.txt_leidingen = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbx_fouten = new System.Windows.Forms.GroupBox();
            this.btn_saveError = new System.Windows.Forms.Button();
            this.txt_fouten = new System.Windows.Forms.TextBox();
            this.btn_start = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.cbx_helling = new System.Windows.Forms.CheckBox();
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.btn_help = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.btn_cross = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbx_objectenZonderInspectieNietConverteren = new System.Windows.Forms.CheckBox();
            this.btn_colofon = new System.Windows.Forms.Button();
            this.btn_ribX = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gbx_resultaten.SuspendLayout();
            this.gbx_fouten.SuspendLayout();
            this.pnl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_source
            // 
            this.txt_source.BackColor = System.Drawing.Color.White;
            this.txt_source.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txt_source.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txt_source.ForeColor = System.Drawing.Color.Black;
            this.txt_source.Location = new System.Drawing.Point(115, 288);
            this.txt_source.Name = "txt_source";
            this.txt_source.ReadOnly = true;
            this.txt_source.Size = new System.Drawing.Size(387, 21);
            this.txt_source.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txt_source, "Locatie van het bronbestand");
            this.txt_source.TextChanged += new System.EventHandler(this.txt_source_TextChanged);
            this.txt_source.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txt_source_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 289);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 18);
            this.label1.TabIndex = 8;
            this.label1.Text = "Bronbestand:";
            // 
            // btn_browseSource
            // 
            this.btn_browseSource.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_browseSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_browseSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_browseSource.ForeColor = System.Drawing.Color.White;
            this.btn_browseSource.Location = new System.Drawing.Point(508, 286);
            this.btn_browseSource.Name = "btn_browseSource";
            this.btn_browseSource.Size = new System.Drawing.Size(75, 23);
            this.btn_browseSource.TabIndex = 1;
            this.btn_browseSource.Text = "Browse";
            this.toolTip1.SetToolTip(this.btn_browseSource, "Selecteer het bronbestand voor de conversie");
            this.btn_browseSource.UseVisualStyleBackColor = false;
            this.btn_browseSource.Click += new System.EventHandler(this.btn_browseSource_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(7, 318);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "Doelbestand:";
            // 
            // btn_browseDestination
            // 
            this.btn_browseDestination.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_browseDestination.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_browseDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_browseDestination.ForeColor = System.Drawing.Color.White;
            this.btn_browseDestination.Location = new System.Drawing.Point(508, 315);
            this.btn_browseDestination.Name = "btn_browseDestination";
            this.btn_browseDestination.Size = new System.Drawing.Size(75, 23);
            this.btn_browseDestination.TabIndex = 2;
            this.btn_browseDestination.Text = "Browse";
            this.toolTip1.SetToolTip(this.btn_browseDestination, "Selecteer locatie en naam van het doelbestand");
            this.btn_browseDestination.UseVisualStyleBackColor = false;
            this.btn_browseDestination.Click += new System.EventHandler(this.btn_browseDestination_Click);
            // 
            // txt_destination
            // 
            this.txt_destination.BackColor = System.Drawing.Color.White;
            this.txt_destination.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txt_destination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txt_destination.ForeColor = System.Drawing.Color.Black;
            this.txt_destination.Location = new System.Drawing.Point(115, 315);
            this.txt_destination.Name = "txt_destination";
            this.txt_destination.Size = new System.Drawing.Size(387, 21);
            this.txt_destination.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txt_destination, "Locatie en bestandsnaam van het doelbestand");
            this.txt_destination.TextChanged += new System.EventHandler(this.txt_destination_TextChanged);
            this.txt_destination.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txt_destination_MouseDoubleClick);
            // 
            // gbx_resultaten
            // 
            this.gbx_resultaten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx_resultaten.BackColor = System.Drawing.Color.Transparent;
            this.gbx_resultaten.Controls.Add(this.txt_metingenX);
            this.gbx_resultaten.Controls.Add(this.txt_metingenV);
            this.gbx_resultaten.Controls.Add(this.txt_metingenG);
            this.gbx_resultaten.Controls.Add(this.label9);
            this.gbx_resultaten.Controls.Add(this.txt_waarnemingenX);
            this.gbx_resultaten.Controls.Add(this.txt_waarnemingenV);
            this.gbx_resultaten.Controls.Add(this.txt_waarnemingen);
            this.gbx_resultaten.Controls.Add(this.txt_puttenX);
            this.gbx_resultaten.Controls.Add(this.txt_puttenV);
            this.gbx_resultaten.Controls.Add(this.txt_putten);
            this.gbx_resultaten.Controls.Add(this.txt_leidingenX);
            this.gbx_resultaten.Controls.Add(this.txt_leidingenV);
            this.gbx_resultaten.Controls.Add(this.txt_leidingen);
            this.gbx_resultaten.Controls.Add(this.label8);
            this.gbx_resultaten.Controls.Add(this.label7);
            this.gbx_resultaten.Controls.Add(this.label6);
            this.gbx_resultaten.Controls.Add(this.label5);
            this.gbx_resultaten.Controls.Add(this.label4);
            this.gbx_resultaten.Controls.Add(this.label3);
            this.gbx_resultaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gbx_resultaten.ForeColor = System.Drawing.Color.OrangeRed;
            this.gbx_resultaten.Location = new System.Drawing.Point(7, 388);
            this.gbx_resultaten.Name = "gbx_resultaten";
            this.gbx_resultaten.Size = new System.Drawing.Size(330, 152);
            this.gbx_resultaten.TabIndex = 7;
            this.gbx_resultaten.TabStop = false;
            this.gbx_resultaten.Text = "Resultaten";
            // 
            // txt_metingenX
            // 
            this.txt_metingenX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_metingenX.Location = new System.Drawing.Point(265, 127);
            this.txt_metingenX.Name = "txt_metingenX";
            this.txt_metingenX.ReadOnly = true;
            this.txt_metingenX.Size = new System.Drawing.Size(56, 20);
            this.txt_metingenX.TabIndex = 11;
            this.txt_metingenX.Text = "0";
            this.txt_metingenX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_metingenV
            // 
            this.txt_metingenV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_metingenV.Location = new System.Drawing.Point(191, 127);
            this.txt_metingenV.Name = "txt_metingenV";
            this.txt_metingenV.ReadOnly = true;
            this.txt_metingenV.Size = new System.Drawing.Size(56, 20);
            this.txt_metingenV.TabIndex = 7;
            this.txt_metingenV.Text = "0";
            this.txt_metingenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_metingenG
            // 
            this.txt_metingenG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_metingenG.Location = new System.Drawing.Point(120, 127);
            this.txt_metingenG.Name = "txt_metingenG";
            this.txt_metingenG.ReadOnly = true;
            this.txt_metingenG.Size = new System.Drawing.Size(56, 20);
            this.txt_metingenG.TabIndex = 3;
            this.txt_metingenG.Text = "0";
            this.txt_metingenG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label9.Location = new System.Drawing.Point(6, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "Metingen:";
            // 
            // txt_waarnemingenX
            // 
            this.txt_waarnemingenX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_waarnemingenX.Location = new System.Drawing.Point(265, 90);
            this.txt_waarnemingenX.Name = "txt_waarnemingenX";
            this.txt_waarnemingenX.ReadOnly = true;
            this.txt_waarnemingenX.Size = new System.Drawing.Size(56, 20);
            this.txt_waarnemingenX.TabIndex = 10;
            this.txt_waarnemingenX.Text = "0";
            this.txt_waarnemingenX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_waarnemingenV
            // 
            this.txt_waarnemingenV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_waarnemingenV.Location = new System.Drawing.Point(191, 90);
            this.txt_waarnemingenV.Name = "txt_waarnemingenV";
            this.txt_waarnemingenV.ReadOnly = true;
            this.txt_waarnemingenV.Size = new System.Drawing.Size(56, 20);
            this.txt_waarnemingenV.TabIndex = 6;
            this.txt_waarnemingenV.Text = "0";
            this.txt_waarnemingenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_waarnemingen
            // 
            this.txt_waarnemingen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_waarnemingen.Location = new System.Drawing.Point(120, 90);
            this.txt_waarnemingen.Name = "txt_waarnemingen";
            this.txt_waarnemingen.ReadOnly = true;
            this.txt_waarnemingen.Size = new System.Drawing.Size(56, 20);
            this.txt_waarnemingen.TabIndex = 2;
            this.txt_waarnemingen.Text = "0";
            this.txt_waarnemingen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_puttenX
            // 
            this.txt_puttenX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_puttenX.Location = new System.Drawing.Point(265, 64);
            this.txt_puttenX.Name = "txt_puttenX";
            this.txt_puttenX.ReadOnly = true;
            this.txt_puttenX.Size = new System.Drawing.Size(56, 20);
            this.txt_puttenX.TabIndex = 9;
            this.txt_puttenX.Text = "0";
            this.txt_puttenX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_puttenV
            // 
            this.txt_puttenV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_puttenV.Location = new System.Drawing.Point(191, 64);
            this.txt_puttenV.Name = "txt_puttenV";
            this.txt_puttenV.ReadOnly = true;
            this.txt_puttenV.Size = new System.Drawing.Size(56, 20);
            this.txt_puttenV.TabIndex = 5;
            this.txt_puttenV.Text = "0";
            this.txt_puttenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_putten
            // 
            this.txt_putten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_putten.Location = new System.Drawing.Point(120, 64);
            this.txt_putten.Name = "txt_putten";
            this.txt_putten.ReadOnly = true;
            this.txt_putten.Size = new System.Drawing.Size(56, 20);
            this.txt_putten.TabIndex = 1;
            this.txt_putten.Text = "0";
            this.txt_putten.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_leidingenX
            // 
            this.txt_leidingenX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_leidingenX.Location = new System.Drawing.Point(265, 38);
            this.txt_leidingenX.Name = "txt_leidingenX";
            this.txt_leidingenX.ReadOnly = true;
            this.txt_leidingenX.Size = new System.Drawing.Size(56, 20);
            this.txt_leidingenX.TabIndex = 8;
            this.txt_leidingenX.Text = "0";
            this.txt_leidingenX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_leidingenV
            // 
            this.txt_leidingenV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_leidingenV.Location = new System.Drawing.Point(191, 38);
            this.txt_leidingenV.Name = "txt_leidingenV";
            this.txt_leidingenV.ReadOnly = true;
            this.txt_leidingenV.Size = new System.Drawing.Size(56, 20);
            this.txt_leidingenV.TabIndex = 4;
            this.txt_leidingenV.Text = "0";
            this.txt_leidingenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_leidingen
            // 
            this.txt_leidingen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_leidingen.Location = new System.Drawing.Point(120, 38);
            this.txt_leidingen.Name = "txt_leidingen";
            this.txt_leidingen.ReadOnly = true;
            this.txt_leidingen.Size = new System.Drawing.Size(56, 20);
            this.txt_leidingen.TabIndex = 0;
            this.txt_leidingen.Text = "0";
            this.txt_leidingen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label8.Location = new System.Drawing.Point(6, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 15);
            this.label8.TabIndex = 13;
            this.label8.Text = "Waarnemingen:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label7.Location = new System.Drawing.Point(6, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 15);
            this.label7.TabIndex = 14;
            this.label7.Text = "Putten:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label6.Location = new System.Drawing.Point(262, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "Fout";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label5.Location = new System.Drawing.Point(188, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "Geslaagd";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label4.Location = new System.Drawing.Point(117, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "Geladen";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label3.Location = new System.Drawing.Point(6, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Leidingen:";
            // 
            // gbx_fouten
            // 
            this.gbx_fouten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_fouten.BackColor = System.Drawing.Color.Transparent;
            this.gbx_fouten.Controls.Add(this.btn_saveError);
            this.gbx_fouten.Controls.Add(this.txt_fouten);
            this.gbx_fouten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gbx_fouten.ForeColor = System.Drawing.Color.OrangeRed;
            this.gbx_fouten.Location = new System.Drawing.Point(345, 342);
            this.gbx_fouten.Name = "gbx_fouten";
            this.gbx_fouten.Size = new System.Drawing.Size(239, 250);
            this.gbx_fouten.TabIndex = 6;
            this.gbx_fouten.TabStop = false;
            this.gbx_fouten.Text = "Fouten";
            // 
            // btn_saveError
            // 
            this.btn_saveError.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_saveError.BackgroundImage = global::SUF_RIB_to_RibX_converter.Properties.Resources.save2;
            this.btn_saveError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_saveError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saveError.ForeColor = System.Drawing.Color.White;
            this.btn_saveError.Location = new System.Drawing.Point(217, -1);
            this.btn_saveError.Name = "btn_saveError";
            this.btn_saveError.Size = new System.Drawing.Size(21, 18);
            this.btn_saveError.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btn_saveError, "Onderstaande fouten opslaan in tekstbestand");
            this.btn_saveError.UseVisualStyleBackColor = false;
            this.btn_saveError.Visible = false;
            this.btn_saveError.Click += new System.EventHandler(this.btn_saveError_Click);
            // 
            // txt_fouten
            // 
            this.txt_fouten.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_fouten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_fouten.Enabled = false;
            this.txt_fouten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.txt_fouten.Location = new System.Drawing.Point(3, 17);
            this.txt_fouten.Multiline = true;
            this.txt_fouten.Name = "txt_fouten";
            this.txt_fouten.ReadOnly = true;
            this.txt_fouten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_fouten.Size = new System.Drawing.Size(233, 230);
            this.txt_fouten.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txt_fouten, "Geconstateerde fouten tijdens conversie");
            // 
            // btn_start
            // 
            this.btn_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_start.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_start.Enabled = false;
            this.btn_start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_start.ForeColor = System.Drawing.Color.White;
            this.btn_start.Location = new System.Drawing.Point(8, 546);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(213, 48);
            this.btn_start.TabIndex = 0;
            this.btn_start.Text = "Start";
            this.toolTip1.SetToolTip(this.btn_start, "Start conversie");
            this.btn_start.UseVisualStyleBackColor = false;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(225, 546);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(114, 48);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "Sluiten";
            this.toolTip1.SetToolTip(this.btn_close, "Sluit conversietool");
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // cbx_helling
            // 
            this.cbx_helling.AutoSize = true;
            this.cbx_helling.BackColor = System.Drawing.Color.LightSeaGreen;
            this.cbx_helling.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbx_helling.Location = new System.Drawing.Point(7, 368);
            this.cbx_helling.Name = "cbx_helling";
            this.cbx_helling.Size = new System.Drawing.Size(222, 20);
            this.cbx_helling.TabIndex = 5;
            this.cbx_helling.Text = "Importeer riool meetbestand";
            this.toolTip1.SetToolTip(this.cbx_helling, "Bij het aanvinken van deze optie worden de metingen staande in het RMB bestand (He" +
        "llingmetingen, etc.) horende bij het bronbestand opgenomen in het RibX doelbesta" +
        "nd");
            this.cbx_helling.UseVisualStyleBackColor = false;
            this.cbx_helling.Visible = false;
            this.cbx_helling.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbx_helling_MouseClick);
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pnl_Top.Controls.Add(this.btn_help);
            this.pnl_Top.Controls.Add(this.panel1);
            this.pnl_Top.Controls.Add(this.panel5);
            this.pnl_Top.Controls.Add(this.panel6);
            this.pnl_Top.Controls.Add(this.lbl_top);
            this.pnl_Top.Controls.Add(this.btn_cross);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(591, 31);
            this.pnl_Top.TabIndex = 1;
            this.pnl_Top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Top_MouseDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_help.ForeColor = System.Drawing.Color.White;
            this.btn_help.Location = new System.Drawing.Point(524, 3);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(29, 25);
            this.btn_help.TabIndex = 23;
            this.btn_help.Text = "?";
            this.toolTip1.SetToolTip(this.btn_help, "Help");
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click_1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 1);
            this.panel1.TabIndex = 22;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 31);
            this.panel5.TabIndex = 21;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(590, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 31);
            this.panel6.TabIndex = 20;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_top.Location = new System.Drawing.Point(6, 9);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(193, 16);
            this.lbl_top.TabIndex = 2;
            this.lbl_top.Text = "SUF-RIB to RibX Converter";
            // 
            // btn_cross
            // 
            this.btn_cross.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cross.BackColor = System.Drawing.Color.Red;
            this.btn_cross.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cross.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_cross.ForeColor = System.Drawing.Color.White;
            this.btn_cross.Location = new System.Drawing.Point(559, 3);
            this.btn_cross.Name = "btn_cross";
            this.btn_cross.Size = new System.Drawing.Size(29, 25);
            this.btn_cross.TabIndex = 1;
            this.btn_cross.Text = "X";
            this.toolTip1.SetToolTip(this.btn_cross, "Sluiten");
            this.btn_cross.UseVisualStyleBackColor = false;
            this.btn_cross.Click += new System.EventHandler(this.btn_cross_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(1, 600);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(589, 1);
            this.panel4.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 570);
            this.panel3.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(590, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 570);
            this.panel2.TabIndex = 17;
            // 
            // cbx_objectenZonderInspectieNietConverteren
            // 
            this.cbx_objectenZonderInspectieNietConverteren.AutoSize = true;
            this.cbx_objectenZonderInspectieNietConverteren.BackColor = System.Drawing.Color.LightSeaGreen;
            this.cbx_objectenZonderInspectieNietConverteren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbx_objectenZonderInspectieNietConverteren.Location = new System.Drawing.Point(7, 342);
            this.cbx_objectenZonderInspectieNietConverteren.Name = "cbx_objectenZonderInspectieNietConverteren";
            this.cbx_objectenZonderInspectieNietConverteren.Size = new System.Drawing.Size(332, 20);
            this.cbx_objectenZonderInspectieNietConverteren.TabIndex = 20;
            this.cbx_objectenZonderInspectieNietConverteren.Text = "Objecten zonder inspectie NIET converteren";
            this.toolTip1.SetToolTip(this.cbx_objectenZonderInspectieNietConverteren, resources.GetString("cbx_objectenZonderInspectieNietConverteren.ToolTip"));
            this.cbx_objectenZonderInspectieNietConverteren.UseVisualStyleBackColor = false;
            this.cbx_objectenZonderInspectieNietConverteren.Visible = false;
            this.cbx_objectenZonderInspectieNietConverteren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbx_objectenZonderInspectieNietConverteren_MouseClick);
            // 
            // btn_colofon
            // 
            this.btn_colofon.BackColor = System.Drawing.Color.OrangeRed;
            this.btn_colofon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_colofon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btn_colofon.ForeColor = System.Drawing.Color.Black;
            this.btn_colofon.Location = new System.Drawing.Point(456, 172);
            this.btn_colofon.Name = "btn_colofon";
            this.btn_colofon.Size = new System.Drawing.Size(129, 42);
            this.btn_colofon.TabIndex = 0;
            this.btn_colofon.Text = "Colofon";
            this.toolTip1.SetToolTip(this.btn_colofon, "Informatie en help");
            this.btn_colofon.UseVisualStyleBackColor = false;
            this.btn_colofon.Click += new System.EventHandler(this.btn_colofon_Click);
            // 
            // btn_ribX
            // 
            this.btn_ribX.BackColor = System.Drawing.Color.OrangeRed;
            this.btn_ribX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ribX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btn_ribX.ForeColor = System.Drawing.Color.Black;
            this.btn_ribX.Location = new System.Drawing.Point(456, 220);
            this.btn_ribX.Name = "btn_ribX";
            this.btn_ribX.Size = new System.Drawing.Size(129, 42);
            this.btn_ribX.TabIndex = 23;
            this.btn_ribX.Text = "Meer over RibX";
            this.toolTip1.SetToolTip(this.btn_ribX, "https://www.riool.net/ribx");
            this.btn_ribX.UseVisualStyleBackColor = false;
            this.btn_ribX.Click += new System.EventHandler(this.btn_ribX_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = global::SUF_RIB_to_RibX_converter.Properties.Resources.Gele_laarsjes_met_logoAangepast2;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(0, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(591, 254);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            // 
            // Converter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(591, 601);
            this.Controls.Add(this.btn_ribX);
            this.Controls.Add(this.btn_colofon);
            this.Controls.Add(this.cbx_objectenZonderInspectieNietConverteren);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cbx_helling);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.gbx_fouten);
            this.Controls.Add(this.gbx_resultaten);
            this.Controls.Add(this.btn_browseDestination);
            this.Controls.Add(this.txt_destination);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_browseSource);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_source);
            this.Controls.Add(this.pictureBox2);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Converter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SUF-RIB to RibX Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Converter_FormClosing);
            this.gbx_resultaten.ResumeLayout(false);
            this.gbx_resultaten.PerformLayout();
            this.gbx_fouten.ResumeLayout(false);
            this.gbx_fouten.PerformLayout();
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_source;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_browseSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_browseDestination;
        private System.Windows.Forms.TextBox txt_destination;
        private System.Windows.Forms.GroupBox gbx_resultaten;
        private System.Windows.Forms.TextBox txt_waarnemingenX;
        private System.Windows.Forms.TextBox txt_waarnemingenV;
        private System.Windows.Forms.TextBox txt_waarnemingen;
        private System.Windows.Forms.TextBox txt_puttenX;
        private System.Windows.Forms.TextBox txt_puttenV;
        private System.Windows.Forms.TextBox txt_putten;
        private System.Windows.Forms.TextBox txt_leidingenX;
        private System.Windows.Forms.TextBox txt_leidingenV;
        private System.Windows.Forms.TextBox txt_leidingen;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbx_fouten;
        private System.Windows.Forms.TextBox txt_fouten;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.CheckBox cbx_helling;
        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Button btn_cross;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txt_metingenX;
        private System.Windows.Forms.TextBox txt_metingenV;
        private System.Windows.Forms.TextBox txt_metingenG;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbx_objectenZonderInspectieNietConverteren;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_colofon;
        private System.Windows.Forms.Button btn_ribX;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_saveError;
    }
}
