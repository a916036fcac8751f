/*
 * Response body returning coverage, patient, pharmacy and prescriber with the response product,
 * alternative products and an RxResponse that holds the processing outcome, formulary type, reject
 * codes, note and help desk contacts. Each help desk unit has a type string and its own
 * communication numbers.
 */
using BO = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxRTPBResponse : RxMessageBody
    {
        public RxBenefitsCoordination BenefitsCoordination { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        public RxPatient Patient { get; set; }
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        public RxMedication ResponseProduct { get; set; }
        /// <summary>
        /// Reading Response.ResponseType or FormularyType throws NullReferenceException when
        /// Response itself is null, so check it first.
        /// </summary>
        public RxResponse Response { get; set; }
        public class RxResponse
        {
            /// <summary>
            /// Used to build custom segments
            /// </summary>
            /// <remarks></remarks>
            public string[][] Extension { get; set; }
            public RxHelpDeskBusinessUnit[] HelpDeskBusinessUnit { get; set; }
            public string HelpDeskSupportType { get; set; }
            public string Note { get; set; }
            /// <summary>
            /// Not nullable, so an unset instance reports PMBC, the first member, which cannot be
            /// told apart from an explicit PMBC.
            /// </summary>
            public RxFormularyTypeEnum FormularyType { get; set; }
            /// <summary>
            /// Likewise defaults to Processed when never set, because Processed is the first
            /// member.
            /// </summary>
            public RxResponseTypeEnum ResponseType { get; set; }
            /// <summary>
            /// One response can list several reject codes as plain strings.
            /// </summary>
            public string[] RejectCode { get; set; }
            public enum RxFormularyTypeEnum { PMBC, RFS}
            public enum RxResponseTypeEnum { Processed, NotProcessed}
            public class RxHelpDeskBusinessUnit
            {
                /// <summary>
                /// Used to build custom segments
                /// </summary>
                /// <remarks></remarks>
                public string[][] Extension { get; set; }
                public string HelpdeskBusinessUnitType { get; set; }
                public RxCommunicationNumber[] HelpDeskCommunicationNumbers { get; set; }
            }
        }
        /// <summary>
        /// Alternative Product One
        /// </summary>
        /// <remarks>Element: RxResponse.AlternativeProduct.One | Values: Product | Format:</remarks>
        /// <remarks>Element: RxResponse.AlternativeProduct.Two | Values: Product | Format:</remarks>
        public RxMedication[] ResponseAlternativeProduct { get; set; }
    }
}
