/*
 * Adapts a patient procedure record for patient-history use. Its name and description come from
 * the linked term when a term uid is set, and from the short description otherwise. Order date,
 * status and observation order come from the linked visit procedures, with the ordered one checked
 * before the performed one. Several interface setters are empty, so assignments to them are
 * ignored. IsProcessed is a flag held only in memory.
 */
#region Using

using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

#endregion


namespace cyviRix.Prm.BusinessObject

{
	public class PatientProcedure : PatientProcedureBase, cyviRix.Prm.BusinessObject.Interfaces.IPatientProcedure
	{
        /// <summary>
        /// Backs IsProcessed; it is kept in this object and is never written to the row.
        /// </summary>
        private bool _isProcessed;
		#region Internal properties & methods

		protected internal PatientProcedure( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{}

		#endregion

        public Guid ItemUid
        {
            get
            {
                return this.PatientProcedureUid;
            }
        }

        /// <summary>
        /// Prefixes the code in parentheses when the code is non-empty. For example, Code "X1" with
        /// TermName "Biopsy" gives "(X1) Biopsy", and an empty code gives just "Biopsy".
        /// </summary>
        public string FullDescription
        {
            get {
                if (this.ProcedureHistoryTermUid != Guid.Empty)
                {
                    if (string.IsNullOrEmpty(this.Code))
                        return this.TermName;

                    return "(" + this.Code + ") " + this.TermName;
                }

                if (string.IsNullOrEmpty(this.Code))
                    return this.ShortDescription;

                return "(" + this.Code + ") " + this.ShortDescription;
            }
        }

        public bool IsProcessed { get { return _isProcessed; } set { _isProcessed = value; } }

        /// <summary>
        /// Returns null when neither visit procedure uid is set.
        /// </summary>
        public ObservationOrder ObservationOrder
        {
            get
            {
                if (OrderedVisitProcedureUid != Guid.Empty) return OrderedVisitProcedure.CoalescedObservationOrder;
                if (PerformVisitProcedureUid != Guid.Empty) return PerformVisitProcedure.CoalescedObservationOrder;
                return null;
            }
        }

        /// <summary>
        /// A linked procedure's date is used only when that procedure has an observation order;
        /// otherwise the object's own column is returned. The setter writes only that column, so
        /// the getter may still return a linked date afterwards.
        /// </summary>
        public new NeoDate OrderDate
        {
            get
            {
                if (OrderedVisitProcedureUid != Guid.Empty && OrderedVisitProcedure.OrderInfo_ObservationOrder != null)
                    return OrderedVisitProcedure.OrderDate;

                if (PerformVisitProcedureUid != Guid.Empty && PerformVisitProcedure.OrderInfo_ObservationOrder != null)
                    return PerformVisitProcedure.OrderDate;

                return base.OrderDate;
            }
            set
            {
                base.OrderDate = value;
            }
        }

        /// <summary>
        /// Returns an empty string when no visit procedure is linked.
        /// </summary>
        public string OrderStatus
        {
            get
            {
                if (OrderedVisitProcedureUid != Guid.Empty) return OrderedVisitProcedure.OrderInfo_ResultStatus;
                if (PerformVisitProcedureUid != Guid.Empty) return PerformVisitProcedure.OrderInfo_ResultStatus;
                return string.Empty;
            }
        }

        #region IPatientHistory Members

        /// <summary>
        /// Chooses its text by the term uid, like FullDescription but without the code; the setter
        /// ignores assignments.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.ProcedureHistoryTermUid != Guid.Empty)
                    return this.TermName;

                return this.ShortDescription;
            }
            set
            {
            }
        }

        public Guid Uid
        {
            get { return this.PatientProcedureUid; }
        }

        /// <summary>
        /// The setters on both properties ignore assignments; the values always come from the
        /// record time.
        /// </summary>
        public DateTime OriginCreateTime { get => this.RecordDateTime; set { } }
        public DateTime? OriginCreateTimeNull { get => this.RecordDateTimeNull; set { } }
        public bool HasAnswer => false;

        /// <summary>
        /// Unlike Name, chooses the term name when TermName is non-empty rather than when the term
        /// uid is set.
        /// </summary>
        public string Answer
        {
            get {
                if (!string.IsNullOrEmpty(this.TermName))
                    return this.TermName;

                return this.ShortDescription;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns false once an inactive date is set or the record is marked deleted; otherwise
        /// returns true.
        /// </summary>
        public bool IsActive
        {
            get
            {
                bool flag = true;
                if (this.InactiveDate != null)
                    flag = false;
                else if (this.IsDelete)
                    flag = false;
                return flag;
            }
        }

        public Guid QuestionUid
        {
            get { return Guid.Empty; }
        }

        public TimeFrame AnswerTimeFrame
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        #endregion
    }
}
