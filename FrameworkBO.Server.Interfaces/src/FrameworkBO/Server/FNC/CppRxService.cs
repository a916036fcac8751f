using System;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.FNC;

namespace FrameworkBO.Server.FNC
{
    /// <summary>
    /// A prescription started from a medication of a care plan protocol (CPP): the sig writer's results of the
    /// protocol medication's SIG, as a new prescription of the visit.
    /// </summary>
    public class CppRxService : ICppRxService
    {
        private readonly ISigwriterService _sigwriterService;

        public CppRxService(ISigwriterService sigwriterService)
        {
            _sigwriterService = sigwriterService;
        }

        /// <summary>Null when the protocol medication's SIG names no drug: it is to be associated to one again.</summary>
        public SigwriterResultsDto StartPrescriptionFromCpp(ConsentParameters consentParameters, string sigType, Guid currentUserId, CppMedication cppMedication, Visit visit)
        {
            MedicationSIG sig = cppMedication?.MedicationSIG;
            if (sig == null || sig.GetDrugId() == Guid.Empty)
                return null;
            Enum.TryParse(sigType, true, out SigWriterType type);
            SigwriterResultsDto results = _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, type, null, sig);
            results.RelVisitMedicationId = null;
            return results;
        }
    }
}
