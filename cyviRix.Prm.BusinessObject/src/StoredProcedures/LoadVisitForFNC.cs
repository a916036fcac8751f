// The database's stored procedure LoadVisitForFNC, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the visit @visitUid with its appointment, its patient and the patient's person, and the provider @providerUid
// with the provider's person, as the note (its approval) reads them. @appointmentUid, @userUid and @patientUid name the
// same visit's parts; the dictation, attachments and client cache (@dictation, @attachment, @cacheEnabled) are not loaded.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVisitForFNC : StoredProcedure
    {
        public LoadVisitForFNC() : base("LoadVisitForFNC", "@appointmentUid", "@visitUid", "@userUid", "@patientUid", "@providerUid", "@dictation", "@attachment", "@cacheEnabled")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Visit visit = new VisitFactory(call.Context).FindObject(call.Get<Guid>("visitUid"));
            call.Return(new[] { visit });
            call.Return(new[] { new AppointmentFactory(call.Context).FindObject(call.Get<Guid>("appointmentUid")) });
            Patient patient = new PatientFactory(call.Context).FindObject(call.Get<Guid>("patientUid"));
            call.Return(new[] { patient });
            Provider provider = new ProviderFactory(call.Context).FindObject(call.Get<Guid>("providerUid"));
            call.Return(new[] { provider });
            call.Return(new[] { patient?.Person, provider?.Person });
        }
    }
}
