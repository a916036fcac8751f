/*
 * Holds the value types behind refill medication items: an immutable patient-medication snapshot
 * that formats its sig text, and two IRxRefillMedicationItem implementations. The first item type
 * has its own Guid identity and rebuilds its description from a SigEntity on every read. The
 * second wraps a source RxRefillItem, bases identity on its position index, derives acceptance
 * from a numeric response status, and sets its description only when UpdateDerivedValues is
 * called.
 */
using static cyviRix.Prm.BusinessObject.MessageRxRefillData;
using JetBrains.Annotations;
using System;
using System.Linq;
using AppService.Core.Models.Providers;
using AppService.DomainLayer.Medications;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Services.NCPDP;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Values
{
    public class PatientMedicationValue
    {
        public PatientMedicationValue(Guid id, string notes, string discontinueReasonComment, VisitMedicationValue visitMedication, VisitValue enteredFromVisit, Guid patientId)
        {
            PatientId = patientId;
            EnteredFromVisit = enteredFromVisit;
            VisitMedication = visitMedication;
            DiscontinueReasonComment = discontinueReasonComment;
            Notes = notes;
            Id = id;
        }

        public Guid Id { get; }
        public string Notes { get; }
        public string DiscontinueReasonComment { get; }
        public VisitMedicationValue VisitMedication { get; }
        public VisitValue EnteredFromVisit { get; }
        public Guid PatientId { get; }

        public string GetMedicationString(SigEntity sig, DateTime? visitDate = null)
        {
            // A missing EnteredFromVisit or VisitMedication counts as not private, because null
            // compared with true is false.
            return SigEntityHelper.GetFormattedMedication(sig, visitDate, EnteredFromVisit?.IsPrivate == true, VisitMedication?.IsPrivate == true, DiscontinueReasonComment);
        }
    }

    public class RxRefillMedicationItem : IRxRefillMedicationItem
    {
        /// <summary>
        /// Each parameterless construction gets a fresh Guid, so two new items never compare equal.
        /// </summary>
        public RxRefillMedicationItem()
        {
            Id = Guid.NewGuid();
        }

        public RxRefillMedicationItem(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }
        public string MedicationRequested { get; set; }
        public PatientMedicationValue PatientMedication { get; set; }
        public VisitMedicationValue VisitMedication { get; set; }
        public bool AcceptRefillRequest { get; set; }
        public string RequestComment { get; set; }
        public string ResponseComment { get; set; }
        public SigEntity Sig { get; set; }
        /// <summary>
        /// Computed on every read, so it follows later changes to Sig and the linked medications.
        /// </summary>
        public string Description => GetDescription();

        private string GetDescription()
        {
            if (Sig == null)
                return "(None)";

            // An item that has a sig but no visit medication shows the drug name with a
            // patient-request note, or "(None)" when no patient medication is linked either.
            if (VisitMedication == null)
            {
                if (PatientMedication == null)
                    return "(None)";

                // For example, a drug named Lisinopril gives "Lisinopril (As requested by
                // Patient)", and a sig with no drug gives just "(As requested by Patient)".
                return (Sig.Drug != null ? $"{Sig.Drug.Name} " : string.Empty) + "(As requested by Patient)";
            }

            // Only instructions with a start or stop date add a bracketed range, and a missing end
            // is shown as "?", for example "[1/2/2024 - ?]".
            return Sig.FullText + string.Join(" ", Sig.Instructions.Where(x => x.StartDate.HasValue || x.StopDate.HasValue).Select(x => $"[{x.StartDate.AsShortDateOrDefault("?")} - {x.StopDate.AsShortDateOrDefault("?")}]"));
        }

        #region Equality overrides
        protected bool Equals([NotNull] RxRefillMedicationItem other)
        {
            return Id.Equals(other.Id);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Comparing exact runtime types means a derived-class instance never equals a base
            // instance with the same Id.
            if (obj.GetType() != GetType())
                return false;
            return Equals((RxRefillMedicationItem)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
        #endregion Equality overrides
    }

    public class RxRefillMedicationItemV2 : IRxRefillMedicationItem
    {
        public RxRefillMedicationItemV2(RxRefillItem sourceRxRefillItem, int index)
        {
            SourceRxRefillItem = sourceRxRefillItem;
            // Every V2 item has an empty Id, so Index alone tells items apart in equality and
            // hashing.
            Id = Guid.Empty;
            Index = index;
        }

        public Guid Id { get; }

        public int Index { get; }

        public string MedicationRequested { get; set; }
        
        public PatientMedicationValue PatientMedication { get; set; }
        
        public VisitMedicationValue VisitMedication { get; set; }
        
        /// <summary>
        /// A null or any other status value counts as not accepted, which puts the item among the
        /// denied items in the rule checks.
        /// </summary>
        public bool AcceptRefillRequest => AcceptRefillRequestValue == (int)RxRefillResponseApprovedStatus.Accepted || AcceptRefillRequestValue == (int)RxRefillResponseApprovedStatus.AcceptedWithChanges;

        public int? AcceptRefillRequestValue { get; set; }

        public string RequestComment { get; set; }

        public string ResponseComment { get; set; }

        public Core.Models.Medication.SigwriterResultsDto SigwriterResults { get; set; }

        public Core.Models.Lists.ERxMessageDenyReasonDto DenyReason { get; set; }

        /// <summary>
        /// Stays null until UpdateDerivedValues runs, because GetDescription needs a prescribe
        /// service that the item does not hold.
        /// </summary>
        public string Description { get; private set; }

        public RxRefillItem SourceRxRefillItem { get; }

        public void UpdateDerivedValues(IPrescribeService prescribeService)
        {
            Description = GetDescription(prescribeService);
        }

        public string GetDescription(IPrescribeService prescribeService)
        {
            if (SigwriterResults == null)
                return "(None)";

            // The sig text is always computed as if for a new prescription, whatever the refill
            // response.
            return prescribeService.CalculateSigText(SigwriterResults, ePrescribeType.NewScript);
        }

        #region Equality overrides
        protected bool Equals([NotNull] RxRefillMedicationItemV2 other)
        {
            // Two items from different messages that share an index compare equal, since Index is
            // the only thing compared.
            return Index == other.Index;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((RxRefillMedicationItemV2)obj);
        }

        public override int GetHashCode()
        {
            return Index;
        }
        #endregion Equality overrides
    }
}
