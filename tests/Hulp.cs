using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SUF_RIB_to_RibX_converter.Tests
{
    /// <summary>
    /// Helpers that drive the windows as a user would: answering (modal) windows once they show, and
    /// keeping the message loop running while waiting.
    /// </summary>
    static class Hulp
    {
        public static string Data(string naam)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", naam);
        }

        /// <summary>A fresh working directory, so Accepted.bin and output land in a temporary folder.</summary>
        public static string NieuweMap()
        {
            string map = Path.Combine(Path.GetTempPath(), "ribx-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(map);
            Environment.CurrentDirectory = map;
            return map;
        }

        /// <summary>Acts on the first visible window of type T that matches, once it shows (also inside a modal loop).</summary>
        public static System.Windows.Forms.Timer Beantwoord<T>(Action<T> handeling, Func<T, bool> voorwaarde = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T venster = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (voorwaarde == null || voorwaarde(f)));
                if (venster == null) return;
                timer.Dispose();
                handeling(venster);
            };
            timer.Start();
            return timer;
        }

        public static void Bericht(string titel, string knop, Action<string> tekst = null)
        {
            Beantwoord<CustomMessageBox>(f => { tekst?.Invoke(Zoek<Label>(f, "lbl_tekst").Text); Knop(f, knop).PerformClick(); }, f => f.Text == titel);
        }

        /// <summary>Accepts the terms through the dialog's own button.</summary>
        public static void AccepteerVoorwaarden()
        {
            Beantwoord<LicentieVoorwaarden>(f => Zoek<Button>(f, "btn_accepteren").PerformClick());
        }

        /// <summary>Types a path into Mono's file dialog and presses its Open/Save button.</summary>
        public static void KiesBestand(string pad)
        {
            Beantwoord<Form>(f =>
            {
                var alle = Alle(f).ToList();
                alle.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pad;
                alle.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        public static T Zoek<T>(Control venster, string naam) where T : Control
        {
            return (T)venster.Controls.Find(naam, true).Single();
        }

        public static Button Knop(Control venster, string tekst)
        {
            return Alle(venster).OfType<Button>().Single(b => b.Visible && b.Text == tekst);
        }

        static System.Collections.Generic.IEnumerable<Control> Alle(Control c)
        {
            foreach (Control kind in c.Controls)
            {
                yield return kind;
                foreach (Control klein in Alle(kind)) yield return klein;
            }
        }

        public static void WachtTot(Func<bool> klaar)
        {
            Stopwatch tijd = Stopwatch.StartNew();
            while (!klaar())
            {
                if (tijd.Elapsed > TimeSpan.FromSeconds(30)) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Raises a protected mouse event of a control, as a press or move of the mouse would.</summary>
        public static void Muis(Control c, string gebeurtenis, MouseButtons knop, int x, int y)
        {
            typeof(Control).GetMethod("On" + gebeurtenis, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(knop, 1, x, y, 0) });
        }
    }
}
