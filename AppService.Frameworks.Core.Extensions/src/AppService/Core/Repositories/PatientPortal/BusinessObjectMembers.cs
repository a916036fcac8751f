/*
 * Adds two audit members to the partial IAuditPatientRepository. The compiler merges this part
 * with the one declared in the same namespace, so an implementation must provide the members of
 * both.
 */
namespace AppService.Core.Repositories.PatientPortal
{
    public partial interface IAuditPatientRepository
    {
        void AuditFormattingTemplateGeneration(global::System.Guid patientId, global::System.Guid visitId, global::System.Guid templateId, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureMethods disclosureMethod, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.IsPortals isPortal);
        /// <summary>
        /// When a call goes through this interface, the defaults of the last two parameters come
        /// from this declaration, whatever defaults an implementation declares.
        /// </summary>
        void AuditPatientAccess(global::System.Guid patientId, global::System.Guid visitId, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureMethods disclosureMethod, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureTypes disclosureType, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.IsPortals isPortal, string optionalDisclosurePurpose = "", string disclosedToOverride = null);
    }
}
