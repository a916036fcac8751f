namespace Dralerex.ServiceContracts.TerminologyAPI
{
    /// <summary>
    /// Code Set types.  Contains all code sets.
    /// </summary>
    public enum CodeSet
    {
        /// <summary>
        /// The medicapedia synonym
        /// </summary>
        MedicapediaSynonym = 0,

        /// <summary>
        /// The alternate description
        /// </summary>
        DralerexAlternateDescription = 1,

        /// <summary>
        /// The snomed
        /// </summary>
        Snomed = 2,

        /// <summary>
        /// The icd9
        /// </summary>
        ICD9 = 3,

        /// <summary>
        /// The icd10
        /// </summary>
        ICD10 = 4,

        /// <summary>
        /// The CPT
        /// </summary>
        CPT = 5,

        /// <summary>
        /// The HCPCS
        /// </summary>
        HCPCS = 6,

        /// <summary>
        /// The LOINC
        /// </summary>
        LOINC = 7
    }

    /// <summary>
    /// Valid SNOMED Hierarchy Types
    /// </summary>
    public enum SnomedType : long
    {
        /// <summary>
        /// Represents all subconcepts from the Diagnosis concept 404684003
        /// </summary>
        Diagnosis = 404684003L,
        /// <summary>
        /// Represents all subconcepts from the Procedure concept 71388002
        /// </summary>
        Procedure = 71388002L
    }
}
