/*
 * Declares discontinue and cancel helpers for patient medications. They work on cyviRix
 * RelPatientMedication, Visit and Provider objects, and the prescriber lookup reads from a Neo
 * ObjectContext.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages.RxChange;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.Core.Services.History
{
    public partial interface IRxDiscontinueCancelService
    {
        /// <summary>
        /// Returns void, so findings go into the discontinulanleRiationErrors list the caller
        /// passes in, unlike CanDiscontinueRxMedication, which hands its list back through out.
        /// </summary>
        void CanDiscontinueRxMedicationValidateInputParams(DateTime medicationStartDate, DateTime? discontinueEndDate, Guid? discontinueReasonId, List<string> discontinulanleRiationErrors);
        string FormatPatientMedicationDescription(RelPatientMedication rpm);
        DateTime GetMedicationStartDate(RelPatientMedication rpm);
        /// <summary>
        /// Needs an ObjectContext, unlike the other helpers here that work only on the objects
        /// passed in.
        /// </summary>
        List<Provider> GetAuthorizedPrescribersThatHaveCancelCapabilities(ObjectContext objectContext);
        RxHistoryDiscontinueCancelItemDto MapRelPatientMedication(RelPatientMedication rpm, Visit visit);
        /// <summary>
        /// Discontinues the patient medication with the reason, end date and drug reactions given; the caller saves.
        /// </summary>
        void DiscontinueRxMedication(ObjectContext objectContext, RelPatientMedication rpm, Visit visit, Guid discontinueReasonId, string discontinueReasonText,
            DateTime discontinueEndDate, List<Guid> drugReactions, string drugReactionText);
    }
}
