using System.Collections.Generic;

namespace SUF_RIB_to_RibX_converter
{
	/// <summary>
	/// Groups all Meting records that belong to one inspection ID.
	/// </summary>
	internal class Metingen
    {
		internal string InspectieID;
		internal List<Meting> Waardes = new List<Meting>();
		internal Metingen(string ID)
        {
            InspectieID = ID;
        }
    }
}
