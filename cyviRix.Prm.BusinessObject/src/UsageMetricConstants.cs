/*
 * Provides the type and subtype labels for usage metrics as public static strings, each of which
 * can be reassigned. The report-by-type labels begin with a numbered section code, followed by a
 * description. Success, Failure and Total are the subtypes for those report types. Separate groups
 * cover feature usage, Ambi and Index.AI. Ambi and Index.AI use identical text for their token and
 * processing-time subtypes, so a subtype value on its own does not show which group it belongs to.
 */
namespace cyviRix.Prm.BusinessObject
{
    public static class UsageMetricConstants
    {
        // Report By Type
        public static string RWT_Data_Export_Single_Patient_Type = "170.316(b)(6) - Data Export - Single Patient";
        /// <summary>
        /// Differs from the single-patient label only in its trailing text, so both share the same
        /// section code.
        /// </summary>
        public static string RWT_Data_Export_Multiple_Patients_Type = "170.316(b)(6) - Data Export - Multiple Patient";
        public static string RWT_View_Download_Transmit_Type = "170.315(e)(1) - View, Download, and Transmit to 3rd Party";
        public static string RWT_QBP_Immz_Type = "170.315(f)(1) - Transmission to Immunization Registry - QBP";
        public static string RWT_VXU_Immz_Type = "170.315(f)(1) - Transmission to Immunization Registry - VXU";
        public static string RWT_CQM_RecordExport_Type = "170.315(c)(1) - Clinical Quality Measures - Record and Export";
        public static string RWT_CQM_ImportCalculate_Type = "170.315(c)(2) - Clinical Quality Measures - Import and Calculate";
        public static string RWT_CQM_QRDA1_Report_Type = "170.315(c)(3) - Clinical Quality Measures - Report (QRDA1)";
        public static string RWT_CQM_QRDA3_Report_Type = "170.315(c)(3) - Clinical Quality Measures - Report (QRDA3)";
        public static string RWT_Clinical_IRCyviRixtions_Type = "170.315(b)(2) - Clinical Reconciliation - Medications";
        public static string RWT_Clinical_IRI_Allergies_Type = "170.315(b)(2) - Clinical Reconciliation - Allergies";
        public static string RWT_Clinical_IRI_Problems_Type = "170.315(b)(2) - Clinical Reconciliation - Problems";
        public static string RWT_TOC_CCDA_Created_Type = "170.315(b)(1) - Transitions of Care - CCDAs Created";

        // Report By SubType;
        public static string RWT_Success_SubType = "Success";
        /// <summary>
        /// Failure pairs with Success under the same type label, and Total is a third subtype under
        /// that label.
        /// </summary>
        public static string RWT_Failure_SubType = "Failure";
        public static string RWT_Total_SubType = "Total";


        // Feature Usage Type
        public static string Feature_Usage_Type = "Feature Usage";

        //Ambi Type
        public static string Ambi_Type = "Ambi";
        /// <summary>
        /// "Tokens" is the only Ambi subtype that has no Index.AI counterpart.
        /// </summary>
        public static string Ambi_Tokens_SubType = "Tokens";
        public static string Ambi_Input_Tokens_SubType = "Input Tokens";
        public static string Ambi_Output_Tokens_SubType = "Output Tokens";
        public static string Ambi_Processing_Time_SubType = "Processing Time";

        //IndexAI Type
        public static string IndexAI_Type = "Index.AI";
        /// <summary>
        /// Same text as the matching Ambi subtypes; the type label is what separates the two.
        /// </summary>
        public static string IndexAI_Input_Tokens_SubType = "Input Tokens";
        public static string IndexAI_Output_Tokens_SubType = "Output Tokens";
        /// <summary>
        /// Page and document counts are Index.AI subtypes that have no Ambi counterpart.
        /// </summary>
        public static string IndexAI_Number_Of_Pages_SubType = "Number of Pages";
        public static string IndexAI_Number_Of_Documents_SubType = "Number of Documents";
        public static string IndexAI_Processing_Time_SubType = "Processing Time";
        /// <summary>
        /// The last Index.AI subtype; like the others, it is a reassignable static string.
        /// </summary>
        public static string IndexAI_Prompt_Used_SubType = "Prompt Used";


    }
}
