// The database's stored procedure LoadCheckout, written for the data-file store (SQL Server runs the database's T-SQL): answers the appointment @guid with its visits and payments, and its patient with the patient's person, as checkout reads them.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadCheckout : StoredProcedure
    {
        public LoadCheckout() : base("LoadCheckout", "@guid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid appointmentUid = call.Get<Guid>("guid");
            Appointment appointment = new AppointmentFactory(call.Context).FindObject(appointmentUid);
            call.Return(new[] { appointment });
            call.Return(new VisitFactory(call.Context).Find("AppointmentUid = {0}", appointmentUid));
            call.Return(new DepositFactory(call.Context).Find("AppointmentUid = {0}", appointmentUid));
            call.Return(new[] { appointment?.Patient });
            call.Return(new[] { appointment?.Patient?.Person });
        }
    }
}
