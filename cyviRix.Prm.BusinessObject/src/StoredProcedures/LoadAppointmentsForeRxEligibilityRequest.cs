// The database's stored procedure LoadAppointmentsForeRxEligibilityRequest, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the patients' appointments starting on the days @ApptStart through @ApptStop (dates as the caller's short date
// text), in order of their start, for which the eRx jobs ask the clearinghouse for the patients' eligibility (Rx benefits);
// LoadAppointmentsForeRxMedicationHistoryRequest answers the same for their medication history.
using System;
using System.Globalization;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAppointmentsForeRxEligibilityRequest : StoredProcedure
    {
        public LoadAppointmentsForeRxEligibilityRequest() : this("LoadAppointmentsForeRxEligibilityRequest")
        {
        }

        protected LoadAppointmentsForeRxEligibilityRequest(string name) : base(name, "@ApptStart", "@ApptStop")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime start = DateTime.Parse(call.Get<string>("ApptStart"), CultureInfo.CurrentCulture).Date;
            DateTime stop = DateTime.Parse(call.Get<string>("ApptStop"), CultureInfo.CurrentCulture).Date.AddDays(1);
            call.Return(new AppointmentFactory(call.Context).Find("StartDateTime >= {0} AND StartDateTime < {1}", start, stop)
                .Where(a => a.PatientUid != Guid.Empty).OrderBy(a => a.StartDateTime));
        }
    }
}
