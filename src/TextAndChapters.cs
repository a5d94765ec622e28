/*
 * Supplies the Dutch help chapters of the converter as fixed strings and fits such text into a
 * Windows Forms TextBox by breaking long lines at word boundaries. Each chapter method joins its
 * lines with Environment.NewLine. SetText splits any text on '\n' and rebuilds the box contents
 * line by line. Only lines that start like a bullet ('o') or a message entry ('M:', 'F:', 'O:')
 * and are too wide for the box get broken. The static TermsVersion value is the only shared state,
 * and Disclaimer reads it on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace SUF_RIB_to_RibX_converter
{
    /// <summary>
    /// Holds only static members, so nothing needs to be created or set up before any of them is
    /// called.
    /// </summary>
    public class TextAndChapters
    {
        /// <summary>
        /// Public, static and not readonly, so any code can reassign it. Disclaimer reads its value
        /// each time it builds its text, so a change shows up in the next text it returns.
        /// </summary>
        public static string TermsVersion = "1.1 (29-01-2020)";  

        /// <summary>
        /// Replaces the contents of the box with content, one line at a time. A line is wrapped
        /// only if it passes the prefix and width test below. Otherwise it is copied as it stands
        /// and followed by Environment.NewLine. Every line gets that line end, so the box always
        /// ends with a line break. An empty content gives a single empty fragment and leaves the
        /// box holding one line break. A null content throws when Split is called.
        /// </summary>
        public static void SetText(TextBox box, string content)
        {
            // Splitting on '\n' alone works both for text joined with "\r\n" and for text joined
            // with a bare '\n'.
            List<string> fragments = content.Split('\n').ToList();

            // Every line is added to the existing Text with +=, so the box must be emptied first
            // or the new text would be added after the old.
            box.Clear();

            // The loop follows the fragment order, so the lines keep their order in the box.
            for (int i = 0; i < fragments.Count; i++)
            {
                string text = fragments[i];

                // Three conditions must all hold. The line is not empty. It starts with a
                // lowercase 'o', or with 'M', 'F' or 'O' followed by a colon. Its width, measured
                // with TextRenderer in the box's own font, is greater than the box width minus the
                // vertical scroll bar width minus 5 pixels. For example, a box 400 pixels wide
                // with a 17-pixel scroll bar gives a limit of 378. A line measuring 378 is kept
                // whole and one measuring 379 is wrapped. "OMZETTEN" and "Om een bronbestand..."
                // fail the prefix test because their second character is not a colon.
                if ((text.Length > 0) && (text[0] == 'o' || (text[0] == 'M' && text[1] == ':') || (text[0] == 'F' && text[1] == ':') || (text[0] == 'O' && text[1] == ':')) && ((TextRenderer.MeasureText(text, box.Font).Width > (box.Width - SystemInformation.VerticalScrollBarWidth - 5))))
                {
                    //Voeg nieuwe regel toe bij ./Tekst met lengte > box.Width
                    string txtregel = "";

                    // Splitting on single spaces turns each extra space into an empty entry. Each
                    // entry adds its own space back, so "o   Tekst" still comes out as "o", three
                    // spaces, then "Tekst". The gap after a bullet survives the wrapping.
                    foreach (string txt in text.Split(' '))
                    {
                        // The test checks the line being built plus the next word against the same
                        // limit as above, but uses >=. A candidate that exactly reaches the limit
                        // therefore starts a new line. A single word wider than the limit is never
                        // split. It stays on a line of its own that runs past the limit, and if it
                        // is the first word, an empty line is written before it.
                        if (TextRenderer.MeasureText(txtregel + " " + txt, box.Font).Width >= (box.Width - SystemInformation.VerticalScrollBarWidth - 5))
                        {
                            // The finished line is written with its trailing space and a line end,
                            // before the word that did not fit goes on the next line.
                            box.Text += txtregel + System.Environment.NewLine;
                            // Continuation lines start with six spaces, which is the indent the
                            // chapter texts use for their "      - " sub-items. A wrapped entry's
                            // follow-on lines therefore line up with its sub-items. The trailing
                            // space keeps the word separated from the one added next.
                            txtregel = "      " + txt + " ";
                        }
                        else
                            txtregel += txt + " ";
                    }
                    // The remaining words after the loop are written here. Without this step the
                    // last part of every wrapped line would be lost.
                    box.Text += txtregel + System.Environment.NewLine;
                }
                else
                    // Add it
                    box.Text += fragments[i] + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Returns the chapter that explains the two run modes, a plain transfer and a conversion
        /// that changes data. It also lists the header and observation changes the conversion
        /// makes. Its "o   " bullet lines match the 'o' prefix in SetText and are wrapped when too
        /// wide. The headings, paragraphs and the indented "      - " code lists start with other
        /// characters and are passed through whole.
        /// </summary>
        public static string OmzettenOfConverteren()
        {
            // The bullet lines are separated by a single line end and the sections by two. The
            // last line has no line end of its own, so SetText adds the only one.
            return "Bestanden omzetten of converteren." + System.Environment.NewLine + System.Environment.NewLine +
                "Als u op de knop \"Start\" gedrukt heeft krijgt u de vraag of u het bronbestand wilt omzetten of dat u het bestand wilt converteren. Hieronder staat uitgelegd wat het verschil is." + System.Environment.NewLine + System.Environment.NewLine +
                "OMZETTEN" + System.Environment.NewLine +
                "Bij het omzetten wordt het bronbestand (SUF_RIB) omgezet in een RibX bestand, er wordt hierbij geen data aangepast of toegevoegd. U kunt deze functie gebruiken als de data plat in een RibX bestand geplaatst moet worden zonder dat er gegevens aangepast of toegevoegd moeten worden om te kunnen voldoen als zijnde een bestand volgens de EN 13508-2+A1:2011 met als aanvulling de leidraad voor visuele inspectie van riolen versie 2019-01." + System.Environment.NewLine + System.Environment.NewLine +
                "CONVERTEREN" + System.Environment.NewLine +
                "Bij het converteren van bestanden zal de converter in sommige gevallen de brondata aanpassen en aanvullen om een bestand te krijgen wat voldoet aan de EN 13508-2+A1:2011 met als aanvulling de leidraad voor visuele inspectie van riolen versie 2019-01. De data die wordt aangepast is bijvoorbeeld de kwantificering. Waarbij in de NEN 3399:2004 voor bepaalde waarnemingen een klasse (scope waarin de werkelijke waarde tussen zit) is ingevuld, wordt er in de EN 13508-2 een harde enkele waarde ingevuld. De converter zal de minimale en maximale waarde middelen om tot één enkel getal te komen. Ook zal de converter bij vervallen codes de code wijzigen in een code die daar het dichtste bij komt. Bij waarnemingen zoals oppervlakte schade Mechanisch of Algemeen kan het in sommige gevallen nodig zijn om een opmerking toe te voegen." + System.Environment.NewLine +
                "Als er in de Conversie een wijziging aan de brondata heeft plaatsgevonden zal dit in het opmerkingenveld en in het doelbestand als commentaar opgeslagen worden. Hieronder staat beschreven welke gegevens er daadwerkelijk aangepast worden." + System.Environment.NewLine + System.Environment.NewLine +
                "AANPASSINGEN IN HEADER GEGEVENS" + System.Environment.NewLine +
                "o   Verplichte en ontbrekende velden toevoegen met de waarde “ONBEKEND”" + System.Environment.NewLine +
                "o   Aanvullen van hoogte bij een ronde buis als de breedte wel gevuld is." + System.Environment.NewLine + System.Environment.NewLine +
                "AANPASSINGEN IN WAARNEMINGEN" + System.Environment.NewLine +
                "o   Bij onderstaande waarnemingen zal bij de aanwezigheid van twee kwantificeringen gemiddeld worden tot één kwantificering. Bij strengen:" + System.Environment.NewLine +
                "      - BAA" + System.Environment.NewLine +
                "      - BAE" + System.Environment.NewLine +
                "      - BAG" + System.Environment.NewLine +
                "      - BAI" + System.Environment.NewLine +
                "      - BAJ" + System.Environment.NewLine +
                "      - BBA" + System.Environment.NewLine +
                "      - BBB" + System.Environment.NewLine +
                "      - BBC" + System.Environment.NewLine +
                "      - BBD" + System.Environment.NewLine +
                "      - BBE" + System.Environment.NewLine +
                "      - BDD" + System.Environment.NewLine +
                "o   Bij putten:" + System.Environment.NewLine +
                "      - DAA" + System.Environment.NewLine +
                "      - DAE" + System.Environment.NewLine +
                "      - DAG" + System.Environment.NewLine +
                "      - DAI" + System.Environment.NewLine +
                "      - DAJ" + System.Environment.NewLine +
                "      - DBA" + System.Environment.NewLine +
                "      - DBB" + System.Environment.NewLine +
                "      - DBC" + System.Environment.NewLine +
                "      - DBD" + System.Environment.NewLine +
                "      - DBE" + System.Environment.NewLine +
                "      - DDD" + System.Environment.NewLine +
                "o   BAC: verplichte karakterisering 1 'C' (meest ernstig) toevoegen, komt bij behoorlijk wat bestanden voor dat dit verplichte veld mist." + System.Environment.NewLine +
                "o   BAF: Kar2 B (Chemisch algemeen)  bij cement gebonden leidingen kan niet volgens de leidraad. Deze wordt dan aan de hand van de gemiddelde klokstanden omgezet naar:" + System.Environment.NewLine +
                "      - C: Chemisch - in bovenste deel van de buis" + System.Environment.NewLine +
                "      - D: Chemisch - in onderste deel van de buis" + System.Environment.NewLine +
                "o   BAN: Het komt soms voor dat er hier (onbekende) karakteriseringen ingevuld worden, deze worden verwijderd." + System.Environment.NewLine +
                "o   BAP: Het komt soms voor dat er hier (onbekende) karakteriseringen ingevuld worden, deze worden verwijderd." + System.Environment.NewLine +
                "o   BBA: Karakterisering3 'A: via voegen tussen buizen', deze karakterisering 3 wordt verwijderd en veld 'Bij verbinding' wordt ingevuld." + System.Environment.NewLine +
                "o   BBD: Karakterisering3 'A: via voegen tussen buizen', deze karakterisering 3 wordt verwijderd en veld 'Bij verbinding' wordt ingevuld." + System.Environment.NewLine +
                "o   BBF: Karakterisering3 'A: via voegen tussen buizen', deze karakterisering 3 wordt verwijderd en veld 'Bij verbinding' wordt ingevuld." + System.Environment.NewLine +
                "o   BCA: karakterisering1 “F” wordt aangepast naar “G”. In het opmerkingenveld komt de melding: “Soort aansluiting gewijzigd van 'F: Aansluiting anders dan een samenkomst' naar 'G: Soort aansluiting onduidelijk'”" + System.Environment.NewLine +
                "o   BDB: aanpassen van niet meer bestaande karakteriseringen. Bij Kar1 wordt “Z: Vrije tekst” ingevuld en bij opmerking wordt het onderstaand toegevoegd:" + System.Environment.NewLine +
                "      - Bij Karakterisering3 A: Camera niet verder" + System.Environment.NewLine +
                "      - Bij Karakterisering3 B: Begin buis vanuit hart put" + System.Environment.NewLine +
                "      - Bij Karakterisering3 C: Eind buis vanuit hart put" + System.Environment.NewLine +
                "      - Bij Karakterisering3 D: Overzicht foto" + System.Environment.NewLine +
                "      - Bij Karakterisering3 E: Verdere inspectie andere zijde"  
                ;
        }

        /// <summary>
        /// Returns the introduction chapter. None of its lines start with 'o', 'M:', 'F:' or 'O:'
        /// ("Mocht" has 'o' as its second character, not a colon). SetText therefore passes every
        /// line through unwrapped.
        /// </summary>
        public static string Inleiding()
        {
            // The paragraphs are separated by either one or two line ends. The closing contact
            // line ends the string without a line end.
            return "COLOFON" + System.Environment.NewLine + System.Environment.NewLine +
                   "Deze tool is ontwikkeld om SUFRIB2.0 en SUFRIB2.1 bestanden om te zetten in het vernieuwde en verbeterde RibX bestand. De tool zorgt er mede voor dat SUF-RIB-bestanden in de toekomst leesbaar en bruikbaar blijven. De tool bied de mogelijkheid om bestanden om te zetten of deze te converteren. Kijk bij hoofdstuk Omzetten of Converteren voor meer informatie." + System.Environment.NewLine + System.Environment.NewLine +
                   "Deze tool is ontwikkeld in opdracht van Stichting ALLARO door PRO Quavorio B.V. als vervanging voor de conversietool van Moons. De conversie tool van Moons wordt op dit moment niet meer ondersteund en converteert bestanden naar RibX volgens de NEN 3399:2015." + System.Environment.NewLine +
                   "Aangezien Nederland vanaf 1 januari 2020 overgestapt is naar rioolinspectie nieuwe stijl en daarbij gebruik maken van de EN 13508-2 met als aanvulling de leidraad voor visuele inspectie van riolen is er in de norm en in de waarnemingen dusdanig veel veranderd dat de conversie tool van Moons verouderd is geraakt." + System.Environment.NewLine + System.Environment.NewLine +
                   "Daarom is in eind 2019 opdracht gegeven om een nieuwe conversietool te schrijven die geheel aansluit bij de nieuwe werkwijze en bestanden die daar bij horen." + System.Environment.NewLine + System.Environment.NewLine +
                   "Mocht u vragen en/ of opmerkingen hebben over deze tool neem dan gerust contact met Stichting ALLARO op via info@sewer-foundation.example o.v.v. Conversietool";
        }

        /// <summary>
        /// Returns the usage chapter, covering choosing the source and target files, the two
        /// options and starting a run. Only the two "o   " option lines pass the prefix test in
        /// SetText. The long paragraphs, such as "Om een bronbestand..." and "Op het moment...",
        /// begin with 'O' followed by a letter and are copied unwrapped.
        /// </summary>
        public static string Gebruik()
        {
            // Four line ends in a row before "OPTIES" give three empty lines between the
            // file-selection paragraph and the options heading.
            return "Gebruik tool" + System.Environment.NewLine + System.Environment.NewLine +
                   "BRON EN DOELBESTAND KIEZEN" + System.Environment.NewLine +
                   "Om een bronbestand te selecteren klikt u op de bovenste \"Browse\" knop. Er zal vervolgens een venster openen waarin u het bron .SUF, .txt of .RIB bestand kan openen. De tool controleert vervolgens snel of het bronbestand van de juiste versie is. Als het bronbestand de juiste versie heeft zal het voor het doelbestand automatisch de bestandslocatie van het doelbestand selecteren met de bestandsnaam van het bronbestand maar met als extentie .RibX. Mocht u het doelbestand op een andere locatie wensen en/ of de bestandsnaam willen wijzigen, klik dan op de 2e \"Browse\" knop om het pad of de naam van het doelbestand te wijzigen." + System.Environment.NewLine + System.Environment.NewLine +
                   System.Environment.NewLine + System.Environment.NewLine + "OPTIES" + System.Environment.NewLine + "Voor het omzetten of converteren zijn er 2 optiemogelijkheden om bepaalde gegevens mee te nemen of niet, hieronder staat beschreven welke dat zijn en hoe ze werken." + System.Environment.NewLine +
                    "o   'Objecten zonder inspectie NIET meenemen': Als deze vink ingeschakeld is worden strengen en putten waaraan geen waarnemingen gekoppeld zijn overgeslagen tijdens het Omzetten of Converteren. Deze vink is alleen zichtbaar als er waarnemingen in het bestand gevonden zijn." + System.Environment.NewLine +
                   "o   'Importeer riool meetbestand' : Als deze vink ingeschakeld is worden alle metingen die in het .RMB bestand opgeslagen zijn in het RibX doelbestand opgeslagen. Deze optie is alleen zichtbaar als er een .RMB bestand aanwezig is in de bronmap met de zelfde naam als het bronbestand en ook als extensie .RMB heeft." + System.Environment.NewLine + System.Environment.NewLine +
                   "STARTEN" + System.Environment.NewLine +
                   "Op het moment dat u het bron en doelbestand gekozen heeft kunt u op de knop \"Start\" klikken. Vervolgens krijgt u de vraag of u het doelbestand wilt 'Omzetten' of dat u het bestand wilt 'Converteren'. Kijk bij [Omzetten of Converteren] voor meer informatie." + System.Environment.NewLine +
                   "Als er een keuze is gemaakt gaat de tool het bronbestand inlezen. Als er tijdens het inlezen fouten zijn ontstaan ziet u dit in het veld 'Fouten' vermeld worden. Als het gehele bestand ingelezen is gaat de converter de gegevens controleren en wegschrijven in het doelbestand. Mochten er tijdens het schrijven fouten ontstaan zijn ziet u dit ook in het veld 'Fouten'. De tool houd met de tellers bij hoeveel data er gelezen wordt, geschreven wordt en hoeveel fout is gegaan. Mochten er tijdens het omzetten of converteren fouten ontstaan kijk dan bij [Meldingen en Foutmeldingen] voor eventuele hulp bij het oplossen."
                   ; 
        }

        /// <summary>
        /// Returns the chapter that lists each popup message and conversion fault, each followed by
        /// its cause. Entries start with "M:", "F:" or "O:", exactly the prefixes SetText wraps.
        /// The legend lines "M = Melding", "F = Foutmelding" and "O = Oorzaak" use '=' instead of a
        /// colon, so they are never wrapped.
        /// </summary>
        public static string Foutmeldingen()
        {
            // Each message line and its cause line are separated by one line end, and each pair is
            // followed by an empty line. The chapter itself ends with two line ends, so SetText
            // adds a third and the box ends with empty lines.
            return "Meldingen en Foutmeldingen" + System.Environment.NewLine + System.Environment.NewLine +
                       "De tool kan onderstaande meldingen of foutmeldingen geven, bij elke melding staat de mogelijke oorzaak beschreven. Mocht u foutmeldingen krijgen die onder de categorie FOUTEN TIJDENS CONVERSIE vallen, dan dit graag melden aan de ontwikkelaar met daarbij het bijbehorende bronbestand" + System.Environment.NewLine + System.Environment.NewLine +
                       "M = Melding" + System.Environment.NewLine +
                       "F = Foutmelding" + System.Environment.NewLine +
                       "O = Oorzaak" + System.Environment.NewLine + System.Environment.NewLine +
                       "POPUP" + System.Environment.NewLine +
                       "M: \"Bronbestand is geen geldig bestand om te converteren.\"" + System.Environment.NewLine +
                       "O: Bovenstaande melding betekend dat het bronbestand een onbekend formaat is voor deze tool. De eerste regel van het bestand is geen *ALGE regel" + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Lezen bronbestand mislukt: (REDEN)\"" + System.Environment.NewLine +
                       "O: Het bronbestand is beveiligd tegen lezen of is in gebruik door een andere applicatie" + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Doelbestand bestaat al. Wilt u deze vervangen?\"" + System.Environment.NewLine +
                       "O: Er is al een bestand op uw pc aanwezig in de zelfde map met de zelfde naam als het doelbestand. De tool vraagt of u deze wilt overschrijven" + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Wilt u het bronbestand Converteren of Omzetten\"" + System.Environment.NewLine +
                       "O: De tool wilt graag weten of de data omgezet moet worden of dat deze moet worden geconverteerd. Kijk bij Omzetten of Converteren voor meer informatie" + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Het bronbestand heeft een onbekend bestandstype en kan niet worden geconverteerd door deze tool\"" + System.Environment.NewLine +
                       "O: Bovenstaande melding betekent dat het bronbestand niet van de versies SUFRIB2.0 of SUFRIB2.1 is. De versie moet in de *ALGE regel in het 2e veld staan dit moet SUFRIB2.0 of SUFRIB2.1 zijn." + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Lezen *ALGE regel mislukt: (REDEN)\"" + System.Environment.NewLine +
                       "O: Deze melding betekent dat het lezen van de eerste regel van het bestand mislukt is. In deze regel staan belangrijke gegevens voor het doelbestand en daarom wordt de conversie afgebroken" + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Conversie geslaagd\"" + System.Environment.NewLine +
                       "O: Het converteren van het doelbestand naar het bronbestand is gelukt." + System.Environment.NewLine + System.Environment.NewLine +
                       "FOUTEN TIJDENS CONVERSIE" + System.Environment.NewLine +
                       "F: \"Lezen regel (TYPE) (N) mislukt: (REDEN)" + System.Environment.NewLine +
                       "O: Het inladen van de regel (N) met het type (TYPE) is mislukt omdat deze anders opgebouwd is dan verwacht (REDEN) is de reden van het niet kunnen lezen van de regel" + System.Environment.NewLine + System.Environment.NewLine +
                       "F: \"Uitzondering converteren streng ID: (ID) = (REDEN)\"" + System.Environment.NewLine +
                       "O: Het schrijven van de streng met het ID (ID) en de bijbehorende gegevens is niet gelukt door de reden (REDEN)" + System.Environment.NewLine + System.Environment.NewLine +
                       "F: \"Uitzondering converteren put ID: (ID) = (REDEN)\"" + System.Environment.NewLine +
                       "O: Het schrijven van de put met het ID (ID) en de bijbehorende gegevens is niet gelukt door de reden (REDEN)." + System.Environment.NewLine + System.Environment.NewLine +
                       "F: \"Opslaan doelbestand is mislukt: (REDEN)\"" + System.Environment.NewLine +
                       "O: Het schrijven van het gehele doelbestand is mislukt. Door reden (REDEN) is de gehele conversie mislukt en afgebroken." + System.Environment.NewLine + System.Environment.NewLine +
                       "M: \"Lengte *.... regel incorrect\"" + System.Environment.NewLine +
                       "O: In de benoemde regel staat een pipe teken ('|') te veel of te weinig hierdoor kunnen er fouten tijdens de conversie ontstaan. Het inlezen van deze regel is afgebroken." + System.Environment.NewLine + System.Environment.NewLine;
        }

        /// <summary>
        /// Returns the disclaimer and terms of use, with its "o   " list lines open to wrapping in
        /// SetText. It ends with "Versie: " plus the value TermsVersion holds at the moment of the
        /// call, so the text is built fresh on each call.
        /// </summary>
        public static string Disclaimer()
        {
            // TermsVersion is appended without a line end after it, so it forms the last line of
            // the returned text.
            return "Disclaimer en gebruikersvoorwaarden" + System.Environment.NewLine + System.Environment.NewLine +
                       "Ondanks het feit dat deze tool met grote zorg is samengesteld, garanderen PRO Quavorio B.V. en Stichting ALLARO niet dat deze foutloos zal werken en/of zonder gebreken zijn. De SUF-RIB to RibX Converter wordt aangeboden ‘AS IS’. Voor zover wettelijk is toegestaan, wijzen PRO Quavorio B.V. en/of Stichting ALLARO alle uitdrukkelijke of impliciete garanties van de hand, met inbegrip van de impliciete garantie dat de SUF-RIB to RibX Converter geschikt is voor een bepaald doel." + System.Environment.NewLine + System.Environment.NewLine +
                       "PRO Quavorio B.V. en/of Stichting ALLARO bieden geen garanties ten aanzien van, en is niet aansprakelijk voor schade als gevolg van: " + System.Environment.NewLine +
                       "o   Het niet voldoen van SUF-RIB to RibX Converter aan de verwachtingen van gebruiker." + System.Environment.NewLine +
                       "o   Het niet, niet zonder fouten, of niet ononderbroken, beschikbaar en/of werken van de SUF-RIB to RibX Converter." + System.Environment.NewLine +
                       "o   De door gebruiker ingevoerde data en gebruikte opties of mogelijkheden." + System.Environment.NewLine +
                       "o   De juistheid en volledigheid van data van derden ingelezen, verwerkt, bewerkt en geexporteerd door de SUF-RIB to RibX Converter." + System.Environment.NewLine + System.Environment.NewLine +
                       "AANSPRAKELIJKHEID EN VRIJWARING" + System.Environment.NewLine +
                       "Onverminderd de overige bepalingen in deze disclaimer zijn PRO Quavorio B.V. en/of Stichting ALLARO voor zover wettelijk is toegestaan - niet aansprakelijk voor schade in welke zin dan ook die gebruiker lijdt, PRO Quavorio B.V. en/of Stichting ALLARO is in geen geval aansprakelijk voor directe en/of indirecte schade, zoals maar niet beperkt tot, gederfde inkomsten, gederfde winst, verlies van data of andere schade die gebruiker lijdt als gevolg van het gebruik van de SUF-RIB to RibX Converter of gebruik van bestanden die door de SUF-RIB to RibX Converter gelezen en/of geschreven zijn. " + System.Environment.NewLine +
                       "Gebruiker vrijwaart PRO Quavorio B.V. en/of Stichting ALLARO en stelt PRO Quavorio B.V. en/of Stichting ALLARO schadeloos voor alle vorderingen, eisen, schade en/of kosten die voortvloeien uit of betrekking hebben op het gebruik van de SUF-RIB to RibX Converter door gebruiker, alsmede de door gebruiker ingevoerde of verwerkte data." + System.Environment.NewLine + System.Environment.NewLine +
                       "Versie: " + TermsVersion;
        }

        /// <summary>
        /// Returns the release notes as blocks, each made of a heading line and "o   " bullet
        /// lines. The headings start with digits and so fail the prefix test in SetText. Only the
        /// bullets are candidates for wrapping.
        /// </summary>
        public static string Releasenotes()
        {
            // Each block ends with two line ends, except the last, whose final bullet has none.
            // SetText supplies the closing line end.
            return "Releasenotes" + System.Environment.NewLine + System.Environment.NewLine +
                       "0.0.0.3 (29-01-2020)" + System.Environment.NewLine +
                       "o   Diverse spelfouten hersteld." + System.Environment.NewLine +
                       "o   Veld ACN (Jaar ingebruikname) toegevoegd in Conversie en Omzetten" + System.Environment.NewLine +
                       "o   Velden AXG en AXH (BoB absoluut bij begin- en eindknooppunt) controle vulling en schrijven per veld i.p.v. alleen schrijven bij vulling van beide velden" + System.Environment.NewLine +
                       "o   Extensie fotonaam toevoegen was voorheen automatisch '.jpg'. Dit wordt nu bepaald vanuit ABL en CBL veld, is deze niet gevuld wordt standaard .jpg toegevoegd" + System.Environment.NewLine +
                       "o   Bij veld ABH + CBH (Naam inspecteur) '&' teken vervangen door '+' teken ('&' is een ongelding xml teken)" + System.Environment.NewLine + System.Environment.NewLine +
                       "0.0.0.4 (20-4-2020)" + System.Environment.NewLine +
                       "o   Controle op aantal velden in *RIOO, *PUT en *WAAR regel ingevoegd." + System.Environment.NewLine + System.Environment.NewLine +
                       "0.0.0.5 (20-4-2020)" + System.Environment.NewLine +
                       "o   Kleine performance verbeteringen doorgevoerd." + System.Environment.NewLine +
                       "o   Kleine aanpassingen in tekst 'werking Converteren of Omzetten'." + System.Environment.NewLine +
                       "o   Probleem opgelost waarbij gebruikers zonder lokale administrator machtigingen de applicatie niet konden openen." + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.0 (17-06-2020)" + System.Environment.NewLine +
                       "o   Probleem opgelost waarbij converter fouten geeft op veldlengte van SUFRIB 2.0 bestanden." + System.Environment.NewLine +
                       "o   Bug opgelost waarbij de converter een melding gaf dat conversie geslaagd was zonder fouten, terwijl er wel fouten geconstateerd waren." + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.1 (24-08-2020)" + System.Environment.NewLine +
                       "o   Bug opgelost waarbij inspectietijd (ABG) niet correct werd overgenomen." + System.Environment.NewLine +
                       "o   Bug opgelost waarbij commentaar in *ALGE regel niet in objecten werd overgenomen" + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.2 (07-09-2020)" + System.Environment.NewLine +
                       "o   Fix gemaakt waarbij het opslaan mislukte als één van de bronbestanden het karakter '0x10' bevatte." + System.Environment.NewLine +
                       "o   Bug opgelost waarbij de converter de meldig gaf 'Conversie geslaagd zonder fouten' terwijl het opslaan van het doelbestand mislukt was." + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.3 (09-09-2020)" + System.Environment.NewLine +
                       "o   Fix gemaakt waarbij het opslaan mislukte als één van de bronbestanden het null karakter '0x00' bevatte." + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.4 (01-10-2020)" + System.Environment.NewLine +
                       "o   Bug herseled waardoor in sommige gevallen de videonaam van leiding inspecties niet goed overgenomen werd in de header gegevens." + System.Environment.NewLine +
                       "o   Bug opgelost waardoor soms een bestand niet opgeslagen kon worden door ongeldige xml tekens." + System.Environment.NewLine + System.Environment.NewLine +
                       "1.0.0.5 (27-10-2020)" + System.Environment.NewLine +
                       "o   Bug herseled waardoor in sommige gevallen er bij een bestand zonder waarnemingen geen objecten werden overgezet." + System.Environment.NewLine +
                       "o   Aanpassing gemaakt in top van doelbestand dat geselecteerde opties ook op NVT kunnen staan."
                       ;
        }

    }
}
