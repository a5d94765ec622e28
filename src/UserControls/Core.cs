/*
 * Recolours a form's controls in place. A LightSeaGreen back or fore colour is replaced with RGB
 * (0, 98, 114) on top-level controls and their direct children. An OrangeRed background becomes
 * RGB (220, 68, 5), but only on top-level controls. Controls nested deeper than one level are not
 * visited.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter.UserControls
{
    public class Core
    {
        public static void SetColors(Form form)
        {
            foreach (Control item in form.Controls)
            {
                if(item.BackColor == Color.LightSeaGreen)
                {
                    item.BackColor = Color.FromArgb(0, 98, 114);
                }
                if (item.ForeColor == Color.LightSeaGreen)
                {
                    item.ForeColor = Color.FromArgb(0, 98, 114);
                }
                if (item.BackColor == Color.OrangeRed)
                {
                    item.BackColor = Color.FromArgb(220, 68, 5);
                }
                foreach (Control subitem in item.Controls)
                {
                    if(subitem.BackColor == Color.LightSeaGreen)
                    {
                        subitem.BackColor = Color.FromArgb(0, 98, 114);
                    }
                    if (subitem.ForeColor == Color.LightSeaGreen)
                    {
                        subitem.ForeColor = Color.FromArgb(0, 98, 114);
                    }
                }
            }
        }
    }
}
