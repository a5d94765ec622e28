using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace SUF_RIB_to_RibX_converter
{
    public partial class Converter : Form
    {
        /// <summary>
        /// Lets the borderless form be dragged by its top panel. Sending WM_NCLBUTTONDOWN with
        /// HT_CAPTION makes Windows treat a press on pnl_Top as a press on a title bar and start
        /// its own move loop.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private RIBtoRibXconversion RIBConverter;
        private string Source;
        private string Destination;
        private bool Converteren = false;

        //Ophalen van de LicentieVoorwaarden
        private void AcceptTerms(bool changed)
        {
            // Start begins disabled, and the browse handler that enables it is switched off here,
            // so nothing can be converted after the terms are declined.
            if (new LicentieVoorwaarden(TextAndChapters.TermsVersion, changed).ShowDialog() == DialogResult.No)
            {
                    btn_browseSource.Enabled = false;
                    btn_browseDestination.Enabled = false;
                    gbx_resultaten.Enabled = false;
                    gbx_fouten.Enabled = false;
                    txt_destination.Enabled = false;
                    txt_source.Enabled = false;
                    label1.Enabled = false;
                    label2.Enabled = false;
             }
        }

        Pen dotted = new Pen(Brushes.Black);
        /// <summary>
        /// Coordinates are relative to pictureBox2.
        /// </summary>
        Rectangle rec_logo = new Rectangle(455, 17, 127, 108);
        //Als de muis over het goede gebied gaat op het logo wordt de cursor een handje en kan men op de link op het logo klikken en zo naar Riool.net gaan
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            // The dotted frame is drawn only while the mouse is over rec_logo; MouseMove
            // invalidates to trigger this paint.
            if (pictureBox2.Cursor == Cursors.Hand) e.Graphics.DrawRectangle(dotted, rec_logo);
        }

        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            if (rec_logo.Contains(e.Location))
            {
                Process.Start("www.riool.net");
            }
        }

        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor check makes the repaint and tooltip change happen only when entering or
            // leaving the logo area, not on every move.
            if (rec_logo.Contains(e.Location) && pictureBox2.Cursor != Cursors.Hand)
            {
                pictureBox2.Cursor = Cursors.Hand;
                pictureBox2.Invalidate();
                toolTip1.SetToolTip(pictureBox2, "https://www.riool.net");
            }
            else if (!rec_logo.Contains(e.Location) && pictureBox2.Cursor != Cursors.Default)
            {
                pictureBox2.Cursor = Cursors.Default;
                pictureBox2.Invalidate();
                toolTip1.SetToolTip(pictureBox2, null);
            }
        }

        #region Properties
        //Tekst aanpassen van het topgedeelte zodat deze in het midden komt te staan. Veranderen van de text en de topper
        public override string Text
        {
            // The form has no system title bar, so the text is mirrored to lbl_top.
            // InitializeComponent creates lbl_top before it sets Text.
            get
            {
                return base.Text;
            }
            set
            {
                lbl_top.Text = value;
                base.Text = value;
            }
        }

        /// <summary>
        /// Er wordt bij een inspectie object zonder inspectie gecontroleerd of deze wel geconverteerd moet worden. Sommigen willen niet dat deze wordt geconverteerd onder andere omdat het object al
        /// dusdanig verwijderd/ duidelijk niet in gebruik is en er in RibX standaard een lege waarneming bij zit als deze niet geconverteerd wordt en het dan ook niet gebruikt kan worden om een
        /// I.P.-berekening op te baseren
        /// </summary>
        private bool ConverteerZonderWaarnemingen
        {
            get 
            {
                // A hidden checkbox (no *WAAR in the source) means objects are always converted.
                if (cbx_objectenZonderInspectieNietConverteren.Visible && cbx_objectenZonderInspectieNietConverteren.Checked) return false;
                else return true;
            }
        }
        #endregion

        #region Constructor

        public Converter()
        {
            //Inladen van alle themeItems (pictures, fonts, etc.)
            Laden laden = new Laden();
            // Shown modally, so the form is built only after loading is done.
            laden.ShowDialog();
            //Initial System.Windows.Form.
            try
            {
                InitializeComponent();
            }
            catch
            {
                new CustomMessageBox("Laden interface mislukt", "Foutief componen", MessageBoxButtons.OK, this);
            }

            // Base height without optional checkbox rows; the source browse handler adds to it.
            this.Height = 555;

            //Accepteren Voorwaarden Als Nog niet geaccepteerd.
            if (!File.Exists(Environment.CurrentDirectory + "\\Accepted.bin"))
            {
                AcceptTerms(false);
            }
            else 
            { 
                bool changed = false;
                using (StreamReader reader = new StreamReader(Environment.CurrentDirectory + "\\Accepted.bin"))
                {
                    string line = reader.ReadLine();
                    if (line != "Version: " + TextAndChapters.TermsVersion)
                    {
                        changed = true;
                    }
                }
                if (changed)
                {
                    File.Delete(Environment.CurrentDirectory + "\\Accepted.bin");
                    AcceptTerms(true);
                }
            }

            //Stippelstijl toekennen voor uiteindelijke logo waar een hyperlink aan hangt
            dotted.DashPattern = new float[] { 1, 2, 1 };

            //Toekennen kleuren aan bepaalde delen van de interface
            UserControls.Core.SetColors(this);

            //Een object gebruiken om alle berekeningen te doen, event handlers toevoegen zodat er info naar dit venster kan worden teruggekoppeld
            RIBConverter = new RIBtoRibXconversion();
            // Subscribed here and removed in Converter_FormClosing.
            RIBConverter.On_endConversion += On_endConversion;
            RIBConverter.On_CountersChanged += On_CountersChanged;
            RIBConverter.On_MajorConversionFault += On_MajorConversionFault;
            RIBConverter.On_ConversionFault += On_ConversionFault;

            //Laten zien van gebruikte versie einde van tekst bovenste gedeelte van de conversie interface
            Text += " - v" + RIBConverter.AppVersion;
        }
      
        #endregion
        #region Events

        //Bij een grote fout has de berekening niet voltooid kunnen worden, de fouten worden getoond in een box die daarop aangepast is
        private void On_MajorConversionFault(string fault)
        {
            // Invoke runs the body on the UI thread whichever thread raises the event. It blocks
            // the raising thread until the message box is closed.
            Invoke((MethodInvoker)(() =>
                {
                    new CustomMessageBox(fault, "Afgebroken", MessageBoxButtons.OK, this).ShowDialog();
                    btn_start.Enabled = true;
                    btn_close.Enabled = true;
                    btn_cross.Enabled = true;
                }));
        }
        //Bij een kleine fout heeft de conversie wel kunnen doorgaan, echter is iets niet helemaal compleet, de foutmeldingen worden getoond in de textbox daarop aangepast
        private void On_ConversionFault(string fault)
        {
            Invoke((MethodInvoker)(() =>
            {
                txt_fouten.AppendText(fault + Environment.NewLine);
            }));
        }
        //Teruggeven van het aantal geconverteerde regels bij de diverse soorten regels (leidingen, putten, waarnemingen, metingen)
        private void On_CountersChanged(int leidingenG, int leidingenV, int leidingenF, int puttenG, int puttenV, int puttenX, int waarnemingenG, int waarnemingenV, int waarnemingenF, int metingenG, int metingenV, int metingenF)
        {
            Invoke((MethodInvoker)(() =>
            {
                txt_leidingen.Text = leidingenG.ToString();
                txt_leidingenV.Text = leidingenV.ToString();
                txt_leidingenX.Text = leidingenF.ToString();
                txt_putten.Text = puttenG.ToString();
                txt_puttenV.Text = puttenV.ToString();
                txt_puttenX.Text = puttenX.ToString();
                txt_waarnemingen.Text = waarnemingenG.ToString();
                txt_waarnemingenV.Text = waarnemingenV.ToString();
                txt_waarnemingenX.Text = waarnemingenF.ToString();
                txt_metingenG.Text = metingenG.ToString();
                txt_metingenV.Text = metingenV.ToString();
                txt_metingenX.Text = metingenF.ToString();
            }));
        }
        //Bij het voltooien van de conversie wordt er een bericht uitgeprint (aangepaste bericht klasse)
        private void On_endConversion(string result)
        {
            Invoke((MethodInvoker)(() =>
            {
                //Het opnieuw vrijgeven van de interface configuratie knoppen
                btn_start.Enabled = true;
                btn_close.Enabled = true;
                btn_cross.Enabled = true;
                //Toon uitslag
                new CustomMessageBox(result, "Klaar", MessageBoxButtons.OK, this).ShowDialog();
                // The save button is shown only when at least one error line was collected.
                if (txt_fouten.Text != string.Empty)
                {
                    btn_saveError.Visible = true;
                }
            }));

        }

        /// <summary>
        /// Het Passend maken van de text voor het path naar het bronbestand en doelbestand in de textboxes, indien deze te lang wordt verkort de tekst met '..'
        /// </summary>
        /// <param name="box">Textbox</param>
        /// <param name="value">Text in Textbox</param>
        /// <returns></returns>
        private string SetTextboxPath(TextBox box, string value){
            // Only the displayed text is shortened; the full path stays in Source or Destination.
            // Starting at the second segment, each directory is cut to two characters plus "..",
            // one at a time, until the text fits within the box width minus 3 pixels. For example,
            // C:\Projecten\Gemeente\a.RibX becomes C:\Pr..\Gemeente\a.RibX, then
            // C:\Pr..\Ge..\a.RibX. Segments shorter than two characters are left as they are, and
            // the result can still be too wide.
            if (TextRenderer.MeasureText(value, box.Font).Width > box.Width - 3)
            {
                //File With Save Extension
                string file = Path.GetFileName(value);
                //Path withouts file
                string name = value.Replace(file, "");
                //Divide path into parts
                name = name.Replace("\\", "\"");
                // Splitting after the swap gives the same result as splitting on backslashes,
                // because a quote cannot occur in a Windows path. The trailing separator leaves an
                // empty last element, so Join still ends with a backslash before the file name.
                string[] Divide = name.Split('"');
                for (int i = 0; i < Divide.Length; i++)
                {
                    if (i > 0)
                    {
                        string add = String.Join("\\", Divide) + file;
                        if (TextRenderer.MeasureText(add, box.Font).Width > box.Width - 3)
                        {
                            if(Divide[i].Length >= 2)
                            Divide[i] = (new string((Divide[i]).Take(2).ToArray()) + "..");
                        }
                        else break;
                    }
                }
                return String.Join("\\", Divide) + file;

            }
            return value;
        }
        //De logica die bij het opzoeken van het path naar het bronbestand hoort bij het openen van het zoekvenster
        private void btn_browseSource_Click(object sender, EventArgs e)
        {
            //Zet source en destination box naar een netjesje path
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Open SUFRIB bron bestand";
            fd.Filter = "SUFRIB | *.RIB;*.SUF;*.txt";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // This is overwritten below, depending on whether the source contains *WAAR lines.
                cbx_objectenZonderInspectieNietConverteren.Visible = true;

                txt_leidingen.Text = "0";
                txt_leidingenV.Text = "0";
                txt_leidingenX.Text = "0";
                txt_putten.Text = "0";
                txt_puttenV.Text = "0";
                txt_puttenX.Text = "0";
                txt_waarnemingen.Text = "0";
                txt_waarnemingenV.Text = "0";
                txt_waarnemingenX.Text = "0";
                txt_metingenG.Text = "0";
                txt_metingenV.Text = "0";
                txt_metingenX.Text = "0";
                // The destination is derived for a new source or an empty box, so a destination
                // chosen via Browse survives picking the same source again. For example,
                // D:\data\x.RIB gives D:\data\x.RibX.
                if (Source != fd.FileName || txt_destination.Text == string.Empty)
                {
                     Destination = Path.GetDirectoryName(fd.FileName) +"\\"+ Path.GetFileNameWithoutExtension(fd.FileName) +".RibX";
                     txt_destination.Text = SetTextboxPath(txt_destination, Destination);
                }
                // A .RMB file with the same base name next to the source makes the measurement
                // checkbox available. Tag marks that the box was set once or clicked by the user;
                // after that, its Checked state is no longer forced.
                if (File.Exists(Path.GetDirectoryName(fd.FileName) +"\\"+ Path.GetFileNameWithoutExtension(fd.FileName) + ".RMB"))
                {
                    if (cbx_helling.Tag == null)
                    {
                        cbx_helling.Tag = true;
                        cbx_helling.Checked = true;
                    }
                    cbx_helling.Visible = true;
                }
                else
                {
                    cbx_helling.Visible = false;
                }

                Source = fd.FileName;
                toolTip1.SetToolTip(txt_source, Source);
                txt_source.Text = SetTextboxPath(txt_source, Source);

                try
                {

                    using (StreamReader sr = new StreamReader(fd.FileName))
                    {
                        bool inspectionPresent = false;
                        string line = sr.ReadLine();
                        string[] velden = line.Split('|');
                        // The first line must be an *ALGE record; its second field is shown in the
                        // title. An empty file or a line without '|' throws and ends up in the
                        // catch below.
                        if (velden[0] == "*ALGE")
                        {
                            gbx_resultaten.Text = "Resultaten conversie vanuit: " + velden[1].Trim();
                        }
                        else
                        {
                            gbx_resultaten.Text = "Resultaten";
                            new CustomMessageBox("Bronbestand is geen geldig bestand om te converteren.", "Onbekend bestand", MessageBoxButtons.OK, this).Show();
                            btn_start.Enabled = false;
                            txt_destination.Clear();
                            // Source is already updated at this point. Returning skips the height
                            // adjustment and the Start check, which is why Start is disabled
                            // explicitly.
                            return;
                        }
                        // Scanning stops at the first line containing *WAAR anywhere in it.
                        while ((line = sr.ReadLine()) != null)
                        {
                            if (line.Contains("*WAAR"))
                            {
                                inspectionPresent = true;
                                break;
                            }
                        }

                        if (inspectionPresent)
                        {
                            cbx_objectenZonderInspectieNietConverteren.Visible = true;
                        }
                        else
                        {
                            cbx_objectenZonderInspectieNietConverteren.Visible = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    gbx_resultaten.Text = "Resultaten";
                    new CustomMessageBox("Lezen bronbestand mislukt:" + ex.Message, "Onbekend bestand", MessageBoxButtons.OK, this).Show();
                    btn_start.Enabled = false;
                    txt_destination.Clear();
                    return;
                }
            }

            // 555 is the height without optional checkbox rows. Each visible checkbox adds 19;
            // with both visible, cbx_helling moves to the second row and 10 more is added
            // (555+19+19+10 = 604). With only cbx_helling visible, it takes the first row.
            this.Height = 555;

            if (cbx_objectenZonderInspectieNietConverteren.Visible)
            {
                this.Height += 19;
            }

            if (cbx_helling.Visible)
            {
                this.Height += 19;
                if (cbx_objectenZonderInspectieNietConverteren.Visible)
                {
                    cbx_helling.Location = new Point(7, 368);
                    this.Height += 10;
                }
                else
                {
                    cbx_helling.Location = cbx_objectenZonderInspectieNietConverteren.Location;
                }
            }
            // This also runs when the dialog is cancelled.
            btn_start.Enabled = txt_source.Text != string.Empty && txt_destination.Text != string.Empty;
        }

        private void btn_browseDestination_Click(object sender, EventArgs e)
        {
            SaveFileDialog sv = new SaveFileDialog();
            // No overwrite prompt here, because overwriting is confirmed when Start is pressed.
            sv.OverwritePrompt = false;
            sv.Title = "Selecteer locatie doelbestand";
            sv.Filter = "RibX Files | *.RibX";
            sv.DefaultExt = ".RibX";
            if (txt_destination.Text != string.Empty)
            {
                sv.FileName = Destination;
            }

            if (sv.ShowDialog() == DialogResult.OK)
            {
                Destination = sv.FileName;
                txt_destination.Text = SetTextboxPath(txt_destination, Destination);
            }
        }
        /// <summary>
        /// Het veranderen van de functie van de knop, bij het opstarten van de conversie kan men niet gebruik meer maken van de knoppen en wordt het omveranderd naar 'Afbreken'
        /// Als al op deze knop wordt geklikt om de conversie daadwerkelijk te starten wordt er eerst gecontroleert ofdat het pad naar het doelbestand niet is gewijzigd (tekst knippen de verwijzing door" "         
        /// )
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            // A difference here means the user typed in the box. If only the file name differs,
            // the directory is kept and the typed name is used; for example, D:\data\x.RibX with
            // "y.RibX" typed becomes D:\data\y.RibX. Any other edit is refused.
            if (btn_start.Text == "Start")
            {
                //Controle of de tekst in de textbox met het path niet veranderd is omdat deze te lang is
                if (txt_destination.Text != SetTextboxPath(txt_destination, Destination))
                {
                    if (Path.GetFileName(txt_destination.Text) != Path.GetFileName(Destination))
                    {
                        Destination = Path.GetDirectoryName(Destination)+"\\" + Path.GetFileName(txt_destination.Text);
                    }
                    else if(new CustomMessageBox("U kunt het pad naar het doelbestand niet rechtstreeks wijzigen.\n\nWijzig de map via de 'Browse' knop", "Doelbestand vervangen?", MessageBoxButtons.OK, this).ShowDialog() == DialogResult.OK)
                    return;
                }
                
                //Controle of het doelbestand al bestaat
                if (File.Exists(Destination))
                {
                    if (new CustomMessageBox("Doelbestand bestaat al. \n\nWilt u deze vervangen?", "Doelbestand vervangen?", MessageBoxButtons.YesNoCancel, this).ShowDialog() != DialogResult.Yes)
                        return;
                }

                CustomMessageBox cmb = new CustomMessageBox("Wilt u het bronbestand 'Converteren' of 'Omzetten'\n\nUITLEG:\n\nBij het 'Omzetten' worden er GEEN wijzigingen en aanvullingen gedaan aan de brondata en worden deze enkel opgeslagen als RibX bestand.\n\nBij het 'Converteren' wordt de brondata waar nodig aangevuld, aangepast en gemiddeld om een doelbestand te creeren dat geheel conform EN 13508-2 met aanvulling van de leidraad voor visuele inspectie (2019-01) is.\n\nKlik op de oranje 'Help' knop in de rechter bovenhoek van dit venster voor meer informatie.", "Converter functie", "Omzetten", "Converteren", "OmzettenOfConverteren", this);

                //Custom Message Box Laten Zien om te vragen of men wilt converteren of omzetten
                DialogResult dr = cmb.ShowDialog();
                // Yes is taken as "Omzetten" (source data stored unchanged) and No as
                // "Converteren". Any other result leaves Converteren at its value from the
                // previous run.
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                else if (dr == DialogResult.Yes)
                {
                    Converteren = false;
                }
                else if (dr == DialogResult.No)
                {
                    Converteren = true;
                }

                gbx_resultaten.Text = "Resultaten: Laden bronbestand";

                //Ui veranderen zodat waarden niet meer aangepast kunnen worden tijdens de constructie
                btn_cross.Enabled = false;
                // These stay disabled until On_endConversion or On_MajorConversionFault enables
                // them again.
                btn_start.Enabled = false;
                btn_close.Enabled = false;

                //Converteer zonder waarnemingen naar een bool?
                bool? nietConverterenZonderInspectie = null;
                if (cbx_objectenZonderInspectieNietConverteren.Visible)
                {
                    if (cbx_objectenZonderInspectieNietConverteren.Checked)
                        nietConverterenZonderInspectie = true;
                    else
                        nietConverterenZonderInspectie = false;
                }
                else
                    nietConverterenZonderInspectie = null;

                //Textbox met gevonden vouten cleanen
                txt_fouten.Clear();
                btn_saveError.Visible = false;

                //Controle of men de borden hellingsmetingen ook wilt converteren
                bool? hellingFile = null;
                if (cbx_helling.Visible)
                {
                    hellingFile = cbx_helling.Checked;
                }
                //Start de conversie

                RIBConverter.ConvertFile(Converteren, hellingFile, nietConverterenZonderInspectie, Source, Destination);

            }
            else if (btn_start.Text == "Afbreken")
            {
                // This only asks the conversion to stop. Start stays disabled until one of the end
                // events enables it.
                RIBConverter.Continue = false;
                btn_start.Enabled = false;
            }
        }

        //Herladen van de waarden van de textvelden naar 0 voordat de berekening verschijnt die alle waarden opnieuw in het venster in kan vullen. 
        private void ResetVeldenEnVariabelen()
        {
            txt_fouten.Enabled = true;
            txt_fouten.Clear();

            txt_leidingen.Text = "0";
            txt_leidingenV.Text = "0";
            txt_leidingenX.Text = "0";

            txt_putten.Text = "0";
            txt_puttenV.Text = "0";
            txt_puttenX.Text = "0";

            txt_waarnemingen.Text = "0";
            txt_waarnemingenV.Text = "0";
            txt_waarnemingenX.Text = "0";

            txt_metingenG.Text = "0";
            txt_metingenV.Text = "0";
            txt_metingenX.Text = "0";
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_cross_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            new Help(null).Show();
        }

        private void txt_source_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the full path with its associated program, not the shortened display text.
            if (txt_source.Text != string.Empty && File.Exists(Source))
            {
                System.Diagnostics.Process.Start(Source);
            }
        }

        private void txt_destination_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txt_destination.Text != string.Empty && File.Exists(Destination))
            {
                System.Diagnostics.Process.Start(Destination);
            }
        }

        private void cbx_helling_MouseClick(object sender, MouseEventArgs e)
        {
            cbx_helling.Tag = true;
        }

        private void cbx_objectenZonderInspectieNietConverteren_MouseClick(object sender, MouseEventArgs e)
        {
            cbx_objectenZonderInspectieNietConverteren.Tag = true;
        }

        private void pnl_Top_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The panel captured the mouse on MouseDown. The capture must be released first,
                // otherwise the system move loop does not receive the drag.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }


        private void txt_source_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txt_source, txt_source.Text);
        }

        private void txt_destination_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txt_destination, txt_destination.Text);
        }

        private void btn_ribX_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.riool.net/ribx");
        }

        private void btn_colofon_Click(object sender, EventArgs e)
        {
            new Help("COLOFON").Show();   
        }

        private void btn_help_Click_1(object sender, EventArgs e)
        {
            new Help("GEBRUIK").Show();
        }

        private void btn_saveError_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = ".txt";
            // Only directories are shortened in the display text, so the file name taken from it
            // is intact.
            sfd.FileName = Path.GetFileNameWithoutExtension(txt_destination.Text) + "-Fouten.txt";
            sfd.Filter = "Text Files | *.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(sfd.FileName))
                {
                    writer.WriteLine("Lees en/ of schrijffouten tijdens gebruik conversie v"+ RIBConverter.AppVersion);
                    writer.WriteLine("");
                    foreach (string line in txt_fouten.Lines)
                    {
                        writer.WriteLine(line);
                    }
                }
                if(new CustomMessageBox("Bestand opslaan geslaagd wilt u het bestand openen?", "Openen", MessageBoxButtons.YesNo, this).ShowDialog() == DialogResult.Yes)
                    Process.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// Unsubscribing before Dispose keeps late events from calling Invoke on a closed form.
        /// </summary>
        private void Converter_FormClosing(object sender, FormClosingEventArgs e)
        {
            RIBConverter.On_endConversion -= On_endConversion;
            RIBConverter.On_CountersChanged -= On_CountersChanged;
            RIBConverter.On_MajorConversionFault -= On_MajorConversionFault;
            RIBConverter.On_ConversionFault -= On_ConversionFault;
            RIBConverter.Dispose();
        }
        #endregion
    }
}
