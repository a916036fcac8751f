/*
 * Adapts a stored diagnosis history row to the patient history, problem-diagnosis and diagnosis
 * interfaces, mostly by mapping interface members onto row columns and returning fixed values for
 * the rest. Name backs both Answer and CodeDescription, and the Code column backs Code9, while
 * Code itself is read through IMO_ICD_Helper. GetProperty and SetProperty route several names to
 * these members so access by name sees the same values as typed access.
 */
using System;
using Neo.Core;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientDXHistory :
        PatientDXHistoryBase, IPatientHistory, IProblemDiagnosisHistory, IDiagnosis
    {
        /// <summary>
        /// In-memory flag behind IsProcessed; it is not stored in the row.
        /// </summary>
        protected bool _isProcessed = false;

        protected internal PatientDXHistory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        /// <summary>
        /// The row serves as its own IDiagnosis.
        /// </summary>
        public IDiagnosis Diagnosis
        {
            get { return this; }
        }

        /// <summary>
        /// Names listed here return the members of this class instead of the base lookup; all other
        /// names fall through to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Answer":
                    return this.Answer;
                case "IsActive":
                    return this.IsActive;
                case "FullDescription":
                    return this.FullDescription;
                case "Code10":
					return this.Code10;
                case "Code9":
                    return this.Code9;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Code goes to the Code setter, which always throws, so writes by name must use Code9.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "Answer":
                    this.Answer = (string)value;
                    break;
                case "Code9":
                    this.Code9 = (string)value;
                    break;
                case "Code10":
					this.Code10 = (string)value;
					break;
                case "Code":
                    this.Code = (string)value;
                    break;
				default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #region IPatientHistory Members

        /// <summary>
        /// Uid and ItemUid both return the row's primary uid.
        /// </summary>
        public Guid Uid
        {
            get { return base.PatientDXHistoryUid; }
        }

        public DateTime OriginCreateTime
        {
            get { return base.RecordDateTime; }
            set { base.RecordDateTime = value; }
        }
        /// <summary>
        /// Nullable view of the same RecordDateTime column.
        /// </summary>
        public DateTime? OriginCreateTimeNull
        {
            get { return base.RecordDateTimeNull; }
            set { base.RecordDateTimeNull = value; }
        }

        public Guid ItemUid
        {
            get { return base.PatientDXHistoryUid; }
        }

        public Guid HistoryGroupUid
        {
            get { return SystemGuid.HistoryGroupProblemDiagnosis; }
        }

        /// <summary>
        /// Fixed at -1; the setter discards its value, as do the other empty setters in this class.
        /// </summary>
        public int DisplayOrder
        {
            get { return -1; }
            set { }
        }

        public bool HasAnswer
        {
            get { return true; }
        }

        /// <summary>
        /// Answer and CodeDescription both read and write the base Name.
        /// </summary>
        public string Answer
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        public Guid QuestionUid
        {
            get { return Guid.Empty; }
        }
        /// <summary>
        /// Checked in order: an inactive date or a set delete flag makes the record inactive;
        /// otherwise a linked problem status decides; with none of these the record is active.
        /// </summary>
        public virtual bool IsActive
        {
            get
            {
                bool retVal = true;
                if (InactiveDate != null)
                {
                    retVal = false;
                }
                else if (!IsDBNullValue("IsDelete") && IsDelete)
                {
                    retVal = false;
                }
                else if (ProblemStatusUid != Guid.Empty)
                {
                    retVal = ProblemStatus.ActiveStatus;
                }
                return retVal;
            }
        }

        public TimeFrame AnswerTimeFrame
        {
            get { return null; }
            set { }
        }

        public bool IsPatientProblem
        {
            get { return false; }
        }

        public bool IsPatientInput
        {
            get
            {
                return false;
            }
            set { }
        }

        /// <summary>
        /// Lives only in _isProcessed, so it starts as false for each new object.
        /// </summary>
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

        /// <summary>
        /// Records without a record time sort as the current moment, read afresh on each call, so
        /// their sort key changes over time.
        /// </summary>
        public DateTime SortDate
        {
            get
            {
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

        #endregion

        #region IProblemDiagnosisHistory Members

        /// <summary>
        /// Delegates to IMO_ICD_Helper with this record.
        /// </summary>
        public string FullDescription
        {
            get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
        }

        public Guid DiseaseUid
        {
            get
            {
                return Guid.Empty;
            }
            set { }
        }

        /// <summary>
        /// OnsetDate and ResolvedDate wrap the fuzzy date of their time frame, or an empty NeoDate
        /// built from a null DateTime? when the frame or its date is missing.
        /// </summary>
        public NeoDate OnsetDate
        {
            get
            {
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

        public Boolean IsAddendum
        {
            get
            {
                return false;
            }
            set { }
        }

        public String AddendumNotes
        {
            get
            {
                return String.Empty;
            }
            set { }
        }

        public decimal? HccCommunityFactorsNull
        {
            get
            {
                return null;
            }
            set { }
        }

        /// <summary>
        /// Hides the base Int16 member with the enum type; values convert by cast both ways.
        /// </summary>
        public new VisitDiagnosisBase.VisitDiagnosisTypes VisitDiagnosisType
        {
            get
            {
                return (VisitDiagnosisBase.VisitDiagnosisTypes)base.VisitDiagnosisType;
            }
            set
            {
                base.VisitDiagnosisType = (Int16)value;
            }
        }

        /// <summary>
        /// Reads the raw row column to detect DBNull; null writes DBNull directly, other values go
        /// through the typed setter above.
        /// </summary>
        public new VisitDiagnosisBase.VisitDiagnosisTypes? VisitDiagnosisTypeNull
        {
            get
            {
                if (this.Row["VisitDiagnosisType"] == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    return this.VisitDiagnosisType;
                }
            }
            set
            {
                if (value == null)
                {
                    this.Row["VisitDiagnosisType"] = DBNull.Value;
                }
                else
                {
                    this.VisitDiagnosisType = (VisitDiagnosisBase.VisitDiagnosisTypes)value;
                }
            }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        /// <summary>
        /// Reads come from IMO_ICD_Helper; writes always throw DeveloperException, and the stored
        /// code is set through Code9.
        /// </summary>
        public override string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
            set { throw new cyviRix.Framework.Exceptions.DeveloperException("Set Code via Code 9 Attribute"); }
        }

        /// <summary>
        /// Code9 maps straight onto the base Code column.
        /// </summary>
        public string Code9
        {
            get { return base.Code; }
            set { base.Code = value; }
        }

        public string CodeDescription
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        #endregion
    }
}
