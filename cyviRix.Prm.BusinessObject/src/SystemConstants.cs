/*
 * Holds application-wide values as public static fields. These are a byte array built from a
 * string, four default names for patient portal message routing, and SNOMED CT concept identifiers
 * for smoking status. Every field can be reassigned at run time, since none is const or readonly.
 */
namespace cyviRix.Prm.BusinessObject
{
    public static class SystemConstants
    {
        /// <summary>
        /// ASCII encoding gives one byte per character of the string. Code holding the array can
        /// change its elements.
        /// </summary>
        public static byte[] FormMergeSecurityKey = System.Text.Encoding.ASCII.GetBytes("FORM_MERGE_SECURITY_KEY_PLACEHOLDER");
        /// <summary>
        /// The leading space is part of the stored name and is kept in any comparison against it.
        /// </summary>
        public static string PatientPortalMessageRoutingDefaultMessageSubTypeName = " Message Default";
        public static string PatientPortalMessageRoutingDefaultServiceSiteName = " My Service Site Default";
        public static string PatientPortalMessageRoutingDefaultProviderName = " My Provider Default";
        public static string PatientPortalMessageRoutingDefaultName = "System Default Patient Portal Message Routing";

        /// <summary>
        /// The concept identifiers are held as strings. The 15-digit values near the end would not
        /// fit in an int.
        /// </summary>
        public static string Snomed_ConceptId_Light_Cigarette_Smoker_1_9_Cigs_Day = "160603005";
        public static string Snomed_ConceptId_Moderate_Cigarette_Smoker_10_19_Cigs_Day = "160604004";
        public static string Snomed_ConceptId_Heavy_Cigarette_Smoker_20_39_Cigs_Day = "160605003";
        public static string Snomed_ConceptId_Very_Heavy_Cigarette_Smoker_40_Plus_Cigs_Day = "160606002";
        public static string Snomed_ConceptId_Rolls_Own_Cigarettes = "160619003";
        public static string Snomed_ConceptId_Occassional_Cigarette_Smoker = "230059006";
        public static string Snomed_ConceptId_Light_Cigarette_Smoker = "230060001";
        public static string Snomed_ConceptId_Moderate_Cigarette_Smoker = "230062009";
        public static string Snomed_ConceptId_Heavy_Cigarette_Smoker = "230063004";
        public static string Snomed_ConceptId_Very_Heavy_Cigarette_Smoker = "230064005";
        public static string Snomed_ConceptId_Chain_Smoker = "230065006";

        public static string Snomed_ConceptId_Trivial_Cigarette_Smoker_Less_Than_One_Cigarette_Day = "266920004";
        public static string Snomed_ConceptId_Smokes_Tobacco_Daily = "449868002";
        public static string Snomed_ConceptId_Cigarette_Smoker = "449868002";
        public static string Snomed_ConceptId_Smoker = "77176002";
        public static string Snomed_ConceptId_Pipe_Smoker = "82302008";
        public static string Snomed_ConceptId_Occasional_Tobacco_Smoker = "428041000124106";
        public static string Snomed_ConceptId_Light_Tobacco_Smoker = "428061000124105";
        public static string Snomed_ConceptId_Heavy_Tobacco_Smoker = "428071000124103";
    }
}
