/*
 * Wraps one DataRow of a questionnaire-detail view as a read-only entity, with patient, survey,
 * section, question, answer group, answer and response columns side by side in one flat record.
 * Each typed property reads its column through GetRowValue. Eight value-type columns also have a
 * ...Null twin that takes the context's read lock on emap.TableName, returns null for DBNull and
 * otherwise delegates to the plain property. IsDBNullValue tests one named column under that same
 * lock. IsComplete requires fifteen columns to be non-DBNull, and GetProperty maps a name to its
 * typed property, turning DBNull into null for non-Guid columns. No member writes to the row, and
 * every accessor reads the row and context given to the constructor.
 */
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ExcludeFromCodeCoverage keeps coverage tools from counting this class. Every property is
	/// virtual, so a subclass can replace how a single column is read without touching the
	/// name-based members below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewQuestionnaireDetailBase : EntityObject<ViewQuestionnaireDetail>
	{

		/// <summary>
		/// The row and context pass to EntityObject unchanged, and each getter later reads this.Row
		/// and this.Context. The row must therefore carry every column name used below, because
		/// DataRow's string indexer throws ArgumentException for an unknown column.
		/// </summary>
		public ViewQuestionnaireDetailBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			var __result  = this.IsCreated;
		}

		#region Properties

		#region PK

		/// <summary>
		/// PK is read like the other Guid columns but is not among the columns IsComplete requires,
		/// so a row with a DBNull PK can still report complete.
		/// </summary>
		public virtual System.Guid PK
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("PK", false);
        }
	    
		}
		#endregion

		#region PatientUid

		/// <summary>
		/// PatientUid is the first column IsComplete checks. GetProperty returns it without a
		/// DBNull test, as it does for every Guid column.
		/// </summary>
		public virtual System.Guid PatientUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("PatientUid", false);
        }
	    
		}
		#endregion

		#region PatientLastName

		public virtual System.String PatientLastName
		{
   	get
        {
            
            // The true flag passed here appears on exactly the ten non-Guid columns that
            // IsComplete requires: this one, SurveyName, IsSurveyInActive, SectionDisplayOrder,
            // SectionOptional, IsDependentSection, SectionName, IsSectionInActive,
            // SectionContainsPatientHxQuestion and SelectedAnswer. Every other column passes
            // false.
            return this.GetRowValue<System.String>("PatientLastName", true);
        }
	    
		}
		#endregion

		#region PatientFirstName

		public virtual System.String PatientFirstName
		{
   	get
        {
            
            // PatientFirstName passes false and, unlike PatientLastName, is not required by
            // IsComplete, so a row missing only the first name still reports complete. GetProperty
            // still maps its DBNull to null.
            return this.GetRowValue<System.String>("PatientFirstName", false);
        }
	    
		}
		#endregion

		#region RelSurveyPatientUid

		/// <summary>
		/// Six columns begin with Rel and end with Uid: this one, RelSurveySurveySectionUid,
		/// RelSurveySectionSurveyQuestionUid, RelRosSystemSymptomUid,
		/// RelSurveyAnswerGroupSurveyAnswerUid and RelSurveyAnswerGroupSurveyQuestionUid. All are
		/// plain Guid reads. Only the first two are required by IsComplete.
		/// </summary>
		public virtual System.Guid RelSurveyPatientUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelSurveyPatientUid", false);
        }
	    
		}
		#endregion

		#region SurveyName

		public virtual System.String SurveyName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyName", true);
        }
	    
		}
		#endregion

		#region SurveyUid

		/// <summary>
		/// SurveyUid is required by IsComplete together with SurveyName and IsSurveyInActive, so a
		/// row lacking any of these survey-level columns is incomplete.
		/// </summary>
		public virtual System.Guid SurveyUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyUid", false);
        }
	    
		}
		#endregion

		#region IsSurveyInActive

		/// <summary>
		/// No ...Null twin exists for this Boolean. A caller that must tell DBNull from false uses
		/// IsDBNullValue("IsSurveyInActive"), or GetProperty, which yields null in that case.
		/// </summary>
		public virtual System.Boolean IsSurveyInActive
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("IsSurveyInActive", true);
        }
	    
		}
		#endregion

		#region RelSurveySurveySectionUid

		public virtual System.Guid RelSurveySurveySectionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelSurveySurveySectionUid", false);
        }
	    
		}
		#endregion

		#region SectionDisplayOrder

		/// <summary>
		/// SectionDisplayOrder is an Int32 without a nullable twin.
		/// GetProperty("SectionDisplayOrder") returns null on DBNull and a boxed Int32 otherwise;
		/// for example, a stored 3 comes back as (object)3.
		/// </summary>
		public virtual System.Int32 SectionDisplayOrder
		{
   	get
        {
            
            return this.GetRowValue<System.Int32>("SectionDisplayOrder", true);
        }
	    
		}
		#endregion

		#region SectionOptional

		public virtual System.Boolean SectionOptional
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("SectionOptional", true);
        }
	    
		}
		#endregion

		#region IsDependentSection

		public virtual System.Boolean IsDependentSection
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("IsDependentSection", true);
        }
	    
		}
		#endregion

		#region SurveySectionUid

		/// <summary>
		/// SurveySectionUid and RelSurveySurveySectionUid are both required by IsComplete. The six
		/// Section...Uid columns that follow SectionContainsPatientHxQuestion are not, so a section
		/// row may leave any of them DBNull and still count as complete.
		/// </summary>
		public virtual System.Guid SurveySectionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveySectionUid", false);
        }
	    
		}
		#endregion

		#region SectionName

		public virtual System.String SectionName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SectionName", true);
        }
	    
		}
		#endregion

		#region IsSectionInActive

		public virtual System.Boolean IsSectionInActive
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("IsSectionInActive", true);
        }
	    
		}
		#endregion

		#region SectionContainsPatientHxQuestion

		/// <summary>
		/// SectionContainsPatientHxQuestion is the last section-level column IsComplete checks;
		/// only SelectedAnswer is tested after it.
		/// </summary>
		public virtual System.Boolean SectionContainsPatientHxQuestion
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("SectionContainsPatientHxQuestion", true);
        }
	    
		}
		#endregion

		#region SectionHistoryGroupUid

		public virtual System.Guid SectionHistoryGroupUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionHistoryGroupUid", false);
        }
	    
		}
		#endregion

		#region SectionProblemHxSubFindTableUid

		public virtual System.Guid SectionProblemHxSubFindTableUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionProblemHxSubFindTableUid", false);
        }
	    
		}
		#endregion

		#region SectionFamilyHxProblemSubFindTableUid

		public virtual System.Guid SectionFamilyHxProblemSubFindTableUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionFamilyHxProblemSubFindTableUid", false);
        }
	    
		}
		#endregion

		#region SectionFamilyHxRelationshipSubFindTableUid

		public virtual System.Guid SectionFamilyHxRelationshipSubFindTableUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionFamilyHxRelationshipSubFindTableUid", false);
        }
	    
		}
		#endregion

		#region SectionAdultVaccineAdminSubFindTableUid

		public virtual System.Guid SectionAdultVaccineAdminSubFindTableUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionAdultVaccineAdminSubFindTableUid", false);
        }
	    
		}
		#endregion

		#region SectionPediatricVaccineAdminSubFindTableUid

		public virtual System.Guid SectionPediatricVaccineAdminSubFindTableUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SectionPediatricVaccineAdminSubFindTableUid", false);
        }
	    
		}
		#endregion

		#region RelSurveySectionSurveyQuestionUid

		/// <summary>
		/// From this column onward, no column except SelectedAnswer is required by IsComplete.
		/// Question, answer and response columns may therefore all be DBNull in a row that reports
		/// complete.
		/// </summary>
		public virtual System.Guid RelSurveySectionSurveyQuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelSurveySectionSurveyQuestionUid", false);
        }
	    
		}
		#endregion

		#region QuestionDisplayOrder

		/// <summary>
		/// QuestionDisplayOrder passes false and has the QuestionDisplayOrderNull twin below. This
		/// getter returns whatever GetRowValue gives for the column, while the twin is the one that
		/// turns DBNull into null.
		/// </summary>
		public virtual System.Int32 QuestionDisplayOrder
		{
   	get
        {
            
            return this.GetRowValue<System.Int32>("QuestionDisplayOrder", false);
        }
	    
		}

		/// <summary>
		/// Eight value-type columns have such a twin: QuestionDisplayOrder, QuestionOptional,
		/// QuestionRequireAnswer, IsSurveyAnswerGroupInactive, SurveyResponseRecordDateTime,
		/// SurveyAnswerGroupSurveyAnswerDisplayOrder, RequireExplanation and RosDenyFlag. These are
		/// exactly the Int32, Boolean and DateTime columns read with false.
		/// </summary>
		public virtual System.Nullable<System.Int32> QuestionDisplayOrderNull
		{
   	get
        {
            object v;
            // The DBNull test and the delegation to QuestionDisplayOrder both run inside one hold
            // of the read lock keyed by emap.TableName. For example, a stored 5 yields 5, and
            // DBNull yields null without the plain getter being called.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["QuestionDisplayOrder"]) ==DBNull.Value ? (System.Nullable<System.Int32>)null : this.@QuestionDisplayOrder);
        }	    
		}
		#endregion

		#region QuestionOptional

		public virtual System.Boolean QuestionOptional
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("QuestionOptional", false);
        }
	    
		}

		/// <summary>
		/// Same pattern as QuestionDisplayOrderNull, but for a Boolean: true or false when present,
		/// null on DBNull. This gives three distinguishable states where QuestionOptional alone
		/// gives two.
		/// </summary>
		public virtual System.Nullable<System.Boolean> QuestionOptionalNull
		{
   	get
        {
            object v;
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["QuestionOptional"]) ==DBNull.Value ? (System.Nullable<System.Boolean>)null : this.@QuestionOptional);
        }	    
		}
		#endregion

		#region QuestionRequireAnswer

		public virtual System.Boolean QuestionRequireAnswer
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("QuestionRequireAnswer", false);
        }
	    
		}

		public virtual System.Nullable<System.Boolean> QuestionRequireAnswerNull
		{
   	get
        {
            object v;
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["QuestionRequireAnswer"]) ==DBNull.Value ? (System.Nullable<System.Boolean>)null : this.@QuestionRequireAnswer);
        }	    
		}
		#endregion

		#region SurveyQuestionUid

		/// <summary>
		/// SurveyQuestionUid and QuestionUid are separate columns read independently. Nothing here
		/// checks that they agree, and GetProperty returns either one without a DBNull test.
		/// </summary>
		public virtual System.Guid SurveyQuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyQuestionUid", false);
        }
	    
		}
		#endregion

		#region SurveyQuestionName

		/// <summary>
		/// String columns from here on are read with false and are not required by IsComplete.
		/// GetProperty("SurveyQuestionName") returns null for DBNull instead of calling this
		/// getter.
		/// </summary>
		public virtual System.String SurveyQuestionName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyQuestionName", false);
        }
	    
		}
		#endregion

		#region SurveyQuestionLabel

		public virtual System.String SurveyQuestionLabel
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyQuestionLabel", false);
        }
	    
		}
		#endregion

		#region TargetType

		/// <summary>
		/// TargetType is one of four target-type string columns, along with
		/// SurveyAnswerGroupTargetType, SurveyAnswerTargetType and PredeterminedTargetType. Each is
		/// returned as a plain string, with no parsing or checking of its content here.
		/// </summary>
		public virtual System.String TargetType
		{
   	get
        {
            
            return this.GetRowValue<System.String>("TargetType", false);
        }
	    
		}
		#endregion

		#region QuestionUid

		public virtual System.Guid QuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("QuestionUid", false);
        }
	    
		}
		#endregion

		#region HistoryGroupUid

		public virtual System.Guid HistoryGroupUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("HistoryGroupUid", false);
        }
	    
		}
		#endregion

		#region DiseaseUid

		public virtual System.Guid DiseaseUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("DiseaseUid", false);
        }
	    
		}
		#endregion

		#region RosName

		public virtual System.String RosName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("RosName", false);
        }
	    
		}
		#endregion

		#region RelRosSystemSymptomUid

		public virtual System.Guid RelRosSystemSymptomUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelRosSystemSymptomUid", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerGroupUid

		public virtual System.Guid SurveyAnswerGroupUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyAnswerGroupUid", false);
        }
	    
		}
		#endregion

		#region SurveyControlTypeUid

		public virtual System.Guid SurveyControlTypeUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyControlTypeUid", false);
        }
	    
		}
		#endregion

		#region SurveyControlTypeName

		public virtual System.String SurveyControlTypeName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyControlTypeName", false);
        }
	    
		}
		#endregion

		#region IsSurveyAnswerGroupInactive

		/// <summary>
		/// Read with false. Use IsSurveyAnswerGroupInactiveNull or GetProperty when a DBNull must
		/// not be taken for a Boolean value.
		/// </summary>
		public virtual System.Boolean IsSurveyAnswerGroupInactive
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("IsSurveyAnswerGroupInactive", false);
        }
	    
		}

		public virtual System.Nullable<System.Boolean> IsSurveyAnswerGroupInactiveNull
		{
   	get
        {
            object v;
            // The lock key is emap.TableName, the same key IsDBNullValue uses, so both kinds of
            // null-aware read go through one lock per mapped table name.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["IsSurveyAnswerGroupInactive"]) ==DBNull.Value ? (System.Nullable<System.Boolean>)null : this.@IsSurveyAnswerGroupInactive);
        }	    
		}
		#endregion

		#region SurveyAnswerGroupName

		public virtual System.String SurveyAnswerGroupName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyAnswerGroupName", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerGroupTargetType

		public virtual System.String SurveyAnswerGroupTargetType
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyAnswerGroupTargetType", false);
        }
	    
		}
		#endregion

		#region RelSurveyAnswerGroupSurveyAnswerUid

		public virtual System.Guid RelSurveyAnswerGroupSurveyAnswerUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerUid

		public virtual System.Guid SurveyAnswerUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyAnswerUid", false);
        }
	    
		}
		#endregion

		#region SelectedAnswer

		/// <summary>
		/// SelectedAnswer is the only answer or response column that IsComplete requires. Like
		/// SectionDisplayOrder, it is an Int32 read with true and has no nullable twin.
		/// </summary>
		public virtual System.Int32 SelectedAnswer
		{
   	get
        {
            
            return this.GetRowValue<System.Int32>("SelectedAnswer", true);
        }
	    
		}
		#endregion

		#region SurveyResponseUid

		public virtual System.Guid SurveyResponseUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyResponseUid", false);
        }
	    
		}
		#endregion

		#region SurveyResponseAnswerText

		public virtual System.String SurveyResponseAnswerText
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyResponseAnswerText", false);
        }
	    
		}
		#endregion

		#region SurveyResponseRecordDateTime

		/// <summary>
		/// Unlike every other getter, this one transforms the stored value: it is converted to
		/// local time unless it equals DateTime.MinValue.
		/// </summary>
		public virtual System.DateTime SurveyResponseRecordDateTime
		{
   	get
        {
            System.DateTime _SurveyResponseRecordDateTime_ = this.GetRowValue<System.DateTime>("SurveyResponseRecordDateTime", false);
            // MinValue passes through untouched, so callers that compare against DateTime.MinValue
            // still see it rather than a shifted time.
            if (_SurveyResponseRecordDateTime_ != DateTime.MinValue)
			{
				// DateTime.ToLocalTime treats Utc and Unspecified kinds as UTC and leaves a Local
				// kind as is. For example, a stored 10:00 read in a zone at UTC+2 comes back as
				// 12:00.
				return _SurveyResponseRecordDateTime_.ToLocalTime();
			}
			return _SurveyResponseRecordDateTime_;
        }
	    
		}

		public virtual System.Nullable<System.DateTime> SurveyResponseRecordDateTimeNull
		{
   	get
        {
            object v;
            // Delegates to SurveyResponseRecordDateTime inside the lock, so a non-null result is
            // already local time. The result is null only when the column holds DBNull, not when
            // it holds MinValue.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["SurveyResponseRecordDateTime"]) ==DBNull.Value ? (System.Nullable<System.DateTime>)null : this.@SurveyResponseRecordDateTime);
        }	    
		}
		#endregion

		#region SurveyResponseExplanation

		public virtual System.String SurveyResponseExplanation
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyResponseExplanation", false);
        }
	    
		}
		#endregion

		#region RequireSurveySectionUid

		public virtual System.Guid RequireSurveySectionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RequireSurveySectionUid", false);
        }
	    
		}
		#endregion

		#region NextSurveyQuestionUid

		/// <summary>
		/// NextSurveyQuestionUid and SurveyQuestionUidToTrigger are separate Guid columns. Nothing
		/// in this class links them or checks that they refer to existing questions.
		/// </summary>
		public virtual System.Guid NextSurveyQuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("NextSurveyQuestionUid", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerGroupSurveyAnswerDisplayOrder

		/// <summary>
		/// An Int32 read with false. Its twin below follows the same lock-and-DBNull pattern as
		/// QuestionDisplayOrderNull.
		/// </summary>
		public virtual System.Int32 SurveyAnswerGroupSurveyAnswerDisplayOrder
		{
   	get
        {
            
            return this.GetRowValue<System.Int32>("SurveyAnswerGroupSurveyAnswerDisplayOrder", false);
        }
	    
		}

		public virtual System.Nullable<System.Int32> SurveyAnswerGroupSurveyAnswerDisplayOrderNull
		{
   	get
        {
            object v;
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["SurveyAnswerGroupSurveyAnswerDisplayOrder"]) ==DBNull.Value ? (System.Nullable<System.Int32>)null : this.@SurveyAnswerGroupSurveyAnswerDisplayOrder);
        }	    
		}
		#endregion

		#region RequireExplanation

		public virtual System.Boolean RequireExplanation
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("RequireExplanation", false);
        }
	    
		}

		/// <summary>
		/// Null on DBNull, otherwise the Boolean from RequireExplanation. This lets a caller tell
		/// an unset flag from an explicit false.
		/// </summary>
		public virtual System.Nullable<System.Boolean> RequireExplanationNull
		{
   	get
        {
            object v;
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["RequireExplanation"]) ==DBNull.Value ? (System.Nullable<System.Boolean>)null : this.@RequireExplanation);
        }	    
		}
		#endregion

		#region RelSurveyAnswerGroupSurveyQuestionUid

		public virtual System.Guid RelSurveyAnswerGroupSurveyQuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyQuestionUid", false);
        }
	    
		}
		#endregion

		#region SurveyQuestionUidToTrigger

		public virtual System.Guid SurveyQuestionUidToTrigger
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyQuestionUidToTrigger", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerName

		public virtual System.String SurveyAnswerName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyAnswerName", false);
        }
	    
		}
		#endregion

		#region AnswerUid

		public virtual System.Guid AnswerUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("AnswerUid", false);
        }
	    
		}
		#endregion

		#region ProblemStatusUid

		public virtual System.Guid ProblemStatusUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("ProblemStatusUid", false);
        }
	    
		}
		#endregion

		#region MedicationUid

		public virtual System.Guid MedicationUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("MedicationUid", false);
        }
	    
		}
		#endregion

		#region DrugName

		/// <summary>
		/// DrugName is a plain string read. GetProperty checks its column for DBNull first and
		/// returns null in that case.
		/// </summary>
		public virtual System.String DrugName
		{
   	get
        {
            
            return this.GetRowValue<System.String>("DrugName", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerLabel

		public virtual System.String SurveyAnswerLabel
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyAnswerLabel", false);
        }
	    
		}
		#endregion

		#region SurveyAnswerTargetType

		public virtual System.String SurveyAnswerTargetType
		{
   	get
        {
            
            return this.GetRowValue<System.String>("SurveyAnswerTargetType", false);
        }
	    
		}
		#endregion

		#region PredeterminedTargetType

		public virtual System.String PredeterminedTargetType
		{
   	get
        {
            
            return this.GetRowValue<System.String>("PredeterminedTargetType", false);
        }
	    
		}
		#endregion

		#region PredeterminedQuestionUid

		/// <summary>
		/// The three Predetermined...Uid columns are plain Guid reads, and GetProperty returns them
		/// without any DBNull conversion.
		/// </summary>
		public virtual System.Guid PredeterminedQuestionUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("PredeterminedQuestionUid", false);
        }
	    
		}
		#endregion

		#region PredeterminedDiseaseUid

		public virtual System.Guid PredeterminedDiseaseUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("PredeterminedDiseaseUid", false);
        }
	    
		}
		#endregion

		#region PredeterminedRelRosSystemSymptomUid

		public virtual System.Guid PredeterminedRelRosSystemSymptomUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("PredeterminedRelRosSystemSymptomUid", false);
        }
	    
		}
		#endregion

		#region RosDenyFlag

		public virtual System.Boolean RosDenyFlag
		{
   	get
        {
            
            return this.GetRowValue<System.Boolean>("RosDenyFlag", false);
        }
	    
		}

		public virtual System.Nullable<System.Boolean> RosDenyFlagNull
		{
   	get
        {
            object v;
            // Same pattern as the other twins: the DBNull test and the call to RosDenyFlag run
            // under the read lock for emap.TableName.
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>(v = this.Row["RosDenyFlag"]) ==DBNull.Value ? (System.Nullable<System.Boolean>)null : this.@RosDenyFlag);
        }	    
		}
		#endregion

		#region SurveyResponseImmunizationHistoryUid

		/// <summary>
		/// The three SurveyResponse...HistoryUid columns end the property list. GetProperty returns
		/// them directly, and SurveyResponseFamilyHistoryUid is also the last name IsDBNullValue
		/// tests.
		/// </summary>
		public virtual System.Guid SurveyResponseImmunizationHistoryUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyResponseImmunizationHistoryUid", false);
        }
	    
		}
		#endregion

		#region SurveyResponseDiseaseHistoryUid

		public virtual System.Guid SurveyResponseDiseaseHistoryUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyResponseDiseaseHistoryUid", false);
        }
	    
		}
		#endregion

		#region SurveyResponseFamilyHistoryUid

		public virtual System.Guid SurveyResponseFamilyHistoryUid
		{
   	get
        {
            
            return this.GetRowValue<System.Guid>("SurveyResponseFamilyHistoryUid", false);
        }
	    
		}
		#endregion

		#endregion

		#region Method

		/// <summary>
		/// Reports, by column name, whether the row holds DBNull. The whole chain of name tests
		/// runs inside the read lock on emap.TableName, so the answer reflects one locked read.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				// The comparisons use C# string ==, which is ordinal and case-sensitive. A name
				// such as "pk" matches nothing and falls through to the final line.
				if(propName=="PK") return this.Row["PK"] == DBNull.Value;
				if(propName=="PatientUid") return this.Row["PatientUid"] == DBNull.Value;
				if(propName=="PatientLastName") return this.Row["PatientLastName"] == DBNull.Value;
				if(propName=="PatientFirstName") return this.Row["PatientFirstName"] == DBNull.Value;
				if(propName=="RelSurveyPatientUid") return this.Row["RelSurveyPatientUid"] == DBNull.Value;
				if(propName=="SurveyName") return this.Row["SurveyName"] == DBNull.Value;
				if(propName=="SurveyUid") return this.Row["SurveyUid"] == DBNull.Value;
				if(propName=="IsSurveyInActive") return this.Row["IsSurveyInActive"] == DBNull.Value;
				if(propName=="RelSurveySurveySectionUid") return this.Row["RelSurveySurveySectionUid"] == DBNull.Value;
				if(propName=="SectionDisplayOrder") return this.Row["SectionDisplayOrder"] == DBNull.Value;
				if(propName=="SectionOptional") return this.Row["SectionOptional"] == DBNull.Value;
				if(propName=="IsDependentSection") return this.Row["IsDependentSection"] == DBNull.Value;
				if(propName=="SurveySectionUid") return this.Row["SurveySectionUid"] == DBNull.Value;
				if(propName=="SectionName") return this.Row["SectionName"] == DBNull.Value;
				if(propName=="IsSectionInActive") return this.Row["IsSectionInActive"] == DBNull.Value;
				if(propName=="SectionContainsPatientHxQuestion") return this.Row["SectionContainsPatientHxQuestion"] == DBNull.Value;
				if(propName=="SectionHistoryGroupUid") return this.Row["SectionHistoryGroupUid"] == DBNull.Value;
				if(propName=="SectionProblemHxSubFindTableUid") return this.Row["SectionProblemHxSubFindTableUid"] == DBNull.Value;
				if(propName=="SectionFamilyHxProblemSubFindTableUid") return this.Row["SectionFamilyHxProblemSubFindTableUid"] == DBNull.Value;
				if(propName=="SectionFamilyHxRelationshipSubFindTableUid") return this.Row["SectionFamilyHxRelationshipSubFindTableUid"] == DBNull.Value;
				if(propName=="SectionAdultVaccineAdminSubFindTableUid") return this.Row["SectionAdultVaccineAdminSubFindTableUid"] == DBNull.Value;
				if(propName=="SectionPediatricVaccineAdminSubFindTableUid") return this.Row["SectionPediatricVaccineAdminSubFindTableUid"] == DBNull.Value;
				if(propName=="RelSurveySectionSurveyQuestionUid") return this.Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value;
				if(propName=="QuestionDisplayOrder") return this.Row["QuestionDisplayOrder"] == DBNull.Value;
				if(propName=="QuestionOptional") return this.Row["QuestionOptional"] == DBNull.Value;
				if(propName=="QuestionRequireAnswer") return this.Row["QuestionRequireAnswer"] == DBNull.Value;
				if(propName=="SurveyQuestionUid") return this.Row["SurveyQuestionUid"] == DBNull.Value;
				if(propName=="SurveyQuestionName") return this.Row["SurveyQuestionName"] == DBNull.Value;
				if(propName=="SurveyQuestionLabel") return this.Row["SurveyQuestionLabel"] == DBNull.Value;
				if(propName=="TargetType") return this.Row["TargetType"] == DBNull.Value;
				if(propName=="QuestionUid") return this.Row["QuestionUid"] == DBNull.Value;
				if(propName=="HistoryGroupUid") return this.Row["HistoryGroupUid"] == DBNull.Value;
				if(propName=="DiseaseUid") return this.Row["DiseaseUid"] == DBNull.Value;
				if(propName=="RosName") return this.Row["RosName"] == DBNull.Value;
				if(propName=="RelRosSystemSymptomUid") return this.Row["RelRosSystemSymptomUid"] == DBNull.Value;
				if(propName=="SurveyAnswerGroupUid") return this.Row["SurveyAnswerGroupUid"] == DBNull.Value;
				if(propName=="SurveyControlTypeUid") return this.Row["SurveyControlTypeUid"] == DBNull.Value;
				if(propName=="SurveyControlTypeName") return this.Row["SurveyControlTypeName"] == DBNull.Value;
				if(propName=="IsSurveyAnswerGroupInactive") return this.Row["IsSurveyAnswerGroupInactive"] == DBNull.Value;
				if(propName=="SurveyAnswerGroupName") return this.Row["SurveyAnswerGroupName"] == DBNull.Value;
				if(propName=="SurveyAnswerGroupTargetType") return this.Row["SurveyAnswerGroupTargetType"] == DBNull.Value;
				if(propName=="RelSurveyAnswerGroupSurveyAnswerUid") return this.Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value;
				if(propName=="SurveyAnswerUid") return this.Row["SurveyAnswerUid"] == DBNull.Value;
				if(propName=="SelectedAnswer") return this.Row["SelectedAnswer"] == DBNull.Value;
				if(propName=="SurveyResponseUid") return this.Row["SurveyResponseUid"] == DBNull.Value;
				if(propName=="SurveyResponseAnswerText") return this.Row["SurveyResponseAnswerText"] == DBNull.Value;
				if(propName=="SurveyResponseRecordDateTime") return this.Row["SurveyResponseRecordDateTime"] == DBNull.Value;
				if(propName=="SurveyResponseExplanation") return this.Row["SurveyResponseExplanation"] == DBNull.Value;
				if(propName=="RequireSurveySectionUid") return this.Row["RequireSurveySectionUid"] == DBNull.Value;
				if(propName=="NextSurveyQuestionUid") return this.Row["NextSurveyQuestionUid"] == DBNull.Value;
				if(propName=="SurveyAnswerGroupSurveyAnswerDisplayOrder") return this.Row["SurveyAnswerGroupSurveyAnswerDisplayOrder"] == DBNull.Value;
				if(propName=="RequireExplanation") return this.Row["RequireExplanation"] == DBNull.Value;
				if(propName=="RelSurveyAnswerGroupSurveyQuestionUid") return this.Row["RelSurveyAnswerGroupSurveyQuestionUid"] == DBNull.Value;
				if(propName=="SurveyQuestionUidToTrigger") return this.Row["SurveyQuestionUidToTrigger"] == DBNull.Value;
				if(propName=="SurveyAnswerName") return this.Row["SurveyAnswerName"] == DBNull.Value;
				if(propName=="AnswerUid") return this.Row["AnswerUid"] == DBNull.Value;
				if(propName=="ProblemStatusUid") return this.Row["ProblemStatusUid"] == DBNull.Value;
				if(propName=="MedicationUid") return this.Row["MedicationUid"] == DBNull.Value;
				if(propName=="DrugName") return this.Row["DrugName"] == DBNull.Value;
				if(propName=="SurveyAnswerLabel") return this.Row["SurveyAnswerLabel"] == DBNull.Value;
				if(propName=="SurveyAnswerTargetType") return this.Row["SurveyAnswerTargetType"] == DBNull.Value;
				if(propName=="PredeterminedTargetType") return this.Row["PredeterminedTargetType"] == DBNull.Value;
				if(propName=="PredeterminedQuestionUid") return this.Row["PredeterminedQuestionUid"] == DBNull.Value;
				if(propName=="PredeterminedDiseaseUid") return this.Row["PredeterminedDiseaseUid"] == DBNull.Value;
				if(propName=="PredeterminedRelRosSystemSymptomUid") return this.Row["PredeterminedRelRosSystemSymptomUid"] == DBNull.Value;
				if(propName=="RosDenyFlag") return this.Row["RosDenyFlag"] == DBNull.Value;
				if(propName=="SurveyResponseImmunizationHistoryUid") return this.Row["SurveyResponseImmunizationHistoryUid"] == DBNull.Value;
				if(propName=="SurveyResponseDiseaseHistoryUid") return this.Row["SurveyResponseDiseaseHistoryUid"] == DBNull.Value;
				// Any name not listed, including null, reaches this line and yields false. The &&
				// requires the name to equal SurveyResponseFamilyHistoryUid before the row is
				// read, so IsDBNullValue("Unknown") returns false rather than indexing a missing
				// column.
				return propName=="SurveyResponseFamilyHistoryUid" && this.Row["SurveyResponseFamilyHistoryUid"] == DBNull.Value;
			});
		}
		
		/// <summary>
		/// The row counts as complete only when all fifteen tested columns are non-DBNull; testing
		/// stops at the first DBNull found.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				// The order of the tests does not change the result, only how many run. For
				// example, a row where every column is set except SelectedAnswer runs all fifteen
				// and returns false at the last one.
				if(this.Row["PatientUid"]==DBNull.Value) return false;
				if(this.Row["PatientLastName"]==DBNull.Value) return false;
				if(this.Row["RelSurveyPatientUid"]==DBNull.Value) return false;
				if(this.Row["SurveyName"]==DBNull.Value) return false;
				if(this.Row["SurveyUid"]==DBNull.Value) return false;
				if(this.Row["IsSurveyInActive"]==DBNull.Value) return false;
				if(this.Row["RelSurveySurveySectionUid"]==DBNull.Value) return false;
				if(this.Row["SectionDisplayOrder"]==DBNull.Value) return false;
				if(this.Row["SectionOptional"]==DBNull.Value) return false;
				if(this.Row["IsDependentSection"]==DBNull.Value) return false;
				if(this.Row["SurveySectionUid"]==DBNull.Value) return false;
				if(this.Row["SectionName"]==DBNull.Value) return false;
				if(this.Row["IsSectionInActive"]==DBNull.Value) return false;
				if(this.Row["SectionContainsPatientHxQuestion"]==DBNull.Value) return false;
				if(this.Row["SelectedAnswer"]==DBNull.Value) return false;
				// Columns not tested above may be DBNull when this returns true. These include PK,
				// PatientFirstName, the six Section...Uid columns and every question, answer and
				// response column except SelectedAnswer.
				return true;
			}
		}

		/// <summary>
		/// Returns the typed property boxed as object, mapping DBNull to null for every non-Guid
		/// column. Names this view does not define go to EntityObject's GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// A switch on a string matches case-sensitively, and a null name matches no case. Both
			// a null name and a name that differs only in case reach the default branch.
			switch(propName)
			{
				// Guid cases return the property directly with no DBNull test. Their result is
				// whatever GetRowValue yields for the column, never null from this method.
				case "PK":
                    return this.PK;
				case "PatientUid":
                    return this.PatientUid;
				case "PatientLastName":
                    // The DBNull test reads Row directly before the typed getter runs. A missing
                    // last name therefore comes back as null instead of going through GetRowValue.
                    if(this.Row["PatientLastName"]==DBNull.Value) return null;
					return this.PatientLastName;
				case "PatientFirstName":
                    if(this.Row["PatientFirstName"]==DBNull.Value) return null;
					return this.PatientFirstName;
				case "RelSurveyPatientUid":
                    return this.RelSurveyPatientUid;
				case "SurveyName":
                    if(this.Row["SurveyName"]==DBNull.Value) return null;
					return this.SurveyName;
				case "SurveyUid":
                    return this.SurveyUid;
				case "IsSurveyInActive":
                    if(this.Row["IsSurveyInActive"]==DBNull.Value) return null;
					return this.IsSurveyInActive;
				case "RelSurveySurveySectionUid":
                    return this.RelSurveySurveySectionUid;
				case "SectionDisplayOrder":
                    // A DBNull display order returns null; otherwise the Int32 is boxed. For
                    // example, a stored 2 returns (object)2, which a caller unboxes as int.
                    if(this.Row["SectionDisplayOrder"]==DBNull.Value) return null;
					return this.SectionDisplayOrder;
				case "SectionOptional":
                    if(this.Row["SectionOptional"]==DBNull.Value) return null;
					return this.SectionOptional;
				case "IsDependentSection":
                    if(this.Row["IsDependentSection"]==DBNull.Value) return null;
					return this.IsDependentSection;
				case "SurveySectionUid":
                    return this.SurveySectionUid;
				case "SectionName":
                    if(this.Row["SectionName"]==DBNull.Value) return null;
					return this.SectionName;
				case "IsSectionInActive":
                    if(this.Row["IsSectionInActive"]==DBNull.Value) return null;
					return this.IsSectionInActive;
				case "SectionContainsPatientHxQuestion":
                    if(this.Row["SectionContainsPatientHxQuestion"]==DBNull.Value) return null;
					return this.SectionContainsPatientHxQuestion;
				case "SectionHistoryGroupUid":
                    return this.SectionHistoryGroupUid;
				case "SectionProblemHxSubFindTableUid":
                    return this.SectionProblemHxSubFindTableUid;
				case "SectionFamilyHxProblemSubFindTableUid":
                    return this.SectionFamilyHxProblemSubFindTableUid;
				case "SectionFamilyHxRelationshipSubFindTableUid":
                    return this.SectionFamilyHxRelationshipSubFindTableUid;
				case "SectionAdultVaccineAdminSubFindTableUid":
                    return this.SectionAdultVaccineAdminSubFindTableUid;
				case "SectionPediatricVaccineAdminSubFindTableUid":
                    return this.SectionPediatricVaccineAdminSubFindTableUid;
				case "RelSurveySectionSurveyQuestionUid":
                    return this.RelSurveySectionSurveyQuestionUid;
				case "QuestionDisplayOrder":
                    if(this.Row["QuestionDisplayOrder"]==DBNull.Value) return null;
					return this.QuestionDisplayOrder;
				case "QuestionOptional":
                    if(this.Row["QuestionOptional"]==DBNull.Value) return null;
					return this.QuestionOptional;
				case "QuestionRequireAnswer":
                    if(this.Row["QuestionRequireAnswer"]==DBNull.Value) return null;
					return this.QuestionRequireAnswer;
				case "SurveyQuestionUid":
                    return this.SurveyQuestionUid;
				case "SurveyQuestionName":
                    if(this.Row["SurveyQuestionName"]==DBNull.Value) return null;
					return this.SurveyQuestionName;
				case "SurveyQuestionLabel":
                    if(this.Row["SurveyQuestionLabel"]==DBNull.Value) return null;
					return this.SurveyQuestionLabel;
				case "TargetType":
                    if(this.Row["TargetType"]==DBNull.Value) return null;
					return this.TargetType;
				case "QuestionUid":
                    return this.QuestionUid;
				case "HistoryGroupUid":
                    return this.HistoryGroupUid;
				case "DiseaseUid":
                    return this.DiseaseUid;
				case "RosName":
                    if(this.Row["RosName"]==DBNull.Value) return null;
					return this.RosName;
				case "RelRosSystemSymptomUid":
                    return this.RelRosSystemSymptomUid;
				case "SurveyAnswerGroupUid":
                    return this.SurveyAnswerGroupUid;
				case "SurveyControlTypeUid":
                    return this.SurveyControlTypeUid;
				case "SurveyControlTypeName":
                    if(this.Row["SurveyControlTypeName"]==DBNull.Value) return null;
					return this.SurveyControlTypeName;
				case "IsSurveyAnswerGroupInactive":
                    if(this.Row["IsSurveyAnswerGroupInactive"]==DBNull.Value) return null;
					return this.IsSurveyAnswerGroupInactive;
				case "SurveyAnswerGroupName":
                    if(this.Row["SurveyAnswerGroupName"]==DBNull.Value) return null;
					return this.SurveyAnswerGroupName;
				case "SurveyAnswerGroupTargetType":
                    if(this.Row["SurveyAnswerGroupTargetType"]==DBNull.Value) return null;
					return this.SurveyAnswerGroupTargetType;
				case "RelSurveyAnswerGroupSurveyAnswerUid":
                    return this.RelSurveyAnswerGroupSurveyAnswerUid;
				case "SurveyAnswerUid":
                    return this.SurveyAnswerUid;
				case "SelectedAnswer":
                    // SelectedAnswer follows the same rule. Since IsComplete requires this column,
                    // a complete row never takes this null branch.
                    if(this.Row["SelectedAnswer"]==DBNull.Value) return null;
					return this.SelectedAnswer;
				case "SurveyResponseUid":
                    return this.SurveyResponseUid;
				case "SurveyResponseAnswerText":
                    if(this.Row["SurveyResponseAnswerText"]==DBNull.Value) return null;
					return this.SurveyResponseAnswerText;
				case "SurveyResponseRecordDateTime":
                    if(this.Row["SurveyResponseRecordDateTime"]==DBNull.Value) return null;
					// This returns the converted local time from the typed getter, so GetProperty
					// and SurveyResponseRecordDateTime agree, and MinValue comes through
					// unchanged.
					return this.SurveyResponseRecordDateTime;
				case "SurveyResponseExplanation":
                    if(this.Row["SurveyResponseExplanation"]==DBNull.Value) return null;
					return this.SurveyResponseExplanation;
				case "RequireSurveySectionUid":
                    return this.RequireSurveySectionUid;
				case "NextSurveyQuestionUid":
                    return this.NextSurveyQuestionUid;
				case "SurveyAnswerGroupSurveyAnswerDisplayOrder":
                    if(this.Row["SurveyAnswerGroupSurveyAnswerDisplayOrder"]==DBNull.Value) return null;
					return this.SurveyAnswerGroupSurveyAnswerDisplayOrder;
				case "RequireExplanation":
                    if(this.Row["RequireExplanation"]==DBNull.Value) return null;
					return this.RequireExplanation;
				case "RelSurveyAnswerGroupSurveyQuestionUid":
                    return this.RelSurveyAnswerGroupSurveyQuestionUid;
				case "SurveyQuestionUidToTrigger":
                    return this.SurveyQuestionUidToTrigger;
				case "SurveyAnswerName":
                    if(this.Row["SurveyAnswerName"]==DBNull.Value) return null;
					return this.SurveyAnswerName;
				case "AnswerUid":
                    return this.AnswerUid;
				case "ProblemStatusUid":
                    return this.ProblemStatusUid;
				case "MedicationUid":
                    return this.MedicationUid;
				case "DrugName":
                    if(this.Row["DrugName"]==DBNull.Value) return null;
					return this.DrugName;
				case "SurveyAnswerLabel":
                    if(this.Row["SurveyAnswerLabel"]==DBNull.Value) return null;
					return this.SurveyAnswerLabel;
				case "SurveyAnswerTargetType":
                    if(this.Row["SurveyAnswerTargetType"]==DBNull.Value) return null;
					return this.SurveyAnswerTargetType;
				case "PredeterminedTargetType":
                    if(this.Row["PredeterminedTargetType"]==DBNull.Value) return null;
					return this.PredeterminedTargetType;
				case "PredeterminedQuestionUid":
                    return this.PredeterminedQuestionUid;
				case "PredeterminedDiseaseUid":
                    return this.PredeterminedDiseaseUid;
				case "PredeterminedRelRosSystemSymptomUid":
                    return this.PredeterminedRelRosSystemSymptomUid;
				case "RosDenyFlag":
                    if(this.Row["RosDenyFlag"]==DBNull.Value) return null;
					return this.RosDenyFlag;
				case "SurveyResponseImmunizationHistoryUid":
                    return this.SurveyResponseImmunizationHistoryUid;
				case "SurveyResponseDiseaseHistoryUid":
                    return this.SurveyResponseDiseaseHistoryUid;
				case "SurveyResponseFamilyHistoryUid":
                    return this.SurveyResponseFamilyHistoryUid;
				default:
					// Names outside this view's columns are answered by EntityObject. A name that
					// matches none of the cases above, whatever its case, reaches the base lookup.
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
