/*
 * Applies a ModifyPrescriptionCommand to a visit prescription entity. It stamps audit fields,
 * copies the command's values, optionally resolves the eRx status, then looks up the drug, with
 * formulary data when a patient is given. When the drug is found, it rebuilds the formulary block
 * from the drug and the patient's eligibility, then creates a new sig and applies the same command
 * to it. Errors from the drug lookup and the sig are gathered in one ValidationResults. Only if
 * that stays valid is the command's VisitPrescriptionCreated callback invoked.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Properties;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Visits;

public class VisitPrescriptionEntityService(ISigEntityFactory sigEntityFactory, ISigEntityService sigEntityService, ICurrentUserContext currentUserContext, IDrugRepository drugRepository, IPatientRepository patientRepository, IVisitServicesFacade visitServicesFacade) : IVisitPrescriptionEntityService
{
    private readonly IVisitServicesFacade _visitServicesFacade = visitServicesFacade;
    private readonly IDrugRepository _drugRepository = drugRepository;
    private readonly ICurrentUserContext _currentUserContext = currentUserContext;
    private readonly ISigEntityFactory _sigEntityFactory = sigEntityFactory;
    private readonly ISigEntityService _sigEntityService = sigEntityService;
    private readonly IPatientRepository _patientRepository = patientRepository;

    public CommandResult ApplyCommand(VisitPrescriptionEntity entity, PatientValue patient, ModifyPrescriptionCommand command)
    {
        // Starts with an empty error list; the missing-drug error and any sig errors are added
        // here, and IsValid at the end decides both the callback and the result.
        var validationResults = new ValidationResults(new List<ValidationResult>());

        // These assignments run before any validation, so a command that fails still leaves the
        // entity stamped and overwritten with its values. DateTime.Now is local server time.
        entity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
        entity.LastModifiedDate = DateTime.Now;
        entity.Notes = command.InternalNote;
        entity.PreviousStopDate = command.PreviousStopDate;
        entity.PreviousDiscontinueId = command.PreviousDiscontinueId;
        entity.PreviousMedicationName = command.PreviousMedicationName;
        entity.PreviousPatientPrescriptionId = command.PreviousPatientPrescriptionId;
        entity.PreviousRmId = command.PreviousRmId;
        entity.IsControlledSubstance = command.IsControlledSubstance;
        entity.ERxRequestXml = command.MessageERxRefillRequestMessageXML;
        entity.AcceptRefillRequest = command.AcceptPharmacyRefillRequest;

        // The status is replaced only when the command carries an id; otherwise the entity keeps
        // its current ERxStatus.
        if (command.eRxStatusId != null)
        {
            entity.ERxStatus = _visitServicesFacade.GetERxStatus(command.eRxStatusId.Value);
        }

        // Stays null without a patient, and UpdateFormularyInformation then leaves FormularyId and
        // FormularyAlternativeId unset.
        var patientEligibilityDto = null as Core.Models.Patients.PatienteRxElgibilityDto;
        if (patient != null)
        {
            patientEligibilityDto = _patientRepository.GetMainAccountRxElgibility(patient.Id);
        }

        // With a patient, the lookup also passes the patient id and main account ids; the
        // null-conditionals pass nulls when MainAccountValue is missing. Without a patient, only
        // the med id is used.
        var drugDto = patient != null ? _drugRepository.GetDrugWithFormulary(command.DrugMedId, patient.Id, patient.MainAccountValue?.Id, patient.MainAccountValue?.RxEligibilityId) : _drugRepository.FindDrug(command.DrugMedId);
        if (drugDto == null)
        {
            // A missing drug skips the whole else branch, so Formulary and Sig keep whatever the
            // entity held before.
            validationResults.Errors.Add(new ValidationResult($"{command.DrugMedId} MedId was not found in the database"));
        }
        else
        {
            // A fresh object replaces any earlier formulary data, so fields this pass does not
            // fill end up null rather than stale.
            entity.Formulary = new FormularyInformation();
            UpdateFormularyInformation(entity.Formulary, drugDto, patientEligibilityDto);

            // The sig is rebuilt from the drug converted to a DrugValue, and the same command is
            // applied to it; its errors join the shared list.
            entity.Sig = _sigEntityFactory.New(drugDto.Map<DrugValue>());
            var sigResult = _sigEntityService.ApplyCommand(entity.Sig, command);
            validationResults.Errors.AddRange(sigResult.ValidationResult.Errors);
        }

        if (validationResults.IsValid)
        {
            // The callback runs only on success, and a null callback is skipped.
            command.VisitPrescriptionCreated?.Invoke(entity);
        }

        return new CommandResult(validationResults.IsValid, validationResults);
    }

    /// <summary>
    /// Fills formulary from the eligibility ids, then from the drug's status name and copay text.
    /// Any input that is null skips its part. Everything here writes strings.
    /// </summary>
    private void UpdateFormularyInformation(FormularyInformation formulary, Core.Models.Medication.DrugDto drug, Core.Models.Patients.PatienteRxElgibilityDto eligibility)
    {
        if (eligibility != null)
        {
            formulary.FormularyId = eligibility.FormularyId;
            formulary.FormularyAlternativeId = eligibility.AlternativesId;
        }

        if (drug != null)
        {
            // Exact, case-sensitive match of the status name to a code, for example "Non
            // Formulary" gives "1" and "Preferred" gives "3".
            switch (drug.FormularyStatusName)
            {
                case "Unknown":
                    formulary.FormularyStatus = "U";
                    break;
                case "Not Reimbursed":
                    formulary.FormularyStatus = "0";
                    break;
                case "Non Formulary":
                    formulary.FormularyStatus = "1";
                    break;
                case "Formulary":
                    formulary.FormularyStatus = "2";
                    break;
                case "Preferred":
                    formulary.FormularyStatus = "3";
                    break;
                default:
                    // Handles "Preferred " followed by at least one more character. The code is 2
                    // plus the trailing number, so "Preferred 2" gives "4". If the suffix is not
                    // an integer, Convert throws and the code falls back to "U". Any other
                    // unmatched name leaves FormularyStatus null.
                    if (!string.IsNullOrEmpty(drug.FormularyStatusName) && drug.FormularyStatusName.Length > "Preferred ".Length && drug.FormularyStatusName.Substring(0, "Preferred ".Length) == "Preferred ")
                    {
                        try
                        {
                            var tierNumber = 2 + Convert.ToInt32(drug.FormularyStatusName.Substring("Preferred ".Length));
                            formulary.FormularyStatus = tierNumber.ToString();
                        }
                        catch
                        {
                            formulary.FormularyStatus = "U";
                        }
                    }

                    break;
            }

            // Copay text falls back from retail to mail, then specialty, then long term. Each step
            // is taken when the current value is empty or "Not Eligible".
            var copay = drug.CopayRetail;
            if (string.IsNullOrEmpty(copay) || copay == "Not Eligible")
            {
                copay = drug.CopayMail;
            }

            if (string.IsNullOrEmpty(copay) || copay == "Not Eligible")
            {
                copay = drug.CopaySpecialty;
            }

            if (string.IsNullOrEmpty(copay) || copay == "Not Eligible")
            {
                copay = drug.CopayLongTerm;
            }

            // If every source is empty or "Not Eligible", no copay field is set.
            if (!string.IsNullOrEmpty(copay) && copay != "Not Eligible")
            {
                try
                {
                    // A leading dollar amount, such as "$12.5 copay", gives FlatCopayAmount
                    // "12.50".
                    var copayMatch = Regex.Match(copay, @"^[$]([0-9.]+).*");
                    if (copayMatch.Success)
                    {
                        formulary.FlatCopayAmount = Convert.ToDouble(copayMatch.Groups[1].ToString()).ToString("0.00");
                    }

                    // A dollar amount after " + ", such as "20% + $5", sets or overrides
                    // FlatCopayAmount with "5.00".
                    copayMatch = Regex.Match(copay, @"^.* [+] [$]([0-9.]+).*");
                    if (copayMatch.Success)
                    {
                        formulary.FlatCopayAmount = Convert.ToDouble(copayMatch.Groups[1].ToString()).ToString("0.00");
                    }

                    // A leading percent, such as "20%", is divided by 100 and gives "0.2000".
                    copayMatch = Regex.Match(copay, @"^([0-9.]+)%.*");
                    if (copayMatch.Success)
                    {
                        formulary.PercentCopayRate = (Convert.ToDouble(copayMatch.Groups[1].ToString()) / 100).ToString("0.0000");
                    }

                    // A percent after " + ", such as "$10 + 15%", gives "0.1500".
                    copayMatch = Regex.Match(copay, @"^.* [+] ([0-9.]+)%.*");
                    if (copayMatch.Success)
                    {
                        formulary.PercentCopayRate = (Convert.ToDouble(copayMatch.Groups[1].ToString()) / 100).ToString("0.0000");
                    }

                    // The tier text is kept as captured, so "Tier 2" gives "2"; the next pattern
                    // handles a tier after a comma, as in "$10, Tier 3".
                    copayMatch = Regex.Match(copay, @"^Tier ([0-9.]+).*");
                    if (copayMatch.Success)
                    {
                        formulary.CopayTier = copayMatch.Groups[1].ToString();
                    }

                    copayMatch = Regex.Match(copay, @"^.*, Tier ([0-9.]+).*");
                    if (copayMatch.Success)
                    {
                        formulary.CopayTier = copayMatch.Groups[1].ToString();
                    }

                    // FirstCopayTerm is set only when both an amount and a percent were found. It
                    // is "F" only if the text starts with a dollar amount followed by ", ". "$10 +
                    // 15%" has no comma after the amount, so it gets "P".
                    if (formulary.FlatCopayAmount != null && formulary.PercentCopayRate != null)
                    {
                        copayMatch = Regex.Match(copay, @"^[$]([0-9.]+), .*");
                        if (copayMatch.Success)
                        {
                            formulary.FirstCopayTerm = "F";
                        }
                        else
                        {
                            formulary.FirstCopayTerm = "P";
                        }
                    }
                }
                catch
                {
                    /* Don't care about these copay information. */
                }
            }
        }
    }
}
