/*
 * Models a prescription sig: a drug with its provider, pharmacy and one or more ordered
 * instruction lines, plus diagnoses and problems. UpdateDerivedValues recomputes start and stop
 * dates, route, refill count, the as-needed flag and the full text from Name and the Instructions
 * collection, so it has to run after instructions change for those fields to agree.
 * GetMedicationInstruction and GetDrugDescriptionFromPatientMed build display text, partly through
 * SigEntityHelper. Controlled-drug checks go through GetScheduleEpcs, which gathers relevant
 * states and asks the injected service for a schedule code; the other two schedule methods only
 * interpret that code.
 */
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using System;
using System.Linq;
using System.Text;
using AppService.DomainLayer.Messages.ERxRefillMessages;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications.Entities
{
    public class SigEntity : DomainEntity
    {
        /// <summary>
        /// Supplied by both constructors and used only by GetScheduleEpcs, so it must be non-null
        /// before any schedule lookup.
        /// </summary>
        private readonly IEpcsService _epcsService;
        private DrugValue _drug;
        #region c'tor

        public SigEntity(IEpcsService epcsService)
        {
            _epcsService = epcsService;
        }
        public SigEntity(Guid id, IEpcsService epcsService) : base(id)
        {
            _epcsService = epcsService;
        }

        #endregion c'tor
        public string Name { get; set; }

        //// ref
        public ProviderValue PrescribingProvider { get; set; }

        //// ref
        public PharmacyValue Pharmacy { get; set; }

        //ref
        public UnitOfMeasureValue UnitOfMeasure { get; set; }

        //ref
        public MedicationCategoryValue Category { get; set; }

        //ref
        public DiscontinueReasonValue DiscontinueReason { get; set; }

        public DateTime? DiscontinueRecordDate { get; set; }

        //ref
        public MedicationBririrenReasonValue MedicationBririrenReason { get; set; }

        //ref
        public DrugValue Drug
        {
            get
            {
                return _drug;
            }
            set
            {
                _drug = value;
                // The rule holds when there is no drug, when the drug does not require consent, or
                // when MedicationConsent has both HowDiscussed and Symtom non-empty. It is
                // evaluated only here, so assigning or changing MedicationConsent after Drug is
                // not reflected until Drug is set again.
                AddOrRemoveRuleViolation(_drug == null || !_drug.RequiresConsent || MedicationConsent != null &&  !String.IsNullOrEmpty(MedicationConsent.HowDiscussed) && !String.IsNullOrEmpty(MedicationConsent.Symtom), "Drug requires patient consent but consent was not provided.");
            }
        }

        public DateTime? StartDate { get; set; }
        public DateTime? StopDate { get; set; }
        public bool DispenseAsWritten { get; set; }
        public bool BrandMedicallyNecessary { get; set; }
        public bool IsSampleGiven { get; set; }
        public bool IsMaintenanceDrug { get; set; }
        public bool IsHighRiskDrug { get; set; }
        public bool IncludeMonograph { get; set; }

        public bool IsAdministered { get; set; }
        public bool IsRefill { get; set; }
        public bool IsRevised { get; set; }
        public bool? SendPriorAuth { get; set; }
        public bool? SendIsSpecialty { get; set; }
        public bool IsBririren { get; set; }

        public short? RefillQuantity { get; set; }
        public string Route { get; set; }

            // True if more than one instruction
            public bool IsComplexSig => Instructions.Count() > 1;

        public string FullText { get; set; }
        public string AuthorCode { get; set; }

        // for UI ref Instructions collection
        public SigInstructionsEntity SingleInstructions => Instructions != null && Instructions.Count() == 1 ? Instructions.First() : null;

        public string ReasonForOverride { get; set; }
        public string DrugScreeningResult { get; set; }
        public string LotNumber { get; set; }
        public string Initials { get; set; }
        public Guid? SiteId { get; set; }
        public Guid? MfrId { get; set; }
        public Guid? FundingSourceId { get; set; }

        public DateTime? ExpirationDate { get; set; }
        public DateTime? AdministeredDate { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedDate { get; set; }

        public bool IsUserDefined { get; set; }

        public Guid LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public MedicationConsent MedicationConsent { get; set; }

        public DomainEntityCollection<SigInstructionsEntity> Instructions { get; set; }
        public DomainEntityCollection<SigDiagnosisEntity> Diagnoses { get; set; }
        public DomainEntityCollection<SigProblemEntity> Problems { get; set; }

        public string DrugWaste { get; set; }

        /// <summary>
        /// Takes the earliest start date among instructions that have one. Example: lines starting
        /// on day 5 and day 2 give day 2. The result is null when there are no instructions or none
        /// has a start date.
        /// </summary>
        private void DeriveStartDate()
        {

            if (Instructions == null || !Instructions.Any(x => x.StartDate.HasValue))
            {
                StartDate = null;
                return;
            }

            StartDate = Instructions.Where(x => x.StartDate.HasValue).Min(x => x.StartDate.Value);
        }

        /// <summary>
        /// Mirrors DeriveStartDate with the latest stop date, so the sig ends when its last line
        /// ends.
        /// </summary>
        private void DeriveStopDate()
        {
            if (Instructions == null || !Instructions.Any(x => x.StopDate.HasValue))
            {
                StopDate = null;
                return;
            }

            StopDate = Instructions.Where(x => x.StopDate.HasValue).Max(x => x.StopDate.Value);
        }

        /// <summary>
        /// Only a sig with exactly one instruction can count as BRIRIREN; multi-line sigs are always
        /// false.
        /// </summary>
        private void DeriveIsBririren()
        {
            if (Instructions == null || Instructions.Count() != 1)
            {
                IsBririren = false;
                return;
            }

            IsBririren = Instructions.Single().AsNeeded;
        }

        /// <summary>
        /// Only a single-instruction sig supplies Refills; with zero or several lines
        /// SingleInstructions is null, and so is RefillQuantity.
        /// </summary>
        private void DeriveRefillQuantity()
        {
            RefillQuantity = SingleInstructions?.Refills;
        }

        private void DeriveRoute()
        {
            Route = SingleInstructions != null && SingleInstructions.Route != null ? SingleInstructions.Route.Name : null;
        }

        public bool IsUserDefinedDrug
        {
            get
            {
                return Drug != null && IsUserDefined;
            }
        }

        /// <summary>
        /// Writes Name followed by each instruction's Direction in DisplayOrder, with lines
        /// separated by \n\r. It reads Direction as stored and does not rederive it, so each
        /// instruction's own UpdateDerivedValues must run first for the text to be current.
        /// </summary>
        private void DeriveFullText()
        {
            if (string.IsNullOrEmpty(Name) || Instructions == null)
            {
                FullText = string.Empty;
                return;
            }

            var calcTotalQuantity = true;
            var totalQuantity = 0;

            // A total is shown only for multi-line sigs, and only when every line's TotalQuantity
            // parses as a whole number. Example: "30" and "10" give Total Quantity: 40; "30" and
            // "ten" give no total line.
            if (Instructions.Count > 1)
            {
                if (Instructions.Any(x => !x.TotalIntQuantity.HasValue))
                {
                    calcTotalQuantity = false;
                }
                else
                {
                    totalQuantity = Instructions.Sum(x => x.TotalIntQuantity.Value);
                }
            }

            var sb = new StringBuilder();
            foreach (var instruction in Instructions.OrderBy(x => x.DisplayOrder))
            {
                // An empty builder marks the first line, which is the only one prefixed with the
                // name.
                if (sb.Length > 0)
                {
                    sb.Append("\n\r");
                }
                else
                {
                    sb.Append(Name + " ");
                }
                sb.Append(instruction.Direction);
            }

            if (Instructions.Count > 1 & calcTotalQuantity)
            {
                sb.Append("\n\rTotal Quantity: " + totalQuantity.ToString());
            }

            FullText = sb.ToString().Trim();
        }

        /// <summary>
        /// Each derive step reads only Name and Instructions and never another derived field, so
        /// the order of these calls does not change the result.
        /// </summary>
        public void UpdateDerivedValues()
        {
            DeriveStartDate();
            DeriveStopDate();
            DeriveRoute();
            DeriveRefillQuantity();
            DeriveIsBririren();
            DeriveFullText();
        }

        /// <summary>
        /// Any code other than "0", including empty or unexpected codes, counts as controlled.
        /// </summary>
        public bool GetIsControlledDrug(PatientValue patient = null, ERxRefillRequestMessageEntity erxRefillMessage = null)
        {
            switch(GetScheduleEpcs(patient, erxRefillMessage))
            {
                case "0":
                    return false;
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Maps the same code to a label: "0" gives an empty string, and any code outside 0 to 5
        /// gives "Unknown". Each call queries the service again.
        /// </summary>
        public string GetControlledScheduleTag(PatientValue patient = null, ERxRefillRequestMessageEntity eRxRefillMessage = null)
        {
            switch (GetScheduleEpcs(patient, eRxRefillMessage))
            {
                case "0":
                    return string.Empty;
                case "1":
                    return "Schedule I";
                case "2":
                    return "Schedule II";
                case "3":
                    return "Schedule III";
                case "4":
                    return "Schedule IV";
                case "5":
                    return "Schedule V";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The HashSet drops repeats, so a patient and a pharmacy in the same state contribute one
        /// entry.
        /// </summary>
        public string GetScheduleEpcs(PatientValue patient = null, ERxRefillRequestMessageEntity erxRefillMessage = null)
        {
            var states = new HashSet<string>();

            // States are gathered only when the sig has at least one instruction; otherwise the
            // service receives an empty set.
            if(Instructions.Any())
            {
                if (patient != null && patient.Address1 != null)
                    states.Add(patient.Address1.State);

                // A mail-order pharmacy's own state is left out.
                if (Pharmacy != null && Pharmacy.MasterPharmacy != null && !Pharmacy.MasterPharmacy.MailOrderEnabled)
                    states.Add(Pharmacy.MasterPharmacy.Address.State);

                if (erxRefillMessage != null && erxRefillMessage.ERxRefillAccept && erxRefillMessage.Patient != null && erxRefillMessage.Patient.Address1 != null)
                    states.Add(erxRefillMessage.Patient.Address1.State);
            }

            // The refill's prescribed DEA schedule is passed only when AcceptRefillRequest equals
            // Approved and a prescribed medication is present; every other case sends an empty
            // string.
            return _epcsService.GetScheduleEpcs(Drug, states,
                erxRefillMessage != null && erxRefillMessage.AcceptRefillRequest == (int)AcceptRefillRequestEnum.Approved && erxRefillMessage.MedicationPrescribed != null ? erxRefillMessage.MedicationPrescribed.DrugCoded.DEASchedule : string.Empty);
        }

        /// <summary>
        /// Joins one helper-built line per instruction, an optional total, a date range unless
        /// defaultSig, and the unit and administered markers, then cuts the result to maxLength.
        /// With no instructions it returns only FullText, with none of these suffixes.
        /// </summary>
        public string GetMedicationInstruction(string visitMedicationNotes, bool defaultSig, int maxLength, bool reducedDetail)
        {
            var sb = new StringBuilder();
            var startDate = string.Empty;
            var stopDate = string.Empty;

            // The sort by DisplayOrder fixes which dates are used below: the first start date and
            // the last stop date in this order.
            var instructions = Instructions.OrderBy(x => x.DisplayOrder).ToList();
            if (!instructions.Any())
            {
                if (FullText != null)
                {
                    sb.Append(FullText);
                }
            }
            else
            {
                var includeQtyInOneLine = true;
                var totalQuantity = 0;
                if (instructions.Count > 1)
                {
                    // When the helper reports a total for a multi-line sig, per-line quantity is
                    // turned off and one Total Quantity line is appended after the loop instead.
                    includeQtyInOneLine = !SigEntityHelper.GetTotalQuantity(instructions, out totalQuantity);
                }

                instructions.ForEach(x =>
                {
                    var text = SigEntityHelper.GetOneLineInstruction(this, x, visitMedicationNotes, includeQtyInOneLine, defaultSig, reducedDetail, false);

                    // The first start date found is kept, while stop dates keep being overwritten.
                    if (string.IsNullOrEmpty(startDate))
                    {
                        if (x.StartDate.HasValue)
                        {
                            startDate = x.StartDate.Value.ToShortDateString();
                        }
                    }

                    if (x.StopDate.HasValue)
                    {
                        stopDate = x.StopDate.Value.ToShortDateString();
                    }

                    if (sb.Length > 0)
                    {
                        sb.Append("\n\r");
                    }
                    sb.Append(text);
                });

                if (instructions.Count > 1 && !includeQtyInOneLine)
                {
                    sb.Append("\n\rTotal Quantity: " + totalQuantity.ToString());
                }

                // A missing date shows as "?". Example: a known start with no stop gives " [start
                // - ?]", and reducedDetail shows only " [start]". Nothing is added when neither
                // date exists.
                if (!defaultSig)
                {
                    if (!string.IsNullOrEmpty(startDate) || !string.IsNullOrEmpty(stopDate))
                    {
                        sb.Append(" [");

                        if (string.IsNullOrEmpty(startDate))
                        {
                            sb.Append("?");
                        }
                        else
                        {
                            sb.Append(startDate);
                        }

                        if (!reducedDetail)
                        {
                            sb.Append(" - ");
                            if (string.IsNullOrEmpty(stopDate))
                            {
                                sb.Append("?");
                            }
                            else
                            {
                                sb.Append(stopDate);
                            }
                        }

                        sb.Append("]");
                    }
                }

                if (UnitOfMeasure != null)
                {
                    sb.Append(@"; UOM: " + UnitOfMeasure.PrescriptionText);
                }

                if (IsAdministered)
                {
                    sb.Append(@"; Administered");
                }
            }
            // A cut result is exactly maxLength long: with maxLength 10, a 15-character text
            // becomes 7 characters plus "...". Text already equal to maxLength is also cut, and a
            // maxLength below 2 disables the limit.
            return maxLength < 2 || sb.Length < maxLength ? sb.ToString() : sb.ToString().Substring(0, maxLength - 3) + "...";
        }

        /// <summary>
        /// Returns the first non-empty value from the helper description of the first instruction,
        /// FullText, Name and the drug's name.
        /// </summary>
        public string GetDrugDescriptionFromPatientMed(bool includeFrequency)
        {
            var firstInstruction = Instructions.FirstOrDefault();

            String tempString = SigEntityHelper.DrugDescription(this, firstInstruction, includeFrequency);
            if (!String.IsNullOrEmpty(tempString))
                return tempString;

            if (!String.IsNullOrEmpty(FullText))
                return FullText;

            if (!string.IsNullOrEmpty(Name))
                return Name;

            if (Drug != null && !string.IsNullOrEmpty(Drug.Name))
                return Drug.Name;

            // With no usable text the result carries a new GUID, so no two calls return the same
            // string.
            return "ERROR - missing medication data " + Guid.NewGuid().ToString();
        }
    }
}
