using Neo.Core;
using System;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;





namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// 
    /// This class is used for ListAnswer objects.
    ///
    /// 
    /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListAnswerBase : EntityObject<ListAnswer> {
    /// <summary>
    /// Each relation is built once in the constructor and kept readonly, so the getters always
    /// return the same instance.
    /// </summary>
    private readonly ListCP_GoalRelation _ListCP_GoalAchieveGoalAnswer;
    private readonly ListCP_GoalRelation _ListCP_GoalAnswer;
    private readonly ListSurveyAnswerRelation _ListSurveyAnswerAnswer;
    private readonly PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryAnswer;
    private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryAnswer;
    private readonly PatientHistoryDetailRelation _PatientHistoryDetailAnswer;
    private readonly RelAnswerGroupAnswerRelation _RelAnswerGroupAnswerAnswer;
    private readonly RelQuestionAnswerSnomedRelation _RelQuestionAnswerSnomedAnswer;
    private readonly SurveyResponseRelation _SurveyResponseAnswer;
    /// <summary>
    /// 
    /// This is the constructor used to create new ListAnswer objects.
    ///
    /// It is recommended to use ObjectFactory methods to create new objects instead of directly calling new on ListAnswer class.
    /// 
    /// </summary>
    public ListAnswerBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      // Defaults are filled only for newly created rows, never for loaded ones, and only where the
      // column is still DBNull, so values a caller has already set are kept.
      if (this.IsCreated) {
        // The write lock is taken per table name, so other objects on the same table in this
        // context are blocked while the defaults are written.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
          if(base.Row["AnswerUid"] == DBNull.Value)  {
            base.Row["AnswerUid"] = System.Guid.NewGuid();
          }
          if(base.Row["UserDefined"] == DBNull.Value)  {
            // A new answer defaults to UserDefined = 1.
            base.Row["UserDefined"] = 1;
          }
          if(base.Row["Inactive"] == DBNull.Value)  {
            base.Row["Inactive"] = false;
          }
          if(base.Row["LastModifiedDate"] == DBNull.Value)  {
            // UtcNow is used because the getter converts with ToLocalTime, so a new row reads back
            // in local time.
            base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
          }
        });
      }
      _ListCP_GoalAchieveGoalAnswer = new ListCP_GoalRelation(this, "ListCP_GoalAchieveGoalAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("ListCP_GoalAchieveGoalAnswer", base.EntityMap.GetRelationInfo("ListCP_GoalAchieveGoalAnswer"), _ListCP_GoalAchieveGoalAnswer);
      _ListCP_GoalAnswer = new ListCP_GoalRelation(this, "ListCP_GoalAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("ListCP_GoalAnswer", base.EntityMap.GetRelationInfo("ListCP_GoalAnswer"), _ListCP_GoalAnswer);
      // ListSurveyAnswerAnswer and RelQuestionAnswerSnomedAnswer use a Cascade delete rule, so
      // deleting this answer also deletes those children; every other relation uses None.
      _ListSurveyAnswerAnswer = new ListSurveyAnswerRelation(this, "ListSurveyAnswerAnswer", System.Data.Rule.None, System.Data.Rule.Cascade);
      this.AddRelation("ListSurveyAnswerAnswer", base.EntityMap.GetRelationInfo("ListSurveyAnswerAnswer"), _ListSurveyAnswerAnswer);
      _PatientCP_GoalHistoryAnswer = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("PatientCP_GoalHistoryAnswer", base.EntityMap.GetRelationInfo("PatientCP_GoalHistoryAnswer"), _PatientCP_GoalHistoryAnswer);
      _PatientCP_HealthConcernHistoryAnswer = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("PatientCP_HealthConcernHistoryAnswer", base.EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryAnswer"), _PatientCP_HealthConcernHistoryAnswer);
      _PatientHistoryDetailAnswer = new PatientHistoryDetailRelation(this, "PatientHistoryDetailAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("PatientHistoryDetailAnswer", base.EntityMap.GetRelationInfo("PatientHistoryDetailAnswer"), _PatientHistoryDetailAnswer);
      _RelAnswerGroupAnswerAnswer = new RelAnswerGroupAnswerRelation(this, "RelAnswerGroupAnswerAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("RelAnswerGroupAnswerAnswer", base.EntityMap.GetRelationInfo("RelAnswerGroupAnswerAnswer"), _RelAnswerGroupAnswerAnswer);
      _RelQuestionAnswerSnomedAnswer = new RelQuestionAnswerSnomedRelation(this, "RelQuestionAnswerSnomedAnswer", System.Data.Rule.None, System.Data.Rule.Cascade);
      this.AddRelation("RelQuestionAnswerSnomedAnswer", base.EntityMap.GetRelationInfo("RelQuestionAnswerSnomedAnswer"), _RelQuestionAnswerSnomedAnswer);
      _SurveyResponseAnswer = new SurveyResponseRelation(this, "SurveyResponseAnswer", System.Data.Rule.None, System.Data.Rule.None);
      this.AddRelation("SurveyResponseAnswer", base.EntityMap.GetRelationInfo("SurveyResponseAnswer"), _SurveyResponseAnswer);    
      // Disease is the parent link and is added without a relation object; it is read through the
      // Disease and DiseasePreferred properties.
      AddRelation("Disease",base.EntityMap.GetRelationInfo("Disease"));
      }

    /// <summary>
    /// 
    /// Returns AnswerUid which is a  GUID column.
    ///
    /// This is the primary key for this table.
    /// 
    /// </summary>
    public virtual System.Guid AnswerUid { 
      get { return (System.Guid)this.GetRowValue<System.Guid>("AnswerUid", false);}
      // The setter passes true while the getter passes false, so the flag is not applied the same
      // way on read and write.
      set { this.SetRowValue<System.Guid>("AnswerUid", value, true);}
    }
    /// <summary>
    /// 
    /// Returns DiseaseUid which is a GUID type column.
    /// 
    /// </summary>
    public virtual System.Guid DiseaseUid { 
      get { return (System.Guid)GetRowValue<System.Guid>("DiseaseUid", false);}
      set { SetRowValue<System.Guid>("DiseaseUid", value, false);}
    }
    /// <summary>
    /// 
    /// Returns VaccineUid which is a GUID type column.
    /// 
    /// </summary>
    public virtual System.Guid VaccineUid { 
      get { return (System.Guid)GetRowValue<System.Guid>("VaccineUid", false);}
      set { SetRowValue<System.Guid>("VaccineUid", value, false);}
    }
    /// <summary>
    /// 
    /// Returns TypeofVaccineUid which is a GUID type column.
    /// 
    /// </summary>
    public virtual System.Guid TypeofVaccineUid { 
      get { return (System.Guid)GetRowValue<System.Guid>("TypeofVaccineUid", false);}
      set { SetRowValue<System.Guid>("TypeofVaccineUid", value, false);}
    }
    /// <summary>
    /// 
    /// Returns ExternalID which is a String column.
    /// 
    /// </summary>
    public virtual string ExternalID { 
      get { return (string)GetRowValue<String>("ExternalID", false);}
      set { SetRowValue<String>("ExternalID", value, false);}
    }
    /// <summary>
    /// 
    /// Returns Name which is a required String column.
    /// 
    /// </summary>
    public virtual string Name { 
      get { return (string)GetRowValue<String>("Name", true);}
      set { SetRowValue<String>("Name", value, true);}
    }
    /// <summary>
    /// 
    /// Returns UserDefined which is a required Int16 column.
    /// 
    /// </summary>
    public virtual short UserDefined { 
      get { return (short)GetRowValue<Int16>("UserDefined", true);}
      set { SetRowValue<Int16>("UserDefined", value, true);}
    }
    /// <summary>
    /// 
    /// Returns Inactive which is a required Boolean column.
    /// 
    /// </summary>
    public virtual bool Inactive { 
      get { return (bool)GetRowValue<Boolean>("Inactive", true);}
      set { SetRowValue<Boolean>("Inactive", value, true);}
    }
    /// <summary>
    /// 
    /// Returns Notes which is a String column.
    /// 
    /// </summary>
    public virtual string Notes { 
      get { return (string)GetRowValue<String>("Notes", false);}
      set { SetRowValue<String>("Notes", value, false);}
    }
    /// <summary>
    /// 
    /// Returns LastModifiedByUid which is a GUID type column.
    /// 
    /// </summary>
    public virtual System.Guid LastModifiedByUid { 
      get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);}
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
    }
    /// <summary>
    /// 
    /// Returns LastModifiedDate which is a Date time column.
    /// 
    /// </summary>
    public virtual System.DateTime LastModifiedDate { 
      get { 
      DateTime dt =  (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
         // DateTime.MinValue is passed through unconverted so that an unset date is not shifted by
         // the local time offset.
         if(dt != DateTime.MinValue ) {
            return dt.ToLocalTime();
         }
         return dt;
      }
      set {
      DateTime dt = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
      // MinValue is stored as-is; any other value is converted to UTC before storing. For example,
      // at UTC+2 a local 10:00 is stored as 08:00.
      SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
    /// <summary>
    /// 
    /// Returns Disease which is the related parent object.
    /// 
    /// </summary>
    public virtual ListDisease Disease {
      get { 
        // Only the key read happens under the read lock; the related object is then fetched
        // outside it.
        Object o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
           return (base.Row["DiseaseUid"]);
        });
        // A DBNull key gives null instead of a lookup with an empty key.
        if(o != DBNull.Value) { 
          return (ListDisease)GetRelatedObject("ListDisease", o);
        }
        return null;
      }
      set { SetRelatedObject(value, "DiseaseUid", "DiseaseUid");}
    }
    /// <summary>
    /// 
    /// This function is used to get the related ListDisease object for Disease row. This is like Disease Property
    /// except that it also checks to see if the related object has been backed up to the preferred version.  
    /// If it has this function will return the backed up or preferred version of the related object. If it has not, this function will return the same value
    /// as Disease Property.
    /// 
    /// </summary>
    public virtual ListDisease DiseasePreferred {
      get { 
        // Unlike Disease, the whole lookup runs inside the read lock and uses LoadRules.Preferred,
        // so a backed-up version of the parent is returned when one exists.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
          Object o = base.Row["DiseaseUid"];
          if(o != DBNull.Value) {
            return this.Context.GetObjectFromTable<ListDisease>(o, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set { SetRelatedObject(value, "DiseaseUid", "DiseaseUid");}
    }

    /// <summary>
    /// 
    /// Allows access to ListCP_GoalAchieveGoalAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public ListCP_GoalRelation ListCP_GoalAchieveGoalAnswer { 
      get { return _ListCP_GoalAchieveGoalAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to ListCP_GoalAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public ListCP_GoalRelation ListCP_GoalAnswer { 
      get { return _ListCP_GoalAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to ListSurveyAnswerAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public ListSurveyAnswerRelation ListSurveyAnswerAnswer { 
      get { return _ListSurveyAnswerAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to PatientCP_GoalHistoryAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryAnswer { 
      get { return _PatientCP_GoalHistoryAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to PatientCP_HealthConcernHistoryAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryAnswer { 
      get { return _PatientCP_HealthConcernHistoryAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to PatientHistoryDetailAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public PatientHistoryDetailRelation PatientHistoryDetailAnswer { 
      get { return _PatientHistoryDetailAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to RelAnswerGroupAnswerAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public RelAnswerGroupAnswerRelation RelAnswerGroupAnswerAnswer { 
      get { return _RelAnswerGroupAnswerAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to RelQuestionAnswerSnomedAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public RelQuestionAnswerSnomedRelation RelQuestionAnswerSnomedAnswer { 
      get { return _RelQuestionAnswerSnomedAnswer;} 
    }

    /// <summary>
    /// 
    /// Allows access to SurveyResponseAnswer Objects that are related to this entity
    /// 
    /// </summary>
    public SurveyResponseRelation SurveyResponseAnswer { 
      get { return _SurveyResponseAnswer;} 
    }
    /// <summary>
    /// 
    /// This function checks the underlying data to determine if a column is NULL or not.  Returns true if the column is NULL
    /// otherwise it returns false.
    /// 
    /// </summary>
    public override bool IsDBNullValue(String propName) {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {

        switch(propName){
         case "AnswerUid":
          return (base.Row["AnswerUid"] == DBNull.Value);
         case "DiseaseUid":
          return (base.Row["DiseaseUid"] == DBNull.Value);
         case "VaccineUid":
          return (base.Row["VaccineUid"] == DBNull.Value);
         case "TypeofVaccineUid":
          return (base.Row["TypeofVaccineUid"] == DBNull.Value);
         case "ExternalID":
          return (base.Row["ExternalID"] == DBNull.Value);
         case "Name":
          return (base.Row["Name"] == DBNull.Value);
         case "UserDefined":
          return (base.Row["UserDefined"] == DBNull.Value);
         case "Inactive":
          return (base.Row["Inactive"] == DBNull.Value);
         case "Notes":
          return (base.Row["Notes"] == DBNull.Value);
         case "LastModifiedByUid":
          return (base.Row["LastModifiedByUid"] == DBNull.Value);
         case "LastModifiedDate":
          return (base.Row["LastModifiedDate"] == DBNull.Value);
         default:
          // Unknown names return false rather than throwing, so a misspelled property looks not
          // null.
          return false;
        }
      });
    }
    /// <summary>
    /// 
    /// This function is used to verify that all entities have all required fields required by the underlying table set.
    /// </summary>
     public override bool IsComplete {
        get {
          // The non-short-circuit & evaluates all four checks every time. LastModifiedDate is not
          // included, even though the map marks it as required.
          return ((base.Row["AnswerUid"] != DBNull.Value) & 
                  (base.Row["Name"] != DBNull.Value) & 
                  (base.Row["UserDefined"] != DBNull.Value) & 
                  (base.Row["Inactive"] != DBNull.Value));
        }
      }
    /// <summary>
    ///
    /// This function is used to get a column value.
    ///
    /// </summary>
    public override object GetProperty(String propName) {
      switch (propName) {
        case "AnswerUid":
          return this.AnswerUid;
        case "DiseaseUid":
          return this.DiseaseUid;
        case "VaccineUid":
          return this.VaccineUid;
        case "TypeofVaccineUid":
          return this.TypeofVaccineUid;
        case "ExternalID":
          // Nullable columns return null when the row holds DBNull, so the typed getter is never
          // called on a null value.
          if(base.Row["ExternalID"] == DBNull.Value) return null;
          return this.ExternalID;
        case "Name":
          if(base.Row["Name"] == DBNull.Value) return null;
          return this.Name;
        case "UserDefined":
          if(base.Row["UserDefined"] == DBNull.Value) return null;
          return this.UserDefined;
        case "Inactive":
          if(base.Row["Inactive"] == DBNull.Value) return null;
          return this.Inactive;
        case "Notes":
          if(base.Row["Notes"] == DBNull.Value) return null;
          return this.Notes;
        case "LastModifiedByUid":
          // The Guid columns have no DBNull check, so a null is returned in whatever form
          // GetRowValue gives for an empty Guid.
          return this.LastModifiedByUid;
        case "LastModifiedDate":
          if(base.Row["LastModifiedDate"] == DBNull.Value) return null;
          return this.LastModifiedDate;
      case "Disease":
         return this.Disease;

        default:
          return base.GetProperty(propName);
      }
    }
    /// <summary>
    ///
    /// This function is used to set a column value.
    ///
    /// </summary>
    public override void SetProperty(String propName, object value){ 
      switch (propName) { 
        case "AnswerUid":
          // A null value becomes Guid.Empty rather than DBNull, so Guid columns cannot be cleared
          // to null through this method.
          this.AnswerUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "DiseaseUid":
          this.DiseaseUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "VaccineUid":
          this.VaccineUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "TypeofVaccineUid":
          this.TypeofVaccineUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "ExternalID":
          if(value == null) { 
            // Null is written straight to the row under the write lock, which bypasses the typed
            // setter and its size and required checks.
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["ExternalID"] = System.DBNull.Value);
            });
            break;
          }
          this.ExternalID = (string)System.Convert.ChangeType(value, typeof(string));
          break;
        case "Name":
          if(value == null) { 
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["Name"] = System.DBNull.Value);
            });
            break;
          }
          this.Name = (string)System.Convert.ChangeType(value, typeof(string));
          break;
        case "UserDefined":
          if(value == null) { 
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["UserDefined"] = System.DBNull.Value);
            });
            break;
          }
          this.UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
          break;
        case "Inactive":
          if(value == null) { 
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["Inactive"] = System.DBNull.Value);
            });
            break;
          }
          this.Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
          break;
        case "Notes":
          if(value == null) { 
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["Notes"] = System.DBNull.Value);
            });
            break;
          }
          this.Notes = (string)System.Convert.ChangeType(value, typeof(string));
          break;
        case "LastModifiedByUid":
          this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "LastModifiedDate":
          if(value == null) { 
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
              return(base.Row["LastModifiedDate"] = System.DBNull.Value);
            });
            break;
          }
          this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
