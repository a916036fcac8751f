/*
 * Sig writer support for medications: end dates, quantities, specialty and drug-setting checks,
 * prescriber lists, and links between MedicationSIG and SigwriterResultsDto.
 * InitializeNewMedication and PopulatlanleRiationFromSigwriterResults both take a
 * SigwriterResultsDto and return nothing, so their results show only in the objects they are
 * given.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ISigwriterService
    {
        /// <summary>
        /// Returns a nullable date, so callers must handle null; refills and duration are passed as
        /// short values.
        /// </summary>
        DateTime? CalculateSigEndDate(DateTime startDate, short refills, short duration);
        bool CanSendSurescriptsFlags(string sigType);
        bool CheckHighRiskDrugSettings(ObjectContext objectContext, int medId);
        /// <summary>
        /// Returns a nullable bool and also sets the out isSpecialtyEnabled, so callers get both
        /// from one call.
        /// </summary>
        bool? CheckIsSpecialty(ObjectContext objectContext, string ndc, string rxNormCode, Guid providerId, Guid? serviceSite, out bool isSpecialtyEnabled);
        bool CheckIsSpecialtyEnabled(ObjectContext objectContext);
        bool? CheckIsSpecialtyMedication(ObjectContext objectContext, string ndc, string rxNormCode, string spi);
        bool CheckMaintenanceDrugSettings(ObjectContext objectContext, int medId, Guid providerId);
        /// <summary>
        /// Unlike the IFncService form, both flags must be passed here, since there are no
        /// defaults.
        /// </summary>
        void ClonlanleRiationSigObject(MedicationSIG oSource, MedicationSIG oTarget, bool cloneDx, bool cloneProblems);
        List<Provider> GetAuthorizedPrescriberList(ObjectContext objectContext, SigWriterType rxWorkflow);
        ProblemsDto GetProblemsFromMedication(cyviRix.Prm.BusinessObject.MedicationSIG medicationSIG, SigWriterType sigWriterType);
        SigwriterResultsDto GetSigwriterResultsFromMedication(ConsentParameters consentParameters, SigWriterType sigType, RelVisitMedication relVisitMedication);
        SigwriterResultsDto GetSigwriterResultsFromMedication(ConsentParameters consentParameters, SigWriterType sigType, RelVisitMedication relVisitMedication, MedicationSIG medicationSig);
        int GetTotalQuantity(SigwriterResultsDto sigwriterResult);
        /// <summary>
        /// The doses per day a frequency stands for, worked out from its name; null when the name tells none.
        /// </summary>
        decimal? GetFrequencyTimesPerDay(MedicationFrequencyDto frequency);
        void InitializeNewMedication(ObjectContext objectContext, Guid userId, SigWriterType sigType, Guid patientId, Guid visitId, SigwriterResultsDto resultDto);
        void PopulatlanleRiationFromSigwriterResults(SigWriterType sigType, SigwriterResultsDto sigwriterResults, MedicationSIG medicationSig, Guid userId);
        void SetEndDate(MedicationSIG medicationSIG, DateTime today);
        void SetOverallStartStopDates(MedicationSIG medicationSIG);
        void UpdateRefillQuantity(SigwriterResultsDto sigwriterResult, short newRefillQty);
    }
}
