/*
 * Runs conversions directly through RIBtoRibXconversion, without any window. Converteer copies the
 * source and every file sharing its base name into a fresh working folder, subscribes to the
 * conversion's four events, calls ConvertFile and blocks until the end event fires or 30 seconds
 * pass, then loads the written RibX if there is one. Each test reads the returned Resultaat: fault
 * list, end text, abort text, the last counter set and the XML, queried through Koppen and
 * Waarneming. The same inspecties.RIB is run as plain transfer (converteren false) and as
 * adjusting conversion (true), and other runs cover measurements, the skip option, bad lines, odd
 * input and a failing save.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace SUF_RIB_to_RibX_converter.Tests
{
    /// <summary>
    /// Conversions through RIBtoRibXconversion.ConvertFile, as the Start button runs them, waiting for the end event.
    /// </summary>
    public class ConversieTests
    {
        /// <summary>
        /// Holds what the events reported plus the loaded output; a field stays null when its event
        /// never fired, and Xml stays null when no target file exists.
        /// </summary>
        class Resultaat
        {
            public XDocument Xml;
            public List<string> Fouten = new List<string>();
            public string Einde;
            public string Afgebroken;
            public int[] Tellers;

            /// <summary>
            /// Matches a header by the value of its first child element, so a pipe yields as many
            /// elements as it has headers (two for R1). First() throws on a header without child
            /// elements.
            /// </summary>
            public IEnumerable<XElement> Koppen(string soort, string id)
            {
                return Xml.Root.Elements(soort).Where(k => (string)k.Elements().First() == id);
            }

            /// <summary>
            /// Single throws when the code occurs zero or several times, so it is only used for
            /// codes that appear once; BAF occurs twice and is queried with Where instead.
            /// </summary>
            public XElement Waarneming(string code)
            {
                return Xml.Descendants("ZC").Single(w => (string)w.Element("A") == code);
            }
        }

        /// <summary>
        /// The nullable options are passed to ConvertFile unchanged, so null, true and false are
        /// three distinct cases. Pass wachtOpEinde false for runs that abort without an end event,
        /// otherwise the 30-second wait fails.
        /// </summary>
        static Resultaat Converteer(string bron, bool converteren, bool? metingen = null, bool? zonderInspectieNietConverteren = false, string doel = null, bool wachtOpEinde = true)
        {
            string map = Hulp.NieuweMap();
            if (File.Exists(bron))
            {
                // Copying every file with the same base name brings a companion such as the .RMB
                // measurement file along; a source copied under another name therefore has no
                // measurement file beside it.
                foreach (string bestand in Directory.GetFiles(Path.GetDirectoryName(bron), Path.GetFileNameWithoutExtension(bron) + ".*"))
                    File.Copy(bestand, Path.Combine(map, Path.GetFileName(bestand)));
                bron = Path.Combine(map, Path.GetFileName(bron));
            }
            doel = doel ?? Path.Combine(map, "uit.RibX");
            Resultaat r = new Resultaat();
            // The event is set only by the end handler, so waiting on it guarantees the end text
            // and counters are in place before the conversion is disposed.
            using (ManualResetEventSlim klaar = new ManualResetEventSlim())
            using (RIBtoRibXconversion conversie = new RIBtoRibXconversion())
            {
                conversie.On_ConversionFault += f => r.Fouten.Add(f);
                conversie.On_MajorConversionFault += f => r.Afgebroken = f;
                // Each change replaces the array, so only the last reported set of twelve counters
                // remains.
                conversie.On_CountersChanged += (a, b, c, d, e, f, g, h, i, j, k, l) => r.Tellers = new[] { a, b, c, d, e, f, g, h, i, j, k, l };
                conversie.On_endConversion += e => { r.Einde = e; klaar.Set(); };
                conversie.ConvertFile(converteren, metingen, zonderInspectieNietConverteren, bron, doel);
                // Without waiting, the conversion is disposed right after ConvertFile returns, so
                // the tests that skip the wait rely on the abort event having fired during that
                // call.
                if (wachtOpEinde) Assert.True(klaar.Wait(30000), "geen einde van de conversie");
            }
            if (File.Exists(doel)) r.Xml = XDocument.Load(doel);
            return r;
        }

        [Fact]
        public void Omzetten_schrijft_de_brondata_zoals_ze_is()
        {
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), false);

            Assert.Equal("Conversie geslaagd zonder fouten", r.Einde);
            Assert.Equal(new[] { 2, 2, 0, 2, 2, 0, 7, 7, 0, 0, 0, 0 }, r.Tellers);
            Assert.Equal(3, r.Xml.Root.Elements("ZB_A").Count());
            Assert.Equal(2, r.Xml.Root.Elements("ZB_C").Count());
            // Plain transfer keeps the source value F; the adjusting conversion turns it into G.
            Assert.Equal("F", (string)r.Waarneming("BCA").Element("B"));
            // The range 10 to 15 stays in D and E here; converting replaces it with its average,
            // 12.5, written as 13 with E removed.
            Assert.Equal(new[] { "10", "15" }, new[] { (string)r.Waarneming("BBA").Element("D"), (string)r.Waarneming("BBA").Element("E") });
            XElement kop = r.Koppen("ZB_A", "R1").First();
            // AAN is absent in the source and stays absent; only converting fills it with
            // ONBEKEND.
            Assert.Null(kop.Element("AAN"));
            Assert.Equal("E", (string)kop.Element("ABL"));
            Assert.Equal("robot", (string)kop.Element("ABE").Attribute("ADE"));
        }

        [Fact]
        public void Converteren_vult_aan_en_past_aan()
        {
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), true);

            XElement bba = r.Waarneming("BBA");
            Assert.Equal("13", (string)bba.Element("D"));
            Assert.Null(bba.Element("E"));
            Assert.Equal("Range gemiddeld van: 10 - 15 naar: 13", (string)bba.Element("F"));
            Assert.Equal("3", (string)r.Waarneming("DAA").Element("D"));
            // BAF on a cement-bound pipe (AA): 11 to 1 o'clock is the top, 4 to 8 the bottom.
            Assert.Equal(new[] { "C", "D" }, r.Xml.Descendants("ZC").Where(w => (string)w.Element("A") == "BAF").Select(w => (string)w.Element("C")));
            Assert.Equal("G", (string)r.Waarneming("BCA").Element("B"));
            Assert.StartsWith("Soort aansluiting gewijzigd van 'F", (string)r.Waarneming("BCA").Element("F"));
            Assert.Equal("Camera niet verder eind", (string)r.Waarneming("BDB").Element("F"));
            XElement kop = r.Koppen("ZB_A", "R1").First();
            Assert.Equal("ONBEKEND", (string)kop.Element("AAN"));
            Assert.Equal("ONBEKEND", (string)kop.Element("ABO"));
            Assert.Equal("ONBEKEND", (string)kop.Element("ABL").Attribute("ADE"));
        }

        [Fact]
        public void Beide_koppen_van_een_leiding_dragen_de_opmerkingswaarden_en_eenmaal_de_algemene_opmerking()
        {
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), false);

            List<XElement> koppen = r.Koppen("ZB_A", "R1").ToList();
            Assert.Equal(2, koppen.Count);
            // Both R1 headers carry the same remark values; the two spaces in the expected text
            // are part of the asserted value.
            Assert.All(koppen, k => Assert.Equal("vrij", (string)k.Element("AAL").Attribute("ADE")));
            Assert.All(koppen, k => Assert.Equal("rest  Algemeen", (string)k.Element("ADE")));
        }

        [Fact]
        public void Metingen_uit_het_RMB_bestand()
        {
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), false, metingen: true);

            // Last() takes the second R1 header, the one the pipe measurement is attached to.
            XElement leiding = r.Koppen("ZB_A", "R1").Last().Elements("ZC").Single(m => (string)m.Element("A") == "BXA");
            Assert.Equal(new[] { "BXA", "K", "12", "0.5", "0.3", "1.0" }, leiding.Elements().Select(e => e.Value));
            XElement put = r.Koppen("ZB_C", "P1").Single().Elements("ZC").Single(m => (string)m.Element("A") == "DXA");
            Assert.Equal(new[] { "DXA", "B", "3", "0.2" }, put.Elements().Select(e => e.Value));
            Assert.Equal(new[] { 2, 2, 1 }, r.Tellers.Skip(9));
            Assert.StartsWith("Lezen *MRIO regel 5 mislukt: ", r.Fouten.Single());

            // Without the .RMB beside the source the conversion still ends, and says so.
            string zonder = Path.Combine(Hulp.NieuweMap(), "zonder.RIB");
            File.Copy(Hulp.Data("inspecties.RIB"), zonder);
            r = Converteer(zonder, false, metingen: true);
            // A missing .RMB does not abort: the end text reports it and the pipes are still
            // written, three ZB_A as in the plain run.
            Assert.StartsWith("Conversie geslaagd met fouten: \n\n -Kan meetbestand niet lezen: ", r.Einde);
            Assert.Equal(3, r.Xml.Root.Elements("ZB_A").Count());
        }

        [Fact]
        public void Objecten_zonder_inspectie_blijven_weg_als_de_optie_aan_staat()
        {
            // With the option on, R2 and P2 are left out while P1 stays, and the chosen setting is
            // recorded in the first XML comment.
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), false, zonderInspectieNietConverteren: true);

            Assert.Empty(r.Koppen("ZB_A", "R2"));
            Assert.Empty(r.Koppen("ZB_C", "P2"));
            Assert.Single(r.Koppen("ZB_C", "P1"));
            Assert.Contains("Objecten zonder inspectie NIET converteren = 'AAN'", r.Xml.Nodes().OfType<XComment>().First().Value);
        }

        [Fact]
        public void Foute_regels_komen_in_de_foutenlijst_en_elke_put_telt_eenmaal()
        {
            // Without *WAAR lines the option is null: objects without inspection are converted.
            Resultaat r = Converteer(Hulp.Data("fouten.RIB"), false, zonderInspectieNietConverteren: null);

            // One fault per bad line, in file order, and then the exception for manhole P3, which
            // aborts only that manhole.
            Assert.Equal(4, r.Fouten.Count);
            Assert.Equal("Lengte *RIOO regel incorrect: Regelnr.: 3", r.Fouten[0]);
            Assert.Equal("Lengte *WAAR regel incorrect: Regelnr.: 4", r.Fouten[1]);
            Assert.Equal("Onbekende regel: Regelnr.: 5", r.Fouten[2]);
            Assert.StartsWith("Uitzondering converteren put ID: P3 = ", r.Fouten[3]);
            // The end text lists one category for each kind of fault, each after a newline and "
            // -".
            Assert.Equal("Conversie geslaagd met fouten: \n\n -*RIOO regel(s) met incorrecte lengte aanwezig\n -*WAAR regel(s) met incorrecte lengte aanwezig\n -Onbekende regel(s)\n -Onverwerkte put conversie fout(en)", r.Einde);
            // Loaded, converted and failed: pipes, manholes, observations.
            Assert.Equal(new[] { 1, 1, 1, 2, 1, 1, 0, 0, 1 }, r.Tellers.Take(9));
            // Only the valid R1 and P1 reach the output.
            Assert.Single(r.Koppen("ZB_A", "R1"));
            Assert.Single(r.Koppen("ZB_C", "P1"));
        }

        [Fact]
        public void Versie_met_spaties_lege_richting_en_decimale_komma()
        {
            // The version field is padded with spaces, the second line is a *RIOO line that is too
            // short, and R3 has an empty field where the direction would go.
            string bron = Path.Combine(Hulp.NieuweMap(), "afwijkend.RIB");
            File.WriteAllText(bron, "*ALGE| SUFRIB2.1 |Gemeente|Dorp||B|Jan|P|O|A||\r\n*RIOO|R8|x\r\n" +
                "*RIOO|R3|||P2||P3||||||||||||||||||||A|||AB|||||||||||||||||||\r\n*WAAR|1.0||||R3|BBB|||2.5|||||||||||||\r\n");
            CultureInfo cultuur = CultureInfo.DefaultThreadCurrentCulture;
            Resultaat r;
            try
            {
                // nl-NL uses a decimal comma; the finally block restores the default culture so
                // later tests, which never run in parallel, keep their own.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("nl-NL");
                r = Converteer(bron, true);
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = cultuur;
            }

            Assert.Equal("Lengte *RIOO regel incorrect: Regelnr.: 2", r.Fouten.Single());
            XElement kop = r.Koppen("ZB_A", "R3").Single();
            // An empty source field produces no AAB element at all.
            Assert.Null(kop.Element("AAB"));
            // Under nl-NL the value is still written with a decimal point.
            Assert.Equal("2.5", (string)r.Waarneming("BBB").Element("D"));
        }

        [Fact]
        public void Onbekende_versie_en_onleesbare_ALGE_regel_breken_af()
        {
            string map = Hulp.NieuweMap();
            string onbekend = Path.Combine(map, "onbekend.RIB"), kort = Path.Combine(map, "kort.RIB");
            // The first file has an unknown version; the second has an *ALGE line with only three
            // fields.
            File.WriteAllText(onbekend, "*ALGE|SUFRIB9.9|Gemeente|Dorp||B|Jan|P|O|A||\r\n");
            File.WriteAllText(kort, "*ALGE|SUFRIB2.1|Gemeente\r\n");

            Resultaat r = Converteer(onbekend, false, wachtOpEinde: false);
            Assert.Equal("Het bronbestand heeft het onbekend bestandstype: 'SUFRIB9.9' en kan niet worden gecoverteerd door deze tool", r.Afgebroken);
            Assert.Null(r.Xml);
            r = Converteer(kort, false, wachtOpEinde: false);
            Assert.StartsWith("Lezen *ALGE regel mislukt: ", r.Afgebroken);
            // Both runs stop on the abort event alone, so no end text arrives and no target file
            // is written.
            Assert.Null(r.Einde);
        }

        [Fact]
        public void Mislukt_opslaan_wordt_gemeld()
        {
            // The target folder does not exist, so saving fails; this run reports it both as an
            // abort and in the end text.
            Resultaat r = Converteer(Hulp.Data("inspecties.RIB"), false, doel: Path.Combine(Path.GetTempPath(), "bestaat-niet", "uit.RibX"));

            Assert.StartsWith("Opslaan doelbestand is mislukt: ", r.Afgebroken);
            Assert.Contains("\n -Opslaan doelbestand is mislukt: ", r.Einde);
        }
    }
}
