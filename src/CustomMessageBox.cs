using System;
using System.Drawing;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// Berichtvenster in de stijl van de converter: titel bovenin, tekst in het midden en de knoppen onderin, geplaatst boven het venster dat het opent.
    /// </summary>
    public partial class CustomMessageBox : Form
    {
        private string HelpChapter;

        //Bericht met de standaard knoppen OK, Ja/Nee of Ja/Nee/Annuleren
        public CustomMessageBox(string text, string caption, MessageBoxButtons buttons, Form owner) : this(text, caption, owner)
        {
            switch (buttons)
            {
                case MessageBoxButtons.YesNoCancel:
                    ZetKnop(btn_eerste, "Ja", DialogResult.Yes);
                    ZetKnop(btn_tweede, "Nee", DialogResult.No);
                    ZetKnop(btn_derde, "Annuleren", DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    ZetKnop(btn_tweede, "Ja", DialogResult.Yes);
                    ZetKnop(btn_derde, "Nee", DialogResult.No);
                    break;
                default:
                    ZetKnop(btn_derde, "OK", DialogResult.OK);
                    break;
            }
        }

        //Keuzevenster met twee eigen knoppen (Yes en No); sluiten zonder keuze geeft Cancel en de Help knop opent het hoofdstuk
        public CustomMessageBox(string text, string caption, string yesText, string noText, string helpChapter, Form owner) : this(text, caption, owner)
        {
            ZetKnop(btn_tweede, yesText, DialogResult.Yes);
            ZetKnop(btn_derde, noText, DialogResult.No);
            HelpChapter = helpChapter;
            btn_help.Visible = true;
            btn_cross.Visible = true;
        }

        private CustomMessageBox(string text, string caption, Form owner)
        {
            InitializeComponent();
            UserControls.Core.SetColors(this);
            Text = lbl_top.Text = caption;
            lbl_tekst.Text = text;
            Owner = owner;
            //Hoogte van het venster aanpassen aan de lengte van de tekst
            int tekstHoogte = TextRenderer.MeasureText(text, lbl_tekst.Font, new Size(lbl_tekst.Width - lbl_tekst.Padding.Horizontal, 0), TextFormatFlags.WordBreak).Height;
            ClientSize = new Size(ClientSize.Width, pnl_Top.Height + tekstHoogte + lbl_tekst.Padding.Vertical + flp_knoppen.Height);
        }

        private void ZetKnop(Button knop, string tekst, DialogResult resultaat)
        {
            knop.Text = tekst;
            knop.Tag = resultaat;
            knop.Visible = true;
        }

        private void Knop_Click(object sender, EventArgs e)
        {
            DialogResult = (DialogResult)((Button)sender).Tag;
            // Een niet-modaal venster (Show) sluit niet vanzelf bij het zetten van DialogResult
            if (!Modal) Close();
        }

        private void btn_cross_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            new Help(HelpChapter).Show();
        }

        private void CustomMessageBox_Load(object sender, EventArgs e)
        {
            CenterToParent();
        }
    }
}
