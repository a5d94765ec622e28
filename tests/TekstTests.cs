/*
 * Checks how TextAndChapters.SetText breaks lines in a narrow multiline TextBox: lines starting
 * with "o   " or "M: " are broken into shorter lines, with "o" lines continuing after a six-space
 * indent, while ordinary text and upper-case headings stay whole.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SUF_RIB_to_RibX_converter.Tests
{
    public class TekstTests
    {
        [Fact]
        public void SetText_breekt_alleen_lijst_en_meldingregels_af()
        {
            string lang = string.Join(" ", Enumerable.Repeat("woord", 30));
            using (TextBox box = new TextBox { Multiline = true, Width = 200 })
            {
                TextAndChapters.SetText(box, "o   " + lang + "\nM: " + lang + "\nGewoon " + lang + "\nOMZETTEN " + lang);

                Assert.Contains("Gewoon " + lang, box.Lines);
                Assert.Contains("OMZETTEN " + lang, box.Lines);
                Assert.StartsWith("o   woord", box.Lines[0]);
                Assert.True(box.Lines[0].Length < lang.Length);
                Assert.StartsWith("      woord woord", box.Lines[1]);
                Assert.Contains(box.Lines, r => r.StartsWith("M: woord") && r.Length < lang.Length);
            }
        }
    }
}
