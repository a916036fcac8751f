using System;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.FNC
{
    public interface ICppRxService
    {
        PrescriptionDto StartPrescriptionFromCpp(ConsentParameters consentParameters, string sigType, Guid currentUserId, CppMedication cppMedication, string visit);
    }
}
