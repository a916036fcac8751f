/*
 * Answers drug questions for a caller that holds an ObjectContext: search rows from a procedure
 * chosen by enum, a package-size text for a med id, and whether a drug needs patient consent.
 * GetDrugFromSelectedDrug and GetDrugsFromSelectedDrugs set RequiresConsent on the given DTOs in
 * place through GetRequiresConsent. That method tests the drug's name, then its generic
 * description, through GetDrugRequiresPatientConsent. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// Drug lookups for the sig writer: the drug search procedures, package sizes, and the patient-consent
    /// flag (a drug needs consent when its name holds one of the user's consent medication names).
    /// </summary>
    public class RxDrugService : IRxDrugService
    {
        public IEnumerable<DrugResultDto> FetchViewSearchDrugsAndSigs(ObjectContext objectContext, ConsentParameters consentParameters, ViewSearchDrugsAndSigsProcedureEnum procedure, object[] parameters)
        {
            // The procedure name is the enum member's name, passed with the positional parameters
            // to the factory.
            return new ViewSearchDrugsAndSigsFactory(objectContext)
                .FetchEntityList(procedure.ToString(), parameters)
                .Select(x => new DrugResultDto())
                .ToList();
        }

        public DrugDto GetDrugFromSelectedDrug(ObjectContext objectContext, ConsentParameters consentParameters, DrugDto selected)
        {
            if (selected == null)
                return null;
            // The DTO is changed in place and returned. A null ConsentParameters passes null meds,
            // which makes the flag false.
            selected.RequiresConsent = GetRequiresConsent(selected, consentParameters?.ConsentMeds);
            return selected;
        }

        public IEnumerable<DrugDto> GetDrugsFromSelectedDrugs(ObjectContext objectContext, ConsentParameters consentParameters, IEnumerable<DrugDto> selected)
        {
            // A null sequence gives an empty list. Null items come back as null, in the same
            // order.
            return (selected ?? Enumerable.Empty<DrugDto>())
                .Select(x => GetDrugFromSelectedDrug(objectContext, consentParameters, x))
                .ToList();
        }

        public bool GetDrugRequiresPatientConsent(DrugPatientConsentQueryDto query, HashSet<ConsentMedicationSettingDto> consentMeds)
        {
            if (string.IsNullOrWhiteSpace(query?.DrugName) || consentMeds == null)
                return false;
            // This is a case-insensitive substring test on the trimmed setting name: a setting
            // 'oxy' matches a drug named 'OxyContin 10 mg'. Blank or null settings never match.
            return consentMeds.Any(m => !string.IsNullOrWhiteSpace(m?.DrugName)
                                        && query.DrugName.IndexOf(m.DrugName.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public string GetPackageSizes(ObjectContext objectContext, int medId)
        {
            var packages = new NDD_DrugPackageSizesFactory(objectContext).FetchEntityList("NDD_DrugPackageSizes", "@MedId", medId);
            // Blank descriptions are dropped and exact repeats are kept once, then joined with ',
            // '. With no package rows the result is an empty string.
            return string.Join(", ", packages
                .Select(p => p.PackageDescription)
                .Where(d => !string.IsNullOrWhiteSpace(d))
                .Distinct());
        }

        public bool GetRequiresConsent(DrugDto drug, HashSet<ConsentMedicationSettingDto> consentMeds)
        {
            if (drug == null)
                return false;
            // Either name may match; the generic description is tested only when the name does not
            // match.
            return GetDrugRequiresPatientConsent(new DrugPatientConsentQueryDto { DrugName = drug.Name }, consentMeds)
                   || GetDrugRequiresPatientConsent(new DrugPatientConsentQueryDto { DrugName = drug.GenericDescDisplay }, consentMeds);
        }
    }
}
