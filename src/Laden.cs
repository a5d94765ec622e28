using System;
using System.Drawing;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// Laadvenster dat bij het opstarten de themeItems (afbeeldingen) inlaadt en zichzelf daarna sluit.
    /// </summary>
    public partial class Laden : Form
    {
        public Laden()
        {
            InitializeComponent();
            UserControls.Core.SetColors(this);
        }

        //Na het tonen alle themeItems inladen, per item schuift de laadbalk op. Daarna sluit het venster zodat de Converter verder kan
        private void Laden_Shown(object sender, EventArgs e)
        {
            Func<Bitmap>[] themeItems = { () => Properties.Resources.save2, () => Properties.Resources.Gele_laarsjes_met_logoAangepast2 };
            pbr_laden.Maximum = themeItems.Length;
            foreach (Func<Bitmap> themeItem in themeItems)
            {
                themeItem().Dispose();
                pbr_laden.Value++;
                pbr_laden.Refresh();
            }
            Close();
        }
    }
}
