/*
 * Gives typed access to rows of the ListFhirLaunchParameterField table through three cooperating
 * classes. The factory wraps the single Guid key in an object array and casts untyped lists from
 * ObjectFactoryTable and the context back to this entity's list type. The entity base reads and
 * writes seven columns on its DataRow, fills defaults when the row is newly created, and uses the
 * context's per-table locks: the write lock for DBNull writes and defaults, the read lock for null
 * checks. The relation class copies related objects into new lists that are sorted or read-only.
 */
#region GENERATED CODE DO NOT MODIFY

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class ListFhirLaunchParameterFieldFactory : ObjectFactoryTable<ListFhirLaunchParameterField> {
    public ListFhirLaunchParameterFieldFactory( ObjectContext context ) : base( context ) {}


    /// <summary>
    /// The base methods take a key as an object array so that composite keys fit. This table's key
    /// is one Guid, so it is wrapped as a one-element array.
    /// </summary>
    public ListFhirLaunchParameterField CreateObject( Guid pkvalue ) {
      return base.CreateObject( new object[] { pkvalue } );
    }


    /// <summary>
    /// Delegates to ReloadObject, with the key wrapped in a one-element array.
    /// </summary>
    public ListFhirLaunchParameterField ReplaceObject( Guid arg0 ) {
      return base.ReloadObject( new object[] { arg0 } );
    }


    public ListFhirLaunchParameterField FindObject( Guid arg0 ) {
      return base.FindObject( new object[] { arg0 } );
    }

    public IEntityObjectList<ListFhirLaunchParameterField> Find( Qualifier q ) {
      return base.Find( q );
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its arguments, then searches the same way
    /// Find(Qualifier) does.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> Find( string qualifierFormat, params object[] parameters ) {
      Qualifier q = Qualifier.Format( qualifierFormat, parameters );
      return base.Find( q );
    }


    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure and casts the untyped result.
    /// The explicit cast throws InvalidCastException if the result does not implement this entity's
    /// list interface.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> FetchEntityList( string sSPName, params object[] args ) {
			return (IEntityObjectList<ListFhirLaunchParameterField>)base.FindStoredProcedure( sSPName, args );
		}


    public IEntityObjectList<ListFhirLaunchParameterField> FindAllObjects() {
			return (IEntityObjectList<ListFhirLaunchParameterField>)base.FindAllObjects();
		}


    /// <summary>
    /// Goes through the context rather than the factory base, passing the stored procedure name and
    /// arguments unchanged.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> ReplaceEntityList( string sSPName, params object[] args ) {
			return (IEntityObjectList<ListFhirLaunchParameterField>)Context.ReplaceEntityList( sSPName, args );
		}


    /// <summary>
    /// Builds the qualifier the same way Find does and passes it to the base along with limit.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> FindWithLimit( int limit, string qualifierFormat, params object[] parameters ) {
      Qualifier q = Qualifier.Format( qualifierFormat, parameters );
      return (IEntityObjectList<ListFhirLaunchParameterField>)base.FindWithLimit( limit, q );
    }
  }

  [ExcludeFromCodeCoverage]
  public class ListFhirLaunchParameterFieldBase : EntityObject<ListFhirLaunchParameterField> {
    /// <summary>
    /// Defaults apply only when IsCreated is true, and only to columns still holding DBNull, so
    /// values already placed on the row are kept. The writes run under the context's write lock for
    /// this table name, the same lock SetProperty takes for its DBNull writes. A fresh row ends up
    /// with a new Guid key, Inactive false, UserDefined 1 and LastModifiedDate set to the current
    /// UTC time. Name stays DBNull, so IsComplete is false until Name is set.
    /// </summary>
    public ListFhirLaunchParameterFieldBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {

      if( IsCreated ) {
        this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
          if( Row[ "FhirLaunchParameterFieldUid" ] == DBNull.Value ) {
            Row[ "FhirLaunchParameterFieldUid" ] = Guid.NewGuid();
          }
          if ( Row["Inactive"] == DBNull.Value) {
            Row["Inactive"] = false;
          }
          if ( Row["UserDefined"] == DBNull.Value) {
            Row["UserDefined"] = 1;
          }
          if ( Row["LastModifiedDate"] == DBNull.Value) {
            // Stored as UTC, which matches the LastModifiedDate setter, since that setter converts
            // to universal time before writing.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }
    }

    //
    // Primary Key
    //

    public virtual System.Guid FhirLaunchParameterFieldUid {
      get {
        return GetRowValue<System.Guid>( "FhirLaunchParameterFieldUid", false );
      }
      set {
        SetRowValue<System.Guid>( "FhirLaunchParameterFieldUid", value, true );
      }
    }

    //
    // Columns
    //

    public virtual System.Boolean Inactive {
      get {
        return GetRowValue<System.Boolean>( "Inactive", true );
      }
      set {
        SetRowValue<System.Boolean>( "Inactive", value, true );
      }
    }
	
    public virtual System.String Name {
      get {
        return GetRowValue<System.String>( "Name", true );
      }
      set {
        SetRowValue<System.String>( "Name", value, true );
      }
    }
	
    public virtual System.String ContextType {
      get {
        return GetRowValue<System.String>( "ContextType", false );
      }
      set {
        SetRowValue<System.String>( "ContextType", value, false );
      }
    }
	
    public virtual System.Int16 UserDefined {
      get {
        return GetRowValue<System.Int16>( "UserDefined", true );
      }
      set {
        SetRowValue<System.Int16>( "UserDefined", value, true );
      }
    }

    /// <summary>
    /// The row holds UTC; the getter converts to local time and the setter converts back to UTC.
    /// DateTime.MinValue passes through both directions unchanged, so the unset value is not
    /// shifted by the zone offset. With a local offset of +02:00, setting 14:00 stores 12:00, and
    /// reading it back returns 14:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        DateTime d = GetRowValue< System.DateTime>( "LastModifiedDate", true );
        return ( d == DateTime.MinValue ) ? d : d.ToLocalTime();
      }
      set {  

        // ToUniversalTime treats a value whose Kind is Unspecified as local time, so such a value
        // is shifted by the local offset before it is stored.
        DateTime d = (DateTime)Convert.ChangeType( value, typeof( System.DateTime));				
        SetRowValue< System.DateTime>( "LastModifiedDate", (d == DateTime.MinValue ) ? d : d.ToUniversalTime(), true );
      }
    }
	
    public virtual System.String SqlTemplate {
      get {
        return GetRowValue<System.String>( "SqlTemplate", false );
      }
      set {
        SetRowValue<System.String>( "SqlTemplate", value, false );
      }
    }


    /// <summary>
    /// Answers under the table's read lock. Names outside the seven columns return false rather
    /// than throwing.
    /// </summary>
    public override bool IsDBNullValue( string propName ) {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
        switch( propName ) {
        case "FhirLaunchParameterFieldUid":
          return Row["FhirLaunchParameterFieldUid"] == DBNull.Value;
        case "Inactive":
          return Row["Inactive"] == DBNull.Value;
        case "Name":
          return Row["Name"] == DBNull.Value;
        case "ContextType":
          return Row["ContextType"] == DBNull.Value;
        case "UserDefined":
          return Row["UserDefined"] == DBNull.Value;
        case "LastModifiedDate":
          return Row["LastModifiedDate"] == DBNull.Value;
        case "SqlTemplate":
          return Row["SqlTemplate"] == DBNull.Value;
        default:
          return false;
        }
      });
    }

    /// <summary>
    /// Only the key, Inactive, Name and UserDefined are checked. ContextType and SqlTemplate may be
    /// DBNull, and LastModifiedDate is not part of this test.
    /// </summary>
    public override bool IsComplete {
      get {
        return ( Row["FhirLaunchParameterFieldUid"] != DBNull.Value &&
                 Row["Inactive"] != DBNull.Value &&
                 Row["Name"] != DBNull.Value &&
                 Row["UserDefined"] != DBNull.Value );
      }
    }

    /// <summary>
    /// A column holding DBNull returns null instead of going through its typed getter, so callers
    /// can tell an empty column from a default value such as false or 0. The key is returned
    /// directly, and unknown names go to the base class.
    /// </summary>
    public override object GetProperty( string propName ) {
      switch( propName ) {
        case "FhirLaunchParameterFieldUid":
          return FhirLaunchParameterFieldUid;
        case "Inactive":
          return ( Row["Inactive"] == DBNull.Value ) ? null : (Object)Inactive;
        case "Name":
          return ( Row["Name"] == DBNull.Value ) ? null : (Object)Name;
        case "ContextType":
          return ( Row["ContextType"] == DBNull.Value ) ? null : (Object)ContextType;
        case "UserDefined":
          return ( Row["UserDefined"] == DBNull.Value ) ? null : (Object)UserDefined;
        case "LastModifiedDate":
          return ( Row["LastModifiedDate"] == DBNull.Value ) ? null : (Object)LastModifiedDate;
        case "SqlTemplate":
          return ( Row["SqlTemplate"] == DBNull.Value ) ? null : (Object)SqlTemplate;
        default:
          return base.GetProperty( propName );
      }
    }


    /// <summary>
    /// Null clears a column to DBNull under the write lock. Any other value is converted with
    /// Convert.ChangeType and assigned through the typed property. For example, an int 3 for
    /// UserDefined becomes Int16 3, while 70000 makes the conversion throw OverflowException.
    /// </summary>
    public override void SetProperty( string propName, object value) {
      switch( propName ) {
        case "FhirLaunchParameterFieldUid":
            // A null key becomes Guid.Empty rather than DBNull, so this path never writes DBNull
            // into the key column.
            FhirLaunchParameterFieldUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
        case "Inactive":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
          } else {
            Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
          }
          break;
        case "Name":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
          } else {
            Name = (String) Convert.ChangeType(value, typeof(String));
          }
          break;
        case "ContextType":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ContextType"] = DBNull.Value; });
          } else {
            ContextType = (String) Convert.ChangeType(value, typeof(String));
          }
          break;
        case "UserDefined":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
          } else {
            UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
          }
          break;
        case "LastModifiedDate":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
          } else {
            // Goes through the LastModifiedDate setter, so the value is converted to UTC before it
            // is stored.
            LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
          }
          break;
        case "SqlTemplate":
          if( value == null ) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SqlTemplate"] = DBNull.Value; });
          } else {
            SqlTemplate = (String) Convert.ChangeType(value, typeof(String));
          }
          break;						
        default:
          base.SetProperty( propName, value );
          break;
      }
    }
  }


  [ExcludeFromCodeCoverage]
  public class ListFhirLaunchParameterFieldRelation : ObjectRelationBase<ListFhirLaunchParameterField> {
    public ListFhirLaunchParameterFieldRelation( IEntityObject eo, string aRelation ): base( eo, aRelation ) {
    }

    public ListFhirLaunchParameterFieldRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {
    }

    /// <summary>
    /// Copies the relation's objects into a new list made by the map factory and marks that copy
    /// read-only. The returned list is a copy, not the relation itself.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> GetReadOnlyList() {
      IEntityObjectList<ListFhirLaunchParameterField> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFhirLaunchParameterField>();
      base.CopyToListAndMakeReadOnly ( ret );
      return ret;
    }


    /// <summary>
    /// Each GetSortedList overload fills a new list and sorts that copy, by one property, by
    /// several property names, or by a comparer.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> GetSortedList( string propName, SortDirection dir ) {
      IEntityObjectList<ListFhirLaunchParameterField> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFhirLaunchParameterField>();
      base.CopyToListAndSort ( ret, propName, dir );
      return ret;
    }


    public IEntityObjectList<ListFhirLaunchParameterField> GetSortedList( string[] propertyNames, SortDirection dir ) {
      IEntityObjectList<ListFhirLaunchParameterField> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFhirLaunchParameterField>();
      base.CopyToListAndSort( ret, propertyNames, dir );
      return ret;
    }


    public IEntityObjectList<ListFhirLaunchParameterField> GetSortedList( IComparer comparer ) {
      IEntityObjectList<ListFhirLaunchParameterField> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFhirLaunchParameterField>();
      base.CopyToListAndSort( ret, comparer );
      return ret;
    }


    /// <summary>
    /// Filters through the base relation's Find and casts the untyped result to this entity's list
    /// type.
    /// </summary>
    public IEntityObjectList<ListFhirLaunchParameterField> Find( string qualifierFormat, params object[] parameters) {
      return(IEntityObjectList<ListFhirLaunchParameterField>)base.Find( qualifierFormat, parameters );
    }
  }
}

#endregion
