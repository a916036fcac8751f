/*
 * Wraps one data row as an entity that links a diagnosis range plan, a diagnosis search
 * definition, a DPN group and a clinic center through Guid key columns. The constructor fills
 * defaults into a newly created row and registers four named relations. Typed properties read and
 * write single columns through GetRowValue and SetRowValue. Relation properties turn a key column
 * into the related list object, and the string-keyed IsDBNullValue, GetProperty and SetProperty
 * members dispatch on column or relation names. Row access is wrapped in read or write locks from
 * Context.EntityObjectLock, keyed by the table name in emap.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base entity for RelDiagnosisRangePlan, which is the concrete type passed to EntityObject; its
  /// members map one-to-one onto the row's columns plus four relations.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelDiagnosisRangePlanBase : EntityObject<RelDiagnosisRangePlan>
  {
    /// <summary>
    /// Defaults are written only when IsCreated is true, so rows loaded from the database keep
    /// their stored values. Each default replaces DBNull only, so a value already in a new row
    /// survives. Relations are registered after the defaults so every instance, new or loaded, can
    /// resolve them by name.
    /// </summary>
    public RelDiagnosisRangePlanBase( DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) 
    {
      if ( IsCreated ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) =>
      {
        // A new row gets a fresh Guid key unless the row already holds one.
        if ( Row["RelDiagnosisRangePlanUid"] == DBNull.Value ) Row["RelDiagnosisRangePlanUid"] = Guid.NewGuid();
        // The short cast matches the Int16 type that the DisplayOrder and UserDefined properties
        // read back; DisplayOrder defaults to 0 while UserDefined defaults to 1.
        if ( Row["DisplayOrder"] == DBNull.Value ) Row["DisplayOrder"] = (short) 0;

        if ( Row["Inactive"] == DBNull.Value ) Row["Inactive"] = false;

        if ( Row["UserDefined"] == DBNull.Value ) Row["UserDefined"] = (short) 1;
        // Stored in UTC to match the LastModifiedDate setter, which converts to UTC, and the
        // getter, which converts back to local time.
        if ( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow; // Created
      
                    } );

      // Each name passed here must be a relation known to the entity map, because GetRelationInfo
      // looks it up by that string.
      AddRelation("ClinicCenter", base.EntityMap.GetRelationInfo("ClinicCenter"));
      AddRelation("DiagnosisRangePlan", base.EntityMap.GetRelationInfo("DiagnosisRangePlan"));
      AddRelation("DiagnosisSearchDefinition", base.EntityMap.GetRelationInfo("DiagnosisSearchDefinition"));
      AddRelation("DpnGroup", base.EntityMap.GetRelationInfo("DpnGroup"));
    }

    /// <summary>
    /// Gets or sets the value of RelDiagnosisRangePlanUid.
    /// </summary>
    public virtual System.Guid RelDiagnosisRangePlanUid
    {
      get { return GetRowValue<System.Guid>("RelDiagnosisRangePlanUid", false); }
      set { SetRowValue<System.Guid>("RelDiagnosisRangePlanUid", value, true); }
    }

    /// <summary>
    /// Gets or sets the value of DiagnosisRangePlanUid.
    /// </summary>
    public virtual System.Guid DiagnosisRangePlanUid
    {
      get { return GetRowValue<System.Guid>("DiagnosisRangePlanUid", false); }
      set { SetRowValue<System.Guid>("DiagnosisRangePlanUid", value, false); }
    }

    /// <summary>
    /// Gets or sets the value of DiagnosisSearchDefinitionUid.
    /// </summary>
    public virtual System.Guid DiagnosisSearchDefinitionUid
    {
      get { return GetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", false); }
      set { SetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", value, true); }
    }

    /// <summary>
    /// Gets or sets the value of DpnGroupUid.
    /// </summary>
    public virtual System.Guid DpnGroupUid
    {
      get { return GetRowValue<System.Guid>("DpnGroupUid", false); }
      set { SetRowValue<System.Guid>("DpnGroupUid", value, true); }
    }

    /// <summary>
    /// Gets or sets the value of ClinicCenterUid.
    /// </summary>
    public virtual System.Guid ClinicCenterUid
    {
      get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
      set { SetRowValue<System.Guid>("ClinicCenterUid", value, false); }
    }

    /// <summary>
    /// Gets or sets the value of DisplayOrder.
    /// </summary>
    public virtual System.Int16 DisplayOrder
    {
      get { return GetRowValue<System.Int16>("DisplayOrder", true); }
      set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
    }

    /// <summary>
    /// Gets or sets the value of Notes.
    /// </summary>
    
    public virtual System.String Notes
    {
      get { return GetRowValue<System.String>("Notes", false); }
      set { SetRowValue<System.String>("Notes", value, false); }
    }

    /// <summary>
    /// Gets or sets the value of Inactive.
    /// </summary>
    public virtual System.Boolean Inactive
    {
      get { return GetRowValue<System.Boolean>("Inactive", false); }
      set { SetRowValue<System.Boolean>("Inactive", value, false); }
    }
    /// <summary>
    /// Gets or sets the nullable value of Inactive.
    /// </summary>
    public virtual System.Boolean? InactiveNull
    {
      // Unlike Inactive, this separates an unset column from false. A DBNull column yields null,
      // and otherwise the value is read through Inactive while the read lock is held.
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) =>
        {
          object _val = this.Row["Inactive"];
          return ( _val == DBNull.Value ) ? (System.Boolean?) null : Inactive;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ( ) =>
        {
          // Null clears the column to DBNull directly, while any other value goes through the
          // Inactive setter and SetRowValue.
          if ( value == null )
            Row["Inactive"] = DBNull.Value;
          else
            Inactive = value.Value;
        });
      }
    }
    /// <summary>
    /// Gets or sets the value of UserDefined.
    /// </summary>
    public virtual System.Int16 UserDefined
    {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>("UserDefined", value, true); }
    }

    /// <summary>
    /// Gets or sets the value of LastModifiedByUid.
    /// </summary>
    
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>
    /// Gets or sets the value of LastModifiedDate.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get 
      {
        // DateTime.MinValue is returned unconverted so an empty date stays equal to MinValue
        // instead of being shifted by the local offset. For example, a stored 12:00 UTC reads as
        // 14:00 in a UTC+2 zone.
        DateTime _val = GetRowValue<System.DateTime>("LastModifiedDate", true); 
        return (_val != DateTime.MinValue) ? _val.ToLocalTime() : _val;
      }
      set 
       {
         // ToUniversalTime treats a value of Kind Unspecified or Local as local time and leaves a
         // Utc value unchanged. For example, 14:00 local in UTC+2 is stored as 12:00, and MinValue
         // is stored as is.
         DateTime _val = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
         SetRowValue<System.DateTime>( "LastModifiedDate", 
                (_val != DateTime.MinValue) ? _val.ToUniversalTime() : _val, 
                true);
       }
    }

    /// <summary>
    /// Gets or sets the related <see cref="ListClinicCenter"/> object.
    /// </summary>
    public virtual ListClinicCenter ClinicCenter
    {
      get
      {
        // Only the key read is locked; GetRelatedObject runs after the lock is released. A DBNull
        // key yields null rather than a lookup.
        object _val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) => Row["ClinicCenterUid"] );

        return ( _val != DBNull.Value ) ? (ListClinicCenter) GetRelatedObject("ListClinicCenter", _val) : null;
      }
      set { 
      
        // The plain and Preferred setters make the same SetRelatedObject call, so the two
        // properties differ only in how they read.
        SetRelatedObject( value, "ClinicCenterUid", "ClinicCenterUid" );
       }
    }

    /// <summary>
    /// Gets or sets the preferred related <see cref="ListClinicCenter"/> object.
    /// </summary>
    public virtual ListClinicCenter ClinicCenterPreferred
    {
      get
      {
        // The lookup runs inside the read lock and goes through Context.GetObjectFromTable with
        // LoadRules.Preferred, instead of GetRelatedObject as in the plain getter.
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) =>
        {
          object _val = Row["ClinicCenterUid"];
          return ( _val != DBNull.Value ) ? 
              Context.GetObjectFromTable<ListClinicCenter>( _val, ObjectContext.LoadRules.Preferred ) : null;
        } );

      }
      set { 
      
        SetRelatedObject( value, "ClinicCenterUid", "ClinicCenterUid" );
       }
    }

    /// <summary>
    /// Gets or sets the related <see cref="ListDiagnosisRangePlan"/> object.
    /// </summary>
    public virtual ListDiagnosisRangePlan DiagnosisRangePlan
    {
      get
      {
        // Follows the same pattern as ClinicCenter: the key is read under lock and a DBNull key
        // returns null.
        object _val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) => Row["DiagnosisRangePlanUid"] );

        return ( _val != DBNull.Value ) ? (ListDiagnosisRangePlan) GetRelatedObject("ListDiagnosisRangePlan", _val) : null;
      }
      set { 
      
        SetRelatedObject( value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid" );
       }
    }

    /// <summary>
    /// Gets or sets the preferred related <see cref="ListDiagnosisRangePlan"/> object.
    /// </summary>
    public virtual ListDiagnosisRangePlan DiagnosisRangePlanPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) =>
        {
          object _val = Row["DiagnosisRangePlanUid"];
          return ( _val != DBNull.Value ) ? 
              Context.GetObjectFromTable<ListDiagnosisRangePlan>( _val, ObjectContext.LoadRules.Preferred ) : null;
        } );

      }
      set { 
      
        SetRelatedObject( value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid" );
       }
    }

    /// <summary>
    /// Gets or sets the related <see cref="ListDiagnosisSearchDefinition"/> object.
    /// </summary>
    public virtual ListDiagnosisSearchDefinition DiagnosisSearchDefinition
    {
      get
      {
        // Follows the same pattern as ClinicCenter, reading the DiagnosisSearchDefinitionUid key
        // column.
        object _val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) => Row["DiagnosisSearchDefinitionUid"] );

        return ( _val != DBNull.Value ) ? (ListDiagnosisSearchDefinition) GetRelatedObject("ListDiagnosisSearchDefinition", _val) : null;
      }
      set { 
      
        SetRelatedObject( value, "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid" );
       }
    }

    /// <summary>
    /// Gets or sets the preferred related <see cref="ListDiagnosisSearchDefinition"/> object.
    /// </summary>
    public virtual ListDiagnosisSearchDefinition DiagnosisSearchDefinitionPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) =>
        {
          object _val = Row["DiagnosisSearchDefinitionUid"];
          return ( _val != DBNull.Value ) ? 
              Context.GetObjectFromTable<ListDiagnosisSearchDefinition>( _val, ObjectContext.LoadRules.Preferred ) : null;
        } );

      }
      set { 
      
        SetRelatedObject( value, "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid" );
       }
    }

    /// <summary>
    /// Gets or sets the related <see cref="ListDpnGroup"/> object.
    /// </summary>
    public virtual ListDpnGroup DpnGroup
    {
      get
      {
        // Follows the same pattern as ClinicCenter, reading the DpnGroupUid key column.
        object _val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) => Row["DpnGroupUid"] );

        return ( _val != DBNull.Value ) ? (ListDpnGroup) GetRelatedObject("ListDpnGroup", _val) : null;
      }
      set { 
      
        SetRelatedObject( value, "DpnGroupUid", "DpnGroupUid" );
       }
    }

    /// <summary>
    /// Gets or sets the preferred related <see cref="ListDpnGroup"/> object.
    /// </summary>
    public virtual ListDpnGroup DpnGroupPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) =>
        {
          object _val = Row["DpnGroupUid"];
          return ( _val != DBNull.Value ) ? 
              Context.GetObjectFromTable<ListDpnGroup>( _val, ObjectContext.LoadRules.Preferred ) : null;
        } );

      }
      set { 
      
        SetRelatedObject( value, "DpnGroupUid", "DpnGroupUid" );
       }
    }


    /// <summary>
    /// Determines if the specified <c>PropertyName</c> of the <c>RelDiagnosisRangePlan</c> is empty.
    /// </summary>
    public override bool IsDBNullValue( string propName )
    { 
      // Checks the raw row under the read lock, so callers can tell DBNull apart from a Guid or
      // zero default that a typed getter might return. Names outside the listed columns, relation
      // names included, return false and are not passed to the base class.
      return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ( ) => 
        { 
          switch ( propName ) 
          {
            case "RelDiagnosisRangePlanUid": return Row["RelDiagnosisRangePlanUid"] == DBNull.Value;
            case "DiagnosisRangePlanUid": return Row["DiagnosisRangePlanUid"] == DBNull.Value;
            case "DiagnosisSearchDefinitionUid": return Row["DiagnosisSearchDefinitionUid"] == DBNull.Value;
            case "DpnGroupUid": return Row["DpnGroupUid"] == DBNull.Value;
            case "ClinicCenterUid": return Row["ClinicCenterUid"] == DBNull.Value;
            case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
            case "Notes": return Row["Notes"] == DBNull.Value;
            case "Inactive": return Row["Inactive"] == DBNull.Value;
            case "UserDefined": return Row["UserDefined"] == DBNull.Value;
            case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;

            default: break;
          }

          return false;
        } );
    }

    /// <summary>
    /// Determines whether the specified EntityObject is considered complete for saving to the database.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // Five columns must be non-null. For a new row the constructor already fills
        // RelDiagnosisRangePlanUid, DisplayOrder and UserDefined, so only
        // DiagnosisSearchDefinitionUid and DpnGroupUid must be set before the row counts as
        // complete. DiagnosisRangePlanUid, ClinicCenterUid, Notes, Inactive and the two
        // LastModified columns may stay empty.
        return Row["RelDiagnosisRangePlanUid"] != DBNull.Value && Row["DiagnosisSearchDefinitionUid"] != DBNull.Value && Row["DpnGroupUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value
         && Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    public override object GetProperty( string propName )
    {
      // Guid columns are returned through their typed getters without a DBNull check, while the
      // other columns return null when the row holds DBNull. Relation names return the objects
      // from the plain getters rather than the Preferred ones. Any other name goes to the base
      // class.
      switch ( propName )
      {
        case "RelDiagnosisRangePlanUid": return RelDiagnosisRangePlanUid;
        case "DiagnosisRangePlanUid": return DiagnosisRangePlanUid;
        case "DiagnosisSearchDefinitionUid": return DiagnosisSearchDefinitionUid;
        case "DpnGroupUid": return DpnGroupUid;
        case "ClinicCenterUid": return ClinicCenterUid;
        case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
        case "Notes": return Row["Notes"] == DBNull.Value ? null : (object) Notes;
        case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
        case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
        case "LastModifiedByUid": return LastModifiedByUid;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
        case "ClinicCenter": return ClinicCenter;
        case "DiagnosisRangePlan": return DiagnosisRangePlan;
        case "DiagnosisSearchDefinition": return DiagnosisSearchDefinition;
        case "DpnGroup": return DpnGroup;

        default: break;
      }

      return base.GetProperty( propName );
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    public override void SetProperty( string propName, object value )
    {
      // For Guid columns null becomes Guid.Empty, so SetProperty cannot clear them to DBNull. The
      // value must already be a Guid, because Convert.ChangeType cannot turn types such as strings
      // into Guid and throws InvalidCastException. Other columns write DBNull on null and
      // otherwise convert first, so for example an int 3 or the string "3" becomes (short) 3 for
      // DisplayOrder.
      switch ( propName )
      {
          case "RelDiagnosisRangePlanUid": RelDiagnosisRangePlanUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
          case "DiagnosisRangePlanUid": DiagnosisRangePlanUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
          case "DiagnosisSearchDefinitionUid": DiagnosisSearchDefinitionUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
          case "DpnGroupUid": DpnGroupUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
          case "ClinicCenterUid": ClinicCenterUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
        case "DisplayOrder": 
          // The break that follows the else statement ends this case after either branch.
          if ( value == null ) 
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) => Row["DisplayOrder"] = DBNull.Value );
          else
            DisplayOrder =  (System.Int16) Convert.ChangeType( value, typeof( System.Int16) ); break;
        case "Notes": 
          if ( value == null ) 
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) => Row["Notes"] = DBNull.Value );
          else
            Notes =  (System.String) Convert.ChangeType( value, typeof( System.String) ); break;
        case "Inactive": 
          if ( value == null ) 
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) => Row["Inactive"] = DBNull.Value );
          else
            Inactive =  (System.Boolean) Convert.ChangeType( value, typeof( System.Boolean) ); break;
        case "UserDefined": 
          if ( value == null ) 
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) => Row["UserDefined"] = DBNull.Value );
          else
            UserDefined =  (System.Int16) Convert.ChangeType( value, typeof( System.Int16) ); break;
          case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid) ); break;
        // A non-null value passes through the LastModifiedDate setter, so it is converted to UTC
        // before storage.
        case "LastModifiedDate": 
          if ( value == null ) 
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ( ) => Row["LastModifiedDate"] = DBNull.Value ); 
          else
            LastModifiedDate =  (System.DateTime) Convert.ChangeType( value, typeof( System.DateTime) ); break;

        // Relation names such as ClinicCenter are not handled here and fall through to the base
        // class.
        default: base.SetProperty( propName, value ); break;
      }
    }
  }
}
