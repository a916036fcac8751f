using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// A patient's charge capture the user has not submitted yet: the open, valid charge capture of the patient whose
    /// provider is the user, the latest one when there are several.
    /// </summary>
    public class ChargeCaptureService : IChargeCaptureService
    {
        public ChargeCapture GetUnsubmittedChargeCapture(ObjectContext objectContext, Guid patientUid, Guid userUid)
        {
            return new ChargeCaptureFactory(objectContext).Find("PatientUid = {0} AND ProviderUid = {1}", patientUid, userUid).Cast<ChargeCapture>()
                .Where(chargeCapture => chargeCapture.IsOpen && !chargeCapture.IsInvalid)
                .OrderByDescending(chargeCapture => chargeCapture.LastModifiedDate)
                .FirstOrDefault();
        }
    }
}
