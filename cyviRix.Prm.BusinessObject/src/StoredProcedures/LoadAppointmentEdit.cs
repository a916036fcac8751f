// The database's stored procedure LoadAppointmentEdit, written for the data-file store (SQL Server runs the database's T-SQL): answers the appointment @appointmentUid (none for Guid.Empty) with its payments, and the patient @patientUid with the patient's person, as the appointment editor loads, reloads and refreshes them.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAppointmentEdit : StoredProcedure
    {
        public LoadAppointmentEdit() : base("LoadAppointmentEdit", "@appointmentUid", "@patientUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid appointmentUid = call.Get<Guid>("appointmentUid"), patientUid = call.Get<Guid>("patientUid");
            Appointment appointment = appointmentUid == Guid.Empty ? null : new AppointmentFactory(call.Context).FindObject(appointmentUid);
            call.Return(new[] { appointment });
            call.Return(appointment == null ? new Deposit[0] : new DepositFactory(call.Context).Find("AppointmentUid = {0}", appointmentUid).ToArray());
            Patient patient = patientUid == Guid.Empty ? null : new PatientFactory(call.Context).FindObject(patientUid);
            call.Return(new[] { patient });
            call.Return(new[] { patient?.Person });
        }
    }
}
