/*
 * Appointment contract that ties a patient and start time to a type, status, claiming and
 * rendering providers, financial center, service site, and visit and superbill relations. It also
 * carries the cancelation-fee workflow.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IAppointment
    {
        Guid AppointmentUid { get; }
        Guid PatientUid { get; }

        VisitRelation VisitAppointment { get; }
        SuperbillRelation SuperbillAppointment { get; }

        DateTime StartDateTime { get; }

        /// <summary>
        /// AppointmentType is the only settable member; every other member is read-only.
        /// </summary>
        IAppointmentType AppointmentType { get; set; }
        IAppointmentStatus AppointmentStatus { get; }
        IProvider ClaimingProvider { get; }
        IProvider RenderingProvider { get; }
        IFinancialCenter FinancialCenter { get; }
        IServiceSite ServiceSite { get; }

        /// <summary>
        /// The returned details are the input type of GenerateChargeCancelationSuperbill, so this
        /// call supplies that method's first argument.
        /// </summary>
        AppointmentChargeCancelationDetails TargetStatusCallsForChargeCancelationFee(Guid targetAppointmentStatusUid);
        /// <summary>
        /// Besides the details, it takes the acting user Guid and the AR batch Guid.
        /// </summary>
        void GenerateChargeCancelationSuperbill(AppointmentChargeCancelationDetails chargeCancellationDetails, Guid userUid, Guid arBatchUid);
    }
}
