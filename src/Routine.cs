/*
 * Finds the building storey that an element belongs to from its list of IFC properties, returning
 * the storey text without its type prefix. It first checks the PlacementRelTo value of the
 * IfcObjectPlacement property. Only when that value exists but does not mention IfcBuildingStorey
 * does it fall back to the ContainedInStructure property. It returns an empty string when neither
 * source names a storey.
 */
using IFCHeaderData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalvoTra
{
    public class Routine
    {

        /// <summary>
        /// The list must not be null, because Find is called on it directly. A missing
        /// IfcObjectPlacement property returns "" without trying the fallback.
        /// </summary>
        public static string getPianoFromCaratteristiche( List<IFCProperty> listCaratteristiche)
        {
            string cPiano = "";
            IFCProperty propPlace = listCaratteristiche.Find(delegate (IFCProperty x) { return x.category == "IfcObjectPlacement"; });
            if (propPlace != null && propPlace.values.ContainsKey("PlacementRelTo"))
            {
                cPiano = propPlace.values["PlacementRelTo"];

                if (cPiano.Contains("IfcBuildingStorey"))
                {
                    // Strips only the exact prefix "IfcBuildingStorey | ". For example,
                    // "IfcBuildingStorey | Level 1" becomes "Level 1". A value that contains the
                    // word with other spacing is returned unchanged.
                    cPiano = cPiano.Replace("IfcBuildingStorey | ", "");
                }
                else
                {
                    // Clears the non-storey placement text so it cannot be returned if the
                    // fallback finds nothing usable.
                    cPiano = "";
                    IFCProperty propContainedIn = listCaratteristiche.Find(delegate (IFCProperty x) { return x.category == "ContainedInStructure"; });
                    if (propContainedIn != null && propContainedIn.values.ContainsKey("ContainedInStructure"))
                    {
                        cPiano = propContainedIn.values["ContainedInStructure"];
                        if (cPiano.Contains("IfcBuildingStorey"))
                        {
                            cPiano = cPiano.Replace("IfcBuildingStorey | ", "");

                        }
                        else
                        {
                            cPiano = "";
                        }
                    }
                }
            }
            return cPiano;
        } 
    }
}
