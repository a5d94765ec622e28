using System;
using System.IO;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// Toont de disclaimer en gebruikersvoorwaarden. Alleen accepteren geeft DialogResult.Yes en schrijft Accepted.bin;
    /// weigeren en elke andere manier van sluiten geeft DialogResult.No.
    /// </summary>
    public partial class LicentieVoorwaarden : Form
    {
        private string Version;

        public LicentieVoorwaarden(string version, bool changed)
        {
            InitializeComponent();
            UserControls.Core.SetColors(this);
            Version = version;
            //Melding tonen als de voorwaarden gewijzigd zijn sinds de laatste acceptatie
            lbl_gewijzigd.Visible = changed;
            TextAndChapters.SetText(txt_voorwaarden, TextAndChapters.Disclaimer());
        }

        private void btn_accepteren_Click(object sender, EventArgs e)
        {
            // Converter leest de eerste regel van dit bestand bij het opstarten
            using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory + "\\Accepted.bin"))
            {
                writer.WriteLine("Version: " + Version);
            }
            DialogResult = DialogResult.Yes;
        }

        private void btn_weigeren_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void LicentieVoorwaarden_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.Yes)
            {
                DialogResult = DialogResult.No;
            }
        }
    }
}
