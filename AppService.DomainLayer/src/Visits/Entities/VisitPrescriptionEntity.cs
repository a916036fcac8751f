/*
 * Holds one prescription on a visit and decides its e-prescribing status. MarkReadyToPrescribe
 * reads practice settings through the injected IVisitServicesFacade, flags the prescription and
 * then runs SetERxStatus. SetERxStatus passes the Sig, its pharmacy, its prescriber and its first
 * instruction through an ordered chain of checks and keeps the first status id that matches. That
 * id is resolved to an ERxStatusValue through the facade and stored through the ERxStatus setter,
 * which also refreshes a rule violation tied to WasEPrescribed. The digital-signature values are
 * parsed from DigitalSignatureXml on each read, and a separate metadata class registers validation
 * rules for the entity's fields.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.Practice;
using AppService.Core.Models.Settings;
using AppService.DomainLayer.Medications.Constants;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Properties;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Visits.Entities
{
    public class VisitPrescriptionEntity : DomainEntity
    {
        /// <summary>
        /// Supplies practice settings, status lookups and provider or site checks.
        /// MarkReadyToPrescribe and SetERxStatus call it on every run, so it must be non-null
        /// before either is used.
        /// </summary>
        private readonly IVisitServicesFacade _visitServicesFacade;
        private ERxStatusValue _eRxStatus;

        #region Constructors

        public VisitPrescriptionEntity(IVisitServicesFacade visitServicesFacade)
        {
            _visitServicesFacade = visitServicesFacade;
        }

        public VisitPrescriptionEntity(Guid id, IVisitServicesFacade visitServicesFacade)
            : base(id)
        {
            _visitServicesFacade = visitServicesFacade;
        }

        public VisitPrescriptionEntity(Guid id, EntityState state, IVisitServicesFacade visitServicesFacade)
            : base(id)
        {
            // The other two constructors leave State as DomainEntity sets it. This one sets it
            // explicitly after the base constructor has assigned the id.
            State = state;
            _visitServicesFacade = visitServicesFacade;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the sig containing the prescription's medication information.
        /// </summary>
        public SigEntity Sig { get; set; }

        public FormularyInformation Formulary { get; set; }


        public ERxStatusValue ERxStatus
        {
            get
            {
                return _eRxStatus;
            }
            set
            {
                _eRxStatus = value;
                // Each assignment recomputes WasEPrescribed from the new status and hands it to
                // AddOrRemoveRuleViolation under the "ERxStatus" key. The message names the
                // status, or "null", so the entity's rule state follows every status change.
                AddOrRemoveRuleViolation(WasEPrescribed, "ERxStatus", string.Format("ERx was not successful because ERx status is: \"{0}\".", _eRxStatus == null ? "null" : _eRxStatus.Name));
            }
        }

        public bool WasEPrescribed
        {
            get
            {
                // A null status passes a null id, so this depends only on how
                // RelVisitMedication.WasSuccessfullyEPrescribed treats that id.
                return RelVisitMedication.WasSuccessfullyEPrescribed(_eRxStatus?.Id);
            }
        }

        public DateTime? ElgibilityDownloadDate { get; set; }
        public bool IsReadyToPrescribe { get; set; }
        public bool IsPrescribed { get; set; }
        public bool IsDelete { get; set; }
        public string Notes { get; set; }
        public string ReprintReason { get; set; }
        public string ERxRequestXml { get; set; }
        public int FulfillmentMethod { get; set; }
        public Guid LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Digest value of the digital signature.
        /// </summary>
        public string DigitalSignatureDigestValue
        {
            get
            {
                // The XML is parsed again on every read, so a null or empty document gives null
                // here. Malformed XML makes XDocument.Parse throw. string.Empty is passed as the
                // fallback value to GetElementValue.
                if (string.IsNullOrEmpty(DigitalSignatureXml))
                    return null;
                return XDocument.Parse(DigitalSignatureXml).GetElementValue<string>("//DigitalSignature/DigestValue", string.Empty);
            }
        }

        /// <summary>
        /// Electronic signature to verify a E-Rx request sent to a vendor API.
        /// </summary>
        public string DigitalSignatureSignatureValue
        {
            get
            {
                if (string.IsNullOrEmpty(DigitalSignatureXml))
                    return null;
                return XDocument.Parse(DigitalSignatureXml).GetElementValue<string>("//DigitalSignature/SignatureValue", string.Empty);
            }
        }

        /// <summary>
        /// Actual signature from the DigitalPen.
        /// </summary>
        public string DigitalSignatureX509Data
        {
            get
            {
                if (string.IsNullOrEmpty(DigitalSignatureXml))
                    return null;
                return XDocument.Parse(DigitalSignatureXml).GetElementValue<string>("//DigitalSignature/X509Data", string.Empty);
            }
        }

        public string DigitalSignatureXml { get; set; }

        /// <summary>
        /// This is a flag that tells us the user had marked this prescription in the session state.
        /// 
        /// This is needed if the user drops the prescription and then the prescription is revised (revised prescriptions default to
        /// IsReadyToPrescribe=true).  This action is triggered by the drug handler.  This is the easiest way to have the drug handler
        /// communicate what the user did to the revision function.
        /// </summary>
        public bool WasMarkedForPrescription { get; private set; }

        /// <summary>
        /// E-Rx Only - The requested prescription from the pharmacy that we are discontinuing.
        /// </summary>
        public Guid? PreviousDiscontinueId { get; set; }

        /// <summary>
        /// E-Rx Only - The prescription in the system that was created prior to the pharmacy request.
        /// </summary>
        public Guid? PreviousPatientPrescriptionId { get; set; }

        /// <summary>
        /// E-Rx Only - The stop date of the previous prescription.
        /// </summary>
        public DateTime? PreviousStopDate { get; set; }

        public string PreviousMedicationName { get; set; }
        public int? PreviousRmId { get; set; }
        public AcceptRefillRequestType? AcceptRefillRequest { get; set; }
        public bool IsControlledSubstance { get; set; }

        #endregion

        /// <summary>
        /// Marks this prescription as ready to prescribe (prescribed, but not signed).
        /// </summary>
        /// <param name="visit">Prescription must belong to a visit. Use: visit.MarkPrescriptionReadyToPrescribe(prescription) instead.</param>
        public void MarkReadyToPrescribe(VisitEntity visit, ProviderValue provider)
        {
            // Settings are fetched before the checks so that the same PrescriptionSettings feed
            // both the sample-print rule and SetERxStatus.
            var practiceSettings = _visitServicesFacade.GetPracticeSettings();

            var printSampleRx = practiceSettings.PrescriptionSettings.PrintSampleRx;

            // The prescription is marked only once, and only for an unrevised, unadministered Sig.
            // A sample blocks it only when the practice prints sample prescriptions. For example,
            // IsSampleGiven true with PrintSampleRx false still marks it, while both true leaves
            // it unmarked.
            if (!IsPrescribed && !IsReadyToPrescribe && Sig != null && Sig.IsRevised == false && Sig.IsAdministered == false &&
                (!Sig.IsSampleGiven || !printSampleRx))
            {
                IsReadyToPrescribe = true;
                // SetERxStatus(true, ...) requires this flag for a true result.
                WasMarkedForPrescription = true;
                SetERxStatus(visit, provider, practiceSettings.PrescriptionSettings);
            }
        }

        private bool SetERxStatus(VisitEntity visit, ProviderValue provider, PracticePrescriptionSettingsDto prescriptionSettings)
        {
            // The overload that includes the ready-to-prescribe flag in its result.
            return SetERxStatus(true, visit, provider, prescriptionSettings);
        }

        private bool SetERxStatus(bool includeReadyToPrescribe, VisitEntity visit, ProviderValue provider, PracticePrescriptionSettingsDto prescriptionSettings)
        {
            // MarkReadyToPrescribe reaches this only with a non-null Sig. The checks below
            // dereference sig without testing it for null.
            var sig = Sig;
            // Keeps this initial value when IsPrescribed is true or when no branch below assigns a
            // status.
            var erxStatusId = Guid.Empty;
            // Null when the visit or its service site is missing. In that case the cover-page
            // check is skipped and the EPCS check receives a null site.
            var serviceSiteId = visit != null && visit.ServiceSite != null ? visit.ServiceSite.Id : (Guid?)null;

            // Only an unprescribed entry is re-evaluated. Checks run in priority order and the
            // first match decides the status. For example, a given sample wins even when no
            // pharmacy is set.
            if (!IsPrescribed)
            {
                // Holds only the first instruction, or null when there are none. The length and
                // quantity limits below look at this one entry only.
                var instructions = sig.Instructions.GetEmptyIfNull().FirstOrDefault();

                if (sig.IsSampleGiven)
                {
                    erxStatusId = ERxStatuses.SamplesGivenNotEPrescribed;
                }
                else if (sig.Pharmacy == null)
                {
                    erxStatusId = ERxStatuses.PharmacyNotSet;
                }
                else if (sig.Pharmacy.CanEPrescribe == false)
                {
                    erxStatusId = ERxStatuses.PharmacyNotConfiguredForEPrescribing;
                }
                else if (sig.Pharmacy.MasterPharmacy == null || sig.Pharmacy.MasterPharmacy.ConfiguredForEPrescribing == false)
                {
                    erxStatusId = ERxStatuses.PharmacyNotConfiguredForEPrescribing;
                }
                else
                {
                    // Lazy defers the schedule lookup until a branch needs it and computes it
                    // once, even though both the empty check and the "2" comparison read it.
                    var epcs = new Lazy<string>(() => sig.GetScheduleEpcs(visit.Patient));

                    // Pharmacies on the fax clearinghouse follow a separate fax path. The
                    // compound, NDC and length checks below are not applied to them.
                    if (sig.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid == ERxStatuses.PharmacyClearinghouseFaxUid)
                    {
                        // Queued by default on the fax path. Any failing check below replaces this
                        // value.
                        erxStatusId = ERxStatuses.ERxQueueForTransmissionStatusUid;

                        if (sig.PrescribingProvider == null || sig.PrescribingProvider.IsFaxPrescribingEnabled == false)
                        {
                            erxStatusId = ERxStatuses.PrescribingProviderNotEnrolledInFaxPrescriptions;
                        }
                        else if (sig.Pharmacy.HasFax == false)
                        {
                            erxStatusId = ERxStatuses.PharmacyFaxNotSet;
                        }
                        else if (instructions != null)
                        {
                            if (sig.IsUserDefinedDrug)
                            {
                                erxStatusId = ERxStatuses.ERxUserDefinedDrugStatusUid;
                            }
                            else if (string.IsNullOrEmpty(epcs.Value))
                            {
                                erxStatusId = ERxStatuses.ERxUnknownDrugClassStatusUid;
                            }
                            else if (sig.GetIsControlledDrug(visit.Patient) && prescriptionSettings != null && prescriptionSettings.FaxControlledSubstances == false)
                            {
                                erxStatusId = ERxStatuses.ERxControlledDrugStatusUid;
                            }
                        }
                        else if (serviceSiteId.HasValue && !_visitServicesFacade.GetServiceSiteHasDefaultCoverPage(serviceSiteId.Value))
                        {
                            // Reached only when the sig has no first instruction and the visit's
                            // service site has no default cover page.
                            erxStatusId = ERxStatuses.FaxCoverLetterNotSet;
                        }
                    }
                    else if (sig.Instructions != null && sig.Instructions.Count > 1)
                    {
                        // Outside the fax path, any sig with more than one instruction stops here,
                        // before provider and instruction checks.
                        erxStatusId = ERxStatuses.CompoundDrugCannotBeEPrescribed;
                    }
                    else if (_visitServicesFacade.IsProviderDirectoryEnabled && sig.Drug != null && string.IsNullOrEmpty(sig.Drug.Ndc) && !_visitServicesFacade.IsSupplyDrug(sig.Drug.MedId))
                    {
                        // if ProviderDirectory is Enabled and it's not a supply drug and NDC is empty, eRx unable to send, nothing was pass to the pharmacy (prescription was missing NDC)
                        erxStatusId = ERxStatuses.NdcRequiredForNonSupplyEPrescribe;
                    }
                    else if (sig.PrescribingProvider == null || sig.PrescribingProvider.IsEPrescribingEnabled == false)
                    {
                        // A missing prescriber is treated the same as one not enrolled.
                        erxStatusId = ERxStatuses.PrescribingProviderNotEnrolledToEPrescribeWithClearinghouse;
                    }
                    else if (sig.Pharmacy.MasterPharmacy.IsFaxOnly && sig.Pharmacy.MasterPharmacy.PharmacyClearinghouseInactivateFaxOnly)
                    {
                        erxStatusId = ERxStatuses.PharmacyNotConfiguredForEPrescribing;
                    }
                    else if (sig.Pharmacy.MasterPharmacy.PharmacyClearinghouseInactive == true)
                    {
                        erxStatusId = ERxStatuses.ClearinghouseInactive;
                    }
                    else if (instructions != null)
                    {
                        // The limits are 105 characters for the name, 210 for the comment and 140
                        // for the directions, checked in that order. A 106-character name gives
                        // DrugNameTooLong even when the directions are also missing.
                        if ((sig.Name != null ? sig.Name.Length : 0) > 105)
                        {
                            erxStatusId = ERxStatuses.DrugNameTooLong;
                        }
                        else if (instructions.TotalIntQuantity == null)
                        {
                            erxStatusId = ERxStatuses.QuantityInvalid;
                        }
                        else if ((instructions.Comment != null ? instructions.Comment.Length : 0) > 210)
                        {
                            erxStatusId = ERxStatuses.CommentTooLong;
                        }
                        else if (string.IsNullOrEmpty(instructions.DirectionEPrescribe))
                        {
                            erxStatusId = ERxStatuses.DirectionsMissing;
                        }
                        else if ((instructions.DirectionEPrescribe != null ? instructions.DirectionEPrescribe.Length : 0) > 140)
                        {
                            erxStatusId = ERxStatuses.DirectionsTooLong;
                        }
                        else if (instructions.Drug != null && instructions.Drug.IsUserDefined)
                        {
                            erxStatusId = ERxStatuses.ERxUserDefinedDrugStatusUid;
                        }
                        else if (string.IsNullOrEmpty(epcs.Value))
                        {
                            erxStatusId = ERxStatuses.ERxUnknownDrugClassStatusUid;
                        }
                        else
                        {
                            // For a schedule "2" drug, a RefillQuantity of 0 passes, while null or
                            // any positive value such as 1 gives Schedule2DrugsCannotBeRefilled.
                            if (epcs.Value == "2" && (sig.RefillQuantity == null || sig.RefillQuantity.Value > 0))
                            {
                                erxStatusId = ERxStatuses.Schedule2DrugsCannotBeRefilled;
                            }
                            else if (sig.GetIsControlledDrug(visit.Patient))
                            {
                                // A controlled drug is queued only when the pharmacy accepts EPCS
                                // and the facade reports EPCS enabled for this provider and site.
                                // A null provider falls through to the controlled-drug status.
                                if (sig.Pharmacy.MasterPharmacy.IsEpcsPharmacy && provider != null && _visitServicesFacade.IsEpcsEnabled(provider.Id, serviceSiteId))
                                {
                                    // Without all three signature parts the drug needs a
                                    // signature. With them, an accepted refill request gets the
                                    // refill-accept queue and anything else gets the normal
                                    // transmission queue.
                                    erxStatusId = HasSignature == false
                                        ? ERxStatuses.ERxControlledDrugRequiresSignatureUid
                                        : AcceptRefillRequest == AcceptRefillRequestType.Accept
                                            ? ERxStatuses.ERxQueueForRxRefillAcceptUid
                                            : ERxStatuses.ERxQueueForTransmissionStatusUid;
                                }
                                else
                                {
                                    erxStatusId = ERxStatuses.ERxControlledDrugStatusUid;
                                }
                            }
                            else
                            {
                                erxStatusId = ERxStatuses.ERxQueueForTransmissionStatusUid;
                            }
                        }
                    }
                }
            }

            // Assigning through the property, not the field, makes the setter's rule-violation
            // update run.
            ERxStatus = _visitServicesFacade.GetERxStatus(erxStatusId);

            // True only for an unadministered Sig whose status is queued for transmission or sent
            // successfully. The includeReadyToPrescribe form also requires that
            // MarkReadyToPrescribe set WasMarkedForPrescription.
            return includeReadyToPrescribe
                ? WasMarkedForPrescription && !sig.IsAdministered && (erxStatusId == ERxStatuses.ERxQueueForTransmissionStatusUid || erxStatusId == ERxStatuses.ERxSentSuccessfulStatusUid)
                : !sig.IsAdministered && (erxStatusId == ERxStatuses.ERxQueueForTransmissionStatusUid || erxStatusId == ERxStatuses.ERxSentSuccessfulStatusUid);
        }

        public bool HasSignature
        {
            // Each part re-parses DigitalSignatureXml, so this parses up to three times. The &&
            // chain stops at the first empty part.
            get { return !string.IsNullOrEmpty(DigitalSignatureSignatureValue) && !string.IsNullOrEmpty(DigitalSignatureDigestValue) && !string.IsNullOrEmpty(DigitalSignatureX509Data); }
        }
    }

    /// <summary>
    /// Registers validation metadata for VisitPrescriptionEntity. Sig is required and validated
    /// with SigEntity's own metadata, and the other listed fields get only type-specific rule
    /// settings.
    /// </summary>
    public class VisitPrescriptionEntityModelMetadata : ModelMetadata<VisitPrescriptionEntity>
    {
        public VisitPrescriptionEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <summary>
        /// Properties not added here get no rule from this method, for example LastModifiedBy,
        /// Formulary and the Previous* fields.
        /// </summary>
        protected override void LoadConstantFields()
        {
            // Nested metadata for SigEntity makes validation descend into the Sig's own fields as
            // well as checking that it is present.
            AddRule(e => e.Sig).Config(new ObjectFieldRuleSettings<SigEntity>
            {
                IsRequired = true,
                ElementMetadata = GetModelMetadata<SigEntity>()
            });

            AddRule(e => e.ERxStatus).Config(new ObjectFieldRuleSettings());
            AddRule(e => e.ElgibilityDownloadDate).Config(new DateTimeFieldRuleSettings());
            AddRule(e => e.IsReadyToPrescribe).Config(new BoolFieldRuleSettings());
            AddRule(e => e.IsPrescribed).Config(new BoolFieldRuleSettings());
            AddRule(e => e.IsDelete).Config(new BoolFieldRuleSettings());
            AddRule(e => e.Notes).Config(new StringFieldRuleSettings());
            AddRule(e => e.ReprintReason).Config(new StringFieldRuleSettings());
            AddRule(e => e.ERxRequestXml).Config(new StringFieldRuleSettings());
            AddRule(e => e.FulfillmentMethod).Config(new IntegerFieldRuleSettings());
            AddRule(e => e.LastModifiedDate).Config(new DateTimeFieldRuleSettings());
            // The signature values are computed from DigitalSignatureXml, so these rules see the
            // parsed element values, not the raw XML.
            AddRule(e => e.DigitalSignatureX509Data).Config(new StringFieldRuleSettings());
            AddRule(e => e.DigitalSignatureDigestValue).Config(new StringFieldRuleSettings());
            AddRule(e => e.DigitalSignatureSignatureValue).Config(new StringFieldRuleSettings());
            AddRule(e => e.WasMarkedForPrescription).Config(new BoolFieldRuleSettings());
        }
    }
}
