/*
 * Converts one already-split record line into a set of single-letter values and writes them out as
 * a "ZC" XML element. The constructor fills the fields from fixed positions in the string array,
 * and ToXML then emits them in a fixed order. The array must hold at least 14 entries, because
 * index 13 is read for every record. If field 0 is neither "*MRIO" nor "*MPUT", A stays null and
 * ToXML returns an empty ZC element.
 */
using System.Xml.Linq;

namespace SUF_RIB_to_RibX_converter
{
    internal enum Position
    {
        Top,
        Bottom,
        Unknown,
    }
    internal class Meting
    {
        internal string A;
        internal string B;
        internal string D;
        internal string G;
        internal string H;
        internal string I;
        internal string P;
        internal string Q;
        internal string R;
        internal Meting(string[] line)
        {
            // Field 0 decides A; any other tag leaves A null, which later suppresses every child
            // element in ToXML.
            if(line[0] == "*MRIO")
            {
                A = "BXA";
            }
            else if(line[0] == "*MPUT")
            {
                A = "DXA";
            }
            // Field 11 is translated letter by letter, for example "D" becomes "C". Unlisted
            // letters, "F" included, fall to "Z". For "A" the result depends on field 12: "F"
            // gives "K", "E" gives "J", and anything else leaves B null.
            switch(line[11])
            {
                case "A":
                    if(line[12] == "F")
                    {
                        B = "K";
                    }else if(line[12] == "E")
                    {
                        B = "J";
                    }
                    break;
                case "B":
                    B = "B";
                    break;
                case "C":
                    B = "A";
                    break;
                case "D":
                    B = "C";
                    break;
                case "E":
                    B = "D";
                    break;
                case "G":
                    B = "E";
                    break;
                case "H":
                    B = "F";
                    break;
                case "I":
                    B = "G";
                    break;
                case "J":
                    B = "H";
                    break;
                case "K":
                    B = "I";
                    break;
                default:
                    B = "Z";
                    break;
            }
            D = line[13];
            I = line[1];
            if(line[4] != string.Empty)
            {
                G = line[4];
            }
            if (line[3] != string.Empty)
            {
                H = line[3];
            }
            if(line[5] != string.Empty)
            {
                P = line[5];
            }
            if (line[6] != string.Empty)
            {
                Q = line[6];
            }
            if (line[7] != string.Empty)
            {
                R = line[7];
            }
        }
        internal XElement ToXML()
        {
            XElement ZC = new XElement("ZC");
            // Children are only written when A was set, so an unrecognised record yields a bare
            // <ZC/>.
            if(!string.IsNullOrEmpty(A))
            {
                ZC.Add(new XElement("A", A));
                ZC.Add(new XElement("B", B));
                ZC.Add(new XElement("D", D));
                if(G != null)
                {
                    ZC.Add(new XElement("G", G));
                }
                if (H != null)
                {
                    ZC.Add(new XElement("H", H));
                }
                ZC.Add(new XElement("I", I));
                if (P != null)
                {
                    ZC.Add(new XElement("P", P));
                }
                if (Q != null)
                {
                    ZC.Add(new XElement("Q", Q));
                }
                if (R != null)
                {
                    ZC.Add(new XElement("R", R));
                }
            }
            return ZC;
        }
    }
}
