/*
 * Drives the real windows through their own buttons. Hulp.Beantwoord answers a window by polling
 * on a timer, so each answer is armed before the click or constructor that shows the window, and
 * it also fires inside that window's modal loop. Start makes a fresh working folder, arms
 * acceptance of the terms and then builds the Converter, whose construction shows the terms
 * dialog. Converteer arms answers to the function choice and to the end message, presses Start and
 * pumps messages until the end text is captured. The tests cover the terms, choosing source and
 * target, the shown results, saving faults, help, message box results, the loading bar, the logo
 * and closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SUF_RIB_to_RibX_converter.Tests
{
    /// <summary>
    /// The windows, driven through their own buttons under Xvfb. Every test works in its own temporary
    /// working directory, so Accepted.bin is written there by the terms dialog.
    /// </summary>
    public class VensterTests
    {
        /// <summary>Starts the main window behind terms accepted through the dialog.</summary>
        static Converter Start()
        {
            // The folder comes first so Accepted.bin is written there, and the answer is armed
            // before the Converter is built because the terms dialog opens during its
            // construction.
            Hulp.NieuweMap();
            Hulp.AccepteerVoorwaarden();
            Converter converter = new Converter();
            converter.Show();
            return converter;
        }

        /// <summary>
        /// Copies data files into the working folder and returns the path of the first, so the
        /// source is named first and its companions, such as the .RMB, after it.
        /// </summary>
        static string Kopieer(params string[] namen)
        {
            foreach (string naam in namen)
                File.Copy(Hulp.Data(naam), Path.Combine(Environment.CurrentDirectory, naam));
            return Path.Combine(Environment.CurrentDirectory, namen[0]);
        }

        static void KiesBron(Converter converter, string bron)
        {
            // The answer to the file dialog is armed before the click that opens it.
            Hulp.KiesBestand(bron);
            Hulp.Zoek<Button>(converter, "btn_browseSource").PerformClick();
        }

        /// <summary>Presses Start, picks the function and answers the end message; returns that message.</summary>
        static string Converteer(Converter converter, string functie)
        {
            string einde = null;
            // Both answers are armed before Start: the first presses the function button in the
            // window titled "Converter functie", the second records the text of the "Klaar"
            // message.
            Hulp.Bericht("Converter functie", functie);
            Hulp.Bericht("Klaar", "OK", t => einde = t);
            Hulp.Zoek<Button>(converter, "btn_start").PerformClick();
            // WachtTot pumps messages, letting the timers fire and the end message appear, and
            // throws after 30 seconds.
            Hulp.WachtTot(() => einde != null);
            return einde;
        }

        [Fact]
        public void Start_toont_het_hoofdvenster_achter_geaccepteerde_voorwaarden()
        {
            Converter converter = Start();

            Assert.Equal("SUF-RIB to RibX Converter - v1.0.0.5", converter.Text);
            Assert.Equal(Color.FromArgb(0, 98, 114), Hulp.Zoek<Panel>(converter, "pnl_Top").BackColor);
            Assert.True(Hulp.Zoek<Button>(converter, "btn_browseSource").Enabled);
            // The accept button wrote "Version: " followed by the current terms version as the
            // first line.
            Assert.Equal("Version: " + TextAndChapters.TermsVersion, File.ReadAllLines("Accepted.bin")[0]);
            converter.Close();

            // Accepted terms: the next start asks nothing; changed terms: asked again, with the notice.
            bool gevraagd = false;
            // If no terms dialog appears, this guard never fires; it is disposed so it cannot act
            // on a later dialog.
            Timer bewaker = Hulp.Beantwoord<LicentieVoorwaarden>(f => gevraagd = true);
            new Converter().Dispose();
            bewaker.Dispose();
            Assert.False(gevraagd);
            string versie = TextAndChapters.TermsVersion;
            try
            {
                // A different version no longer matches the stored line, so the dialog is shown
                // again with lbl_gewijzigd visible; the finally block restores the static value
                // for other tests.
                TextAndChapters.TermsVersion = "2.0";
                Hulp.Beantwoord<LicentieVoorwaarden>(f => { gevraagd = Hulp.Zoek<Label>(f, "lbl_gewijzigd").Visible; Hulp.Zoek<Button>(f, "btn_accepteren").PerformClick(); });
                new Converter().Dispose();
                Assert.True(gevraagd);
                Assert.Equal("Version: 2.0", File.ReadAllLines("Accepted.bin")[0]);
            }
            finally
            {
                TextAndChapters.TermsVersion = versie;
            }
        }

        [Fact]
        public void Weigeren_of_sluiten_van_de_voorwaarden_schrijft_niets_en_schakelt_bladeren_uit()
        {
            Hulp.NieuweMap();
            // After refusal the Converter disables browsing and Start.
            Hulp.Beantwoord<LicentieVoorwaarden>(f => Hulp.Zoek<Button>(f, "btn_weigeren").PerformClick());
            using (Converter converter = new Converter())
            {
                Assert.False(Hulp.Zoek<Button>(converter, "btn_browseSource").Enabled);
                Assert.False(Hulp.Zoek<Button>(converter, "btn_start").Enabled);
            }
            // Closing the dialog directly also gives No, through its FormClosing handler; neither
            // path leaves an Accepted.bin in this fresh folder.
            Hulp.Beantwoord<LicentieVoorwaarden>(f => f.Close());
            Assert.Equal(DialogResult.No, new LicentieVoorwaarden(TextAndChapters.TermsVersion, false).ShowDialog());
            Assert.False(File.Exists("Accepted.bin"));
        }

        [Fact]
        public void Bronbestand_kiezen_en_omzetten()
        {
            Converter converter = Start();
            // The .RMB is copied beside the source so measurements can be read.
            string bron = Kopieer("inspecties.RIB", "inspecties.RMB");
            KiesBron(converter, bron);

            Assert.Equal("Resultaten conversie vanuit: SUFRIB2.1", Hulp.Zoek<GroupBox>(converter, "gbx_resultaten").Text);
            Assert.True(Hulp.Zoek<CheckBox>(converter, "cbx_objectenZonderInspectieNietConverteren").Visible);
            Assert.True(Hulp.Zoek<CheckBox>(converter, "cbx_helling").Checked);
            Assert.Equal(603, converter.Height);
            Assert.True(Hulp.Zoek<Button>(converter, "btn_start").Enabled);

            // The .RMB holds one unreadable measurement line.
            Assert.Equal("Conversie geslaagd met fouten: \n", Converteer(converter, "Omzetten"));
            // Without a chosen target, the output takes the source path with a .RibX extension.
            Assert.True(File.Exists(Path.ChangeExtension(bron, ".RibX")));
            // The window's count boxes show the same values as the direct run's counters, with the
            // one unreadable measurement as the failure.
            Assert.Equal(new[] { "2", "2", "0", "2", "2", "1" }, new[] { "txt_putten", "txt_puttenV", "txt_puttenX", "txt_metingenG", "txt_metingenV", "txt_metingenX" }.Select(n => Hulp.Zoek<TextBox>(converter, n).Text));
            Assert.StartsWith("Lezen *MRIO regel 5 mislukt", Hulp.Zoek<TextBox>(converter, "txt_fouten").Text);
            Assert.True(Hulp.Zoek<Button>(converter, "btn_saveError").Visible);
            converter.Close();
        }

        [Fact]
        public void Een_bronbestand_zonder_ALGE_regel_wordt_geweigerd()
        {
            Converter converter = Start();
            // A file without an *ALGE line; the answer to the "Onbekend bestand" message is armed
            // before browsing.
            string bron = Path.Combine(Environment.CurrentDirectory, "geen.RIB");
            File.WriteAllText(bron, "*RIOO|R1\r\n");
            string melding = null;
            Hulp.Bericht("Onbekend bestand", "OK", t => melding = t);
            KiesBron(converter, bron);
            Hulp.WachtTot(() => melding != null);

            Assert.Equal("Bronbestand is geen geldig bestand om te converteren.", melding);
            Assert.False(Hulp.Zoek<Button>(converter, "btn_start").Enabled);
            // The rejected source leaves Start disabled and no target filled in.
            Assert.Equal("", Hulp.Zoek<TextBox>(converter, "txt_destination").Text);
            converter.Close();
        }

        [Fact]
        public void Doelbestand_kiezen_of_typen()
        {
            Converter converter = Start();
            KiesBron(converter, Kopieer("fouten.RIB"));
            string gekozen = Path.Combine(Environment.CurrentDirectory, "gekozen.RibX");
            // A second file dialog, now for the target.
            Hulp.KiesBestand(gekozen);
            Hulp.Zoek<Button>(converter, "btn_browseDestination").PerformClick();
            Converteer(converter, "Converteren");
            Assert.True(File.Exists(gekozen));

            // A typed relative name is resolved against the working folder.
            Hulp.Zoek<TextBox>(converter, "txt_destination").Text = "getypt.RibX";
            Converteer(converter, "Omzetten");
            Assert.True(File.Exists(Path.Combine(Environment.CurrentDirectory, "getypt.RibX")));

            // Closing the choice without choosing stops before converting.
            Hulp.Beantwoord<CustomMessageBox>(f => Hulp.Zoek<Button>(f, "btn_cross").PerformClick(), f => f.Text == "Converter functie");
            // The file is deleted first so its absence afterwards proves nothing was written.
            File.Delete(gekozen);
            Hulp.KiesBestand(gekozen);
            Hulp.Zoek<Button>(converter, "btn_browseDestination").PerformClick();
            Hulp.Zoek<Button>(converter, "btn_start").PerformClick();
            Assert.False(File.Exists(gekozen));
            converter.Close();
        }

        [Fact]
        public void Fouten_opslaan()
        {
            Converter converter = Start();
            KiesBron(converter, Kopieer("fouten.RIB"));
            Converteer(converter, "Omzetten");
            // The file dialog is answered with the source base name followed by "-Fouten.txt".
            string opgeslagen = Path.Combine(Environment.CurrentDirectory, "fouten-Fouten.txt");
            bool openenGevraagd = false;
            Hulp.KiesBestand(opgeslagen);
            // Answering Nee keeps the saved file closed; the callback only records that the
            // question was asked.
            Hulp.Bericht("Openen", "Nee", t => openenGevraagd = true);
            Hulp.Zoek<Button>(converter, "btn_saveError").PerformClick();

            Assert.True(openenGevraagd);
            string[] regels = File.ReadAllLines(opgeslagen);
            Assert.Equal("Lees en/ of schrijffouten tijdens gebruik conversie v1.0.0.5", regels[0]);
            // The first fault appears on the third line, after the header line and one more line.
            Assert.Equal("Lengte *RIOO regel incorrect: Regelnr.: 3", regels[2]);
            converter.Close();
        }

        [Fact]
        public void Help_opent_het_gevraagde_hoofdstuk_en_wisselt()
        {
            Converter converter = Start();
            // Each button opens its own Help window, on the chapters "Gebruik" and "Colofon".
            Hulp.Zoek<Button>(converter, "btn_help").PerformClick();
            Hulp.Zoek<Button>(converter, "btn_colofon").PerformClick();
            Help[] help = Application.OpenForms.OfType<Help>().ToArray();

            Assert.Equal(new[] { "Gebruik", "Colofon" }, help.Select(h => Hulp.Zoek<ListBox>(h, "lbx_hoofdstukken").SelectedItem));
            TextBox tekst = Hulp.Zoek<TextBox>(help[1], "txt_tekst");
            Assert.StartsWith("COLOFON", tekst.Text);
            // Selecting another chapter replaces the text in the same window.
            Hulp.Zoek<ListBox>(help[1], "lbx_hoofdstukken").SelectedIndex = 5;
            Assert.StartsWith("Releasenotes", tekst.Text);
            foreach (Help h in help) Hulp.Zoek<Button>(h, "btn_cross").PerformClick();
            converter.Close();
        }

        [Fact]
        public void CustomMessageBox_antwoordt_zoals_de_knoppen_zeggen()
        {
            Hulp.NieuweMap();
            // Arms a click on the given button, optionally pressing help first, then shows a
            // three-button box modally and returns its result: btn_tweede gives Yes, btn_derde No
            // and btn_cross Cancel.
            Func<string, bool, DialogResult> keuze = (knop, metHelp) =>
            {
                Hulp.Beantwoord<CustomMessageBox>(f =>
                {
                    if (metHelp) Hulp.Zoek<Button>(f, "btn_help").PerformClick();
                    Hulp.Zoek<Button>(f, knop).PerformClick();
                });
                return new CustomMessageBox("Tekst", "Converter functie", "Omzetten", "Converteren", "OmzettenOfConverteren", null).ShowDialog();
            };
            Assert.Equal(DialogResult.Yes, keuze("btn_tweede", false));
            Assert.Equal(DialogResult.No, keuze("btn_derde", false));
            Assert.Equal(DialogResult.Cancel, keuze("btn_cross", true));
            // The help button opened a Help window on the box's chapter, and it stays open after
            // the box closes.
            Help help = Application.OpenForms.OfType<Help>().Single();
            Assert.Equal("Omzetten of Converteren", Hulp.Zoek<ListBox>(help, "lbx_hoofdstukken").SelectedItem);
            help.Close();

            Hulp.Bericht("Vraag", "Annuleren");
            // In a YesNoCancel box the Annuleren button gives Cancel.
            Assert.Equal(DialogResult.Cancel, new CustomMessageBox("Tekst", "Vraag", MessageBoxButtons.YesNoCancel, null).ShowDialog());
            // Shown without a modal loop, OK still closes it.
            CustomMessageBox melding = new CustomMessageBox("Tekst", "Melding", MessageBoxButtons.OK, null);
            melding.Show();
            // Without a modal loop, OK still disposes the box.
            Hulp.Knop(melding, "OK").PerformClick();
            Assert.True(melding.IsDisposed);
        }

        [Fact]
        public void Laden_vult_de_balk_en_sluit_zichzelf()
        {
            using (Laden laden = new Laden())
            {
                // No answer is armed: the dialog closes itself once its bar is full.
                laden.ShowDialog();
                ProgressBar balk = Hulp.Zoek<ProgressBar>(laden, "pbr_laden");
                Assert.Equal(balk.Maximum, balk.Value);
            }
        }

        [Fact]
        public void Logo_wordt_een_link_en_de_bovenbalk_sleept_zonder_fouten()
        {
            Converter converter = Start();
            PictureBox logo = Hulp.Zoek<PictureBox>(converter, "pictureBox2");
            // Muis raises the protected handler; one point over the logo shows the hand cursor and
            // another point restores the default.
            Hulp.Muis(logo, "MouseMove", MouseButtons.None, 500, 60);
            Assert.Equal(Cursors.Hand, logo.Cursor);
            Hulp.Muis(logo, "MouseMove", MouseButtons.None, 10, 10);
            Assert.Equal(Cursors.Default, logo.Cursor);

            // A left press on the top bar starts a drag; only the absence of an exception and the
            // still visible window are checked.
            Hulp.Muis(Hulp.Zoek<Panel>(converter, "pnl_Top"), "MouseDown", MouseButtons.Left, 100, 10);
            Assert.True(converter.Visible);
            converter.Close();
        }

        [Fact]
        public void Sluiten_sluit_het_venster()
        {
            Converter converter = Start();
            // Both close buttons dispose the form; Start runs again in a new folder for the
            // second.
            Hulp.Zoek<Button>(converter, "btn_close").PerformClick();
            Assert.True(converter.IsDisposed);
            converter = Start();
            Hulp.Zoek<Button>(converter, "btn_cross").PerformClick();
            Assert.True(converter.IsDisposed);
        }
    }
}
