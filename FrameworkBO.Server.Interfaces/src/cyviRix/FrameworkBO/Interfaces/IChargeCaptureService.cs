/*
 * Looks up a ChargeCapture for one patient and one user through the given ObjectContext.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IChargeCaptureService
    {
        ChargeCapture GetUnsubmittedChargeCapture(ObjectContext objectContext, Guid patientUid, Guid userUid);
    }
}
