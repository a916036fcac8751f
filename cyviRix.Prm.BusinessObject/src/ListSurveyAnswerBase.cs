/*
 * Wraps one DataRow of a survey-answer table as an entity object. The constructor fills defaults
 * into a newly created row and registers three one-to-many relations and five lookup relations.
 * Scalar properties read and write columns through GetRowValue and SetRowValue. Lookup properties
 * turn a foreign-key column into a related object, either through GetRelatedObject or through the
 * context with the Preferred load rule. GetProperty and SetProperty map a property name to those
 * properties, turning DBNull into null and back. Row access inside lambdas runs under
 * EntityObjectLock, which is keyed by emap.TableName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  // wrap base class in a class that gives us the list type
  public class ListSurveyAnswerBase : EntityObject<ListSurveyAnswer>
  {
    /// <summary>
    /// Relation objects are built once in the constructor and handed out unchanged by the getter
    /// properties near the end of the class.
    /// </summary>
    readonly ListScantronSurveyFormFieldsRelation _ListScantronSurveyFormFieldsSurveyAnswer;
    readonly RelSurveyAnswerGroupSurveyAnswerRelation _RelSurveyAnswerGroupSurveyAnswerSurveyAnswer;
    readonly SurveyResponseRelation _SurveyResponseSurveyAnswer;

    public ListSurveyAnswerBase(DataRow aRow, ObjectContext aContext) : 
  base(aRow, aContext)
    {
      // Defaults go only into newly created rows, and only into columns that are still DBNull, so
      // a value placed in the row before construction is kept. For example, a new row already
      // holding TargetType "X" keeps "X", while its empty Inactive column becomes false.
      if (IsCreated)
      {
        // The write lock uses the same table-name key that the getters pass to
        // PerformUsingReadLock, so readers never see a row that is only partly defaulted.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (Row["SurveyAnswerUid"] == DBNull.Value)
            Row["SurveyAnswerUid"] = Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value)
            Row["Inactive"] = false;
          if (Row["TargetType"] == DBNull.Value)
            Row["TargetType"] = "KDB";
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = 1;
          // The stored timestamp is UTC; the LastModifiedDate getter converts it to local time on
          // the way out.
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
          return;});
      }

      // The form-fields relation passes Rule.None for both update and delete. The two relations
      // below pass Rule.Cascade as their delete rule.
      _ListScantronSurveyFormFieldsSurveyAnswer = new ListScantronSurveyFormFieldsRelation(this, "ListScantronSurveyFormFieldsSurveyAnswer", Rule.None, Rule.None);
      AddRelation<ListScantronSurveyFormFields>("ListScantronSurveyFormFieldsSurveyAnswer", EntityMap.GetRelationInfo("ListScantronSurveyFormFieldsSurveyAnswer"), _ListScantronSurveyFormFieldsSurveyAnswer);
      _RelSurveyAnswerGroupSurveyAnswerSurveyAnswer = new RelSurveyAnswerGroupSurveyAnswerRelation(this, "RelSurveyAnswerGroupSurveyAnswerSurveyAnswer", Rule.None, Rule.Cascade);
      AddRelation<RelSurveyAnswerGroupSurveyAnswer>("RelSurveyAnswerGroupSurveyAnswerSurveyAnswer", EntityMap.GetRelationInfo("RelSurveyAnswerGroupSurveyAnswerSurveyAnswer"), _RelSurveyAnswerGroupSurveyAnswerSurveyAnswer);
      _SurveyResponseSurveyAnswer = new SurveyResponseRelation(this, "SurveyResponseSurveyAnswer", Rule.None, Rule.Cascade);
      AddRelation<SurveyResponse>("SurveyResponseSurveyAnswer", EntityMap.GetRelationInfo("SurveyResponseSurveyAnswer"), _SurveyResponseSurveyAnswer);

      // These five lookups are registered by name only, with no relation object. They match the
      // names that GetProperty resolves through the Answer-style getters.
      AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
      AddRelation("PredeterminedDisease", EntityMap.GetRelationInfo("PredeterminedDisease"));
      AddRelation("ProblemStatus", EntityMap.GetRelationInfo("ProblemStatus"));
      AddRelation("PredeterminedQuestion", EntityMap.GetRelationInfo("PredeterminedQuestion"));
      AddRelation("PredeterminedRelRosSystemSymptom", EntityMap.GetRelationInfo("PredeterminedRelRosSystemSymptom"));
    }


    /// <summary>
    /// SurveyAnswerUid is filled with a new Guid in the constructor for created rows, so it is
    /// normally set before a caller reads it.
    /// </summary>
    public virtual Guid SurveyAnswerUid
    {
      get
      {
        return GetRowValue<Guid>("SurveyAnswerUid", false);
      }
      
      set
      {
        SetRowValue("SurveyAnswerUid", value, true);
      }
    }

    public virtual string ExternalID
    {
      get
      {
        return GetRowValue<string>("ExternalID", false);
      }
      
      set
      {
        SetRowValue("ExternalID", value, false);
      }
    }

    public virtual bool Inactive
    {
      get
      {
        return GetRowValue<bool>("Inactive", true);
      }
      
      set
      {
        SetRowValue("Inactive", value, true);
      }
    }

    public virtual string Name
    {
      get
      {
        return GetRowValue<string>("Name", true);
      }
      
      set
      {
        SetRowValue("Name", value, true);
      }
    }

    public virtual Guid AnswerUid
    {
      get
      {
        return GetRowValue<Guid>("AnswerUid", false);
      }
      
      set
      {
        SetRowValue("AnswerUid", value, false);
      }
    }

    public virtual Guid ProblemStatusUid
    {
      get
      {
        return GetRowValue<Guid>("ProblemStatusUid", false);
      }
      
      set
      {
        SetRowValue("ProblemStatusUid", value, false);
      }
    }

    public virtual Guid MedicationUid
    {
      get
      {
        return GetRowValue<Guid>("MedicationUid", false);
      }
      
      set
      {
        SetRowValue("MedicationUid", value, false);
      }
    }

    public virtual string DrugName
    {
      get
      {
        return GetRowValue<string>("DrugName", false);
      }
      
      set
      {
        SetRowValue("DrugName", value, false);
      }
    }

    public virtual string Label
    {
      get
      {
        return GetRowValue<string>("Label", true);
      }
      
      set
      {
        SetRowValue("Label", value, true);
      }
    }

    public virtual string TargetType
    {
      get
      {
        return GetRowValue<string>("TargetType", true);
      }
      
      set
      {
        SetRowValue("TargetType", value, true);
      }
    }

    public virtual bool RosDenyFlag
    {
      get
      {
        return GetRowValue<bool>("RosDenyFlag", false);
      }
      
      set
      {
        SetRowValue("RosDenyFlag", value, false);
      }
    }

    /// <summary>
    /// Nullable view of the RosDenyFlag column. DBNull reads as null, and any other value is read
    /// back through RosDenyFlag.
    /// </summary>
    public virtual bool? RosDenyFlagNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object v = Row["RosDenyFlag"];
          if (v == DBNull.Value)
            return null;
          else
            return (bool?)RosDenyFlag;});
      }
      
      set
      {
        // A null value writes DBNull straight to the row. A non-null value goes through the
        // RosDenyFlag setter, which is called while this write lock is held.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (value == null)
            Row["RosDenyFlag"] = DBNull.Value;
          else
            RosDenyFlag = (bool)value;;});
      }
    }

    public virtual short UserDefined
    {
      get
      {
        return GetRowValue<short>("UserDefined", true);
      }
      
      set
      {
        SetRowValue("UserDefined", value, true);
      }
    }

    public virtual string PredeterminedTargetType
    {
      get
      {
        return GetRowValue<string>("PredeterminedTargetType", false);
      }
      
      set
      {
        SetRowValue("PredeterminedTargetType", value, false);
      }
    }

    public virtual Guid PredeterminedQuestionUid
    {
      get
      {
        return GetRowValue<Guid>("PredeterminedQuestionUid", false);
      }
      
      set
      {
        SetRowValue("PredeterminedQuestionUid", value, false);
      }
    }

    public virtual Guid PredeterminedDiseaseUid
    {
      get
      {
        return GetRowValue<Guid>("PredeterminedDiseaseUid", false);
      }
      
      set
      {
        SetRowValue("PredeterminedDiseaseUid", value, false);
      }
    }

    public virtual Guid PredeterminedRelRosSystemSymptomUid
    {
      get
      {
        return GetRowValue<Guid>("PredeterminedRelRosSystemSymptomUid", false);
      }
      
      set
      {
        SetRowValue("PredeterminedRelRosSystemSymptomUid", value, false);
      }
    }

    public virtual string Notes
    {
      get
      {
        return GetRowValue<string>("Notes", false);
      }
      
      set
      {
        SetRowValue("Notes", value, false);
      }
    }

    public virtual Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<Guid>("LastModifiedByUid", false);
      }
      
      set
      {
        SetRowValue("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
    /// Values are kept in UTC in the row and shown in local time. DateTime.MinValue passes through
    /// unshifted in both directions, so an unset date stays MinValue. For example, at UTC+2,
    /// setting 14:00 local stores 12:00, which reads back as 14:00. ToLocalTime treats a value
    /// whose Kind is Unspecified as UTC, and ToUniversalTime treats it as local.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get
      {
        DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
        return date == DateTime.MinValue ? date : date.ToLocalTime();
      }
      
      set
      {
        DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
      }
    }


    /// <summary>
    /// Only the key read takes the read lock; GetRelatedObject is called after the lock is
    /// released. A DBNull key returns null. The setter passes the local key column first and then
    /// the key column on the related type.
    /// </summary>
    public virtual ListAnswer Answer
    {
      get
      {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AnswerUid"]);
        if (obj != DBNull.Value)
          return (ListAnswer)GetRelatedObject("ListAnswer", obj);
        else
          return default(ListAnswer);
      }
      set
      {
        SetRelatedObject(value, "AnswerUid", "AnswerUid");
      }
    }


    /// <summary>
    /// Unlike Answer, this getter loads through Context.GetObjectFromTable with
    /// LoadRules.Preferred, and the whole lookup runs inside the read lock. Its setter is the same
    /// as Answer's.
    /// </summary>
    public virtual ListAnswer AnswerPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          
          object obj = Row["AnswerUid"];
          if (obj != DBNull.Value)
            return Context.GetObjectFromTable<ListAnswer>(obj, ObjectContext.LoadRules.Preferred);
          else
            return default(ListAnswer);});
      }
      set
      {
        SetRelatedObject(value, "AnswerUid", "AnswerUid");
      }
    }


    /// <summary>
    /// The local column PredeterminedDiseaseUid pairs with DiseaseUid on ListDisease. The question
    /// and symptom lookups below also pair columns whose names differ.
    /// </summary>
    public virtual ListDisease PredeterminedDisease
    {
      get
      {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PredeterminedDiseaseUid"]);
        if (obj != DBNull.Value)
          return (ListDisease)GetRelatedObject("ListDisease", obj);
        else
          return default(ListDisease);
      }
      set
      {
        SetRelatedObject(value, "PredeterminedDiseaseUid", "DiseaseUid");
      }
    }


    public virtual ListDisease PredeterminedDiseasePreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          
          object obj = Row["PredeterminedDiseaseUid"];
          if (obj != DBNull.Value)
            return Context.GetObjectFromTable<ListDisease>(obj, ObjectContext.LoadRules.Preferred);
          else
            return default(ListDisease);});
      }
      set
      {
        SetRelatedObject(value, "PredeterminedDiseaseUid", "DiseaseUid");
      }
    }


    public virtual ListProblemStatus ProblemStatus
    {
      get
      {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProblemStatusUid"]);
        if (obj != DBNull.Value)
          return (ListProblemStatus)GetRelatedObject("ListProblemStatus", obj);
        else
          return default(ListProblemStatus);
      }
      set
      {
        SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
      }
    }


    public virtual ListProblemStatus ProblemStatusPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          
          object obj = Row["ProblemStatusUid"];
          if (obj != DBNull.Value)
            return Context.GetObjectFromTable<ListProblemStatus>(obj, ObjectContext.LoadRules.Preferred);
          else
            return default(ListProblemStatus);});
      }
      set
      {
        SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
      }
    }


    public virtual ListQuestion PredeterminedQuestion
    {
      get
      {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PredeterminedQuestionUid"]);
        if (obj != DBNull.Value)
          return (ListQuestion)GetRelatedObject("ListQuestion", obj);
        else
          return default(ListQuestion);
      }
      set
      {
        SetRelatedObject(value, "PredeterminedQuestionUid", "QuestionUid");
      }
    }


    public virtual ListQuestion PredeterminedQuestionPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          
          object obj = Row["PredeterminedQuestionUid"];
          if (obj != DBNull.Value)
            return Context.GetObjectFromTable<ListQuestion>(obj, ObjectContext.LoadRules.Preferred);
          else
            return default(ListQuestion);});
      }
      set
      {
        SetRelatedObject(value, "PredeterminedQuestionUid", "QuestionUid");
      }
    }


    public virtual RelRosSystemSymptom PredeterminedRelRosSystemSymptom
    {
      get
      {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PredeterminedRelRosSystemSymptomUid"]);
        if (obj != DBNull.Value)
          return (RelRosSystemSymptom)GetRelatedObject("RelRosSystemSymptom", obj);
        else
          return default(RelRosSystemSymptom);
      }
      set
      {
        SetRelatedObject(value, "PredeterminedRelRosSystemSymptomUid", "RelRosSystemSymptomUid");
      }
    }


    public virtual RelRosSystemSymptom PredeterminedRelRosSystemSymptomPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          
          object obj = Row["PredeterminedRelRosSystemSymptomUid"];
          if (obj != DBNull.Value)
            return Context.GetObjectFromTable<RelRosSystemSymptom>(obj, ObjectContext.LoadRules.Preferred);
          else
            return default(RelRosSystemSymptom);});
      }
      set
      {
        SetRelatedObject(value, "PredeterminedRelRosSystemSymptomUid", "RelRosSystemSymptomUid");
      }
    }


    /// <summary>
    /// Returns the same instance on every call. That instance was built in the constructor with a
    /// Cascade-free delete rule.
    /// </summary>
    public ListScantronSurveyFormFieldsRelation ListScantronSurveyFormFieldsSurveyAnswer
    {
      get { return _ListScantronSurveyFormFieldsSurveyAnswer;}
    }

    /// <summary>
    /// Built in the constructor with Rule.Cascade as its delete rule.
    /// </summary>
    public RelSurveyAnswerGroupSurveyAnswerRelation RelSurveyAnswerGroupSurveyAnswerSurveyAnswer
    {
      get { return _RelSurveyAnswerGroupSurveyAnswerSurveyAnswer;}
    }

    /// <summary>
    /// Built in the constructor with Rule.Cascade as its delete rule.
    /// </summary>
    public SurveyResponseRelation SurveyResponseSurveyAnswer
    {
      get { return _SurveyResponseSurveyAnswer;}
    }

    /// <summary>
    /// Checks one column under the read lock. Any name not listed, including relation names such as
    /// "Answer", returns false, so false does not prove the name is a column.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        
        switch (propName)
        {
          case "SurveyAnswerUid":
             return Row["SurveyAnswerUid"] == DBNull.Value;
          case "ExternalID":
             return Row["ExternalID"] == DBNull.Value;
          case "Inactive":
             return Row["Inactive"] == DBNull.Value;
          case "Name":
             return Row["Name"] == DBNull.Value;
          case "AnswerUid":
             return Row["AnswerUid"] == DBNull.Value;
          case "ProblemStatusUid":
             return Row["ProblemStatusUid"] == DBNull.Value;
          case "MedicationUid":
             return Row["MedicationUid"] == DBNull.Value;
          case "DrugName":
             return Row["DrugName"] == DBNull.Value;
          case "Label":
             return Row["Label"] == DBNull.Value;
          case "TargetType":
             return Row["TargetType"] == DBNull.Value;
          case "RosDenyFlag":
             return Row["RosDenyFlag"] == DBNull.Value;
          case "UserDefined":
             return Row["UserDefined"] == DBNull.Value;
          case "PredeterminedTargetType":
             return Row["PredeterminedTargetType"] == DBNull.Value;
          case "PredeterminedQuestionUid":
             return Row["PredeterminedQuestionUid"] == DBNull.Value;
          case "PredeterminedDiseaseUid":
             return Row["PredeterminedDiseaseUid"] == DBNull.Value;
          case "PredeterminedRelRosSystemSymptomUid":
             return Row["PredeterminedRelRosSystemSymptomUid"] == DBNull.Value;
          case "Notes":
             return Row["Notes"] == DBNull.Value;
          case "LastModifiedByUid":
             return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
             return Row["LastModifiedDate"] == DBNull.Value;
        default:
          return false;
        }});
    }


    /// <summary>
    /// The first of six required columns found DBNull makes the result false. For a newly created
    /// object, the constructor already defaults SurveyAnswerUid, Inactive, TargetType and
    /// UserDefined. Such an object becomes complete once Name and Label are set.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        if (Row["SurveyAnswerUid"] == DBNull.Value) return false;
        if (Row["Inactive"] == DBNull.Value) return false;
        if (Row["Name"] == DBNull.Value) return false;
        if (Row["Label"] == DBNull.Value) return false;
        if (Row["TargetType"] == DBNull.Value) return false;
        if (Row["UserDefined"] == DBNull.Value) return false;
        return true;
      }
    }


    /// <summary>
    /// Gets the property for the prop name as an object.
    /// Note that this returns null if the value is DBNull.Value.
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override object GetProperty(string propName)
    {
      // Guid columns are returned through their getters with no DBNull check, so they never yield
      // null here. Other columns return null for DBNull. The five lookup names return the related
      // object, and any other name goes to the base class.
      switch (propName)
      {
        case "SurveyAnswerUid":
          return SurveyAnswerUid;
        case "ExternalID":
          return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
        case "Inactive":
          return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
        case "Name":
          return Row["Name"] == DBNull.Value ? null : (object)Name;
        case "AnswerUid":
          return AnswerUid;
        case "ProblemStatusUid":
          return ProblemStatusUid;
        case "MedicationUid":
          return MedicationUid;
        case "DrugName":
          return Row["DrugName"] == DBNull.Value ? null : (object)DrugName;
        case "Label":
          return Row["Label"] == DBNull.Value ? null : (object)Label;
        case "TargetType":
          return Row["TargetType"] == DBNull.Value ? null : (object)TargetType;
        case "RosDenyFlag":
          return Row["RosDenyFlag"] == DBNull.Value ? null : (object)RosDenyFlag;
        case "UserDefined":
          return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
        case "PredeterminedTargetType":
          return Row["PredeterminedTargetType"] == DBNull.Value ? null : (object)PredeterminedTargetType;
        case "PredeterminedQuestionUid":
          return PredeterminedQuestionUid;
        case "PredeterminedDiseaseUid":
          return PredeterminedDiseaseUid;
        case "PredeterminedRelRosSystemSymptomUid":
          return PredeterminedRelRosSystemSymptomUid;
        case "Notes":
          return Row["Notes"] == DBNull.Value ? null : (object)Notes;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
          // The value returned is converted to local time by the LastModifiedDate getter.
          return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        case "Answer":
          return Answer;
        case "PredeterminedDisease":
          return PredeterminedDisease;
        case "ProblemStatus":
          return ProblemStatus;
        case "PredeterminedQuestion":
          return PredeterminedQuestion;
        case "PredeterminedRelRosSystemSymptom":
          return PredeterminedRelRosSystemSymptom;
        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Set the prop name for the object and value. Note that if the value is null, 
    /// the value is set to DBNull.Value.
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override void SetProperty(string propName, object value)
    {
      // Each case converts the value with Convert.ChangeType before calling the typed setter. A
      // null for a Guid column stores Guid.Empty through its setter. A null for any other column
      // writes DBNull directly under the write lock and does not go through the setter.
      switch (propName)
      {
        case "SurveyAnswerUid":
          // Convert.ChangeType returns a Guid argument unchanged. A string, even the text form of
          // a Guid, throws InvalidCastException because string has no conversion to Guid.
          SurveyAnswerUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "ExternalID":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
          else
            ExternalID = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "Inactive":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
          else
            Inactive = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "Name":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
          else
            Name = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "AnswerUid":
          AnswerUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "ProblemStatusUid":
          ProblemStatusUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "MedicationUid":
          MedicationUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "DrugName":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DrugName"] = DBNull.Value);
          else
            DrugName = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "Label":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Label"] = DBNull.Value);
          else
            Label = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "TargetType":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TargetType"] = DBNull.Value);
          else
            TargetType = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "RosDenyFlag":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RosDenyFlag"] = DBNull.Value);
          else
            RosDenyFlag = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "UserDefined":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
          else
            UserDefined = (short)Convert.ChangeType(value, typeof(short));
          break;
        case "PredeterminedTargetType":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PredeterminedTargetType"] = DBNull.Value);
          else
            PredeterminedTargetType = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "PredeterminedQuestionUid":
          PredeterminedQuestionUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "PredeterminedDiseaseUid":
          PredeterminedDiseaseUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "PredeterminedRelRosSystemSymptomUid":
          PredeterminedRelRosSystemSymptomUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "Notes":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
          else
            Notes = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
          break;
        case "LastModifiedDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
          else
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;
        default:
          // There are no cases here for the lookup names such as "Answer", unlike GetProperty, so
          // setting a related object by name goes to the base class.
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
