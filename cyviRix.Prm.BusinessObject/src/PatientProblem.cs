/*
 * Presents a stored patient problem row through the shared problem, diagnosis and history
 * interfaces. Most members are fixed: codes and answers are empty, dates are null, and writes to
 * them are dropped. The rest read or write fields of the base row. Onset and resolved dates come
 * from the problem's time frames, and activity comes from the inactive date, the delete flag and
 * the problem status. The only state this class owns is the processed flag, which callers set and
 * read freely.
 */
using System;
using Neo.Core;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Patient problem in the common history form; it carries no diagnosis codes, so code members
    /// are empty.
    /// </summary>
    public class PatientProblem :
        PatientProblemBase, IProblemDiagnosisHistory, IDiagnosis
    {
        /// <summary>
        /// Starts false for each new instance and is changed only through IsProcessed; it is not
        /// read from or written to the row.
        /// </summary>
        protected bool _isProcessed = false;

        /// <summary>
        /// Protected internal, so only code in this assembly or subclasses can create one; the base
        /// takes the row and context that back every field read below.
        /// </summary>
        protected internal PatientProblem(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        public bool IsPatientProblem
        {
            get { return true; }
        }

        /// <summary>
        /// Always NeoDate.Null; writes are ignored.
        /// </summary>
        public NeoDate LastDiagnosisDate
        {
            get { return NeoDate.Null; }
            set { }
        }

        /// <summary>
        /// Declared with new, so it hides a base member of the same name: a reference typed as this
        /// class gets None, while a reference typed as the base class reaches the base version.
        /// </summary>
        public new VisitDiagnosisBase.VisitDiagnosisTypes VisitDiagnosisType
        {
            get { return VisitDiagnosisBase.VisitDiagnosisTypes.None; }
            set { }
        }

        public new VisitDiagnosisBase.VisitDiagnosisTypes? VisitDiagnosisTypeNull
        {
            get { return null; }
            set { }
        }

        public string DSMAxis
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public bool IsProcessed
        {
            get
            {
                return this._isProcessed;
            }
            set
            {
                this._isProcessed = value;
            }
        }

        public string FullDescription
        {
            get { return this.Name; }
        }

        /// <summary>
        /// Uses the current time when there is no record date; writes are ignored.
        /// </summary>
        public DateTime SortDate
        {
            get
            {
                // A problem with no record date gets a fresh DateTime.Now on every read, so its
                // sort position can shift between two reads.
                if (RecordDateTimeNull != null)
                {
                    return RecordDateTime;
                }
                else
                {
                    return DateTime.Now;
                }
            }
            set { }
        }

        public string Code9
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string Code10
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public NeoDate OnsetDate
        {
            get
            {
                // Both the time frame and its fuzzy date must be present. Otherwise the cast picks
                // the nullable DateTime constructor, so an empty NeoDate is built here rather than
                // NeoDate.Null being returned.
                if (this.OnsetTimeFrame != null
                    && this.OnsetTimeFrame.FuzzyDate != null)
                {
                    return new NeoDate(this.OnsetTimeFrame.FuzzyDate);
                }
                else
                {
                    return new NeoDate((DateTime?)null);
                }
            }
            set { }
        }

        public NeoDate ResolvedDate
        {
            get
            {
                // Same rule as OnsetDate, applied to the resolved time frame.
                if (this.ResolvedTimeFrame != null
                    && this.ResolvedTimeFrame.FuzzyDate != null)
                {
                    return new NeoDate(this.ResolvedTimeFrame.FuzzyDate);
                }
                else
                {
                    return new NeoDate((DateTime?)null);
                }
            }
            set { }
        }

        public IDiagnosis Diagnosis
        {
            get
            {
                // Returns the object itself, so it acts as its own diagnosis for callers that go
                // through this property.
                return this;
            }
        }

        public decimal? HccCommunityFactorsNull
        {
            get
            {
                return null;
            }
            set { }
        }

        public string Code
        {
            get { return string.Empty; }
        }

        public string CodeDescription
        {
            // Writing here renames the problem, which also changes FullDescription and Answer,
            // since both read Name.
            get { return base.Name; }
            set { base.Name = value; }
        }

        public DiagnosisCodeType CodeType
        {
            // Computed from this object on each read, so it follows the current state of its other
            // members.
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        /// <summary>
        /// Item uid is the disease uid, unlike the history classes, which use their own row uid.
        /// </summary>
        public Guid ItemUid
        {
            get { return base.DiseaseUid; }
        }

        public Guid Uid
        {
            get { return base.PatientProblemUid; }
        }

        public DateTime OriginCreateTime
        {
            get { return base.RecordDateTime; }
            // Shares the record date with SortDate, so setting this also moves where the problem
            // sorts.
            set { base.RecordDateTime = value; }
        }
        public DateTime? OriginCreateTimeNull
        {
            get { return base.RecordDateTimeNull; }
            set { base.RecordDateTimeNull = value; }
        }

        public Guid HistoryGroupUid
        {
            // The same group uid for every problem.
            get { return SystemGuid.HistoryGroupProblemDiagnosis; }
        }

        public bool HasAnswer
        {
            get { return false; }
        }

        public string Answer
        {
            get { return this.Name; }
            set { }

        }

        /// <summary>
        /// Unlike PatientDXHistory, IsDelete is read without a DBNull check.
        /// </summary>
        public bool IsActive
        {
            get
            {
                // Checks run in order and stop at the first match. An inactive date gives false, a
                // delete flag gives false, and a status uid defers to the status; for example, no
                // inactive date, not deleted and an empty status uid gives true.
                bool retVal = true;
                if (InactiveDate != null)
                {
                    retVal = false;
                }
                else if (IsDelete)
                {
                    retVal = false;
                }
                else if (ProblemStatusUid != Guid.Empty)
                {
                    // The status is loaded only when its uid is non-empty.
                    retVal = this.ProblemStatus.ActiveStatus;
                }
                return retVal;
            }
        }

        public Guid QuestionUid
        {
            get { return Guid.Empty; }
        }

        public TimeFrame AnswerTimeFrame
        {
            get { return null; }
            set { }
        }
    }
}
