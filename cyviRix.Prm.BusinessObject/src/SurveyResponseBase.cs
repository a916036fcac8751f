/*
 * Wraps one DataRow of a survey response table as a typed entity on the EntityObject base. Each
 * column is exposed as a property and each foreign key as a related object. For newly created rows
 * the constructor fills defaults under the table's write lock. It then builds four relation
 * collections and registers them, plus fifteen single-object relations, by name. Scalar properties
 * go through GetRowValue and SetRowValue, with dates kept in UTC and shown in local time.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty give name-based access with per-column
 * null rules, and unknown names go to the base class.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Entity
    /// <summary>
    /// Entity for one patient's answer to a questionnaire item, backed by a single DataRow. Date
    /// columns are stored in UTC and exposed in local time. Foreign keys are exposed both as raw
    /// Guid columns and as resolved related objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SurveyResponseBase : EntityObject<SurveyResponse>
    {
        /// <summary>
        /// Relation object for the self-relation. It is assigned once in the constructor and handed
        /// out unchanged by the SurveyResponseDependentSurveyAnswer property. Because the field is
        /// readonly, the instance registered with AddRelation is the only one callers can ever
        /// reach through this entity.
        /// </summary>
        private readonly SurveyResponseRelation _SurveyResponseDependentSurveyAnswer;
        /// <summary>
        /// History relation objects, one per history type. Each is created with Rule.Cascade as its
        /// second rule, unlike the self-relation above. Each is registered under a name equal to
        /// its field name without the leading underscore.
        /// </summary>
        private readonly SurveyResponseDiseaseHistoryRelation _SurveyResponseDiseaseHistorySurveyResponse;
        private readonly SurveyResponseFamilyHistoryRelation _SurveyResponseFamilyHistorySurveyResponse;
        private readonly SurveyResponseImmunizationHistoryRelation _SurveyResponseImmunizationHistorySurveyResponse;
        
        #region Constructors
        /// <summary>
        /// Passes the row and the context to the base constructor. Row, Context, emap and EntityMap
        /// used below are not declared in this class. The body works in two phases: first defaults
        /// for a created row, then relation setup, which runs for loaded and created rows alike.
        /// </summary>
        public SurveyResponseBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // IsCreated decides which path a row takes. A row read from storage skips the whole
            // block. A loaded row with an empty TargetType or LastModifiedDate therefore keeps
            // that empty value and is not patched here.
            if (IsCreated)
            {
                // Defaults are filled only for newly created rows, and under the table's write
                // lock so other users of the same table never see a half-filled row. Rows loaded
                // from the database are left exactly as read.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    #region SurveyResponseUid - guid
				    
                    // Each default is applied only when the column is still DBNull, so values
                    // already present in aRow win over the defaults.
                    if ((Row["SurveyResponseUid"] == DBNull.Value))
                                    {
                        // Each new entity gets a fresh random key. The check above only tests for
                        // DBNull, so a caller that built the row with a Guid already in the column
                        // keeps that value, including Guid.Empty.
                        Row["SurveyResponseUid"] = System.Guid.NewGuid();
                                    }
                    #endregion
                    #region Inactive - bool
				    
                    // Inactive and Imported both start as false on new rows. Both are columns that
                    // IsComplete requires, so these defaults let a new row pass those two checks
                    // without any caller input.
                    if ((Row["Inactive"] == DBNull.Value))
                                    {
                        Row["Inactive"] = false;
                                    }
                    #endregion
                    #region Imported - bool
				    
                    if ((Row["Imported"] == DBNull.Value))
                                    {
                        Row["Imported"] = false;
                                    }
                    #endregion
                    #region TargetType - string
				    
                    if ((Row["TargetType"] == DBNull.Value))
                                    {
                        // New responses get this target type unless the row already carries one.
                        // TargetType is also one of the columns IsComplete requires.
                        Row["TargetType"] = "KDB";
                                    }
                    #endregion
                    #region LastModifiedDate - datetime
				    
                    // UtcNow is read once, inside the write lock, at the moment this entity object
                    // is built for the new row.
                    if ((Row["LastModifiedDate"] == DBNull.Value))
                    {
                        // Stored in UTC. The LastModifiedDate getter converts it back to local
                        // time on read.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    #endregion
                    // The lambda ends here and returns no value. Everything after the closing
                    // brace, including all relation registration, runs outside this write-lock
                    // call.
                    return;
                });
            }
            // The two Rule arguments differ: this self-relation uses None for both, while the
            // three history relations below use Cascade for the second rule. Keep each pair in
            // step with the intended behaviour of its relation.
            _SurveyResponseDependentSurveyAnswer = new SurveyResponseRelation(this, "SurveyResponseDependentSurveyAnswer", Rule.None,Rule.None);
            // The relation name here must match the name passed to GetRelationInfo and the name
            // used when constructing the relation object, or the entity map lookup will not line
            // up.
            AddRelation<SurveyResponse>("SurveyResponseDependentSurveyAnswer", EntityMap.GetRelationInfo("SurveyResponseDependentSurveyAnswer"), _SurveyResponseDependentSurveyAnswer);
            // Each field is assigned before its AddRelation call. The object registered with the
            // entity is therefore the same instance that the matching public property returns
            // later.
            _SurveyResponseDiseaseHistorySurveyResponse = new SurveyResponseDiseaseHistoryRelation(this, "SurveyResponseDiseaseHistorySurveyResponse", Rule.None,Rule.Cascade);
            AddRelation<SurveyResponseDiseaseHistory>("SurveyResponseDiseaseHistorySurveyResponse", EntityMap.GetRelationInfo("SurveyResponseDiseaseHistorySurveyResponse"), _SurveyResponseDiseaseHistorySurveyResponse);
            // The family history relation follows the same two-step pattern: create with Rule.None
            // and Rule.Cascade, then register under the identical name with its generic type
            // argument.
            _SurveyResponseFamilyHistorySurveyResponse = new SurveyResponseFamilyHistoryRelation(this, "SurveyResponseFamilyHistorySurveyResponse", Rule.None,Rule.Cascade);
            AddRelation<SurveyResponseFamilyHistory>("SurveyResponseFamilyHistorySurveyResponse", EntityMap.GetRelationInfo("SurveyResponseFamilyHistorySurveyResponse"), _SurveyResponseFamilyHistorySurveyResponse);
            _SurveyResponseImmunizationHistorySurveyResponse = new SurveyResponseImmunizationHistoryRelation(this, "SurveyResponseImmunizationHistorySurveyResponse", Rule.None,Rule.Cascade);
            AddRelation<SurveyResponseImmunizationHistory>("SurveyResponseImmunizationHistorySurveyResponse", EntityMap.GetRelationInfo("SurveyResponseImmunizationHistorySurveyResponse"), _SurveyResponseImmunizationHistorySurveyResponse);
            // These single-object relations are registered by name only. The names must match the
            // cases handled in GetProperty and the entity map.
            AddRelation("DependentSurveyAnswer", EntityMap.GetRelationInfo("DependentSurveyAnswer"));
            AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
            // Disease and PredeterminedDisease are separate relation names, although both getters
            // resolve objects of the ListDisease type. The same pairing holds for Question with
            // PredeterminedQuestion and for RelRosSystemSymptom with
            // PredeterminedRelRosSystemSymptom. Each member of a pair reads its own key column on
            // this row.
            AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
            AddRelation("PredeterminedDisease", EntityMap.GetRelationInfo("PredeterminedDisease"));
            AddRelation("ProblemStatus", EntityMap.GetRelationInfo("ProblemStatus"));
            AddRelation("Question", EntityMap.GetRelationInfo("Question"));
            AddRelation("PredeterminedQuestion", EntityMap.GetRelationInfo("PredeterminedQuestion"));
            AddRelation("Survey", EntityMap.GetRelationInfo("Survey"));
            AddRelation("SurveyAnswer", EntityMap.GetRelationInfo("SurveyAnswer"));
            AddRelation("SurveyQuestion", EntityMap.GetRelationInfo("SurveyQuestion"));
            AddRelation("SurveySection", EntityMap.GetRelationInfo("SurveySection"));
            // For Patient, the getter passes the raw PatientUid value to GetRelatedObject under
            // the type name Patient. The setter pairs PatientUid with PersonUid on the patient
            // object.
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("RelRosSystemSymptom", EntityMap.GetRelationInfo("RelRosSystemSymptom"));
            AddRelation("PredeterminedRelRosSystemSymptom", EntityMap.GetRelationInfo("PredeterminedRelRosSystemSymptom"));
            // Four of these relations, Survey, SurveySection, Patient and RelSurveyPatient, have
            // key columns that IsComplete requires. The others may stay empty, and their getters
            // then return null.
            AddRelation("RelSurveyPatient", EntityMap.GetRelationInfo("RelSurveyPatient"));
        }
        #endregion
        #region Properties

        #region SurveyResponseUid

        
        /// <summary>
        /// Generated in the constructor for new rows. It is also the target key that
        /// DependentSurveyAnswer points at through DependentSurveyAnswerUid.
        /// </summary>
        public virtual System.Guid SurveyResponseUid
        {
            // No DBNull check is made here. On a created row the constructor has filled the column
            // before any caller can read it.
            get
            {
                return  GetRowValue<System.Guid>("SurveyResponseUid", false);
            }
            // The third argument to SetRowValue is true here, in the setters of every other column
            // IsComplete requires, and in LastModifiedDate. Every other setter in this class
            // passes false.
            set
            {
                SetRowValue<System.Guid>("SurveyResponseUid", value,  true);
            }
        }
        #endregion

        #region ExternalID

        
        /// <summary>
        /// Optional: it has no constructor default and IsComplete does not check it. A new row can
        /// keep this column as DBNull.
        /// </summary>
        public virtual System.String ExternalID
        {
            get
            {
                return  GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value,  false);
            }
        }
        #endregion

        #region Inactive

        
        /// <summary>
        /// Four getters pass true to GetRowValue: Inactive, Imported, TargetType and
        /// LastModifiedDate. These are the constructor-defaulted columns other than
        /// SurveyResponseUid.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return  GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value,  true);
            }
        }
        #endregion

        #region Imported

        
        public virtual System.Boolean Imported
        {
            get
            {
                return  GetRowValue<System.Boolean>("Imported", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Imported", value,  true);
            }
        }
        #endregion

        #region RelSurveyPatientUid

        
        /// <summary>
        /// This is the key read by RelSurveyPatient and RelSurveyPatientPreferred. Those getters
        /// reread the column on every call, so a new value written here is seen on their next read.
        /// </summary>
        public virtual System.Guid RelSurveyPatientUid
        {
            get
            {
                return  GetRowValue<System.Guid>("RelSurveyPatientUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelSurveyPatientUid", value,  true);
            }
        }
        #endregion

        #region PatientUid

        
        /// <summary>
        /// Writing this column directly changes which patient Patient and PatientPreferred return
        /// on their next read. Both getters take the key from the row each time rather than keeping
        /// a resolved object.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return  GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientUid", value,  true);
            }
        }
        #endregion

        #region SurveyUid

        
        /// <summary>
        /// SurveyUid and SurveySectionUid are both required by IsComplete, and neither has a
        /// constructor default. Each also feeds its own relation getter, Survey and SurveySection.
        /// </summary>
        public virtual System.Guid SurveyUid
        {
            get
            {
                return  GetRowValue<System.Guid>("SurveyUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SurveyUid", value,  true);
            }
        }
        #endregion

        #region SurveySectionUid

        
        public virtual System.Guid SurveySectionUid
        {
            get
            {
                return  GetRowValue<System.Guid>("SurveySectionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SurveySectionUid", value,  true);
            }
        }
        #endregion

        #region SurveyQuestionUid

        
        /// <summary>
        /// From here on, the Guid keys are optional. Their setters pass false to SetRowValue and
        /// IsComplete ignores them, so they may stay DBNull on a saved row.
        /// </summary>
        public virtual System.Guid SurveyQuestionUid
        {
            get
            {
                return  GetRowValue<System.Guid>("SurveyQuestionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SurveyQuestionUid", value,  false);
            }
        }
        #endregion

        #region SurveyAnswerUid

        
        public virtual System.Guid SurveyAnswerUid
        {
            get
            {
                return  GetRowValue<System.Guid>("SurveyAnswerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SurveyAnswerUid", value,  false);
            }
        }
        #endregion

        #region DependentSurveyAnswerUid

        
        /// <summary>
        /// Holds another row's SurveyResponseUid. An empty column makes DependentSurveyAnswer
        /// return null. SetProperty with null, however, stores Guid.Empty here. The getter then
        /// sees a non-DBNull value and passes Guid.Empty to GetRelatedObject instead of returning
        /// null straight away.
        /// </summary>
        public virtual System.Guid DependentSurveyAnswerUid
        {
            get
            {
                return  GetRowValue<System.Guid>("DependentSurveyAnswerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DependentSurveyAnswerUid", value,  false);
            }
        }
        #endregion

        #region QuestionUid

        
        /// <summary>
        /// QuestionUid is the key for Question and QuestionPreferred. PredeterminedQuestion reads
        /// PredeterminedQuestionUid instead, even though both resolve to ListQuestion.
        /// </summary>
        public virtual System.Guid QuestionUid
        {
            get
            {
                return  GetRowValue<System.Guid>("QuestionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("QuestionUid", value,  false);
            }
        }
        #endregion

        #region AnswerUid

        
        public virtual System.Guid AnswerUid
        {
            get
            {
                return  GetRowValue<System.Guid>("AnswerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AnswerUid", value,  false);
            }
        }
        #endregion

        #region QuestionName

        
        /// <summary>
        /// QuestionName, AnswerName, QuestionText and AnswerText are stored as their own columns
        /// next to the QuestionUid and AnswerUid keys. No code in this class fills them from the
        /// Question or Answer objects.
        /// </summary>
        public virtual System.String QuestionName
        {
            get
            {
                return  GetRowValue<System.String>("QuestionName", false);
            }
            set
            {
                SetRowValue<System.String>("QuestionName", value,  false);
            }
        }
        #endregion

        #region AnswerName

        
        public virtual System.String AnswerName
        {
            get
            {
                return  GetRowValue<System.String>("AnswerName", false);
            }
            set
            {
                SetRowValue<System.String>("AnswerName", value,  false);
            }
        }
        #endregion

        #region QuestionText

        
        public virtual System.String QuestionText
        {
            get
            {
                return  GetRowValue<System.String>("QuestionText", false);
            }
            set
            {
                SetRowValue<System.String>("QuestionText", value,  false);
            }
        }
        #endregion

        #region AnswerText

        
        public virtual System.String AnswerText
        {
            get
            {
                return  GetRowValue<System.String>("AnswerText", false);
            }
            set
            {
                SetRowValue<System.String>("AnswerText", value,  false);
            }
        }
        #endregion

        #region Explanation

        
        /// <summary>
        /// Free-text column with no default and no completeness check. GetProperty reports it as
        /// null when empty, and SetProperty with null writes DBNull.
        /// </summary>
        public virtual System.String Explanation
        {
            get
            {
                return  GetRowValue<System.String>("Explanation", false);
            }
            set
            {
                SetRowValue<System.String>("Explanation", value,  false);
            }
        }
        #endregion

        #region ResponseXML

        
        /// <summary>
        /// Kept as a plain string. No code in this class parses it or checks it as XML.
        /// </summary>
        public virtual System.String ResponseXML
        {
            get
            {
                return  GetRowValue<System.String>("ResponseXML", false);
            }
            set
            {
                SetRowValue<System.String>("ResponseXML", value,  false);
            }
        }
        #endregion

        #region RecordDateTime
        /// <summary>
        /// The row holds UTC and callers see local time. For example, a stored 14:00 reads as 16:00
        /// in a UTC+2 zone.
        /// </summary>
        public virtual System.DateTime RecordDateTime
        {
            get
            {
                DateTime dt = GetRowValue<System.DateTime>("RecordDateTime", false);
                // DateTime.MinValue is passed through unconverted, so an unset value stays
                // MinValue instead of being shifted by the zone offset.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set
            {
                // The setter converts to UTC before storing. A value whose Kind is Unspecified is
                // treated as local time by ToUniversalTime, so 16:00 entered in a UTC+2 zone is
                // stored as 14:00.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored as is. That lets the getter recognise it and return it
                // unshifted, so an unset date survives a write and read round trip in any time
                // zone.
                SetRowValue<System.DateTime>("RecordDateTime", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
            }
        }


        /// <summary>
        /// Nullable view that tells an empty column (null) apart from a stored date.
        /// </summary>
        public virtual System.DateTime? RecordDateTimeNull
        {
            get
            {
                // The DBNull test and the conversion run inside one read-lock call, and the
                // RecordDateTime getter called from it reads the same column again. Example:
                // DBNull gives null, while a stored 09:30 reads as 11:30 in a UTC+2 zone.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["RecordDateTime"];
                    return v == DBNull.Value ? default(System.DateTime?) : RecordDateTime;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null clears the column directly. A non-null value goes through
                    // RecordDateTime so the UTC conversion still applies.
                    if(value == null)
                        Row["RecordDateTime"] = DBNull.Value;
                    else
                        RecordDateTime = value.Value;
                });
            }
        }
        #endregion

        #region TargetType

        
        /// <summary>
        /// Unlike PredeterminedTargetType, this column gets a constructor default and is required
        /// by IsComplete. Both its getter and setter pass true, and PredeterminedTargetType passes
        /// false in both.
        /// </summary>
        public virtual System.String TargetType
        {
            get
            {
                return  GetRowValue<System.String>("TargetType", true);
            }
            set
            {
                SetRowValue<System.String>("TargetType", value,  true);
            }
        }
        #endregion

        #region RelRosSystemSymptomUid

        
        public virtual System.Guid RelRosSystemSymptomUid
        {
            get
            {
                return  GetRowValue<System.Guid>("RelRosSystemSymptomUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelRosSystemSymptomUid", value,  false);
            }
        }
        #endregion

        #region RosDenyFlag

        
        /// <summary>
        /// This plain getter cannot express an empty column. Use RosDenyFlagNull when unset must be
        /// told apart from false.
        /// </summary>
        public virtual System.Boolean RosDenyFlag
        {
            get
            {
                return  GetRowValue<System.Boolean>("RosDenyFlag", false);
            }
            set
            {
                SetRowValue<System.Boolean>("RosDenyFlag", value,  false);
            }
        }

        /// <summary>
        /// Returns null for an empty column, as opposed to false.
        /// </summary>
        public virtual System.Boolean? RosDenyFlagNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["RosDenyFlag"];
                    // The result has three outcomes: DBNull gives null, a stored true gives true
                    // and a stored false gives false. The plain RosDenyFlag getter alone cannot
                    // separate the first and the last.
                    return v == DBNull.Value ? default(System.Boolean?) : RosDenyFlag;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null writes DBNull. Any other value is routed through RosDenyFlag.
                    if(value == null)
                        Row["RosDenyFlag"] = DBNull.Value;
                    else
                        RosDenyFlag = value.Value;
                });
            }
        }
        #endregion

        #region DiseaseUid

        
        /// <summary>
        /// DiseaseUid and ProblemStatusUid are optional keys for the Disease and ProblemStatus
        /// relations. An empty column makes those getters return null without a lookup.
        /// </summary>
        public virtual System.Guid DiseaseUid
        {
            get
            {
                return  GetRowValue<System.Guid>("DiseaseUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DiseaseUid", value,  false);
            }
        }
        #endregion

        #region ProblemStatusUid

        
        public virtual System.Guid ProblemStatusUid
        {
            get
            {
                return  GetRowValue<System.Guid>("ProblemStatusUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProblemStatusUid", value,  false);
            }
        }
        #endregion

        #region PredeterminedTargetType

        
        public virtual System.String PredeterminedTargetType
        {
            get
            {
                return  GetRowValue<System.String>("PredeterminedTargetType", false);
            }
            set
            {
                SetRowValue<System.String>("PredeterminedTargetType", value,  false);
            }
        }
        #endregion

        #region PredeterminedQuestionUid

        
        /// <summary>
        /// The three Predetermined keys are matched against the same target key columns that
        /// Question, Disease and RelRosSystemSymptom use. Only the column on this row differs.
        /// </summary>
        public virtual System.Guid PredeterminedQuestionUid
        {
            get
            {
                return  GetRowValue<System.Guid>("PredeterminedQuestionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PredeterminedQuestionUid", value,  false);
            }
        }
        #endregion

        #region PredeterminedDiseaseUid

        
        public virtual System.Guid PredeterminedDiseaseUid
        {
            get
            {
                return  GetRowValue<System.Guid>("PredeterminedDiseaseUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PredeterminedDiseaseUid", value,  false);
            }
        }
        #endregion

        #region PredeterminedRelRosSystemSymptomUid

        
        public virtual System.Guid PredeterminedRelRosSystemSymptomUid
        {
            get
            {
                return  GetRowValue<System.Guid>("PredeterminedRelRosSystemSymptomUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PredeterminedRelRosSystemSymptomUid", value,  false);
            }
        }
        #endregion

        #region Notes

        
        public virtual System.String Notes
        {
            get
            {
                return  GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value,  false);
            }
        }
        #endregion

        #region LastModifiedByUid

        
        /// <summary>
        /// Not filled by the constructor, even though LastModifiedDate is. A new row leaves this
        /// column DBNull until a caller sets it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return  GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value,  false);
            }
        }
        #endregion

        #region LastModifiedDate
        /// <summary>
        /// Same UTC storage and local-time view as RecordDateTime. This column is also defaulted to
        /// UtcNow in the constructor.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is kept unconverted so an unset date does not drift by the zone offset.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            // Within this class the column is written only by the constructor default, this setter
            // and SetProperty. Convert.ChangeType on a value already typed DateTime returns it
            // unchanged.
            set
            {
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Example: a local 10:00 in a UTC+2 zone is stored as 08:00 and reads back as
                // 10:00 through the getter.
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }

        #endregion

        
        #endregion
        #region Relations

        
        #region SurveyResponse
        /// <summary>
        /// Self-reference to another SurveyResponse whose SurveyResponseUid equals this row's
        /// DependentSurveyAnswerUid.
        /// </summary>
        public virtual SurveyResponse DependentSurveyAnswer
        {
            set
            {
                // SetRelatedObject receives this row's key column first and the related object's
                // key column second. For this self-relation the second is SurveyResponseUid, the
                // key generated in the constructor.
                SetRelatedObject(value, "DependentSurveyAnswerUid", "SurveyResponseUid");
            }
            get
            {
                // Only the key is read under the read lock. The related object is resolved after
                // the lock is released.
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["DependentSurveyAnswerUid"]);
                // An empty foreign key yields null rather than a lookup.
                if (uid != DBNull.Value)
                {
                    // The first argument is the related type name, not the relation name
                    // registered in the constructor. Here it is SurveyResponse rather than
                    // DependentSurveyAnswer.
                    return (SurveyResponse)GetRelatedObject("SurveyResponse", uid);
                }
                return null;
            }
        }
        
        /// <summary>
        /// The Preferred variants resolve through the context table with LoadRules.Preferred while the
        /// read lock is held, rather than through GetRelatedObject.
        /// </summary>
        public virtual SurveyResponse DependentSurveyAnswerPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["DependentSurveyAnswerUid"] != DBNull.Value)
					{
						// Row is read a second time for the lookup instead of reusing the value
						// just tested. Both reads fall inside the same read-lock call.
						return Context.GetObjectFromTable<SurveyResponse>(this.Row["DependentSurveyAnswerUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            // This is the same call as the DependentSurveyAnswer setter and writes the same
            // DependentSurveyAnswerUid column. The plain and Preferred properties therefore read
            // one shared key.
            set
            {
                SetRelatedObject(value, "DependentSurveyAnswerUid", "SurveyResponseUid");
            }
        }
        #endregion
        #region ListAnswer
        public virtual ListAnswer Answer
        {
            set
            {
                // Both sides use the same column name here: AnswerUid on this row is matched to
                // AnswerUid on the ListAnswer object. This holds for every relation in this class
                // except DependentSurveyAnswer, Patient and the three Predetermined ones.
                SetRelatedObject(value, "AnswerUid", "AnswerUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["AnswerUid"]);
                // Only DBNull leads to null. A column holding Guid.Empty still goes to
                // GetRelatedObject, and what that returns for a key with no match is decided
                // there.
                if (uid != DBNull.Value)
                {
                    return (ListAnswer)GetRelatedObject("ListAnswer", uid);
                }
                return null;
            }
        }
        
        public virtual ListAnswer AnswerPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["AnswerUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListAnswer>(this.Row["AnswerUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "AnswerUid", "AnswerUid");
            }
        }
        #endregion
        #region ListDisease
        public virtual ListDisease Disease
        {
            set
            {
                SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["DiseaseUid"]);
                if (uid != DBNull.Value)
                {
                    // ListDisease is the type name here and in PredeterminedDisease. The two
                    // getters differ only in which column supplies uid.
                    return (ListDisease)GetRelatedObject("ListDisease", uid);
                }
                return null;
            }
        }
        
        public virtual ListDisease DiseasePreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["DiseaseUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListDisease>(this.Row["DiseaseUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
            }
        }
        #endregion
        #region ListDisease
        /// <summary>
        /// Points at the same ListDisease type as Disease, but through the separate
        /// PredeterminedDiseaseUid column.
        /// </summary>
        public virtual ListDisease PredeterminedDisease
        {
            set
            {
                // The ListDisease object's DiseaseUid is the value matched, and it is stored in
                // this row's PredeterminedDiseaseUid column. This row's own DiseaseUid column is
                // not named in the call.
                SetRelatedObject(value, "PredeterminedDiseaseUid", "DiseaseUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PredeterminedDiseaseUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListDisease)GetRelatedObject("ListDisease", uid);
                }
                return null;
            }
        }
        
        public virtual ListDisease PredeterminedDiseasePreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["PredeterminedDiseaseUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListDisease>(this.Row["PredeterminedDiseaseUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "PredeterminedDiseaseUid", "DiseaseUid");
            }
        }
        #endregion
        #region ListProblemStatus
        public virtual ListProblemStatus ProblemStatus
        {
            set
            {
                SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ProblemStatusUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListProblemStatus)GetRelatedObject("ListProblemStatus", uid);
                }
                return null;
            }
        }
        
        public virtual ListProblemStatus ProblemStatusPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["ProblemStatusUid"] != DBNull.Value)
					{
						// Preferred getters use the generic GetObjectFromTable, whose type
						// argument sets the result type. No cast is needed, as it is in the plain
						// getter.
						return Context.GetObjectFromTable<ListProblemStatus>(this.Row["ProblemStatusUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
            }
        }
        #endregion
        #region ListQuestion
        public virtual ListQuestion Question
        {
            set
            {
                SetRelatedObject(value, "QuestionUid", "QuestionUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["QuestionUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListQuestion)GetRelatedObject("ListQuestion", uid);
                }
                return null;
            }
        }
        
        public virtual ListQuestion QuestionPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["QuestionUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListQuestion>(this.Row["QuestionUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "QuestionUid", "QuestionUid");
            }
        }
        #endregion
        #region ListQuestion
        /// <summary>
        /// Shares the ListQuestion type with Question but uses PredeterminedQuestionUid.
        /// </summary>
        public virtual ListQuestion PredeterminedQuestion
        {
            set
            {
                // As with PredeterminedDisease, the target key is ListQuestion's QuestionUid
                // column, while this row keeps the value in PredeterminedQuestionUid.
                SetRelatedObject(value, "PredeterminedQuestionUid", "QuestionUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PredeterminedQuestionUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListQuestion)GetRelatedObject("ListQuestion", uid);
                }
                return null;
            }
        }
        
        public virtual ListQuestion PredeterminedQuestionPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["PredeterminedQuestionUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListQuestion>(this.Row["PredeterminedQuestionUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "PredeterminedQuestionUid", "QuestionUid");
            }
        }
        #endregion
        #region ListSurvey
        public virtual ListSurvey Survey
        {
            set
            {
                SetRelatedObject(value, "SurveyUid", "SurveyUid");
            }
            // On a row for which IsComplete is true, SurveyUid is not DBNull, so this getter
            // always reaches GetRelatedObject instead of returning null early.
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveyUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListSurvey)GetRelatedObject("ListSurvey", uid);
                }
                return null;
            }
        }
        
        public virtual ListSurvey SurveyPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["SurveyUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSurvey>(this.Row["SurveyUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            // Survey and SurveyPreferred call SetRelatedObject with identical arguments, so
            // assigning through either writes the same SurveyUid column.
            set
            {
                SetRelatedObject(value, "SurveyUid", "SurveyUid");
            }
        }
        #endregion
        #region ListSurveyAnswer
        public virtual ListSurveyAnswer SurveyAnswer
        {
            set
            {
                SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveyAnswerUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListSurveyAnswer)GetRelatedObject("ListSurveyAnswer", uid);
                }
                return null;
            }
        }
        
        public virtual ListSurveyAnswer SurveyAnswerPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["SurveyAnswerUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSurveyAnswer>(this.Row["SurveyAnswerUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid");
            }
        }
        #endregion
        #region ListSurveyQuestion
        public virtual ListSurveyQuestion SurveyQuestion
        {
            set
            {
                SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveyQuestionUid"]);
                if (uid != DBNull.Value)
                {
                    return (ListSurveyQuestion)GetRelatedObject("ListSurveyQuestion", uid);
                }
                return null;
            }
        }
        
        public virtual ListSurveyQuestion SurveyQuestionPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["SurveyQuestionUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSurveyQuestion>(this.Row["SurveyQuestionUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid");
            }
        }
        #endregion
        #region ListSurveySection
        public virtual ListSurveySection SurveySection
        {
            set
            {
                SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveySectionUid"]);
                if (uid != DBNull.Value)
                {
                    // SurveySection, like Survey, has a key that IsComplete requires.
                    // SurveyQuestion and SurveyAnswer do not, so their getters can return null on
                    // a complete row.
                    return (ListSurveySection)GetRelatedObject("ListSurveySection", uid);
                }
                return null;
            }
        }
        
        public virtual ListSurveySection SurveySectionPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["SurveySectionUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSurveySection>(this.Row["SurveySectionUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
            }
        }
        #endregion
        #region Patient
        /// <summary>
        /// This row's PatientUid is matched against the patient's PersonUid, not against a
        /// PatientUid column.
        /// </summary>
        public virtual Patient Patient
        {
            set
            {
                // The target key is PersonUid. Both this setter and PatientPreferred's setter must
                // keep that name.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PatientUid"]);
                if (uid != DBNull.Value)
                {
                    // uid is a PersonUid value taken from this row's PatientUid column and looked
                    // up under the type name Patient.
                    return (Patient)GetRelatedObject("Patient", uid);
                }
                return null;
            }
        }
        
        public virtual Patient PatientPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["PatientUid"] != DBNull.Value)
					{
						// The Preferred lookup uses the same PatientUid value, passed to
						// GetObjectFromTable<Patient> together with the Preferred load rule.
						return Context.GetObjectFromTable<Patient>(this.Row["PatientUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        #endregion
        #region RelRosSystemSymptom
        public virtual RelRosSystemSymptom RelRosSystemSymptom
        {
            set
            {
                SetRelatedObject(value, "RelRosSystemSymptomUid", "RelRosSystemSymptomUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["RelRosSystemSymptomUid"]);
                if (uid != DBNull.Value)
                {
                    return (RelRosSystemSymptom)GetRelatedObject("RelRosSystemSymptom", uid);
                }
                return null;
            }
        }
        
        public virtual RelRosSystemSymptom RelRosSystemSymptomPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["RelRosSystemSymptomUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<RelRosSystemSymptom>(this.Row["RelRosSystemSymptomUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "RelRosSystemSymptomUid", "RelRosSystemSymptomUid");
            }
        }
        #endregion
        #region RelRosSystemSymptom
        /// <summary>
        /// Shares the RelRosSystemSymptom type with RelRosSystemSymptom but is keyed by
        /// PredeterminedRelRosSystemSymptomUid.
        /// </summary>
        public virtual RelRosSystemSymptom PredeterminedRelRosSystemSymptom
        {
            set
            {
                SetRelatedObject(value, "PredeterminedRelRosSystemSymptomUid", "RelRosSystemSymptomUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PredeterminedRelRosSystemSymptomUid"]);
                if (uid != DBNull.Value)
                {
                    return (RelRosSystemSymptom)GetRelatedObject("RelRosSystemSymptom", uid);
                }
                return null;
            }
        }
        
        public virtual RelRosSystemSymptom PredeterminedRelRosSystemSymptomPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["PredeterminedRelRosSystemSymptomUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<RelRosSystemSymptom>(this.Row["PredeterminedRelRosSystemSymptomUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "PredeterminedRelRosSystemSymptomUid", "RelRosSystemSymptomUid");
            }
        }
        #endregion
        #region RelSurveyPatient
        public virtual RelSurveyPatient RelSurveyPatient
        {
            set
            {
                SetRelatedObject(value, "RelSurveyPatientUid", "RelSurveyPatientUid");
            }
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["RelSurveyPatientUid"]);
                if (uid != DBNull.Value)
                {
                    return (RelSurveyPatient)GetRelatedObject("RelSurveyPatient", uid);
                }
                return null;
            }
        }
        
        public virtual RelSurveyPatient RelSurveyPatientPreferred
        {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					if (Row["RelSurveyPatientUid"] != DBNull.Value)
					{
						return Context.GetObjectFromTable<RelSurveyPatient>(this.Row["RelSurveyPatientUid"], ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
            set
            {
                SetRelatedObject(value, "RelSurveyPatientUid", "RelSurveyPatientUid");
            }
        }
        #endregion
        
        #region ManyToManyRelations
        /// <summary>
        /// The relation objects are built once in the constructor and returned as the same
        /// instances on every call.
        /// </summary>
        public SurveyResponseRelation SurveyResponseDependentSurveyAnswer
        {
            // There is no setter, so the relation object cannot be replaced after construction.
            get
            {
                return _SurveyResponseDependentSurveyAnswer;
            }
        }
        public SurveyResponseDiseaseHistoryRelation SurveyResponseDiseaseHistorySurveyResponse
        {
            get
            {
                return _SurveyResponseDiseaseHistorySurveyResponse;
            }
        }
        public SurveyResponseFamilyHistoryRelation SurveyResponseFamilyHistorySurveyResponse
        {
            get
            {
                return _SurveyResponseFamilyHistorySurveyResponse;
            }
        }
        public SurveyResponseImmunizationHistoryRelation SurveyResponseImmunizationHistorySurveyResponse
        {
            get
            {
                return _SurveyResponseImmunizationHistorySurveyResponse;
            }
        }
        #endregion
        #endregion
        #region Methods

        /// <summary>
        /// Reports whether a named column is DBNull, under the read lock. Unknown names return
        /// false rather than throwing, so a misspelled name reads as "has a value".
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			// The whole switch runs inside one read-lock call. Only column names are cases. A
			// relation name such as Patient falls to the default and returns false even when
			// PatientUid is empty, so pass the key column name instead.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Matching is exact and case-sensitive, as C# string switches are. For example,
				// patientuid hits the default and returns false.
				switch(propName) {
				    case "SurveyResponseUid": return this.Row["SurveyResponseUid"] == DBNull.Value;
				    case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
				    case "Inactive": return this.Row["Inactive"] == DBNull.Value;
				    case "Imported": return this.Row["Imported"] == DBNull.Value;
				    case "RelSurveyPatientUid": return this.Row["RelSurveyPatientUid"] == DBNull.Value;
				    case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
				    case "SurveyUid": return this.Row["SurveyUid"] == DBNull.Value;
				    case "SurveySectionUid": return this.Row["SurveySectionUid"] == DBNull.Value;
				    case "SurveyQuestionUid": return this.Row["SurveyQuestionUid"] == DBNull.Value;
				    case "SurveyAnswerUid": return this.Row["SurveyAnswerUid"] == DBNull.Value;
				    case "DependentSurveyAnswerUid": return this.Row["DependentSurveyAnswerUid"] == DBNull.Value;
				    case "QuestionUid": return this.Row["QuestionUid"] == DBNull.Value;
				    case "AnswerUid": return this.Row["AnswerUid"] == DBNull.Value;
				    case "QuestionName": return this.Row["QuestionName"] == DBNull.Value;
				    case "AnswerName": return this.Row["AnswerName"] == DBNull.Value;
				    case "QuestionText": return this.Row["QuestionText"] == DBNull.Value;
				    case "AnswerText": return this.Row["AnswerText"] == DBNull.Value;
				    case "Explanation": return this.Row["Explanation"] == DBNull.Value;
				    case "ResponseXML": return this.Row["ResponseXML"] == DBNull.Value;
				    // Dates are tested on the raw cell. A stored DateTime.MinValue is a value, not
				    // DBNull, so it reports false here.
				    case "RecordDateTime": return this.Row["RecordDateTime"] == DBNull.Value;
				    case "TargetType": return this.Row["TargetType"] == DBNull.Value;
				    case "RelRosSystemSymptomUid": return this.Row["RelRosSystemSymptomUid"] == DBNull.Value;
				    // RosDenyFlag gets the same DBNull test that RosDenyFlagNull uses, without
				    // calling the typed getter.
				    case "RosDenyFlag": return this.Row["RosDenyFlag"] == DBNull.Value;
				    case "DiseaseUid": return this.Row["DiseaseUid"] == DBNull.Value;
				    case "ProblemStatusUid": return this.Row["ProblemStatusUid"] == DBNull.Value;
				    case "PredeterminedTargetType": return this.Row["PredeterminedTargetType"] == DBNull.Value;
				    case "PredeterminedQuestionUid": return this.Row["PredeterminedQuestionUid"] == DBNull.Value;
				    case "PredeterminedDiseaseUid": return this.Row["PredeterminedDiseaseUid"] == DBNull.Value;
				    case "PredeterminedRelRosSystemSymptomUid": return this.Row["PredeterminedRelRosSystemSymptomUid"] == DBNull.Value;
				    case "Notes": return this.Row["Notes"] == DBNull.Value;
				    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
				    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
				    default: return false;
				}
			});
        }

        /// <summary>
        /// These are the columns a row must have before it counts as complete. The constructor
        /// already fills SurveyResponseUid, Inactive, Imported and TargetType for new rows, so
        /// callers still have to set RelSurveyPatientUid, PatientUid, SurveyUid and
        /// SurveySectionUid.
        /// </summary>
        public override bool IsComplete
        {
           get
           {
				// Only DBNull is tested, not the content, so an empty string in TargetType or
				// Guid.Empty in PatientUid still counts as present. The checks short-circuit. On a
				// new row fresh from the constructor, the first three pass and RelSurveyPatientUid
				// stops evaluation with false. The trailing true does not change the result.
				return
		            (this.Row["SurveyResponseUid"] != DBNull.Value) &&
				    (this.Row["Inactive"] != DBNull.Value) &&
				    (this.Row["Imported"] != DBNull.Value) &&
				    (this.Row["RelSurveyPatientUid"] != DBNull.Value) &&
				    (this.Row["PatientUid"] != DBNull.Value) &&
				    (this.Row["SurveyUid"] != DBNull.Value) &&
				    (this.Row["SurveySectionUid"] != DBNull.Value) &&
				    (this.Row["TargetType"] != DBNull.Value) && true;
           }
        }

        /// <summary>
        /// Name-based read access. String, bool and date columns return null when the column is
        /// DBNull. Guid columns are returned through their typed properties without a DBNull check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Property names here equal column names, so GetProperty and IsDBNullValue with the
            // same name refer to the same column. Example for an empty PatientUid column:
            // GetProperty("PatientUid") returns the typed getter's value, while
            // GetProperty("Patient") returns null.
            switch(propName) {

				    case "SurveyResponseUid":
				        // SurveyResponseUid is filled by the constructor for created rows, so this
				        // unchecked read sees a generated Guid there.
				        return this.SurveyResponseUid; 
				    case "ExternalID":
				        // The check for DBNull happens before the typed getter runs, so an empty
				        // column maps to null instead of going through GetRowValue.
				        return this.Row["ExternalID"] != DBNull.Value ? this.ExternalID : null; 
				    // The cast to object gives both branches of the conditional a type that also
				    // accepts null. The boxed bool is returned only for a non-DBNull column.
				    case "Inactive":
				        return this.Row["Inactive"] != DBNull.Value ? (object)this.Inactive : null; 
				    case "Imported":
				        return this.Row["Imported"] != DBNull.Value ? (object)this.Imported : null; 
				    case "RelSurveyPatientUid":
				        return this.RelSurveyPatientUid; 
				    case "PatientUid":
				        return this.PatientUid; 
				    case "SurveyUid":
				        return this.SurveyUid; 
				    case "SurveySectionUid":
				        return this.SurveySectionUid; 
				    case "SurveyQuestionUid":
				        return this.SurveyQuestionUid; 
				    case "SurveyAnswerUid":
				        return this.SurveyAnswerUid; 
				    case "DependentSurveyAnswerUid":
				        return this.DependentSurveyAnswerUid; 
				    case "QuestionUid":
				        return this.QuestionUid; 
				    case "AnswerUid":
				        return this.AnswerUid; 
				    case "QuestionName":
				        return this.Row["QuestionName"] != DBNull.Value ? this.QuestionName : null; 
				    case "AnswerName":
				        return this.Row["AnswerName"] != DBNull.Value ? this.AnswerName : null; 
				    case "QuestionText":
				        return this.Row["QuestionText"] != DBNull.Value ? this.QuestionText : null; 
				    case "AnswerText":
				        return this.Row["AnswerText"] != DBNull.Value ? this.AnswerText : null; 
				    case "Explanation":
				        return this.Row["Explanation"] != DBNull.Value ? this.Explanation : null; 
				    case "ResponseXML":
				        return this.Row["ResponseXML"] != DBNull.Value ? this.ResponseXML : null; 
				    case "RecordDateTime":
				        // The boxed value is in local time, the same as the RecordDateTime
				        // property.
				        return this.Row["RecordDateTime"] != DBNull.Value ? (object)this.RecordDateTime : null; 
				    case "TargetType":
				        return this.Row["TargetType"] != DBNull.Value ? this.TargetType : null; 
				    case "RelRosSystemSymptomUid":
				        return this.RelRosSystemSymptomUid; 
				    // As with RosDenyFlagNull, an empty flag comes back as null and a stored false
				    // as a boxed false.
				    case "RosDenyFlag":
				        return this.Row["RosDenyFlag"] != DBNull.Value ? (object)this.RosDenyFlag : null; 
				    case "DiseaseUid":
				        return this.DiseaseUid; 
				    case "ProblemStatusUid":
				        return this.ProblemStatusUid; 
				    case "PredeterminedTargetType":
				        return this.Row["PredeterminedTargetType"] != DBNull.Value ? this.PredeterminedTargetType : null; 
				    case "PredeterminedQuestionUid":
				        return this.PredeterminedQuestionUid; 
				    case "PredeterminedDiseaseUid":
				        return this.PredeterminedDiseaseUid; 
				    case "PredeterminedRelRosSystemSymptomUid":
				        return this.PredeterminedRelRosSystemSymptomUid; 
				    case "Notes":
				        return this.Row["Notes"] != DBNull.Value ? this.Notes : null; 
				    case "LastModifiedByUid":
				        return this.LastModifiedByUid; 
				    // The value comes back in local time through the LastModifiedDate getter. On a
				    // created row the constructor fills this column, so null here means it was
				    // cleared or the row was loaded empty.
				    case "LastModifiedDate":
				        return this.Row["LastModifiedDate"] != DBNull.Value ? (object)this.LastModifiedDate : null; 
				    // Relation names resolve to related objects, which may be null when the key
				    // column is empty.
				    case "DependentSurveyAnswer":
				        // Relation cases return the plain getter's result, never the Preferred
				        // variant, so these lookups go through GetRelatedObject.
				        return this.DependentSurveyAnswer; 
				    case "Answer":
				        return this.Answer; 
				    case "Disease":
				        return this.Disease; 
				    case "PredeterminedDisease":
				        return this.PredeterminedDisease; 
				    case "ProblemStatus":
				        return this.ProblemStatus; 
				    case "Question":
				        return this.Question; 
				    case "PredeterminedQuestion":
				        return this.PredeterminedQuestion; 
				    case "Survey":
				        return this.Survey; 
				    case "SurveyAnswer":
				        return this.SurveyAnswer; 
				    case "SurveyQuestion":
				        return this.SurveyQuestion; 
				    case "SurveySection":
				        return this.SurveySection; 
				    // Returns the Patient object matched by PersonUid, not the Guid. Use the
				    // PatientUid name to get the raw key.
				    case "Patient":
				        return this.Patient; 
				    case "RelRosSystemSymptom":
				        return this.RelRosSystemSymptom; 
				    case "PredeterminedRelRosSystemSymptom":
				        return PredeterminedRelRosSystemSymptom; 
				    case "RelSurveyPatient":
				        return this.RelSurveyPatient; 
					default:
						// Names not listed here fall through to the base entity.
						return base.GetProperty(propName);
				}
        }

        /// <summary>
        /// Name-based write access. For Guid columns, null becomes Guid.Empty rather than DBNull.
        /// For string, bool and date columns, null clears the column to DBNull under the write
        /// lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Each value is first converted with Convert.ChangeType to the column's type and then
            // assigned through the typed property. The date columns therefore still get their UTC
            // conversion.
            switch(propName) {
				    case "SurveyResponseUid":
				        // Convert.ChangeType only succeeds here if the value is already a Guid. A
				        // Guid given as a string is not converted and throws InvalidCastException.
				        this.SurveyResponseUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "ExternalID":
				        // Null is written as DBNull directly rather than through the property, so
				        // an empty column can be stored.
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); }
				        else { this.ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    // Convert.ChangeType accepts several inputs for a bool column. An int 1
				    // becomes true and 0 becomes false, and the string "true" or "False" parses in
				    // any letter case. The string "1" throws FormatException.
				    case "Inactive":
				        // Clearing Inactive leaves the row failing IsComplete until the column is
				        // set again.
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
				        else { this.Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
						break; 
				    case "Imported":
				        // The same applies to Imported: a null value makes IsComplete false.
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Imported"] = DBNull.Value); }
				        else { this.Imported = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
						break; 
				    case "RelSurveyPatientUid":
				        // RelSurveyPatientUid is one of the IsComplete columns. Null turns into
				        // Guid.Empty, which is not DBNull, so IsComplete still passes.
				        this.RelSurveyPatientUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    // Null here also becomes Guid.Empty. IsComplete counts that as present, and
				    // the Patient getters then pass it on as a lookup key rather than returning
				    // null.
				    case "PatientUid":
				        this.PatientUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "SurveyUid":
				        this.SurveyUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "SurveySectionUid":
				        this.SurveySectionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "SurveyQuestionUid":
				        this.SurveyQuestionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "SurveyAnswerUid":
				        this.SurveyAnswerUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "DependentSurveyAnswerUid":
				        // After a null is passed here, the column holds Guid.Empty, so
				        // IsDBNullValue("DependentSurveyAnswerUid") reports false.
				        this.DependentSurveyAnswerUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "QuestionUid":
				        this.QuestionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "AnswerUid":
				        this.AnswerUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    // Non-string values are turned into text by Convert.ChangeType, so an int 42
				    // is stored as "42". A value that does not implement IConvertible throws
				    // InvalidCastException.
				    case "QuestionName":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QuestionName"] = DBNull.Value); }
				        else { this.QuestionName = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "AnswerName":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AnswerName"] = DBNull.Value); }
				        else { this.AnswerName = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "QuestionText":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QuestionText"] = DBNull.Value); }
				        else { this.QuestionText = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "AnswerText":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AnswerText"] = DBNull.Value); }
				        else { this.AnswerText = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "Explanation":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Explanation"] = DBNull.Value); }
				        else { this.Explanation = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "ResponseXML":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseXML"] = DBNull.Value); }
				        else { this.ResponseXML = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    // A string value is parsed by Convert.ChangeType using the current culture,
				    // and the RecordDateTime setter then turns it into UTC. A DateTime value
				    // passes through to that setter unchanged.
				    case "RecordDateTime":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordDateTime"] = DBNull.Value); }
				        else { this.RecordDateTime = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); }
						break; 
				    case "TargetType":
				        // Clearing TargetType to DBNull also makes IsComplete false.
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TargetType"] = DBNull.Value); }
				        else { this.TargetType = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "RelRosSystemSymptomUid":
				        this.RelRosSystemSymptomUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "RosDenyFlag":
				        // Null clears the flag to DBNull, which RosDenyFlagNull reports as null.
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RosDenyFlag"] = DBNull.Value); }
				        else { this.RosDenyFlag = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
						break; 
				    case "DiseaseUid":
				        this.DiseaseUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "ProblemStatusUid":
				        this.ProblemStatusUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    // PredeterminedTargetType follows the string rule: null clears it to DBNull
				    // and anything else is converted to text. TargetType's constructor default
				    // does not apply to it.
				    case "PredeterminedTargetType":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PredeterminedTargetType"] = DBNull.Value); }
				        else { this.PredeterminedTargetType = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "PredeterminedQuestionUid":
				        this.PredeterminedQuestionUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "PredeterminedDiseaseUid":
				        this.PredeterminedDiseaseUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "PredeterminedRelRosSystemSymptomUid":
				        this.PredeterminedRelRosSystemSymptomUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    case "Notes":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); }
				        else { this.Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
						break; 
				    case "LastModifiedByUid":
				        this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				        break; 
				    // Null clears the column even though the constructor defaults it. IsComplete
				    // does not check LastModifiedDate, so clearing it leaves IsComplete unchanged.
				    case "LastModifiedDate":
				        if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
				        else { this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); }
						break; 
					default:
						// Unknown names are passed to the base class unchanged.
						base.SetProperty(propName, value);
						break;
				}
        }
        #endregion

    }
    #endregion
}
