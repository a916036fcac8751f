/*
 * Models a charge capture as a domain entity that carries the service site, hospitalization dates,
 * patient, notes, provider, and ordered lists of diagnosis and procedure values. Instances come
 * from one of several constructors, each of which leaves a different set of members at their
 * defaults. Some setters and methods do not throw on a broken rule; they record it or clear it
 * through the base entity's rule-violation methods. The Patient setter refuses a different patient
 * once the entity is existing. FlattenDisplayOrders renumbers both lists from zero and keeps their
 * current order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels.Rules;

namespace AppService.DomainLayer.Superbills
{
    public class ChargeCaptureEntity : DomainEntity
    {
        /// <summary>
        /// Starts both lists as empty collections, so the ordering and count checks can run on a
        /// fresh entity.
        /// </summary>
        public ChargeCaptureEntity()
        {
            Diagnoses = new DomainEntityCollection<DiagnosisValue>();
            Procedures = new DomainEntityCollection<ProcedureValue>();
        }

        /// <summary>
        /// Leaves Diagnoses and Procedures null, so a caller must set them before
        /// FlattenDisplayOrders or the count checks run.
        /// </summary>
        public ChargeCaptureEntity(Guid id)
            : base(id)
        {
        }

        /// <summary>
        /// Stores the given collections as passed rather than copying them; isHistory defaults to
        /// false and externalId to null.
        /// </summary>
        public ChargeCaptureEntity(Guid Id, ServiceSiteValue serviceSite, DateTime? admitDate, DateTime? dischargeDate, string notes, Guid providerId, bool isOpen,
                        PatientValue patient, DomainEntityCollection<DiagnosisValue> diagnoses, DomainEntityCollection<ProcedureValue> procedures, string externalId = null, bool isHistory = false)
            : base(Id)
        {
            AdmitDate = admitDate;
            DischargeDate = dischargeDate;
            IsHistory = isHistory;
            ServiceSite = serviceSite;
            Notes = notes;
            ProviderId = providerId;
            IsOpen = isOpen;
            Patient = patient;
            Diagnoses = diagnoses;
            Procedures = procedures;
            ExternalId = externalId;
        }

        /// <summary>
        /// Copies both sequences into new collections and leaves ServiceSite, Patient, Notes and
        /// ProviderId unset, with IsOpen false.
        /// </summary>
        public ChargeCaptureEntity(Guid Id, DateTime? admitDate, DateTime? dischargeDate,
                        IEnumerable<DiagnosisValue> diagnoses, IEnumerable<ProcedureValue> procedures, string externalId)
            : base(Id)
        {
            AdmitDate = admitDate;
            DischargeDate = dischargeDate;
            IsHistory = false;
            Diagnoses = new DomainEntityCollection<DiagnosisValue>(diagnoses);
            Procedures = new DomainEntityCollection<ProcedureValue>(procedures);
            ExternalId = externalId;
        }

        public ServiceSiteValue ServiceSite { get; set; }

        public DateTime? AdmitDate { get; set; }

        public DateTime? DischargeDate { get; set; }

        public DomainEntityCollection<DiagnosisValue> Diagnoses { get; set; }

        public DomainEntityCollection<ProcedureValue> Procedures { get; set; }

        public string Notes { get; set; }

        public string ExternalId { get; set; }
        /// <summary>
        /// The provider ID the charge is submitted under
        /// </summary>
        public Guid ProviderId { get; set; }
        /// <summary>
        /// True when the charge is open and available to be edited
        /// </summary>
        public bool IsOpen { get; set; }

        public bool IsSuperbill { get; set; }

        public int SuperbillSubmitMethod { get; set; }

        public bool SessionSupport { get; set; }

        public bool IsHistory { get; set; }

        /// <summary>
        /// The rules the entity broke when it was loaded; null until it is checked.
        /// </summary>
        public IEnumerable<IDomainRuleResult> InitialRuleViolations { get; set; }

        /// <summary>
        /// Null while InitialRuleViolations is null, true if any result is invalid, and false for
        /// an empty or all-valid set.
        /// </summary>
        public bool? HasInitialRuleViolations => InitialRuleViolations?.Any(x => !x.IsValid);

        private PatientValue _patient;
        public PatientValue Patient
        {
            get { return _patient; }
            set
            {
                // The guard applies only to an existing entity that already has a patient; if the
                // ids differ, the old patient stays and a violation keyed "Patient" is recorded.
                if (State == EntityState.Existing && _patient != null && _patient.Id != value.Id)
                {
                    AddRuleViolation("Patient", "Cannot change Patient on Superbill after it has been created.");
                    return;
                }

                _patient = value;
                // Any accepted assignment clears the "Patient" violation, so setting the original
                // patient back removes an earlier error.
                RemoveRuleViolation("Patient");
            }
        }

        //You should not add items to these lists, if you do, you will need to re-normalize the display
        //order value for all items, unless your new item is to be the end of the list
        public void FlattenDisplayOrders()
        {
            int d = 0;
            // OrderBy is stable, so ties keep their list order; for example, orders 3, 7 and 10
            // become 0, 1 and 2.
            foreach (var diagnosis in Diagnoses.OrderBy(e => e.DisplayOrder))
            {
                diagnosis.DisplayOrder = d++;
            }
            // The counter restarts, so procedures are numbered independently of diagnoses.
            d = 0;
            foreach (var procedure in Procedures.OrderBy(e => e.DisplayOrder))
            {
                procedure.DisplayOrder = d++;
            }
        }

        public void ExpectDiagnosisCount(int count)
        {
            // The condition is true only when the diagnosis count equals the expected count; the
            // message is the violation tied to this check.
            AddOrRemoveRuleViolation(Diagnoses.Count() == count, "Diagnosis lists do not match and must contain invalid Diagnosis");
        }

        public void ExpectProcedureCount(int count)
        {
            // Works like the diagnosis check, comparing the procedure count against the expected
            // count.
            AddOrRemoveRuleViolation(Procedures.Count() == count, "Procedure lists do not match and must contain invalid Procedures");
        }
    }
}
