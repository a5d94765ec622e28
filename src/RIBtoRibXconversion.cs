/*
 * Converts a pipe-separated SUF-RIB inspection file into a RibX XML document. ConvertFile runs on
 * the caller's thread. It resets the counters, reads only the first (*ALGE) line for the version
 * and the project-wide header values, and then starts a worker thread that runs Convert. Convert
 * reads the remaining lines into lists of pipes (*RIOO), manholes (*PUT) and observations (*WAAR),
 * and can also read a .RMB measurement file. It then writes one ZB_A or ZB_C element per object,
 * with ZC observation children found by matching IDs. Header fields, the Converteren flag and the
 * counters are instance state shared by all writer methods. Progress and results go out through
 * four events, raised from whichever thread is running at the time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using System.Threading;
using System.Xml;

namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// One instance carries the state of one conversion: ConvertFile clears the lists and counters
    /// at its start, and the worker thread fills and reads them afterwards.
    /// </summary>
    public class RIBtoRibXconversion : IDisposable
    {
        //declaraties
        #region EventHandler
        //Definieer de event handler
        /// <summary>
        /// Delegate for aggregating the message conversion counters
        /// </summary>
        /// <param name="leidingenG"></param>
        /// <param name="leidingenV"></param>
        /// <param name="leidingenF"></param>
        /// <param name="puttenG"></param>
        /// <param name="puttenV"></param>
        /// <param name="puttenX"></param>
        /// <param name="waarnemingenG"></param>
        /// <param name="waarnemingenV"></param>
        /// <param name="waarnemingenF"></param>
        /// <param name="metingenG"></param>
        /// <param name="metingenV"></param>
        /// <param name="metingenF"></param>
        public delegate void CountersChanged(int leidingenG, int leidingenV, int leidingenF,
                                            int puttenG, int puttenV, int puttenX,
                                            int waarnemingenG, int waarnemingenV, int waarnemingenF,
                                            int metingenG, int metingenV, int metingenF);
        /// <summary>
        /// Delegate for resetting the conversion buttons
        /// </summary>
        /// <param name="result"></param>
        public delegate void EndConversion(string result);
        /// <summary>
        /// Delegate for aggregating the fail messages during conversion
        /// </summary>
        /// <param name="fault"></param>
        public delegate void ConversionFault(string fault);
        /// <summary>
        /// Delegate for aggregating the failure message in case a fatal exception was encountered
        /// </summary>
        /// <param name="fault"></param>
        public delegate void MajorConversionFault(string fault);

        /// <summary>
        /// Event for aggregating the messages conversion counters
        /// </summary>
        public event CountersChanged On_CountersChanged;
        /// <summary>
        /// Event for resetting the conversion buttons
        /// </summary>
        public event EndConversion On_endConversion;
        /// <summary>
        /// Event for aggregating the failure message in case a fatal exception was encountered
        /// </summary>
        public event MajorConversionFault On_MajorConversionFault;
        /// <summary>
        /// Event for aggregating the fail messages during conversion
        /// </summary>
        public event ConversionFault On_ConversionFault;
        #endregion

        /// <summary>
        /// Shown to the user through AppVersion and written into the XML comment at the top of
        /// every output file.
        /// </summary>
        string _appVersion = "1.0.0.5";
        public string AppVersion
        {
            get { return _appVersion; }
        }

        /// <summary>
        /// Prefix for the Point and pos elements that carry the coordinates of pipe ends and
        /// manholes.
        /// </summary>
        XNamespace gml = "http://www.opengis.net/gml";
        /// <summary>
        /// Declared on the DATA root so that the noNamespaceSchemaLocation attribute can be written
        /// in the XSI namespace.
        /// </summary>
        XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Used only as the value of the schema-location attribute, not as the namespace of any
        /// element.
        /// </summary>
        XNamespace schemaloc = "GWSW_RibX_v1.3.xsd";

        /// <summary>
        /// Created and started by ConvertFile; Dispose aborts it if it is still set.
        /// </summary>
        private Thread ConvertThread = null;
        /// <summary>
        /// Volatile so that a value written on one thread is seen by the other; ConvertFile and
        /// Convert both set it to true before work starts.
        /// </summary>
        private volatile bool _continue = true;
        /// <summary>
        /// When true, empty header values become "ONBEKEND" (see RibValue), observation codes are
        /// rewritten in ConvertWaarnemingToRibX, and extra default elements are written; when
        /// false, values pass through as read.
        /// </summary>
        private bool Converteren = false;

        /// <summary>
        /// The header values below are filled once per run by ConvertFile from the *ALGE line and
        /// reused in every pipe and manhole header.
        /// </summary>
        private string Opdrachtgever = "";
        private string StadOfDorp = "";
        private string Versie = "";
        /// <summary>
        /// A ready-made ABE element. Adding an element that already has a parent to another
        /// XElement makes a copy, so every header receives its own copy of this one.
        /// </summary>
        private XElement Methode = null;
        private string NaamInspecteur = "";
        private string ProjectNummer = "";
        private string Opdrachtcode = "";
        private XElement Doel = null;
        private string RMBfile = null;
        /// <summary>
        /// Remark text of the *ALGE line that is left after ExtractValues; StrengHeader appends it
        /// to each pipe's remark.
        /// </summary>
        private string AlgemeneOpmerking = "";
        /// <summary>
        /// Filled from the *ALGE remark field; SetSingleCharValue looks up replacement texts in it
        /// when a header code is "Z".
        /// </summary>
        private Opmerkingswaarden AlgeWaarden=new Opmerkingswaarden();

        /// <summary>
        /// Cleared and refilled from field 46 each time StrengHeader builds a pipe header.
        /// </summary>
        private Opmerkingswaarden RiooWaarden = new Opmerkingswaarden();

        /// <summary>
        /// Set from the material code of the pipe header written most recently and read by the BAF
        /// rule for observations. Manholes are written after all pipes and PutHeader does not set
        /// it, so their observations see the value left by the last pipe header.
        /// </summary>
        private bool? Cementgebonden = null;

        /// <summary>
        /// The V counters count records written and the F counters count records that failed; the
        /// matching read totals (G) are the list sizes exposed by the properties below.
        /// </summary>
        private int LeidingenV = 0;
        private int LeidingenF = 0;
        private int PuttenV = 0;
        private int PuttenF = 0;
        private int WaarnemingenV = 0;
        private int WaarnemingenF = 0;
        private int MetingenV = 0;
        private int MetingenF = 0;
        /// <summary>
        /// Main codes whose quantification range WriteWaarneming averages into a single value when
        /// converting.
        /// </summary>
        private List<string> HoofdcodeKwnKlasse = new List<string>();
        /// <summary>
        /// One group per *RIOO or *PUT block of the .RMB file, searched by inspection ID when
        /// measurements are written.
        /// </summary>
        private List<Metingen> Rioolmetingen = new List<Metingen>();

        /// <summary>
        /// Raw field arrays per record type. The arrays are shared with the writer methods, so
        /// in-place edits made while writing persist in these lists.
        /// </summary>
        private List<string[]> Strengen = new List<string[]>();
        private List<string[]> Putten = new List<string[]>();
        private List<string[]> Waarnemingen = new List<string[]>();

        /// <summary>
        /// Instantiate object and initiate necessary objects
        /// </summary>
        public RIBtoRibXconversion()
        {
            // Determine hoofdcode met kwantificering
            HoofdcodeKwnKlasse.Add("BAA");
            HoofdcodeKwnKlasse.Add("BAE");
            HoofdcodeKwnKlasse.Add("BAG");
            HoofdcodeKwnKlasse.Add("BAI");
            HoofdcodeKwnKlasse.Add("BAJ");
            HoofdcodeKwnKlasse.Add("BBA");
            HoofdcodeKwnKlasse.Add("BBB");
            HoofdcodeKwnKlasse.Add("BBC");
            HoofdcodeKwnKlasse.Add("BBD");
            HoofdcodeKwnKlasse.Add("BBE");
            HoofdcodeKwnKlasse.Add("BDD");

            // The same eleven codes with a leading D instead of B; WriteWaarneming checks field 6
            // of each observation against the whole list.
            HoofdcodeKwnKlasse.Add("DAA");
            HoofdcodeKwnKlasse.Add("DAE");
            HoofdcodeKwnKlasse.Add("DAG");
            HoofdcodeKwnKlasse.Add("DAI");
            HoofdcodeKwnKlasse.Add("DAJ");
            HoofdcodeKwnKlasse.Add("DBA");
            HoofdcodeKwnKlasse.Add("DBB");
            HoofdcodeKwnKlasse.Add("DBC");
            HoofdcodeKwnKlasse.Add("DBD");
            HoofdcodeKwnKlasse.Add("DBE");
            HoofdcodeKwnKlasse.Add("DDD");
        }

        /// <summary>
        /// Delegate function calling the window to write the aggregated fail messages
        /// </summary>
        /// <param name="fault"></param>
        private void WriteFault(string fault)
        {
            // With no subscriber the message is dropped, but the F counters are still raised by
            // the callers.
            if (this.On_ConversionFault != null)
            {
                On_ConversionFault(fault);
            }
        }

        /// <summary>
        /// Reset counters and clear objects
        /// </summary>
        private void ResetValues()
        {
            // The header fields are not cleared here because ConvertFile overwrites them from the
            // new *ALGE line straight after this call.
            LeidingenV = 0;
            LeidingenF = 0;
            PuttenV = 0;
            PuttenF = 0;
            WaarnemingenV = 0;
            WaarnemingenF = 0;
            MetingenV = 0;
            MetingenF = 0;
            AlgemeneOpmerking = "";
            AlgeWaarden.Clear();
            Rioolmetingen.Clear();
            Strengen.Clear();
            Putten.Clear();
            Waarnemingen.Clear();
        }

        /// <summary>
        /// Delegate function calling the window to write the counters
        /// </summary>
        private void UpdateCounters()
        {
            // The G values are read from the list counts at the moment of the call, so each update
            // shows how many records have been read so far.
            if (this.On_CountersChanged != null)
                On_CountersChanged(LeidingenG, LeidingenV, LeidingenF, PuttenG, PuttenV, PuttenF, WaarnemingenG, WaarnemingenV, WaarnemingenF, MetingenG, MetingenV, MetingenF);
        }

        #region Counter properties
        /// <summary>
        /// These counts are records accepted into the lists while reading, not records written to
        /// the output.
        /// </summary>
        private int LeidingenG
        {
            get { return Strengen.Count; }
        }

        private int PuttenG
        {
            get { return Putten.Count; }
        }

        private int WaarnemingenG
        {
            get { return Waarnemingen.Count; }
        }

        private int MetingenG
        {
            get { return Rioolmetingen.Count; }
        }
        #endregion

        /// <summary>
        /// Plain accessor over the volatile flag, so it can be set from a thread other than the
        /// worker.
        /// </summary>
        public bool Continue
        {
            get
            {
                return this._continue;
            }
            set
            {
                this._continue = value;
            }
        }

        /// <summary>
        /// Initializes a thread and sets up the conversion
        /// </summary>
        /// <param name="converteren"></param>
        /// <param name="metingen"></param>
        /// <param name="importObjectenZonderInspectie"></param>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        public void ConvertFile(bool converteren, bool? metingen, bool? importObjectenZonderInspectie, string source, string destination)
        {
            // Counters are reset and published before the file is opened, so a failed header read
            // leaves the display at zero.
            this.ResetValues();
            this.UpdateCounters();
            this.Converteren = converteren;

            try
            {
                // Only the first line is read here; Convert reopens the file on the worker thread
                // and skips this line.
                using (StreamReader alge = new StreamReader(source))
                {
                    string regel = alge.ReadLine();
                    // An empty file makes ReadLine return null, so Split throws and the outer
                    // catch reports a major fault.
                    string[] algeVelden = regel.Split('|');

                    //Strip down the lines
                    for (int i = 0; i < algeVelden.Length; i++)
                        algeVelden[i] = RemoveNullChars(algeVelden[i]);

                    // Field 1 is read outside the inner try, so a line without any '|' ends up in
                    // the outer catch with the "Lezen bronbestand mislukt" message.
                    this.Versie = algeVelden[1].Trim();
                    // Only these two versions continue, and the version later selects the expected
                    // *RIOO field count (47 or 49).
                    if (Versie != "SUFRIB2.0" && Versie != "SUFRIB2.1")
                    {
                        if (this.On_MajorConversionFault != null)
                            this.On_MajorConversionFault("Het bronbestand heeft het onbekend bestandstype: '" + Versie + "' en kan niet worden gecoverteerd door deze tool");
                        return;
                    }

                    // Fields 2 to 10 are indexed directly, so an *ALGE line with fewer than 11
                    // fields throws and is reported as a failed *ALGE read.
                    try
                    {
                        // ExtractValues stores the values it finds in AlgeWaarden and returns the
                        // remaining remark text, which becomes AlgemeneOpmerking.
                        if (algeVelden[10] != String.Empty)
                            this.AlgemeneOpmerking = this.AlgeWaarden.ExtractValues(algeVelden[10]);
                        this.Opdrachtgever = this.RibValue(algeVelden[2]);
                        this.StadOfDorp = this.RibValue(algeVelden[3]);
                        // An empty method field defaults to "B" before the ABE element is built,
                        // so SetSingleCharValue never gets an empty value here.
                        if (algeVelden[5].Trim() == String.Empty)
                            algeVelden[5] = "B";
                        this.Methode = this.SetSingleCharValue("ABE", algeVelden[5], this.AlgeWaarden);
                        // An empty name field becomes null, so StrengHeader leaves ABH out; in a
                        // non-empty name any '&' is replaced by '+'.
                        if (algeVelden[6] != "")
                            this.NaamInspecteur = this.RibValue(algeVelden[6]).Replace('&', '+').Trim();
                        else
                            this.NaamInspecteur = null;
                        this.ProjectNummer = this.RibValue(algeVelden[7]);
                        // RibValue returns null for an empty field when not converting, so this
                        // fallback covers both cases. For example, a source "D:\data\Wijk12.RIB"
                        // gives project number "Wijk12".
                        if(String.IsNullOrEmpty(ProjectNummer))
                            ProjectNummer = Path.GetFileNameWithoutExtension(source);
                        this.Opdrachtcode = this.RibValue(algeVelden[8]);
                        // An empty purpose field defaults to "C" before the ABP element is built.
                        if (algeVelden[9].Trim() == String.Empty)
                            algeVelden[9] = "C";
                        this.Doel = this.SetSingleCharValue("ABP", algeVelden[9], this.AlgeWaarden);
                        // Field 11 is optional: lines with only 11 fields leave RMBfile null.
                        if (algeVelden.Length > 11 && algeVelden[11].Trim() != String.Empty)
                            this.RMBfile = algeVelden[11].Trim();
                        else
                            this.RMBfile = null;
                    }
                    catch (Exception ex)
                    {
                        // The stream is closed by the using block and no thread is started, so no
                        // end-of-conversion event follows a major fault.
                        if (this.On_MajorConversionFault != null)
                            this.On_MajorConversionFault("Lezen *ALGE regel mislukt: " + ex.Message);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches a source that cannot be opened, an empty file, and a first line without
                // a version field.
                if (this.On_MajorConversionFault != null)
                    this.On_MajorConversionFault("Lezen bronbestand mislukt: " + ex.Message);
                return;
            }

            // Publishes the reset counters once more before the worker thread starts.
            this.UpdateCounters();
            Continue = true;
            // The lambda captures the parameters, so the worker uses the same options and paths.
            // ConvertFile returns at once, and the end of the run is signalled only through
            // On_endConversion.
            this.ConvertThread = new Thread(() => this.Convert(converteren, metingen,importObjectenZonderInspectie, source, destination));
            this.ConvertThread.Start();
        }

        /// <summary>
        /// Trims the value and then drops every character that XmlConvert.IsXmlChar rejects, such
        /// as '\0' and surrogate halves. This keeps XElement content valid when the document is
        /// saved.
        /// </summary>
        private string RemoveNullChars(string value)
        {
            value = value.Trim();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
                if (XmlConvert.IsXmlChar(value[i]))
                    sb.Append(value[i]);
            return sb.ToString();
        }

        /// <summary>
        /// Threaded actual conversion from RIB to RibX
        /// </summary>
        /// <param name="converteren"></param>
        /// <param name="importMetingen"></param>
        /// <param name="importObjectenZonderInspectie"></param>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        private void Convert(bool converteren, bool? importMetingen, bool? importObjectenZonderInspectie, string source, string destination)
        {

            // Holds one summary line per kind of problem; the Contains checks before each Add keep
            // every kind listed once.
            List<string> processFaults = new List<string>();
            this.Continue = true;
            // Starts at 1 for the *ALGE line and is raised before each following line, so it
            // matches the 1-based line number used in fault messages.
            int regelnr = 1;

            using (StreamReader ribbron = new StreamReader(source))
            {
                String RIBversie = null;
                String Regel = null;
                try
                {
                    // Reads and discards the *ALGE line that ConvertFile has already processed.
                    Regel = ribbron.ReadLine();
                }
                catch (Exception)
                {
                    processFaults.Add("Kan bronbestand niet lezen.");
                    this.ReportEndConversion(processFaults);
                    return;
                }

                // The version selects the expected *RIOO field count: 49 for SUFRIB2.1, 47 for
                // SUFRIB2.0. ConvertFile has already read and cleaned it from this first line.
                RIBversie = this.Versie;

                while ((Regel = ribbron.ReadLine()) != null)
                {
                    regelnr++;
                    // Field 0 is the record type; every field is trimmed and cleaned before the
                    // switch, so a type with surrounding spaces still matches.
                    string[] Velden = Regel.Split('|');

                    //Strip down the lines
                    for (int i = 0; i < Velden.Length; i++)
                        Velden[i] = RemoveNullChars(Velden[i]);

                    switch (Velden[0])
                    {
                        case "*RIOO":
                            // A SUFRIB2.1 *RIOO line with, for example, 48 fields is counted as
                            // failed and not stored, so no ZB_A element is written for that pipe.
                            if ((RIBversie == "SUFRIB2.1" && Velden.Length != 49) || (RIBversie == "SUFRIB2.0" && Velden.Length != 47))
                            {
                                this.LeidingenF++;
                                this.WriteFault("Lengte *RIOO regel incorrect: Regelnr.: " + regelnr);
                                if (!processFaults.Contains("*RIOO regel(s) met incorrecte lengte aanwezig"))
                                    processFaults.Add("*RIOO regel(s) met incorrecte lengte aanwezig");
                            }
                            else
                                Strengen.Add(Velden);
                            this.UpdateCounters();
                            break;
                        // Manhole lines are stored without a length check; a short line throws
                        // later in PutHeader and is counted in PuttenF.
                        case "*PUT":
                            Putten.Add(Velden);
                            this.UpdateCounters();   
                            break;
                        case "*WAAR":
                            // Observation lines must have exactly 23 fields; other lengths are
                            // counted as failed and never attached to any object.
                            if (Velden.Length != 23)
                            {
                                this.WaarnemingenF++;
                                this.WriteFault("Lengte *WAAR regel incorrect: Regelnr.: " + regelnr);
                                if (!processFaults.Contains("*WAAR regel(s) met incorrecte lengte aanwezig"))
                                    processFaults.Add("*WAAR regel(s) met incorrecte lengte aanwezig");
                            }
                            else
                                Waarnemingen.Add(Velden);
                            this.UpdateCounters();   
                            break;
                        default:
                            // Blank lines are skipped silently. Types that only contain *RIOO or
                            // *WAAR are counted as failed without a summary line, which still
                            // makes ReportEndConversion report errors through the F counters.
                            if (Regel.Trim() != String.Empty)
                                if (Velden[0].Contains("*RIOO"))
                                {
                                    this.LeidingenF++;
                                    this.WriteFault("Lengte *RIOO regel incorrect: Regelnr.: " + regelnr);
                                }
                                else if (Velden[0].Contains("*WAAR"))
                                {
                                    this.WaarnemingenF++;
                                    this.WriteFault("Lengte *WAAR regel incorrect: Regelnr.: " + regelnr);
                                }
                                else
                                {
                                    this.WriteFault("Onbekende regel: Regelnr.: " + regelnr);
                                    if (!processFaults.Contains("Onbekende regel(s)"))
                                        processFaults.Add("Onbekende regel(s)");
                                }
                            break;
                    }
                }
            }

            //Metingen file heet altijd hetzelfde
            if (importMetingen == true)
            {
                //RMB file inlezen
                try
                {
                    // The path is built from the source path: for example "D:\data\Wijk12.RIB"
                    // reads "D:\data\Wijk12.RMB".
                    using (StreamReader ribbron = new StreamReader(Path.GetDirectoryName(source) + "\\" + Path.GetFileNameWithoutExtension(source) + ".RMB"))
                    {
                        int rmbRegelnr = 0;
                        string Regel = null;
                        // Holds the group most recently opened by a *RIOO or *PUT line;
                        // measurement lines that appear before any such line are ignored.
                        Metingen metingen = null;

                        while ((Regel = ribbron.ReadLine()) != null)
                        {
                            rmbRegelnr++;
                            string type = "";

                            try
                            {
                                // A failure on one line, such as a missing field 1 or a Meting
                                // that cannot be built, is counted in MetingenF and reading
                                // continues with the next line.
                                String[] Velden = Regel.Split('|');
                                type = Velden[0];

                                //Strip down the lines
                                for (int i = 0; i < Velden.Length; i++)
                                    Velden[i] = this.RemoveNullChars(Velden[i]);

                                switch (type)
                                {
                                    case "*RIOO":
                                        // Each group is keyed by field 1; WriteStreng and WritePut
                                        // find it later by comparing InspectieID with the object
                                        // ID.
                                        metingen = new Metingen(Velden[1]);
                                        Rioolmetingen.Add(metingen);
                                        break;
                                    case "*PUT":
                                        metingen = new Metingen(Velden[1]);
                                        Rioolmetingen.Add(metingen);
                                        break;
                                    // *MRIO and *MPUT lines are both added to the current group,
                                    // whichever record type opened it.
                                    case "*MRIO":
                                        if (metingen != null)
                                            metingen.Waardes.Add(new Meting(Velden));
                                        break;
                                    case "*MPUT":
                                        if (metingen != null)
                                            metingen.Waardes.Add(new Meting(Velden));
                                        break;
                                }
                            }
                            catch (Exception e)
                            {
                                // The message uses the record type and the 1-based line number
                                // within the .RMB file.
                                this.MetingenF++;
                                this.WriteFault("Lezen " + type + " regel " + rmbRegelnr + " mislukt: " + e.Message);
                            }
                        }
                        this.UpdateCounters();
                    }
                }
                catch (Exception ex)
                {
                    // A missing or locked .RMB is reported at the end, and the conversion goes on
                    // without measurements.
                    processFaults.Add("Kan meetbestand niet lezen: " + ex.Message);
                }
            }

            // The whole document is built in memory and saved once at the end, so a run that fails
            // before saving writes no file.
            XDocument xdoc = new XDocument();


            // The leading comment records the chosen options in the output file.
            string org = "\n\nGenerated by ALLARO SUF-RIB to RibX Conversietool v" + this.AppVersion + "\n\nGebruikte opties:";
            if (converteren)
                org += "\n  - Conversie optie = 'CONVERTEREN' (Brondata aanvullen en aanpassen tot EN 13508 - 2 met als aanvulling de leidraad voor visuele inspectie";
            else
                org += "\n  - Conversie optie = 'OMZETTEN' (1 op 1 omzetten van SUF-RIB naar RibX)";
            // Both options are three-state: true, false and null are written as 'AAN', 'UIT' and
            // 'NVT'.
            if (importObjectenZonderInspectie == true)
                org += "\n  - Objecten zonder inspectie NIET converteren = 'AAN'";
            else if (importObjectenZonderInspectie == false)
                org += "\n  - Objecten zonder inspectie NIET converteren = 'UIT'";
            else
                org += "\n  - Objecten zonder inspectie NIET converteren = 'NVT'";            
            if (importMetingen == true)
                org += "\n  - Importeer riool meetbestanden = 'AAN'";
            else if (importMetingen == false)
                org += "\n  - Importeer riool meetbestanden = 'UIT'";
            else
                org += "\n  - Importeer riool meetbestanden = 'NVT'";            
            xdoc.Add(new XComment(org + "\n\n"));

            // DATA is the root element and receives every ZB_A and ZB_C element written below.
            XElement DATA = new XElement("DATA",
                new XAttribute(XNamespace.Xmlns + "gml", gml),
                new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XAttribute(xsi + "noNamespaceSchemaLocation", schemaloc)
                );

            XElement ZA = new XElement("ZA");
            ZA.Add(new XElement("A2", "nl"));
            ZA.Add(new XElement("A6", "RIBX 1.5.1"));
            DATA.Add(ZA);
            xdoc.Add(DATA);
            // Placed after the root element; XDocument allows comments at the document level.
            xdoc.Add(new XComment("Powered by: PRO Quavorio B.V."));

            #region Schrijf inspecties
            // All pipes are written before any manhole, so the output holds every ZB_A element
            // followed by every ZB_C element.
            for (int index = 0; index < Strengen.Count; index++)
            {
                try
                {
                    // The option is true when objects without inspection are NOT to be converted
                    // (the header above says 'AAN'); WriteStreng and WritePut take whether to
                    // import them, so pipes and manholes without observations are written unless
                    // it is true.
                    this.WriteStreng(DATA, Strengen[index], importMetingen == true, importObjectenZonderInspectie != true);
                    // Counted once per pipe record after WriteStreng returns without throwing.
                    this.LeidingenV++;
                }
                catch (Exception ex)
                {
                    // Field 1 of a stored *RIOO record is the pipe ID that observations are
                    // matched on.
                    this.WriteFault("Uitzondering converteren streng ID: " + Strengen[index][1] + " = " + ex.Message);
                    if (!processFaults.Contains("Onverwerkte streng conversie fout(en)"))
                        processFaults.Add("Onverwerkte streng conversie fout(en)");
                    this.LeidingenF++;
                }
                this.UpdateCounters();
            }

            // Manholes are handled the same way as pipes, but the written counter is raised inside
            // WritePut.
            for (int index = 0; index < Putten.Count; index++)
            {
                try
                {
                    // WritePut counts each manhole it writes in PuttenV.
                    this.WritePut(DATA, Putten[index], importMetingen == true, importObjectenZonderInspectie != true);
                }
                catch (Exception ex)
                {
                    this.WriteFault("Uitzondering converteren put ID: " + Putten[index][1] + " = " + ex.Message);
                    if (!processFaults.Contains("Onverwerkte put conversie fout(en)"))
                        processFaults.Add("Onverwerkte put conversie fout(en)");
                    this.PuttenF++;
                }
                this.UpdateCounters();
            }
            #endregion

            // A failed save is both added to the summary and raised as a major fault, and the end
            // event still follows.
            try { xdoc.Save(destination); }
            catch (Exception ex)
            {
                processFaults.Add("Opslaan doelbestand is mislukt: " + ex.Message);
                if (this.On_MajorConversionFault != null) this.On_MajorConversionFault("Opslaan doelbestand is mislukt: " + ex.Message);
            }

            this.ReportEndConversion(processFaults);
        }

        /// <summary>
        /// Report the end result of the conversion
        /// </summary>
        /// <param name="processFaults"></param>
        private void ReportEndConversion(List<string> processFaults)
        {
            // Without a subscriber to On_endConversion nothing is reported, although the file may
            // already have been saved.
            if (this.On_endConversion != null)
            {
                // Success requires every F counter at zero and no summary lines. One 22-field
                // *WAAR line, for example, sets WaarnemingenF to 1, adds a summary line and leads
                // to the error message.
                if (LeidingenF == 0 && this.PuttenF == 0 && this.WaarnemingenF == 0 && this.MetingenF == 0 && processFaults.Count == 0)
                    this.On_endConversion("Conversie geslaagd zonder fouten");
                else
                {
                    // The message lists only the summary lines. Failures that are only counted,
                    // such as a single broken observation, give the heading without any entries
                    // below it.
                    string fails = "Conversie geslaagd met fouten: \n";
                    foreach (string fail in processFaults)
                        fails += "\n -" + fail;
                    this.On_endConversion(fails);
                }
            }
        }

        // Waarden: waar "" dan 'Z' + 'Unknown' Enkel A tot en met Z
        // A .. Z
        #region value and element functions

        /// <summary>
        /// Create default value if no value is given
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string RibValue(string val)
        {
            // For example "   " becomes "" and then "ONBEKEND" when converting, or null when not;
            // any non-empty value is returned trimmed.
            val = val.Trim();
            if (val != String.Empty) return val;
            if (this.Converteren) return "ONBEKEND";
            return null;
        }

        /// <summary>
        /// Handle optional parameters (empty string) with default value 'ONBEKEND'
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private XElement ElementVerpl(string tag, string value)
        {
            // A non-empty value is written as is. An empty one becomes "Z" with an attribute named
            // after the tag's first letter plus "DE": "AAD" gives <AAD ADE="ONBEKEND">Z</AAD>.
            if (value != String.Empty) return new XElement(tag, value);

            XElement elm = new XElement(tag, "Z");
            // Every tag passed in this file starts with A or C, so the attribute is ADE or CDE.
            elm.Add(new XAttribute(tag.First().ToString() + "DE", "ONBEKEND"));
            return elm;
        }

        /// <summary>
        /// Set global variable to determine IsCementGebonden
        /// </summary>
        /// <param name="value"></param>
        private void SetCementgebonden(string value)
        {
            // Maps the pipe material code from field 29 to a three-state value. AA, AF to AK and
            // AR give true; AZ, A and any unlisted code give null; every other listed code gives
            // false.
            switch (value)
            {
                // The value stays set until the next pipe header, so the observations of this pipe
                // are judged by it.
                case "AA":
                    this.Cementgebonden = true;
                    break;
                case "AB":
                    this.Cementgebonden = false;
                    break;
                case "AC":
                    this.Cementgebonden = false;
                    break;
                case "AD":
                    this.Cementgebonden = false;
                    break;
                case "AE":
                    this.Cementgebonden = false;
                    break;
                case "AF":
                    this.Cementgebonden = true;
                    break;
                case "AG":
                    this.Cementgebonden = true;
                    break;
                case "AH":
                    this.Cementgebonden = true;
                    break;
                case "AI":
                    this.Cementgebonden = true;
                    break;
                case "AJ":
                    this.Cementgebonden = true;
                    break;
                case "AK":
                    this.Cementgebonden = true;
                    break;
                case "AL":
                    this.Cementgebonden = false;
                    break;
                case "AM":
                    this.Cementgebonden = false;
                    break;
                case "AN":
                    this.Cementgebonden = false;
                    break;
                case "AO":
                    this.Cementgebonden = false;
                    break;
                case "AP":
                    this.Cementgebonden = false;
                    break;
                case "AQ":
                    this.Cementgebonden = false;
                    break;
                case "AR":
                    this.Cementgebonden = true;
                    break;
                case "AS":
                    this.Cementgebonden = false;
                    break;
                case "AT":
                    this.Cementgebonden = false;
                    break;
                case "AU":
                    this.Cementgebonden = false;
                    break;
                case "AV":
                    this.Cementgebonden = false;
                    break;
                case "AW":
                    this.Cementgebonden = false;
                    break;
                case "AX":
                    this.Cementgebonden = false;
                    break;
                case "AY":
                    this.Cementgebonden = false;
                    break;
                case "AZ":
                    // AZ, the bare A and unknown codes all leave the material undecided, so the
                    // BAF rule does not apply to that pipe's observations.
                    this.Cementgebonden = null;
                    break;
                case "A":
                    this.Cementgebonden = null;
                    break;
                default:
                    this.Cementgebonden = null;
                    break;
            }            
        }

        /// <summary>
        /// Calculate klok positions for waarneming locatie through RIB-codering to RibX-codering
        /// </summary>
        /// <param name="klokVan"></param>
        /// <param name="klokTot"></param>
        /// <returns></returns>
        private Position Locatie(string klokVan, string klokTot)
        {
            // Finds the midpoint of a clock arc that runs clockwise from klokVan to klokTot and
            // classifies it. From 11 to 1 the counter reaches 2 and the position is 11 + 1 = 12,
            // which gives Top; from 3 to 9 the position is 3 + 3 = 6, which gives Bottom.
            int klokcounter = 0;
            int uurVan = -1;
            int uurTot = -1;

            // Both values must be whole numbers; "1.5" or an empty field gives Unknown. The loop
            // below ends only if uurTot lies in 1 to 12, which ConvertWaarnemingToRibX ensures by
            // blanking other values first.
            if (klokVan != "" && int.TryParse(klokVan, out uurVan) && klokTot != "" && int.TryParse(klokTot, out uurTot))
            {

                // Counts hour steps forward and wraps 12 to 1, so an arc that passes 12 is counted
                // correctly; equal start and end give zero steps.
                int teller = uurVan;
                while (teller != uurTot)
                {
                    teller++;
                    if (teller == 13) teller = 1;
                    klokcounter++;
                }

                // The midpoint is not wrapped, so arcs that start at 12 can exceed 13. For
                // example, 12 to 4 gives 12 + 2 = 14, which is Unknown.
                double positie = uurVan + klokcounter / 2.0;

                // The ranges include their ends: 11 to 13 (around 12 o'clock) is Top and 5 to 7 is
                // Bottom; everything else is Unknown.
                if (positie >= 11 && positie <= 13) return Position.Top;
                if (positie >= 5 && positie <= 7) return Position.Bottom;
            }
            return Position.Unknown;
        }
        #endregion


        /// <summary>
        /// Convert waarnemingen through enriching for RibX
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string[] ConvertWaarnemingToRibX(string[] line)
        {
            //Removing klokpositie containing zero/null or >12
            double klokVan = this.ToDouble(line[11]);
            double klokTot = this.ToDouble(line[12]);
            if (klokVan < 1 || klokVan > 12) line[11] = "";
            if (klokTot < 1 || klokTot > 12) line[12] = "";

            // A missing time becomes "00:00:00" because field 14 is always written after the "|"
            // in element N.
            if (line[14] == String.Empty) line[14] = "00:00:00";

            // Every code-specific rewrite below runs only in CONVERTEREN mode; OMZETTEN keeps the
            // observation as read apart from the clock and time fixes above.
            if (Converteren)
            {


                #region PuH/PL/HD/BrA codes and waarde

                // Field 6 is the main code; field 7 and field 8 are its characterisations, field
                // 16 is the remark and field 13 is written as K.
                switch (line[6])
                {
                    //Poeren
                    case "BAC":
                        // BAC gets "C" in field 7 only when the field is empty; an existing value
                        // is kept.
                        if (line[7] == String.Empty) line[7] = "C";
                        break;

                    //Cementgebonden en niet in bodemdikte
                    case "BAF":
                        //Indien Cementbonden BAF = Oppervlakte, dit wordt niet ondersteund (geen groundwater gegeven) 
                        if (Cementgebonden != null && Cementgebonden == true && line[8] == "B")
                        {
                            if (Converteren)
                            {
                                if (line[16] != String.Empty) line[16] += " ";
                                // Only Top and Bottom change field 8 and add an explanation to the
                                // remark; an Unknown position leaves the characterisation at "B".
                                switch (Locatie(line[11], line[12]))
                                {
                                    case Position.Top:
                                        line[8] = "C";
                                        line[16] += "Oppervlakteschade Karakterisering2 gewijzigd van 'B: Chemisch - algemeen' naar 'C: Chemisch - in bovenste deel van de buis'";
                                        break;
                                    case Position.Bottom:
                                        line[8] = "D";
                                        line[16] += "Oppervlakteschade Karakterisering2 gewijzigd van 'B: Chemisch - algemeen' naar 'D: Chemisch - in onderste deel van de buis'";
                                        break;
                                }
                            }
                        }
                        break;

                    //Diepte = overstortkopinlaat
                    case "BAI":
                        break;

                    //Oppervlakte schade als betegelde bodems
                    case "BAK":
                        break;

                    // Voegen verdwenen    
                    case "BAN":
                        // BAN, BAO and BAP are written without characterisations, so fields 7 and
                        // 8 are cleared.
                        line[7] = "";
                        line[8] = "";
                        break;
                    // Voeg niet verzadigd zichtbaar  
                    case "BAO":
                        line[7] = "";
                        line[8] = "";
                        break;
                    //Voeg verzadigd zichtbaar - aanvulling SUF-RIB versie 2.1
                    case "BAP":
                        line[7] = "";
                        line[8] = "";
                        break;

                    case "BBA":
                        // When field 17 is "A", the value moves to field 13 (written as K) and
                        // field 17 is cleared, so WriteWaarneming later fills the video name N
                        // with the object ID plus ".mpg".
                        if (line[17] == "A")
                        {
                            line[17] = "";
                            line[13] = "A";
                        }
                        break;

                    case "BBD":
                        if (line[17] == "A")
                        {
                            line[17] = "";
                            line[13] = "A";
                        }
                        break;

                    // BBF moves "A" in the same way as BBA, and folds E, F and G in field 17 into
                    // "C".
                    case "BBF":
                        if (line[17] == "A")
                        {
                            line[17] = "";
                            line[13] = "A";
                        }
                        else if (line[17] == "E" || line[17] == "F" || line[17] == "G")
                            line[17] = "C";
                        break;
                    case "BDB":
                        // Each of these five letters becomes "Z", and its meaning is put in front
                        // of the remark. Trim drops the extra space when the remark was empty, so
                        // "A" with no remark gives "Camera niet verder". Other values are left
                        // unchanged.
                        switch (line[17])
                        {
                            case "A":
                                line[17] = "Z";
                                line[16] = ("Camera niet verder " + line[16]).Trim();
                                break;
                            case "B":
                                line[17] = "Z";
                                line[16] = ("Begin buis vanuit hart put " + line[16]).Trim();
                                break;
                            case "C":
                                line[17] = "Z";
                                line[16] = ("Eind buis vanuit hart put " + line[16]).Trim();
                                break;
                            case "D":
                                line[17] = "Z";
                                line[16] = ("Overzicht foto " + line[16]).Trim();
                                break;
                            case "E":
                                line[17] = "Z";
                                line[16] = ("Verdere inspectie andere zijde " + line[16]).Trim();
                                break;
                        }
                        break;

                    case "BCA":
                        // Only F is rewritten to G, with the reason appended to the remark after a
                        // separating space.
                        if (line[7] == "F")
                        {
                            line[7] = "G";
                            if (line[16] != String.Empty) line[16] += " ";
                            line[16] += "Soort aansluiting gewijzigd van 'F: Aansluiting anders dan een samenkomst' naar 'G: Soort aansluiting onduidelijk'";
                        }
                        break;
                }
                #endregion
            }

            // The array is changed in place and is the same object held in Waarnemingen, so the
            // rewrites remain in the list after this call.
            return line;
        }

        /// <summary>
        /// Invariant conversion of string to double
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ToDouble(string value)
        {
            // Empty text gives 0, so callers cannot tell an empty field from a real zero.
            if (value == "")
                return 0;

            try
            {
                // Probes the current culture. Where the comma is the decimal separator and the dot
                // a group separator, "1.1" parses as 11, so dots are changed into commas;
                // otherwise commas are changed into dots. Either way "2,5" and "2.5" both give
                // 2.5.
                if (double.Parse("1.1") > 10)
                    return double.Parse(value.Replace('.', ','));
                else
                    return double.Parse(value.Replace(',', '.'));
            }
            catch
            {
                // Any text that cannot be parsed yields 0, which the clock checks treat as out of
                // range.
                return 0;
            }
        }

        /// <summary>
        /// Determine if a filename has an extension
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool HasExtension(string fileName)
        {
            // For example "film01" has no extension and "film01.avi" has one; callers append
            // ".mpg" or a photo extension only when none is present.
            return Path.GetExtension(fileName) != String.Empty;
        }

        /// <summary>
        /// Create XDocument element from Put-file line
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="put"></param>
        /// <param name="importMetingen"></param>
        /// <param name="importZonderInspectie"></param>
        private void WritePut(XElement parent, string[] put, bool importMetingen, bool importZonderInspectie)
        {
            XElement lPut = null;
            string ID = put[1];
            // Observations are linked to a manhole when their field 5 equals the manhole ID in
            // field 1.
            List<string[]> waarnemingen = this.Waarnemingen.FindAll(x => x[5] == ID);

            if (waarnemingen.Count > 0)
            {
                // WaarnemingenV is raised for every loop step, including failed ones, and
                // WriteWaarneming lowers it again when it fails.
                for (int index = 0; index < waarnemingen.Count; index++, WaarnemingenV++)
                {
                    string[] line = waarnemingen[index];

                    // An empty video name becomes the manhole ID plus ".mpg". A name without
                    // ".mpg" in any letter case gets it appended, so "film.avi" becomes
                    // "film.avi.mpg".
                    if (line[17] == String.Empty)
                        line[17] = ID + ".mpg";
                    else if (!line[17].ToLower().Contains(".mpg"))
                        line[17] = line[17] + ".mpg";

                    // The header is built once, from the first observation, so the first
                    // observation's video name becomes CBS for the whole manhole.
                    if (lPut == null)
                        lPut = this.PutHeader(put, line[17], true);
                    // Field 15 of the manhole is the photo storage code that decides the photo
                    // extension; a null result from WriteWaarneming is ignored by Add.
                    lPut.Add(this.WriteWaarneming(line, put[15]));

                    this.UpdateCounters();
                }

                // Measurements are added after all observations inside the same ZB_C element.
                if (importMetingen)
                {
                    // Find returns the first group whose InspectieID matches; later groups with
                    // the same ID are not written.
                    Metingen meetpunt = this.Rioolmetingen.Find(x => x.InspectieID == ID);
                    if (meetpunt != null)
                        foreach (Meting meting in meetpunt.Waardes)
                        {
                            lPut.Add(meting.ToXML());
                            MetingenV++;
                        }
                    this.UpdateCounters();   
                }
                parent.Add(lPut);
                PuttenV++;
            }
            else if (importZonderInspectie)
            {
                // A manhole without observations gets a header without inspection fields and
                // without a film name, and it still counts as written.
                lPut = this.PutHeader(put, null, false);
                parent.Add(lPut);
                PuttenV++;
            }
        }

        /// <summary>
        /// Create XDocument element from streng-file line
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="rioo"></param>
        /// <param name="importMetingen"></param>
        /// <param name="importZonderWaarnemingen"></param>
        private void WriteStreng(XElement parent, string[] rioo, bool importMetingen, bool? importZonderWaarnemingen)
        {
            XElement leiding = null;
            string startPut = null;
            string ID = rioo[1];
            // Observations match a pipe when their field 5 equals the pipe ID in field 1, and they
            // are written in file order.
            List<string[]> waarnemingen = this.Waarnemingen.FindAll(x => x[5] == ID);

            if (waarnemingen.Count > 0)
            {
                // The for-increment raises WaarnemingenV for each observation; WriteWaarneming
                // lowers it again when it fails.
                for (int index = 0; index < waarnemingen.Count; index++, WaarnemingenV++)
                {
                    string[] line = waarnemingen[index];
                    // A new ZB_A element starts each time field 2 (startPut) changes between
                    // consecutive observations. Observations therefore have to be grouped per
                    // direction; 1, 2, 1 in a row writes three elements for the same pipe. "1"
                    // takes the begin manhole from field 4, "2" from field 6, any other value
                    // leaves it out, and field 24 is the film name.
                    if (line[2] != startPut)
                    {
                        startPut = line[2];
                        if (line[17] == String.Empty)
                            line[17] = ID + ".mpg";
                        else if (!HasExtension(line[17]))
                            line[17] = line[17] + ".mpg";
                        if (startPut == "1")
                            leiding = this.StrengHeader(rioo, rioo[4], rioo[24], true);
                        else if (startPut == "2")
                            leiding = this.StrengHeader(rioo, rioo[6], rioo[24], true);
                        else
                            leiding = this.StrengHeader(rioo, "", rioo[24], true);
                        // Added before the null check; adding null to an XElement is ignored, so a
                        // failed header leaves nothing behind.
                        parent.Add(leiding);
                        // StrengHeader has already counted and reported a failed header.
                        if (leiding == null)
                            return;
                    }
                    // Field 21 of the pipe is the photo storage code used to add photo extensions.
                    leiding.Add(this.WriteWaarneming(line, rioo[21]));
                }
                // Measurements go into the last ZB_A element of the pipe, that is, the element of
                // the last direction group.
                if (importMetingen)
                {
                    Metingen meetbestand = this.Rioolmetingen.Find(x => x.InspectieID == ID);
                    if (meetbestand != null)
                    {
                        foreach (Meting meting in meetbestand.Waardes)
                        {
                            leiding.Add(meting.ToXML());
                            this.MetingenV++;
                        }
                        this.UpdateCounters();   
                    }
                }
            }
            else if (importZonderWaarnemingen == null || importZonderWaarnemingen == true)
            {
                // Without observations the header has no begin manhole and no film, and it carries
                // no inspection fields.
                leiding = this.StrengHeader(rioo, "", "", false);
                parent.Add(leiding);
            }
        }

        /// <summary>
        /// Create XElement from the header of a Streng (pipe) RIB-file line
        /// </summary>
        /// <param name="line"></param>
        /// <param name="beginPut"></param>
        /// <param name="filmnaam"></param>
        /// <param name="isInspectie"></param>
        /// <returns></returns>
        private XElement StrengHeader(string[] line, string beginPut, string filmnaam, bool isInspectie)
        {
            // Any exception while building the header is caught here, counted as a failed pipe,
            // and results in null.
            try
            {
                // Cleared per pipe so values taken from the previous pipe's remark do not carry
                // over. The remark in field 46 is only parsed when it contains a double quote, and
                // the general remark is appended once. line[46] itself stays as read, so a second
                // header of the same pipe gets the same values.
                this.RiooWaarden.Clear();
                //Opmerkingen
                string opmerking = line[46];
                if (opmerking != String.Empty && opmerking.Contains('"'))
                    opmerking = this.RiooWaarden.ExtractValues(opmerking);
                // The pipe remark and the general remark are joined with a space; Trim removes the
                // space when either of them is empty.
                opmerking = (opmerking + " " + this.AlgemeneOpmerking).Trim();

                XElement elm = new XElement("ZB_A");
                elm.Add(new XElement("AAA", line[1]));
                // AAB and AAC are written only for inspections with a known direction. AAC takes
                // the coordinates of whichever end, field 4 or field 6, equals the begin manhole.
                if (isInspectie && beginPut != String.Empty)
                {
                    elm.Add(this.ElementVerpl("AAB", beginPut));
                    if (beginPut == line[4])
                    {
                        // Coordinates are stored as "x/y" and written as "x y" in gml:pos, with
                        // two dimensions.
                        if (line[5] != String.Empty) elm.Add(new XElement("AAC", new XElement(gml + "Point", new XAttribute("srsDimension", "2"), new XAttribute("srsName", "Netherlands-RD"), new XElement(gml + "pos", line[5].Replace("/", " ")))));
                    }
                    else if (beginPut == line[6])
                        if (line[7] != String.Empty) elm.Add(new XElement("AAC", new XElement(gml + "Point", new XAttribute("srsDimension", "2"), new XAttribute("srsName", "Netherlands-RD"), new XElement(gml + "pos", line[7].Replace("/", " ")))));
                }
                // Both end node IDs are always written; an empty one becomes "Z" with an ONBEKEND
                // attribute through ElementVerpl.
                elm.Add(this.ElementVerpl("AAD", line[4]));
                if (line[5] != String.Empty) elm.Add(new XElement("AAE", new XElement(gml + "Point", new XAttribute("srsDimension", "2"), new XAttribute("srsName", "Netherlands-RD"), new XElement(gml + "pos", line[5].Replace("/", " ")))));
                elm.Add(this.ElementVerpl("AAF", line[6]));
                if (line[7] != String.Empty) elm.Add(new XElement("AAG", new XElement(gml + "Point", new XAttribute("srsDimension", "2"), new XAttribute("srsName", "Netherlands-RD"), new XElement(gml + "pos", line[7].Replace("/", " ")))));
                // AAH and AAI are written only as a pair; if either field is empty, both are left
                // out.
                if (line[8] != String.Empty && line[9] != String.Empty)
                {
                    elm.Add(this.ElementVerpl("AAH", line[8]));
                    elm.Add(this.ElementVerpl("AAI", line[9]));
                }
                if (line[10] != String.Empty) elm.Add(this.ElementVerpl("AAJ", line[10]));
                if (line[11] != String.Empty) elm.Add(this.ElementVerpl("AAK", line[11]));
                if (line[12] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("AAL", line[12], this.Converteren));
                // A null value here means the field was empty in OMZETTEN mode (RibValue), so the
                // element is left out.
                if (this.Opdrachtgever != null) elm.Add(new XElement("AAM", this.Opdrachtgever));
                if (this.StadOfDorp != null) elm.Add(this.ElementVerpl("AAN", this.StadOfDorp));
                if (line[13] != String.Empty) elm.Add(new XElement("AAO", line[13]));
                if (line[14] != String.Empty) elm.Add(new XElement("AAP", line[14]));
                if (line[15] != String.Empty) elm.Add(new XElement("AAQ", line[15]));
                elm.Add(new XElement("ABA", "EN 13508-2+A1:2011"));
                elm.Add(new XElement("ABB", this.Versie));
                if (isInspectie) elm.Add(this.RiooWaarden.SingleValueElement("ABC", line[17], this.Converteren));
                // Added without a null check because ConvertFile always builds Methode before the
                // thread starts.
                elm.Add(this.Methode);
                if (isInspectie)
                {
                    elm.Add(new XElement("ABF", line[18]));
                    // The inspection time is extended with seconds, so "14:30" becomes "14:30:00".
                    if (line[19] != String.Empty) elm.Add(new XElement("ABG", line[19] + ":00"));
                    if (this.NaamInspecteur != null) elm.Add(this.ElementVerpl("ABH", this.NaamInspecteur));
                }
                if (isInspectie) if (this.ProjectNummer != null) elm.Add(new XElement("ABI", this.ProjectNummer));
                if (this.Opdrachtcode != null) elm.Add(new XElement("ABJ", this.Opdrachtcode));
                if (isInspectie)
                {
                    if (line[20] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("ABK", line[20], this.Converteren));
                    // An empty ABL is passed on when converting; when not converting it is written
                    // as "E".
                    if (line[21] != String.Empty || this.Converteren) elm.Add(this.RiooWaarden.SingleValueElement("ABL", line[21], this.Converteren));
                    else elm.Add(new XElement("ABL", "E"));
                    // ABM defaults to "A" only when ABK (field 20) is present.
                    if (line[22] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("ABM", line[22], this.Converteren));
                    else if (line[20] != String.Empty) elm.Add(new XElement("ABM", "A"));
                    if (line[23] != String.Empty) elm.Add(new XElement("ABN", line[23]));
                    if (this.Converteren) elm.Add(new XElement("ABO", "ONBEKEND"));
                }
                if (this.Doel != null) elm.Add(this.Doel);
                if (line[25] != String.Empty) elm.Add(new XElement("ABQ", line[25]));
                // ABR and ABS need a film name, so the header of a pipe without observations
                // (empty film) has neither.
                if (isInspectie && filmnaam != String.Empty)
                {
                    if (this.Converteren) elm.Add(new XElement("ABR", "C"));
                    elm.Add(new XElement("ABS", filmnaam));
                }
                // ACA is always written, even when field 26 is empty.
                elm.Add(this.RiooWaarden.SingleValueElement("ACA", line[26], this.Converteren));
                if (line[27] != String.Empty) elm.Add(new XElement("ACB", line[27]));
                else if (this.Converteren && line[28] != String.Empty && line[26] == "A") elm.Add(new XElement("ACB", line[28]));
                if (line[28] != String.Empty) elm.Add(new XElement("ACC", line[28]));
                // Must run before the observations of this header are written, because the BAF
                // rule in ConvertWaarnemingToRibX reads the result.
                this.SetCementgebonden(line[29]);
                elm.Add(this.RiooWaarden.SingleValueElement("ACD", line[29], true));
                if (line[30] != String.Empty)
                {
                    elm.Add(this.RiooWaarden.SingleValueElement("ACE", line[30], this.Converteren));
                    elm.Add(this.RiooWaarden.SingleValueElement("ACF", line[31], this.Converteren));
                }
                if (line[32] != String.Empty) elm.Add(new XElement("ACG", line[32]));
                // ACH and ACI are written only as a pair, like AAH and AAI.
                if (line[33] != String.Empty && line[34] != String.Empty)
                {
                    elm.Add(new XElement("ACH", line[33]));
                    elm.Add(new XElement("ACI", line[34]));
                }
                if (line[35] != String.Empty) elm.Add(new XElement("ACJ", line[35]));
                if (line[36] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("ACK", line[36], this.Converteren));
                if (line[37] != String.Empty) elm.Add(new XElement("ACL", line[37]));
                if (isInspectie)
                {
                    if (line[38] != String.Empty) elm.Add(new XElement("ACM", line[38]));
                    else
                    {
                        // An empty ACM is filled with "A", and a comment is added that marks the
                        // value as inserted.
                        elm.Add(new XElement("ACM", "A"));
                        elm.Add(new XComment("Gereinigd ingevoegd i.v.m. voorkomen validatie fout"));
                    }
                }
                if (line[39] != String.Empty) elm.Add(new XElement("ACN", line[39]));
                if (isInspectie)
                {
                    if (line[43] != String.Empty) elm.Add(new XElement("ADA", line[43]));
                    if (line[44] != String.Empty) elm.Add(new XElement("ADB", line[44]));
                    if (line[45] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("ADC", line[45], this.Converteren));
                }
                if (opmerking != String.Empty) elm.Add(new XElement("ADE", opmerking));
                if (line[16] != String.Empty) elm.Add(new XElement("AXA", line[16]));
                if (line[42] != String.Empty) elm.Add(new XElement("AXB", line[42]));
                if (line[41] != String.Empty) elm.Add(new XElement("AXE", line[41]));
                if (line[40] != String.Empty) elm.Add(this.RiooWaarden.SingleValueElement("ACO", line[40], this.Converteren, "AXF"));
                // Only SUFRIB2.1 lines have 49 fields, so fields 47 and 48 are read only for that
                // version; 47-field lines skip this block.
                if (line.Length > 47 && (line[47] != String.Empty || line[48] != String.Empty))
                {
                    if (line[47] != String.Empty) elm.Add(new XElement("AXG", line[47]));
                    if (line[48] != String.Empty) elm.Add(new XElement("AXH", line[48]));
                }
                return elm;
            }
            catch (Exception e)
            {
                // The failure is counted here, so WriteStreng returns without counting it again.
                this.LeidingenF++;
                this.WriteFault("Uitzondering schrijven ID: " + line[1] + " = " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Create XElement from the header from a Put (manhole) RIB-file line
        /// </summary>
        /// <param name="line"></param>
        /// <param name="filmnaam"></param>
        /// <param name="isInspectie"></param>
        /// <returns></returns>
        private XElement PutHeader(string[] line, string filmnaam, bool isInspectie)
        {
            // Has no try block: a manhole line with fewer than 40 fields throws on field 39, and
            // the caller in Convert counts it in PuttenF.
            XElement elm = new XElement("ZB_C");
            elm.Add(new XElement("CAA", line[1]));
            if (line[2] != String.Empty) elm.Add(new XElement("CAB", new XElement(gml + "Point", new XAttribute("srsDimension", "2"), new XAttribute("srsName", "Netherlands-RD"), new XElement(gml + "pos", line[2].Replace("/", " ")))));
            elm.Add(this.ElementVerpl("CAJ", line[3]));
            if (line[4] != String.Empty) elm.Add(new XElement("CAL", line[4]));
            // Unlike StrengHeader, empty client and place values are written as "ONBEKEND" rather
            // than left out.
            if (this.Opdrachtgever != String.Empty) elm.Add(new XElement("CAM", this.Opdrachtgever)); else elm.Add(new XElement("CAM", "ONBEKEND"));
            if (this.StadOfDorp != String.Empty) elm.Add(new XElement("CAN", this.StadOfDorp)); else elm.Add(new XElement("CAN", "ONBEKEND"));
            if (line[5] != String.Empty) elm.Add(new XElement("CAO", line[5]));
            if (line[6] != String.Empty) elm.Add(new XElement("CAP", line[6]));
            if (line[7] != String.Empty) elm.Add(new XElement("CAQ", line[7]));
            if (line[8] != String.Empty) elm.Add(new XElement("CAR", line[8]));
            // Field 39 is written as CAS here, between CAR and CBA, so element order follows the
            // tags and not the field numbers.
            if (line[39] != String.Empty) elm.Add(new XElement("CAS", line[39]));
            elm.Add(new XElement("CBA", "EN 13508-2+A1:2011"));
            if (this.Versie != String.Empty) elm.Add(new XElement("CBB", this.Versie));
            if (line[10] != String.Empty) elm.Add(new XElement("CBC", line[10]));
            if (line[11] != String.Empty) elm.Add(new XElement("CBD", line[11]));
            if (isInspectie)
            {
                // The inspection block uses the shared Methode element, or a CBE of "B" when none
                // was built.
                if (this.Methode != null) elm.Add(this.Methode); else elm.Add(new XElement("CBE", "B"));
                if (line[12] != String.Empty) elm.Add(new XElement("CBF", line[12]));
                if (line[13] != String.Empty) elm.Add(new XElement("CBG", line[13]));
                if (this.NaamInspecteur != String.Empty) elm.Add(new XElement("CBH", this.NaamInspecteur)); else elm.Add(new XElement("CBH", "ONBEKEND"));
                if (this.ProjectNummer != String.Empty) elm.Add(new XElement("CBI", this.ProjectNummer)); else elm.Add(new XElement("CBI", "ONBEKEND"));
            }
            // An empty order code is written as "ONBEKEND" only for manholes without inspection.
            if (this.Opdrachtcode != String.Empty) elm.Add(new XElement("CBJ", this.Opdrachtcode));
            else if (!isInspectie) elm.Add(new XElement("CBJ", "ONBEKEND"));
            if (isInspectie)
            {
                if (line[14] != String.Empty) elm.Add(new XElement("CBK", line[14]));
                // CBL and CBO are fixed values for every inspected manhole.
                elm.Add(new XElement("CBL", "E"));
                if (line[16] != String.Empty) elm.Add(new XElement("CBM", line[16]));
                if (line[17] != String.Empty) elm.Add(new XElement("CBN", line[17]));
                elm.Add(new XElement("CBO", "DISK1"));
            }
            if (this.Doel != null) elm.Add(this.Doel);
            if (isInspectie)
            {
                // CBS always has a value for inspected manholes, because WritePut fills the video
                // name before building the header.
                elm.Add(new XElement("CBR", "C"));//Alleen foto's
                elm.Add(new XElement("CBS", filmnaam));
            }
            // Fields 19 to 38 are each optional and copied as read; field 27 is not written.
            if (line[19] != String.Empty) elm.Add(new XElement("CCA", line[19]));
            if (line[20] != String.Empty) elm.Add(new XElement("CCB", line[20]));
            if (line[21] != String.Empty) elm.Add(new XElement("CCC", line[21]));
            if (line[22] != String.Empty) elm.Add(new XElement("CCD", line[22]));
            if (line[23] != String.Empty) elm.Add(new XElement("CCG", line[23]));
            if (line[24] != String.Empty) elm.Add(new XElement("CCK", line[24]));
            if (line[25] != String.Empty) elm.Add(new XElement("CCL", line[25]));
            if (line[26] != String.Empty) elm.Add(new XElement("CCM", line[26]));
            if (line[28] != String.Empty) elm.Add(new XElement("CCO", line[28]));
            if (line[29] != String.Empty) elm.Add(new XElement("CCP", line[29]));
            if (line[30] != String.Empty) elm.Add(new XElement("CCQ", line[30]));
            if (line[31] != String.Empty) elm.Add(new XElement("CCR", line[31]));
            if (line[32] != String.Empty) elm.Add(new XElement("CCS", line[32]));
            if (line[33] != String.Empty) elm.Add(new XElement("CCT", line[33]));
            if (line[34] != String.Empty) elm.Add(new XElement("CDA", line[34]));
            if (line[35] != String.Empty) elm.Add(new XElement("CDB", line[35]));
            if (line[36] != String.Empty) elm.Add(new XElement("CDC", line[36]));
            if (line[37] != String.Empty) elm.Add(new XElement("CDD", line[37]));
            if (line[38] != String.Empty) elm.Add(new XElement("CDE", line[38]));

            return elm;
        }

        /// <summary>
        /// Create XElement from waarnemingen part of streng or put RIB-file
        /// </summary>
        /// <param name="line"></param>
        /// <param name="opslagFoto"></param>
        /// <returns></returns>
        private XElement WriteWaarneming(string[] line, string opslagFoto)
        {
            // Runs before the try, so an exception in the code rewrites reaches Convert and is
            // counted as a failed pipe or manhole instead of a failed observation.
            line = this.ConvertWaarnemingToRibX(line);

            try
            {
                XElement elm = new XElement("ZC");
                elm.Add(new XElement("A", line[6]));
                if (line[7] != String.Empty) elm.Add(new XElement("B", line[7]));
                if (line[8] != String.Empty) elm.Add(new XElement("C", line[8]));
                if (line[9] != String.Empty)
                {
                    // Only in CONVERTEREN mode, for the listed main codes, a range from D to E is
                    // reduced to one value.
                    if (HoofdcodeKwnKlasse.Contains(line[6]) && Converteren)
                    {
                        /* Xsd accepts only one kwantificering we are going to calculate the average of the range */
                        if (Converteren)
                        {
                            double d = ToDouble(line[9]);
                            double e = ToDouble(line[10]);
                            if (e > 0)
                            {
                                // The average is rounded up: "10" and "20" give 15, and "3" and
                                // "4" give 3.5, which becomes "4". The original range is recorded
                                // in the remark and in an XML comment.
                                string kwan = Math.Ceiling((d + e) / 2).ToString();
                                string toelichting = "Range gemiddeld van: " + line[9] + " - " + line[10] + " naar: " + kwan;
                                if (line[16] != String.Empty)
                                    line[16] += " " + toelichting;
                                else
                                    line[16] = toelichting;
                                elm.Add(new XComment("Kwantificeringen gemiddeld om 1 kwantificering in te kunnen vullen was: " + line[9] + " - " + line[10]));
                                elm.Add(new XElement("D", kwan));
                            }
                            else
                            {
                                // Without an upper value, D is written as a number in invariant
                                // form, so "2,5" becomes "2.5"; unparsable text becomes "0".
                                elm.Add(new XElement("D", d.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                                if (line[10] != String.Empty) elm.Add(new XElement("E", line[10]));
                            }
                        }
                    }
                    else
                    {
                        elm.Add(new XElement("D", line[9]));
                        if (line[10] != String.Empty) elm.Add(new XElement("E", line[10]));
                    }
                }
                else if (line[10] != String.Empty) elm.Add(new XElement("E", line[10]));
                if (line[16] != String.Empty) elm.Add(new XElement("F", line[16]));
                //remove invariant decimal points:
                if (line[11] != String.Empty && line[11] != "00") elm.Add(new XElement("G", ToDouble(line[11]).ToString("00")));
                if (line[12] != String.Empty && line[12] != "00") elm.Add(new XElement("H", ToDouble(line[12]).ToString("00")));
                elm.Add(new XElement("I", line[1]));
                if (line[4] != String.Empty)
                {
                    // A position in field 4 is written with field 3 in front of it, and field 3
                    // defaults to "C" when empty.
                    if (line[3] == String.Empty) line[3] = "C";
                    elm.Add(new XElement("J", line[3] + line[4]));
                }
                if (line[13] != String.Empty) elm.Add(new XElement("K", line[13]));
                if (line[15] != String.Empty)
                {
                    // A photo name without an extension gets one from the object's photo storage
                    // code: C gives .wmf, D gives .gif, and E or any other value gives .jpg. An
                    // XML comment notes the added extension.
                    if (!HasExtension(line[15]))
                        switch (opslagFoto)
                        {
                            case "C":
                                line[15] += ".wmf";
                                elm.Add(new XComment("Extensie .wmf toegevoegd aan fotonaam ABL/CBL = C"));
                                break;
                            case "D":
                                line[15] += ".gif";
                                elm.Add(new XComment("Extensie .gif toegevoegd aan fotonaam ABL/CBL = D"));
                                break;
                            case "E":
                                line[15] += ".jpg";
                                elm.Add(new XComment("Extensie .jpg toegevoegd aan fotonaam ABL/CBL = E"));
                                break;
                            default:
                                line[15] += ".jpg";//a, Z en blank
                                elm.Add(new XComment("Extensie .jpg toegevoegd aan fotonaam ABL/CBL = A, Z of leeg"));
                                break;
                        }
                    elm.Add(new XElement("M", line[15]));
                }
                // An empty video name becomes field 5 (the object ID) plus ".mpg". N joins video
                // and time, for example "R01.mpg|00:01:23".
                if (line[17] == "") line[17] = line[5] + ".mpg";
                if (!HasExtension(line[17])) line[17] = line[17] + ".mpg";
                elm.Add(new XElement("N", line[17] + "|" + line[14]));
                if (line[18] != String.Empty) elm.Add(new XElement("O", line[18]));
                return elm;
            }
            catch (Exception e)
            {
                // Lowering WaarnemingenV cancels the increment in the caller's loop, so the
                // observation counts only as failed; null is returned and is ignored by Add.
                this.WriteFault("Uitzondering schrijven waarneming bij ID: " + line[3] + " = " + e.Message);
                this.WaarnemingenF++;
                this.WaarnemingenV--;
                return null;
            }
        }

        /// <summary>
        /// When the value is set to Z write the waarde from the opmerkingen in the RIB-file to the RibX-file
        /// </summary>
        /// <param name="field"></param>
        /// <param name="orValue"></param>
        /// <param name="mogelijkeWaarde"></param>
        /// <returns></returns>
        private XElement SetSingleCharValue(string field, string orValue, Opmerkingswaarden mogelijkeWaarde)
        {
            // The element takes the code as read. For example "ABE" with "Z" gets an "ADE"
            // attribute with Found.Waarde when Contains("ABE") is true, and a placeholder text
            // otherwise.
            XElement elm = new XElement(field, orValue);
            // Only "Z" gets an attribute; every other code is written as a plain element.
            if (orValue.Trim() == "Z")
            {
                if (mogelijkeWaarde.Contains(field))
                {
                    elm.Add(new XAttribute(field.First().ToString() + "DE", mogelijkeWaarde.Found.Waarde));
                }
                else
                {
                    elm.Add(new XAttribute(field.First().ToString() + "DE", "Geen waarde in opmerkingsveld"));
                }
            }
            return elm;
        }


        /// <summary>
        /// Cleanup on object destruction
        /// </summary>
        public void Dispose()
        {
            // Stops a worker thread that has been started; the field is then cleared, so a second
            // Dispose skips this step.
            if (this.ConvertThread != null)
            {
                this.ConvertThread.Abort();
                this.ConvertThread = null;
            }

            // Lists are cleared before they are released, so a worker thread still holding them
            // sees them empty.
            this.Strengen.Clear();
            this.Putten.Clear();
            this.Waarnemingen.Clear();
            this.Rioolmetingen.Clear();
            this.HoofdcodeKwnKlasse.Clear();

            // After Dispose the lists are null, so the instance cannot run another conversion;
            // ResetValues would fail on them.
            this.Strengen = null;
            this.Putten = null;
            this.Waarnemingen = null;
            this.HoofdcodeKwnKlasse = null;
            this.AlgeWaarden = null;
        }
    }
}
