// The database's stored procedure LoadRelHL7PartnerPatientConsent, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the HL7 and integration partners that ask for consent, and the consents of @PatientUid.
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadRelHL7PartnerPatientConsent : StoredProcedure
    {
        public LoadRelHL7PartnerPatientConsent() : base("LoadRelHL7PartnerPatientConsent", "@PatientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            // The consent tab looks its partners and their consents up among the context's objects.
            call.Return(new HL7PartnerFactory(call.Context).Find("ConsentRequired = {0}", true));
            call.Return(new ListIntegrationPartnerFactory(call.Context).Find("ConsentRequired = {0}", true));
            call.Return(new RelHL7PartnerPatientConsentFactory(call.Context).Find("PatientUid = {0}", call.Get<System.Guid>("PatientUid")));
        }
    }
}
