/*
 * Drug-and-sig search row with an inactive or obsolete test, plus a static map from a dosing unit
 * word to a medication-unit id in SystemGuid.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSearchDrugsAndSigs : ViewSearchDrugsAndSigsBase
    {
        protected internal ViewSearchDrugsAndSigs(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// This method checks for 
        /// Inactive as flagged in the database or
        /// ObsoleteDate has a date in the database (and is not dbnull) or
        /// StatusCode not equal to 0 (active)
        /// </summary>
        public bool IsInactiveOrObsolete
        {
            get
            {
                // One condition is enough. An ObsoleteDate that is an empty string counts the same
                // as none, and any StatusCode text other than exactly "0" counts as inactive.
                return this.Inactive || !string.IsNullOrEmpty(this.ObsoleteDate) || this.StatusCode != "0";
            }
        }

        /// <summary>
        /// Case-insensitive exact match on the whole word. Null text and unlisted words give
        /// Guid.Empty. "g" and "gram" both give the grams id, but forms such as "tablets" or "ml"
        /// are not listed and also give Guid.Empty.
        /// </summary>
        public static Guid MedicationUnitUid_SearchDosingSuggestion(string text)
        {
            switch (text?.ToLower())
            {
                case "mg":
                    return SystemGuid.MedicationUnit_Milligrams;
                case "mcg":
                    return SystemGuid.MedicationUnit_Micrograms;
                case "g":
                    return SystemGuid.MedicationUnit_Grams;
                case "gram":
                    return SystemGuid.MedicationUnit_Grams;
                case "units":
                    return SystemGuid.MedicationUnit_Units;
                case "capsule":
                    return SystemGuid.MedicationUnit_Capsules;
                case "milliliter":
                    return SystemGuid.MedicationUnit_Milliliters;
                case "puff":
                    return SystemGuid.MedicationUnit_Puffs;
                case "spray":
                    return SystemGuid.MedicationUnit_Spray;
                case "suppository":
                    return SystemGuid.MedicationUnit_Suppository;
                case "tablet":
                    return SystemGuid.MedicationUnit_Tablets;
                default:
                    return Guid.Empty;
            }
        }
    }
}
