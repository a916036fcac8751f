/*
 * Adapts a patient problem diagnosis row to the problem-diagnosis, HCC diagnosis and generic list
 * interfaces. Unlike PatientDXHistory it ignores writes to answer and origin time, reports
 * HasAnswer false, and also counts a resolved date as inactive. Code reads go through
 * IMO_ICD_Helper, and the IListGeneric members return fixed values.
 */
using System;
using Neo.Core;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientProblemDiagnosis :
        PatientProblemDiagnosisBase, IProblemDiagnosisHistory, IDiagnosisHcc, IListGeneric
    {
        /// <summary>
        /// In-memory flag behind IsProcessed, false for each new object and not stored in the row.
        /// </summary>
        protected bool _isProcessed = false;

        protected internal PatientProblemDiagnosis(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        /// <summary>
        /// Uid and ItemUid both return the row's primary uid.
        /// </summary>
        public Guid Uid
        {
            get { return base.PatientProblemDiagnosisUid; }
        }

        public Guid ItemUid
        {
            get { return base.PatientProblemDiagnosisUid; }
        }

        public DateTime OriginCreateTime
        {
            get { return base.RecordDateTime; }
            set { } // Patient Problem Diagnosis have the ProblemOnsetDate and the ProblemResolvedDate fields for this function.
        }
        public DateTime? OriginCreateTimeNull
        {
            get { return base.RecordDateTimeNull; }
            set { } // Patient Problem Diagnosis have the ProblemOnsetDate and the ProblemResolvedDate fields for this function.
        }


        public bool HasAnswer
        {
            get { return false; }
        }

        public string Answer
        {
            get { return base.Name; }
            set { } // Can't edit a Patient Problem Diagnosis Name.
        }

        /// <summary>
        /// Checked in order: inactive date, delete flag, resolved date, then a linked problem
        /// status reporting not active; any of these makes the record inactive, otherwise it is
        /// active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                bool retVal = true;
                if (InactiveDate != null)
                {
                    retVal = false;
                }
                else if (IsDelete)
                {
                    retVal = false;
                }
                else if (ResolvedDate.HasValue)
                {
                    retVal = false;
                }
                else if (ProblemStatusUid != Guid.Empty &&
                    ProblemStatus.ActiveStatus == false)
                {
                    retVal = false;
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

        public Guid HistoryGroupUid
        {
            get { return SystemGuid.HistoryGroupProblemDiagnosis; }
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
        /// Null maps to DBNull in the raw column and back; other values pass through the typed enum
        /// property.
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

        /// <summary>
        /// Patient problems return their Name as is; otherwise the helper builds the text from
        /// Code9, Code10 and Name.
        /// </summary>
        public string FullDescription
        {
            get
            {
                if (this.IsPatientProblem)
                {
                    return this.Name;
                }
                return IMO_ICD_Helper.BuildFullDescription(Code9, Code10, Name, true);
            }
        }

        /// <summary>
        /// The row serves as its own IDiagnosis.
        /// </summary>
        public IDiagnosis Diagnosis
        {
            get { return this; }
        }

        /// <summary>
        /// Reads come from IMO_ICD_Helper; writes always throw DeveloperException, so the code is
        /// set through Code9.
        /// </summary>
        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
            set { throw new cyviRix.Framework.Exceptions.DeveloperException("Set Code via Code 9 Attribute"); }
        }

        /// <summary>
        /// Unlike Answer, CodeDescription does write the base Name.
        /// </summary>
        public string CodeDescription
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        /// <summary>
        /// ExternalID, Inactive and UserDefined are constants, null, false and 0, whatever the row
        /// holds.
        /// </summary>
        public string ExternalID
        {
            get { return null; }
        }

        public bool Inactive
        {
            get
            {
                return false;
            }
        }

        public short UserDefined
        {
            get
            {
                return 0;
            }
        }
		
    }
}
