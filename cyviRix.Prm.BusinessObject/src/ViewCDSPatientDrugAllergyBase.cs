/*
 * Wraps one row of the ViewCDSPatientDrugAllergy view as an entity, exposing each column through a
 * typed getter that reads with the base GetRowValue. RecordDateTime is converted to local time
 * unless it equals DateTime.MinValue, and RecordDateTimeNull turns a database null into a null
 * nullable. IsDBNullValue, IsComplete and GetProperty serve generic framework code by testing
 * nulls and fetching values by property name. GetProperty maps database nulls to plain null for
 * the date and string columns but returns the Guid columns without a check. Completeness depends
 * only on the person, history and history-detail keys.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCDSPatientDrugAllergyBase : EntityObject<ViewCDSPatientDrugAllergy>
    {
        public ViewCDSPatientDrugAllergyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only the evaluation of the base IsCreated getter matters here; the local is never
            // read.
            bool dummy = IsCreated;
        }
    
        public virtual Guid ViewCDSPatientDrugAllergyUid
        {
            get
            {
                return GetRowValue<Guid>("ViewCDSPatientDrugAllergyUid", false);
            }
        }
    
        public virtual Guid PersonUid
        {
            get
            {
                return GetRowValue<Guid>("PersonUid", false);
            }
        }
    
        public virtual Guid PatientHistoryUid
        {
            get
            {
                return GetRowValue<Guid>("PatientHistoryUid", false);
            }
        }
    
        /// <summary>
        /// GetProperty checks this column for a database null and returns null before it calls this
        /// getter, and InactiveDate below is handled the same way.
        /// </summary>
        public virtual NeoDate ActiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("ActiveDate", false);
            }
        }
    
        public virtual NeoDate InactiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("InactiveDate", false);
            }
        }
    
        public virtual Guid PatientHistoryDetailUid
        {
            get
            {
                return GetRowValue<Guid>("PatientHistoryDetailUid", false);
            }
        }
    
        public virtual Guid QuestionUid
        {
            get
            {
                return GetRowValue<Guid>("QuestionUid", false);
            }
        }
    
        public virtual Guid AnswerUid
        {
            get
            {
                return GetRowValue<Guid>("AnswerUid", false);
            }
        }
    
        public virtual String QuestionName
        {
            get
            {
                return GetRowValue<String>("QuestionName", false);
            }
        }
    
        public virtual String AnswerName
        {
            get
            {
                return GetRowValue<String>("AnswerName", false);
            }
        }
    
        public virtual DateTime RecordDateTime
        {
            get
            {
                DateTime dt = GetRowValue<DateTime>("RecordDateTime", false);
                // MinValue is returned without conversion. Any other value goes through
                // ToLocalTime, which treats both Utc and Unspecified kinds as UTC, so a stored
                // 12:00 becomes 13:00 in a UTC+1 zone.
                if(dt != DateTime.MinValue)
                {
                    return dt.ToLocalTime();
                }
                return dt;
            }
        }

        public virtual DateTime? RecordDateTimeNull
        {
            get
            {
                // The raw cell is read under the table's read lock so that a database null can be
                // told apart from a real value. A non-null value comes from RecordDateTime and is
                // therefore already in local time.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    Object v = Row["RecordDateTime"];
                    return (v == DBNull.Value) ? (DateTime?) null : RecordDateTime;
                });
            }
        }

        public virtual String ReactionSnomedConceptID
        {
            get
            {
                return GetRowValue<String>("ReactionSnomedConceptID", false);
            }
        }
    
        public virtual String SnomedConceptID
        {
            get
            {
                return GetRowValue<String>("SnomedConceptID", false);
            }
        }
    
        public virtual String RxNormCode
        {
            get
            {
                return GetRowValue<String>("RxNormCode", false);
            }
        }
    
        public override bool IsDBNullValue(string propName)
        {
            // The chained conditionals compare propName with each column in turn and test the
            // first match. A name that matches no column ends in false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return (propName == "ViewCDSPatientDrugAllergyUid") ? (Row["ViewCDSPatientDrugAllergyUid"] == DBNull.Value) : (
                (propName == "PersonUid") ? (Row["PersonUid"] == DBNull.Value) : ( 
                (propName == "PatientHistoryUid") ? (Row["PatientHistoryUid"] == DBNull.Value) : ( 
                (propName == "ActiveDate") ? (Row["ActiveDate"] == DBNull.Value) : ( 
                (propName == "InactiveDate") ? (Row["InactiveDate"] == DBNull.Value) : ( 
                (propName == "PatientHistoryDetailUid") ? (Row["PatientHistoryDetailUid"] == DBNull.Value) : ( 
                (propName == "QuestionUid") ? (Row["QuestionUid"] == DBNull.Value) : ( 
                (propName == "AnswerUid") ? (Row["AnswerUid"] == DBNull.Value) : ( 
                (propName == "QuestionName") ? (Row["QuestionName"] == DBNull.Value) : ( 
                (propName == "AnswerName") ? (Row["AnswerName"] == DBNull.Value) : ( 
                (propName == "RecordDateTime") ? (Row["RecordDateTime"] == DBNull.Value) : ( 
                (propName == "ReactionSnomedConceptID") ? (Row["ReactionSnomedConceptID"] == DBNull.Value) : ( 
                (propName == "SnomedConceptID") ? (Row["SnomedConceptID"] == DBNull.Value) : ( 
                (propName == "RxNormCode") && (Row["RxNormCode"] == DBNull.Value) ) ) ) ) ) ) ) ) ) ) ) ) ) ; });
        }
    
        public override bool IsComplete
        {
            get
            {
                // Only these three keys decide completeness, so a row with a null
                // ViewCDSPatientDrugAllergyUid, QuestionUid or AnswerUid still counts as complete.
                return (Row["PersonUid"] != DBNull.Value)  && (Row["PatientHistoryUid"] != DBNull.Value)  && (Row["PatientHistoryDetailUid"] != DBNull.Value) ;
            }
        }
    
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // Guid columns go straight to their getter with no DBNull check, unlike the date
                // and string cases.
                case "ViewCDSPatientDrugAllergyUid" :
                    return ViewCDSPatientDrugAllergyUid;
                case "PersonUid" :
                    return PersonUid;
                case "PatientHistoryUid" :
                    return PatientHistoryUid;
                case "ActiveDate" :
                    if(Row["ActiveDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    return ActiveDate;
                case "InactiveDate" :
                    if(Row["InactiveDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    return InactiveDate;
                case "PatientHistoryDetailUid" :
                    return PatientHistoryDetailUid;
                case "QuestionUid" :
                    return QuestionUid;
                case "AnswerUid" :
                    return AnswerUid;
                case "QuestionName" :
                    if(Row["QuestionName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return QuestionName;
                case "AnswerName" :
                    if(Row["AnswerName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return AnswerName;
                case "RecordDateTime" :
                    // A null time returns null, and a non-null time comes back already converted
                    // to local time by the getter.
                    if(Row["RecordDateTime"] == DBNull.Value)
                    {
                        return null;
                    }
                    return RecordDateTime;
                case "ReactionSnomedConceptID" :
                    if(Row["ReactionSnomedConceptID"] == DBNull.Value)
                    {
                        return null;
                    }
                    return ReactionSnomedConceptID;
                case "SnomedConceptID" :
                    if(Row["SnomedConceptID"] == DBNull.Value)
                    {
                        return null;
                    }
                    return SnomedConceptID;
                case "RxNormCode" :
                    if(Row["RxNormCode"] == DBNull.Value)
                    {
                        return null;
                    }
                    return RxNormCode;
               default :
                    // Names not handled here go to the base class.
                    return base.GetProperty(propName);
            }
        }
    }
}
