/*
 * Wraps one ListPrmRule DataRow as an entity inside a Neo object context. For a new row, the
 * constructor fills in missing defaults under the table's write lock, then registers four
 * relations: two link relations it keeps in fields and two parent lookups. Typed properties read
 * and write columns through GetRowValue and SetRowValue, and LastModifiedDate is stored as UTC but
 * shown in local time. The relation properties turn the PrmRuleGroupUid and PrmRuleLevelUid
 * foreign keys into parent objects, and their Preferred forms load the parent through the context
 * inside the read lock. GetProperty and SetProperty map name-based access onto the typed
 * properties, turning DBNull into null on reads and null into DBNull or Guid.Empty on writes.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  //GENERATED - Edits to this class will be overwritten next time code is generated!
  // Before editing, copy to new file, rename class and modify that file.
  public class ListPrmRuleBase : Neo.Framework.EntityObject<ListPrmRule>
  {
    /// <summary>
    /// Assigned once in the constructor and returned unchanged by the matching accessors, so each
    /// entity keeps one relation object per link table.
    /// </summary>
    private readonly RelPrmRulePrmActionRelation _RelPrmRulePrmActionPrmRule;
    private readonly RelPrmRulePrmConditionRelation _RelPrmRulePrmConditionPrmRule;

    /// <summary>
    /// Receives the backing DataRow and context; defaults are filled only when the base reports
    /// IsCreated, so rows loaded from the database are left as they are.
    /// </summary>
    public ListPrmRuleBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
      {
        // DATAMEMBER INITS
        // PERFORM DEFAULTS IF NEW ROW.
        if(IsCreated)
        {
          // Runs under the write lock for this table's name. Only DBNull columns are filled, so
          // values the caller already set stay. A new row gets a fresh Guid key, DisplayOrder 0,
          // Inactive false, UserDefined 1 and the current UTC time.
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
          if( Row["PrmRuleUid"] == DBNull.Value )
            Row["PrmRuleUid"] = Guid.NewGuid();

          if( Row["DisplayOrder"] == DBNull.Value )
            Row["DisplayOrder"] = 0;

          if( Row["Inactive"] == DBNull.Value )
            Row["Inactive"] = false;

          if( Row["UserDefined"] == DBNull.Value )
            Row["UserDefined"] = 1;

          // Storing UtcNow directly matches the LastModifiedDate setter, which converts to UTC
          // before it writes.
          if( Row["LastModifiedDate"] == DBNull.Value )
            Row["LastModifiedDate"] = System.DateTime.UtcNow;
          });
        }

        // Each link relation gets Rule.None and Rule.Cascade and is registered under the same name
        // passed to EntityMap.GetRelationInfo, so the string must be the same in all three places.
        _RelPrmRulePrmActionPrmRule = new RelPrmRulePrmActionRelation(this, "RelPrmRulePrmActionPrmRule", System.Data.Rule.None, System.Data.Rule.Cascade);
        AddRelation("RelPrmRulePrmActionPrmRule", EntityMap.GetRelationInfo("RelPrmRulePrmActionPrmRule"), _RelPrmRulePrmActionPrmRule);
        _RelPrmRulePrmConditionPrmRule = new RelPrmRulePrmConditionRelation(this, "RelPrmRulePrmConditionPrmRule", System.Data.Rule.None, System.Data.Rule.Cascade);
        AddRelation("RelPrmRulePrmConditionPrmRule", EntityMap.GetRelationInfo("RelPrmRulePrmConditionPrmRule"), _RelPrmRulePrmConditionPrmRule);
        // The parent relations are registered with their map info only, with no relation object,
        // and are read through the PrmRuleGroup and PrmRuleLevel properties.
        AddRelation("PrmRuleGroup", EntityMap.GetRelationInfo("PrmRuleGroup"));
        AddRelation("PrmRuleLevel", EntityMap.GetRelationInfo("PrmRuleLevel"));

      }

				/*MODELSTART PrmRuleUid*/
				// 1:PrmRuleUid PrmRuleUid UNIQUEIDENTIFIER 1:266:0:1:0:1

				#region description for PrmRuleUid
				/// <summary>
				/// 
				/// <para>Attribute: PrmRuleUid</para>
				/// 
				/// </summary>
				#endregion
    public virtual System.Guid PrmRuleUid
    {
      get
      {
        // The flag passed to SetRowValue is true for this key, PrmRuleLevelUid, DisplayOrder,
        // Inactive, UserDefined and LastModifiedDate, and false for the other columns.
        return GetRowValue<System.Guid>("PrmRuleUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PrmRuleUid", value, true);
      }
    }
    /*MODELEND PrmRuleUid*/

    /*MODELSTART ExternalID*/
    // 2:ExternalID ExternalID VARCHAR 1:25:0:0:1:0

    #region description for ExternalID
    /// <summary>
    /// 
    /// <para>Attribute: ExternalID</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.String ExternalID
    {
      get
      {
        return GetRowValue<System.String>("ExternalID", false);
      }
      set
      {
        SetRowValue<System.String>("ExternalID", value, false);
      }
    }
    /*MODELEND ExternalID*/

    /*MODELSTART PrmRuleGroupUid*/
    // 3:PrmRuleGroupUid PrmRuleGroupUid UNIQUEIDENTIFIER 1:266:0:0:0:0

    #region description for PrmRuleGroupUid
    /// <summary>
    /// 
    /// <para>Attribute: PrmRuleGroupUid</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.Guid PrmRuleGroupUid
    {
      get
      {
        return GetRowValue<System.Guid>("PrmRuleGroupUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PrmRuleGroupUid", value, false);
      }
    }
    /*MODELEND PrmRuleGroupUid*/

    /*MODELSTART Name*/
    // 4:Name Name VARCHAR 1:50:0:0:1:0

    #region description for Name
    /// <summary>
    /// 
    /// <para>Attribute: Name</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", false);
      }
      set
      {
        SetRowValue<System.String>("Name", value, false);
      }
    }
    /*MODELEND Name*/

    /*MODELSTART PrmRuleLevelUid*/
    // 5:PrmRuleLevelUid PrmRuleLevelUid UNIQUEIDENTIFIER 1:266:0:1:0:1

    #region description for PrmRuleLevelUid
    /// <summary>
    /// 
    /// <para>Attribute: PrmRuleLevelUid</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.Guid PrmRuleLevelUid
    {
      get
      {
        return GetRowValue<System.Guid>("PrmRuleLevelUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("PrmRuleLevelUid", value, true);
      }
    }
    /*MODELEND PrmRuleLevelUid*/

    /*MODELSTART Notes*/
    // 6:Notes Notes TEXT 1:-1:0:0:1:0

    #region description for Notes
    /// <summary>
    /// 
    /// <para>Attribute: Notes</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.String Notes
    {
      get
      {
        return GetRowValue<System.String>("Notes", false);
      }
      set
      {
        SetRowValue<System.String>("Notes", value, false);
      }
    }
    /*MODELEND Notes*/

    /*MODELSTART DisplayOrder*/
    // 7:DisplayOrder DisplayOrder INT 4:0:0:0:0:1

    #region description for DisplayOrder
    /// <summary>
    /// 
    /// <para>Attribute: DisplayOrder</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.Int32 DisplayOrder
    {
      get
      {
        // This getter and those of Inactive, UserDefined and LastModifiedDate pass true to
        // GetRowValue, where the other columns pass false.
        return GetRowValue<System.Int32>("DisplayOrder", true);
      }
      set
      {
        SetRowValue<System.Int32>("DisplayOrder", value, true);
      }
    }
    /*MODELEND DisplayOrder*/

    /*MODELSTART Inactive*/
    // 8:Inactive Inactive BOOLEAN 1:-1:0:0:1:1

    #region description for Inactive
    /// <summary>
    /// 
    /// <para>Attribute: Inactive</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.Boolean Inactive
    {
      get
      {
        return GetRowValue<System.Boolean>("Inactive", true);
      }
      set
      {
        SetRowValue<System.Boolean>("Inactive", value, true);
      }
    }
    /*MODELEND Inactive*/

    /*MODELSTART UserDefined*/
    // 9:UserDefined UserDefined TINYINT 1:3:0:0:1:1

    #region description for UserDefined
    /// <summary>
    /// 
    /// <para>Attribute: UserDefined</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }
    /*MODELEND UserDefined*/

    /*MODELSTART LastModifiedDate*/
    // 10:LastModifiedDate LastModifiedDate DATETIME 1:-1:0:1:1:1

    #region description for LastModifiedDate
    /// <summary>
    /// 
    /// <para>Attribute: LastModifiedDate</para>
    /// 
    /// </summary>
    #endregion
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
        // The stored value is UTC; DateTime.MinValue is returned unchanged so an unset date is not
        // shifted. For example, 12:00 stored in a UTC+2 zone reads as 14:00.
        return value==DateTime.MinValue?value:value.ToLocalTime();
      }
      set
      {
        // ChangeType returns a DateTime unchanged. ToUniversalTime treats a local or unspecified
        // value as local, so 14:00 set in a UTC+2 zone is stored as 12:00, and MinValue is kept as
        // it is.
        var tmpValue = (System.DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", tmpValue==DateTime.MinValue?tmpValue:tmpValue.ToUniversalTime(), true);
      }
    }
    /*MODELEND LastModifiedDate*/

				/*MODELSTART LastModifiedByUid*/
				// 11:LastModifiedByUid LastModifiedByUid UNIQUEIDENTIFIER 1:266:0:0:1:0

				#region description for LastModifiedByUid
				/// <summary>
				/// 
				/// <para>Attribute: LastModifiedByUid</para>
				/// 
				/// </summary>
				#endregion
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }
    /*MODELEND LastModifiedByUid*/

    /*MODELSTART RELATION ListPrmRuleGroup ON ListPrmRuleBase.PrmRuleGroupUid = PrmRuleGroup.PrmRuleGroupUid ROW25*/
    public virtual ListPrmRuleGroup PrmRuleGroup
    {
      get
      {
        // Reads only the foreign key under the read lock, then resolves the object outside it; a
        // DBNull key gives null instead of a lookup.
        var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["PrmRuleGroupUid"];});
        if(value != System.DBNull.Value)
        {
          return (ListPrmRuleGroup)GetRelatedObject("ListPrmRuleGroup", value);
        }

        return null;
      }
      set
      {
        // Writes the related object's PrmRuleGroupUid into this row's PrmRuleGroupUid column
        // through the base helper.
        SetRelatedObject(value, "PrmRuleGroupUid", "PrmRuleGroupUid");
      }
    }
    /*MODELEND RELATION ListPrmRuleGroup ON ListPrmRuleBase.PrmRuleGroupUid = PrmRuleGroup.PrmRuleGroupUid ROW25*/

    /*MODELSTART RELATION PrmRuleGroup ON ListPrmRuleBase.PrmRuleGroupUid = PrmRuleGroup.PrmRuleGroupUid ROW26*/
    public virtual ListPrmRuleGroup PrmRuleGroupPreferred
    {
      get
      {
        // Unlike PrmRuleGroup, the whole lookup runs inside the read lock and uses
        // GetObjectFromTable with LoadRules.Preferred in place of GetRelatedObject.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var value = Row["PrmRuleGroupUid"];
          if(value != System.DBNull.Value)
          {
            return Context.GetObjectFromTable<ListPrmRuleGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
          }

          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "PrmRuleGroupUid", "PrmRuleGroupUid");
      }
    }
    /*MODELEND RELATION PrmRuleGroup ON ListPrmRuleBase.PrmRuleGroupUid = PrmRuleGroup.PrmRuleGroupUid ROW26*/

    /*MODELSTART RELATION ListPrmRuleLevel ON ListPrmRuleBase.PrmRuleLevelUid = PrmRuleLevel.PrmRuleLevelUid ROW25*/
    public virtual ListPrmRuleLevel PrmRuleLevel
    {
      get
      {
        // Same pattern as PrmRuleGroup for the level key: read the key under the lock, resolve it
        // outside, and return null for DBNull.
        var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["PrmRuleLevelUid"];});
        if(value != System.DBNull.Value)
        {
          return (ListPrmRuleLevel)GetRelatedObject("ListPrmRuleLevel", value);
        }

        return null;
      }
      set
      {
        SetRelatedObject(value, "PrmRuleLevelUid", "PrmRuleLevelUid");
      }
    }
    /*MODELEND RELATION ListPrmRuleLevel ON ListPrmRuleBase.PrmRuleLevelUid = PrmRuleLevel.PrmRuleLevelUid ROW25*/

    /*MODELSTART RELATION PrmRuleLevel ON ListPrmRuleBase.PrmRuleLevelUid = PrmRuleLevel.PrmRuleLevelUid ROW26*/
    public virtual ListPrmRuleLevel PrmRuleLevelPreferred
    {
      get
      {
        // The Preferred lookup for the level, again done entirely inside the read lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var value = Row["PrmRuleLevelUid"];
          if(value != System.DBNull.Value)
          {
            return Context.GetObjectFromTable<ListPrmRuleLevel>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
          }

          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "PrmRuleLevelUid", "PrmRuleLevelUid");
      }
    }
    /*MODELEND RELATION PrmRuleLevel ON ListPrmRuleBase.PrmRuleLevelUid = PrmRuleLevel.PrmRuleLevelUid ROW26*/

    // Relation Accessors

    /*MODELSTART RELATION RelPrmRulePrmActionPrmRule ON ListPrmRuleBase.PrmRuleUid = RelPrmRulePrmAction.PrmRuleUid ROW1*/
    public RelPrmRulePrmActionRelation RelPrmRulePrmActionPrmRule
    {
      get
      {
        return _RelPrmRulePrmActionPrmRule;
      }
    }
    /*MODELEND RELATION RelPrmRulePrmActionPrmRule ON ListPrmRuleBase.PrmRuleUid = RelPrmRulePrmAction.PrmRuleUid ROW1*/

    /*MODELSTART RELATION RelPrmRulePrmConditionPrmRule ON ListPrmRuleBase.PrmRuleUid = RelPrmRulePrmCondition.PrmRuleUid ROW1*/
    public RelPrmRulePrmConditionRelation RelPrmRulePrmConditionPrmRule
    {
      get
      {
        return _RelPrmRulePrmConditionPrmRule;
      }
    }
    /*MODELEND RELATION RelPrmRulePrmConditionPrmRule ON ListPrmRuleBase.PrmRuleUid = RelPrmRulePrmCondition.PrmRuleUid ROW1*/

    // Overrides of EntityObject methods

    /// <summary>
    /// Returns true if the given column is DBNull in the underlying database.
    /// </summary>
    /// <param name="propName">The name of the property to check the value for.</param>
    /// <returns>True of DBNull.</returns>
    public override bool IsDBNullValue(string propName)
    {
      // Each listed column is checked under the table's read lock; a name outside the switch
      // returns false rather than throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch(propName)
        {
          // PRIMARY KEYS
          case "PrmRuleUid":
            return Row["PrmRuleUid"] == System.DBNull.Value;

          // ATTRIBUTES
          case "ExternalID":
            return Row["ExternalID"] == System.DBNull.Value;

          case "PrmRuleGroupUid":
            return Row["PrmRuleGroupUid"] == System.DBNull.Value;

          case "Name":
            return Row["Name"] == System.DBNull.Value;

          case "PrmRuleLevelUid":
            return Row["PrmRuleLevelUid"] == System.DBNull.Value;

          case "Notes":
            return Row["Notes"] == System.DBNull.Value;

          case "DisplayOrder":
            return Row["DisplayOrder"] == System.DBNull.Value;

          case "Inactive":
            return Row["Inactive"] == System.DBNull.Value;

          case "UserDefined":
            return Row["UserDefined"] == System.DBNull.Value;

          case "LastModifiedDate":
            return Row["LastModifiedDate"] == System.DBNull.Value;

          case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == System.DBNull.Value;

        }

        return false;
      });
    }

    public override bool IsComplete
    {
      get
      {
        // Checks five columns, reading the row without taking the lock. The constructor fills four
        // of them for a new row, so a new rule stays incomplete until PrmRuleLevelUid is set.
        return Row["PrmRuleUid"] != System.DBNull.Value
          && Row["PrmRuleLevelUid"] != System.DBNull.Value
          && Row["DisplayOrder"] != System.DBNull.Value
          && Row["Inactive"] != System.DBNull.Value
          && Row["UserDefined"] != System.DBNull.Value;
      }
    }

    /// <summary>
    /// Gets the value. Consults DBNull.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The value of the property.</returns>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {

        // ******** PUBLIC ATTRIBUTES ********

        case "PrmRuleUid":
          // The four Guid columns skip the DBNull check and go straight to the typed getter, so
          // what they return for DBNull depends on GetRowValue.
          return this.PrmRuleUid;

        case "ExternalID":
          // For the other columns a DBNull cell is read here without the lock and turned into null
          // before the typed getter is called.
          if(Row["ExternalID"] == System.DBNull.Value)
            return null;

          return this.ExternalID;

        case "PrmRuleGroupUid":
          return this.PrmRuleGroupUid;

        case "Name":
          if(Row["Name"] == System.DBNull.Value)
            return null;

          return this.Name;

        case "PrmRuleLevelUid":
          return this.PrmRuleLevelUid;

        case "Notes":
          if(Row["Notes"] == System.DBNull.Value)
            return null;

          return this.Notes;

        case "DisplayOrder":
          if(Row["DisplayOrder"] == System.DBNull.Value)
            return null;

          return this.DisplayOrder;

        case "Inactive":
          if(Row["Inactive"] == System.DBNull.Value)
            return null;

          return this.Inactive;

        case "UserDefined":
          if(Row["UserDefined"] == System.DBNull.Value)
            return null;

          return this.UserDefined;

        case "LastModifiedDate":
          if(Row["LastModifiedDate"] == System.DBNull.Value)
            return null;

          // Returns the local-time value from the LastModifiedDate getter, not the stored UTC
          // value.
          return this.LastModifiedDate;

        case "LastModifiedByUid":
          return this.LastModifiedByUid;


        // *************** RELATIONS ***************

        case "PrmRuleGroup":
          // Relation names return the parent object, or null when the foreign key is DBNull.
          return this.PrmRuleGroup;

        case "PrmRuleLevel":
          return this.PrmRuleLevel;

      }

      // Names not matched above are passed to the base EntityObject.
      return base.GetProperty(propName);
    }

    /// <summary>
    /// Sets the properties to a value. Set to null to indicate DBNull value. Pay attention to defaults!
    /// Some defaults are set in the column schema, others are in the BO layer.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <param name="value">The value.</param>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {

        // ******** PUBLIC ATTRIBUTES ********

        case "PrmRuleUid":
          // Null becomes Guid.Empty, not DBNull. Convert.ChangeType returns a Guid argument
          // unchanged and throws InvalidCastException for other types, including a GUID string.
          this.PrmRuleUid = (System.Guid)Convert.ChangeType(value==null? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "ExternalID":
          if( value == null )
          {
          // Null is written straight to the row as DBNull under the write lock, bypassing the
          // property setter.
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ExternalID"] = System.DBNull.Value;});
            break;
          }
          this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        case "PrmRuleGroupUid":
          if( value == null )
          {
          // For this foreign key null clears the column to DBNull, while PrmRuleLevelUid below
          // turns null into Guid.Empty.
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["PrmRuleGroupUid"] = System.DBNull.Value;});
            break;
          }
          this.PrmRuleGroupUid = (System.Guid)Convert.ChangeType(value==null? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "Name":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Name"] = System.DBNull.Value;});
            break;
          }
          this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        case "PrmRuleLevelUid":
          // No DBNull path: null is stored as Guid.Empty through the setter.
          this.PrmRuleLevelUid = (System.Guid)Convert.ChangeType(value==null? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "Notes":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Notes"] = System.DBNull.Value;});
            break;
          }
          this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        case "DisplayOrder":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["DisplayOrder"] = System.DBNull.Value;});
            break;
          }
          // Convert.ChangeType accepts convertible values such as the string "5" and throws
          // OverflowException for a number outside Int32.
          this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
          break;
        case "Inactive":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Inactive"] = System.DBNull.Value;});
            break;
          }
          this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          break;
        case "UserDefined":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["UserDefined"] = System.DBNull.Value;});
            break;
          }
          // Converts to Int16, so for example 40000 throws OverflowException before anything is
          // written.
          this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
          break;
        case "LastModifiedDate":
          if( value == null )
          {
          Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;});
            break;
          }
          // Goes through the property setter, so the value is treated as local time and stored as
          // UTC.
          this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "LastModifiedByUid":
          this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null? System.Guid.Empty : value, typeof(System.Guid));
          break;
        default:
          // Names not listed above are passed to the base EntityObject unchanged.
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
