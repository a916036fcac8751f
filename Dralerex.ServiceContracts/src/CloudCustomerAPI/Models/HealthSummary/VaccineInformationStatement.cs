using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Immunization VIS details
    /// </summary>
    public class VaccineInformationStatement
    {
        /// <summary>
        /// Immunization VIS details identifier (VaccineInformationStatement.VaccineInformationStatementID)
        /// </summary>
        public string VaccineInformationStatementID { get; set; }

        /// <summary>
        /// Immunization identifier (Immunization.ImmunizationID)
        /// </summary>
        public string ImmunizationID { get; set; }

        /// <summary>
        /// Type of the VIS being performed (VisitProcedureRequests.Description)
        /// </summary>
        public CodeableConcept Type { get; set; }

        /// <summary>
        /// Date vaccine was given to the patient;
        /// this must not be in the future (VisitProcedureRequests.DateOrdered or Immunization.DateAdministered)
        /// </summary>
        public DateTime? DateGiven { get; set; }

        /// <summary>
        /// Publish date indicates the date VIS was issued (VisitProcedureRequests.DiagnosticInstruction)
        /// </summary>
        public DateTime? DatePublished { get; set; }
    }
}
