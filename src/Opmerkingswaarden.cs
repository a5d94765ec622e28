/*
 * Pulls "field: value" pairs out of quoted parts of a remark text and uses them to build XML
 * elements. ExtractValues must run first to fill Waarden. SingleValueElement then looks up a field
 * there when its value is "Z" and attaches the remark text as an attribute. Clear empties the list
 * so the next record's remarks don't leak in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SUF_RIB_to_RibX_converter
{
    internal class Opmerkingswaarden
    {
        /// <summary>
        /// Holds the result of the most recent Contains call. Each call overwrites it, and a miss
        /// sets it to null.
        /// </summary>
        internal Z_waarden Found = null;
        internal List<Z_waarden> Waarden = new List<Z_waarden>();
        internal void AddWaarde(string waarde)
        {
            Waarden.Add(new Z_waarden(waarde));
        }
        internal bool Contains(string field)
        {
            Found = Waarden.Find(x => x.Veld == field);
            if(Found != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Splitting on '"' puts quoted text at the odd indexes. For `x "AB: kapot" rest`, the
        /// pieces are ["x ", "AB: kapot", " rest"]. The pair "AB: kapot" is stored and " rest" is
        /// returned. Text before the first quote is dropped.
        /// </summary>
        internal string ExtractValues(string opmerking)
        {
             if (opmerking != string.Empty)
            {
                string[] zOpmerking = opmerking.Split('"');
                if(zOpmerking.Length > 1)
                {
                    for (int x = 0; x < zOpmerking.Length; x++)
                    {
                        if (x % 2 != 0)
                        {
                            string paar = zOpmerking[x].Trim();
                            // Quoted text without a colon is skipped and is not stored.
                            if (paar.Contains(":"))
                            {
                                AddWaarde(paar);
                            }
                        }
                    }
                    // Only the text after the last quote is returned. A remark that ends with a
                    // quote therefore yields an empty string.
                    if(zOpmerking.Last() != string.Empty)
                    {
                        return zOpmerking.Last();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    // With no quote present, the remark is returned unchanged and nothing is
                    // stored.
                    return opmerking;
                }
            }
            return opmerking;
        }
        /// <summary>
        /// The attribute name is the field's first character plus "DE", so field "XY" gets "XDE".
        /// An empty field name makes First() throw. An empty value becomes "Z" with "ONBEKEND" only
        /// when convert is true. A "Z" value takes the stored remark if one exists. A "Z" without a
        /// remark and without convert stays a plain "Z" element.
        /// </summary>
        internal XElement SingleValueElement(string field, string value, bool convert)
        {
            if(value == string.Empty & convert)
            {
                return new XElement(field, "Z", new XAttribute(field.First().ToString() + "DE", "ONBEKEND"));
            }
            else
            {
                if (value == "Z")
                {
                    Z_waarden found = Waarden.Find(x => x.Veld == field);
                    if(found != null)
                    {
                        return new XElement(field, "Z", new XAttribute(field.First().ToString() + "DE", found.Waarde));
                    }
                    else
                    {
                        if(convert)
                        {
                            return new XElement(field, "Z", new XAttribute(field.First().ToString() + "DE", "ONBEKEND"));
                        }
                    }
                }
            }
            return new XElement(field, value);
        }
        /// <summary>
        /// Works like the overload above, but only the element name changes to newFieldName. The
        /// remark lookup and the attribute prefix still use field.
        /// </summary>
        internal XElement SingleValueElement(string field, string value, bool convert, string newFieldName)
        {
            if (value == string.Empty & convert)
            {
                return new XElement(newFieldName, "Z", new XAttribute(field.First().ToString() + "DE", "ONBEKEND"));
            }
            else
            {
                if (value == "Z")
                {
                    Z_waarden found = Waarden.Find(x => x.Veld == field);
                    if (found != null)
                    {
                        return new XElement(newFieldName, "Z", new XAttribute(field.First().ToString() + "DE", found.Waarde));
                    }
                    else
                    {
                        if (convert)
                        {
                            return new XElement(newFieldName, "Z", new XAttribute(field.First().ToString() + "DE", "ONBEKEND"));
                        }
                    }
                }
            }
            return new XElement(newFieldName, value);
        }
        public void Clear()
        {
            Found = null;
            Waarden.Clear();
        }
    }

    /// <summary>
    /// Holds one field/value pair taken from a "field: value" remark.
    /// </summary>
    internal class Z_waarden
    {
        internal string Veld;
        internal string Waarde;
        internal Z_waarden(string opmerking)
        {
            // Only text with exactly one colon is accepted. "AB: kapot" gives Veld "AB" and Waarde
            // "kapot" after one leading space is stripped. Text such as "a:b:c" leaves both fields
            // null, so it is never matched by a field name.
            string[] split = opmerking.Split(':');
            if(split.Length == 2)
            {
                Veld = split[0];
                Waarde = split[1];
                if(Waarde.Length > 0 && Waarde[0] == ' ')
                {
                    Waarde = Waarde.Remove(0,1);
                }
            }
        }
    }
}
