using System;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// Helpvenster met de hoofdstukken van TextAndChapters; links de lijst met hoofdstukken, rechts de tekst van het gekozen hoofdstuk.
    /// </summary>
    public partial class Help : Form
    {
        private static readonly string[] Hoofdstukken = { "Colofon", "Gebruik", "Omzetten of Converteren", "Meldingen en Foutmeldingen", "Disclaimer", "Releasenotes" };
        private static readonly Func<string>[] Teksten = { TextAndChapters.Inleiding, TextAndChapters.Gebruik, TextAndChapters.OmzettenOfConverteren, TextAndChapters.Foutmeldingen, TextAndChapters.Disclaimer, TextAndChapters.Releasenotes };

        /// <summary>
        /// Het hoofdstuk wordt gevonden op naam zonder spaties, hoofdletters tellen niet ("COLOFON", "OmzettenOfConverteren").
        /// Bij null of een onbekend hoofdstuk wordt het eerste hoofdstuk getoond.
        /// </summary>
        public Help(string chapter)
        {
            InitializeComponent();
            UserControls.Core.SetColors(this);
            lbx_hoofdstukken.Items.AddRange(Hoofdstukken);
            int index = Array.FindIndex(Hoofdstukken, h => string.Equals(h.Replace(" ", ""), chapter, StringComparison.OrdinalIgnoreCase));
            lbx_hoofdstukken.SelectedIndex = Math.Max(index, 0);
        }

        private void lbx_hoofdstukken_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbx_hoofdstukken.SelectedIndex >= 0)
            {
                TextAndChapters.SetText(txt_tekst, Teksten[lbx_hoofdstukken.SelectedIndex]());
            }
        }

        private void btn_cross_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
