/*
 * Reads medication sig records in two ways. GetPrescriptionDto loads the sig through the sig
 * entity repository and maps it to a PrescriptionDto. GetSigwriterResults queries the sig in its
 * own context together with its related objects, then passes it with the consent parameters to the
 * sigwriter service. Both return null when no sig with the given id exists.
 */
using System;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.Medication;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Medication
{
    public class SigRepository : ISigRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDrugRepository _drugRepository;
        private readonly ISigEntityRepository _sigEntityRepository;
        private readonly ISigwriterService _sigwriterService;

        public SigRepository(IAppServerDbContext dbContextProvider, IDrugRepository drugRepository,
            ISigEntityRepository sigEntityRepository, ISigwriterService sigwriterService)
        {
            _dbContextProvider = dbContextProvider;
            _drugRepository = drugRepository;
            _sigEntityRepository = sigEntityRepository;
            _sigwriterService = sigwriterService;
        }

        public PrescriptionDto GetPrescriptionDto(Guid medicationSigId)
        {
            var sig = _sigEntityRepository.Get(medicationSigId);
            if (sig == null)
            {
                return null;
            }

            var prescriptionDto = sig.Map<PrescriptionDto>();
            return prescriptionDto;
        }

        public SigwriterResultsDto GetSigwriterResults(SigWriterType sigType, Guid medicationSigId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(SigRepository) + ".GetSigwriterResults"))
            {
                // The id is passed as a format argument to the qualifier rather than concatenated
                // into the text.
                var qual = Qualifier.Format("MedicationSIGUid = {0}", medicationSigId);

                // The Spans list names the related objects (detail, provider, pharmacy and
                // quantity unit of measure) that are fetched together with the sig for the
                // sigwriter service.
                var fetchSpec = new FetchSpecification<MedicationSIG>(oc)
                {
                    Qualifier = qual,
                    NoLock = true,
                    Spans = new[]
                    {
                        "SIGDetail",
                        nameof(MedicationSIG.Provider),
                        nameof(MedicationSIG.Pharmacy),
                        nameof(MedicationSIG.SIGQuantityUnitOfMeasure)
                    }
                };

                var sig = fetchSpec.GetObject();
                if (sig == null)
                {
                    return null;
                }

                // Consent parameters are fetched only after a sig has been found, so a missing id
                // skips this call.
                var consentParameters = _drugRepository.GetConsentParameters();

                // The result is computed inside the using block while the context that owns the
                // sig is still open. Null is passed as the third argument.
                return _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, sigType, null, sig);
            }
        }
    }
}
