/*
 * Wraps a procedure history record and resolves visit-procedure details through two relation
 * collections, an ordered link and a perform link, reading only the first entry of each. Getters
 * fall back to Guid.Empty, null, an empty string or the record's own stored value when a
 * collection is empty. Where both links are consulted, the ordered link takes precedence over the
 * perform link. The Uid setters create a relation object in this record's context on first
 * assignment, then write the visit procedure Uid into the first entry.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientProcedureHistory : PatientProcedureHistoryBase, IPatientHistoryItem
    {
        protected internal PatientProcedureHistory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// Returns the record's own Uid, so PK and PatientProcedureHistoryUid always agree.
        /// </summary>
        public Guid PK
        {
            get { return PatientProcedureHistoryUid; }
        }

        public VisitProcedure PerformVisitProcedure
        {    
            get
            {
                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure;

                return null;
            }
        }

        public VisitProcedure OrderedVisitProcedure
        {
            get
            {
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure;

                return null;
            }
        }

        public Guid PerformVisitProcedureUid
        {
            get
            {
                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedureUid;

                return Guid.Empty;
            }
            set
            {
                // The assignment below indexes entry 0, so when no link exists one is first
                // created in the same context and tied to this record through its Uid; the new
                // relation is expected to appear in the collection before the index is read.
                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count == 0)
                {
                    RelPerformProcedurePatientProcedureHistory rel = new RelPerformProcedurePatientProcedureHistoryFactory(this.Context).CreateObject();
                    rel.PatientProcedureHistoryUid = this.PatientProcedureHistoryUid;
                }

                // When links already exist, only the first is retargeted; any further entries keep
                // their old visit procedure.
                RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedureUid = value;
            }
        }

        public Guid OrderedVisitProcedureUid
        {
            get
            {
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedureUid;

                return Guid.Empty;
            }
            set 
            {
                // Same create-then-write sequence as PerformVisitProcedureUid, applied to the
                // ordered link collection.
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count == 0)
                {
                    RelOrderedProcedurePatientProcedureHistory rel = new RelOrderedProcedurePatientProcedureHistoryFactory(this.Context).CreateObject();
                    rel.PatientProcedureHistoryUid = this.PatientProcedureHistoryUid;
                }


                RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedureUid = value;
            }
        }

        /// <summary>
        /// Builds a display label with an optional "(Code) " prefix; for example Code "12" and
        /// TermName "Biopsy" give "(12) Biopsy" when a term Uid is set, and "(12) Biopsy (deleted)"
        /// when there is neither a term Uid nor a short description.
        /// </summary>
        public string FullDescription
        {
            get
            {
                // This case is tested first because the final branch would otherwise return an
                // empty ShortDescription; with no Code it yields "Biopsy (term deleted)" instead.
                if (this.ProcedureHistoryTermUid == Guid.Empty && string.IsNullOrEmpty(this.ShortDescription))
                {
                    if (string.IsNullOrEmpty(this.Code))
                        return this.TermName + " (term deleted)";

                    return "(" + this.Code + ") " + this.TermName + " (deleted)";
                }

                if (this.ProcedureHistoryTermUid != Guid.Empty)
                {
                    if (string.IsNullOrEmpty(this.Code))
                        return this.TermName;

                    return "(" + this.Code + ") " + this.TermName;
                }
                else
                {
                    if (string.IsNullOrEmpty(this.Code))
                        return this.ShortDescription;

                    return "(" + this.Code + ") " + this.ShortDescription;
                }
            }
        }

        /// <summary>
        /// Taken from the visit procedure's CoalescedObservationOrder, preferring the ordered link
        /// over the perform link.
        /// </summary>
        public ObservationOrder ObservationOrder
        {
            get
            {
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.CoalescedObservationOrder;

                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.CoalescedObservationOrder;

                return null;
            }
        }

        /// <summary>
        /// The setter writes only the stored value, so while a linked visit procedure has a
        /// non-null OrderDate, the getter keeps returning that date rather than the one just set.
        /// </summary>
        public NeoDate OrderDate
        {
            get
            {
                // A link is skipped when its OrderDate column is DB null; for example, an ordered
                // link with no date and a perform link with a date returns the perform link's
                // date.
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0 &&
                   !RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.IsDBNullValue("OrderDate"))
                    return RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.OrderDate;

                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0 &&
                   !RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.IsDBNullValue("OrderDate"))
                    return RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.OrderDate;

                // Reached when neither link exists or every linked date is null.
                return base.OrderDate;
            }
            set
            {
                base.OrderDate = value;
            }
        }

        /// <summary>
        /// Unlike OrderDate, there is no null-column check, so the ordered link's status is
        /// returned unchanged even when empty, and the perform link is then not consulted.
        /// </summary>
        public string OrderStatus
        {
            get
            {
                if (RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.OrderInfo_ResultStatus;

                if (RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory.Count > 0)
                    return RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory[0].VisitProcedure.OrderInfo_ResultStatus;

                // Only when neither link exists.
                return string.Empty;
            }
        }

    }
}
