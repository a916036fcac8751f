/*
 * Declares how a prescription is started from a CppMedication for a visit, with consent
 * parameters, sig type and user, returning sigwriter results.
 */
using System;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.FNC
{
    public interface ICppRxService
    {
        SigwriterResultsDto StartPrescriptionFromCpp(ConsentParameters consentParameters, string sigType, Guid currentUserId, CppMedication cppMedication, Visit visit);
    }
}
