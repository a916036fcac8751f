#pragma warning disable 1591 // Disable warnings for XML docs
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ ExcludeFromCodeCoverage ]
  public class RelFindTableMFUDiagnosisMap : Neo.Framework.EntityMap
  {            
    public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list )
    {            
      // Accepts a null source and returns an empty list in that case.
      Neo.Framework.EntityObjectList<RelFindTableMFUDiagnosis> entityList = new Neo.Framework.EntityObjectList<RelFindTableMFUDiagnosis>();
      if ( list != null ) entityList.AddRange( list );
      return entityList;      
    }

    public override Type ObjectType
    {
      get                                       
        { return typeof(RelFindTableMFUDiagnosis); }
    }

    public override Type ObjectTypeList
    {
      get                                       
        { return typeof(Neo.Framework.EntityObjectList<RelFindTableMFUDiagnosis> ); }
    }

    public override string TableName
    {
      get { return "RelFindTableMFUDiagnosis"; }
    }

    private static readonly string[] pkcolumns = new string[]{ "RelFindTableMFUDiagnosisUid" };

    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }
    
    private static readonly string[] columns = new string[]{ 
      "RelFindTableMFUDiagnosisUid",
      "UserUid",
      "LexCode",
      "Code09",
      "Code10",
      "CodeDescription",
      "Count",
      "Exclude",
      "LastModifiedByUid",
      "LastModifiedDate" };

    public override string[] Columns
    {
      get { return columns; }
    }

    private static readonly string[] attributes = new string[]{ 
      "RelFindTableMFUDiagnosisUid",
      "UserUid",
      "LexCode",
      "Code09",
      "Code10",
      "CodeDescription",
      "Count",
      "Exclude",
      "LastModifiedByUid",
      "LastModifiedDate" };

    public override string[] Attributes
    {
      get { return attributes; }
    }
    
    private static readonly string[] relations = new string[]{ "User" };

    public override string[] Relations
    {
      get { return relations; }
    }
    
    
    
    private static readonly string[] uniqueindexes = new string[0];
    
    private static readonly string[] largeProperties = new string[0];

    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    private static readonly StringDictionary extendedProperties = new StringDictionary();

    /// <summary>
    /// A null map means this entity has no subclasses chosen by a column, which matches
    /// ClassMapColumn returning null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    
    public override bool IsView
    {
      get { return false; }
    }
    
    public override bool IsUDFView
    {
      get { return false; }
    }

    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    public override bool CustomDeleteCommand
    {
      get { return false; }
    }
    
    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    public override string ClassMapColumn
    {
      get { return null; }
    }
    
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }
    
    public override string[] GetUniqueIndexColumns( string uniqueIndex )
    {      
      return null;
    }
    
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties ; }
    }

    protected override IDictionary GetRelationInfos()
    {
      IDictionary rels = new Hashtable( 1 );
      // UserUid on this table refers to PersonUid on UserPRM, and GetPropertyRelationInfo returns
      // the same mapping for "UserUid".
      rels.Add( "User", new Neo.Core.Util.RelationInfo( Factory, typeof(UserPRM), typeof(RelFindTableMFUDiagnosis), "PersonUid", "UserUid" ) );

      return rels;
    }

    /// <summary>
    /// New keys are generated as fresh GUIDs, so callers do not need to supply
    /// RelFindTableMFUDiagnosisUid.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new Neo.Framework.NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema( DataTable table )
    {
// Column order and types here must agree with the columns array and with GetPropertyType. The Guid
// key is marked unique and set as the primary key at the end of this method.
System.Data.DataColumn dc;dc = table.Columns.Add( "RelFindTableMFUDiagnosisUid", typeof(System.Guid) );
dc.Unique = true;

dc = table.Columns.Add( "UserUid", typeof(System.Guid) );


dc = table.Columns.Add( "LexCode", typeof(System.Int64) );


// The code and description columns allow null. Their length limits of 25, 25 and 512 are given by
// GetPropertyMaxSize, not enforced by this schema.
dc = table.Columns.Add( "Code09", typeof(String) );
dc.AllowDBNull =  true ;


dc = table.Columns.Add( "Code10", typeof(String) );
dc.AllowDBNull =  true ;


dc = table.Columns.Add( "CodeDescription", typeof(String) );
dc.AllowDBNull =  true ;


dc = table.Columns.Add( "Count", typeof(System.Int32) );


dc = table.Columns.Add( "Exclude", typeof(System.Boolean) );


dc = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
dc.AllowDBNull =  true ;


// LastModifiedDate may not be null. Neo sets it to the current UTC time on both insert and update,
// as given by GetPropertyDateTimeBehavior.
dc = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );


      // set PK
      table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns[ "RelFindTableMFUDiagnosisUid" ] };
    }

    protected override void WriteRelations( DataTable table )
    {
      // The relation is added only once per DataSet, and only when the UserPRM table is already
      // loaded in it. If UserPRM is loaded later, this relation is not created on that call.
      if ( table.DataSet.Relations[ "UserPRM*RelFindTableMFUDiagnosis.UserUid" ] == null && 
      table.DataSet.Tables.Contains( "UserPRM" ) )
      {
        DataRelation r = table.DataSet.Relations.Add( "UserPRM*RelFindTableMFUDiagnosis.UserUid",
        table.DataSet.Tables["UserPRM"].Columns["PersonUid"],        table.DataSet.Tables["RelFindTableMFUDiagnosis"].Columns["UserUid"] );
        // Deleting a user row in the DataSet cascades to this user's MFU rows. A change to the
        // parent key is not carried over to the children.
        r.ChildKeyConstraint.UpdateRule = Rule.None;
        r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// <summary>
    /// The lookup is a case-sensitive linear scan over the ten column names.
    /// </summary>
    public override bool HasColumn( string propName )
    {
      string[] cols = columns;

      foreach( string property in cols )
          if ( property == propName )
              return true;
              
      return false;
    }
    
    /// <summary>
    /// These are the NOT NULL columns. The nullable ones are Code09, Code10, CodeDescription and
    /// LastModifiedByUid.
    /// </summary>
    public override bool IsRequired( string propName )
    {
      switch( propName )
      {
      	case "RelFindTableMFUDiagnosisUid": return true;
case "UserUid": return true;
case "LexCode": return true;
case "Count": return true;
case "Exclude": return true;
case "LastModifiedDate": return true;
        default: return false;
      }
    }
    
    public override bool IsHidden( string propName )
    {
      switch( propName )
      {
        default: return false;
      }
    }

    public override bool IsLargeProperty( string propName )
    {
      switch( propName )
      {
        default: return false;
      }
    }

    /// <summary>
    /// A return of -1 means no size limit is declared for that property.
    /// </summary>
    public override int GetPropertyMaxSize( string propName )
    {
      switch( propName )
      {
      	case "Code09": return 25;
case "Code10": return 25;
case "CodeDescription": return 512;
        default: return -1;
      }
    }
    
    public override int GetPropertyScale( string propName )
    {
      switch( propName )
      {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision( string propName )
    {
      switch( propName )
      {	
      	// Count is reported with precision 10, which matches the INTEGER type.
      	case "Count": return 10;
        default: return -1;
      }
    }

    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
    {
      switch( propName )
      {
case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
default: return Neo.Core.DateTimeBehavior.None;
      }      
    }

    public override string GetPropertyTypeName( string propName )
    {
      switch( propName )
      {
      	case "RelFindTableMFUDiagnosisUid": return "UNIQUEIDENTIFIER";
case "UserUid": return "UNIQUEIDENTIFIER";
case "LexCode": return "BIGINT";
case "Code09": return "VARCHAR";
case "Code10": return "VARCHAR";
case "CodeDescription": return "VARCHAR";
case "Count": return "INTEGER";
case "Exclude": return "BIT";
case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
case "LastModifiedDate": return "DATETIME";
        // Unknown names throw here, whereas GetPropertyType falls back to the base class.
        default: throw new System.ApplicationException( "Unable to find property " + propName );
      }
    }

    public override Type GetPropertyType( string propName )
    {
      switch( propName )
      {
case "RelFindTableMFUDiagnosisUid": return typeof(System.Guid);
case "UserUid": return typeof(System.Guid);
case "LexCode": return typeof(System.Int64);
case "Code09": return typeof(System.String);
case "Code10": return typeof(System.String);
case "CodeDescription": return typeof(System.String);
case "Count": return typeof(System.Int32);
case "Exclude": return typeof(System.Boolean);
case "LastModifiedByUid": return typeof(System.Guid);
case "LastModifiedDate": return typeof(System.DateTime);
        default: return base.GetPropertyType( propName );
      }
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
    {
      switch( propName )
      {
case "UserUid": return new Neo.Core.Util.RelationInfo( Factory, typeof(UserPRM), typeof(RelFindTableMFUDiagnosis), "PersonUid", "UserUid" );
        default: return null;
      }      
    }

    public override string GetXmlPropertyRootName( string propName )
    {
      switch( propName )
      {
        // No property has an XML root name, so every call throws.
        default: throw new System.ApplicationException( "Unable to find property " + propName );
      }      
    }
  }

  [ ExcludeFromCodeCoverage ]
  public class RelFindTableMRUBase : Neo.Framework.EntityObject<RelFindTableMRU>
  {
    /// <summary>
    /// Maps a row of RelFindTableMRU. The related objects resolve through the entity map relations
    /// registered below.
    /// </summary>
    public RelFindTableMRUBase( DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
    {
      if ( IsCreated )
         Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( 
         	Context.EntityObjectLock, emap.TableName,   
          () => 
          {
      		// Defaults are applied only to a newly created row and only where a column is still
      		// DBNull, so values already placed in the row are kept. The four writes run under one
      		// write lock on this table so other readers never see a half-defaulted row.
      		if ( Row[ "RelFindTableMRUUid" ] == DBNull.Value ) Row[ "RelFindTableMRUUid" ] =  Guid.NewGuid() ;
		if ( Row[ "MRUOrder" ] == DBNull.Value ) Row[ "MRUOrder" ] =  0 ;
		if ( Row[ "Exclude" ] == DBNull.Value ) Row[ "Exclude" ] =  false ;
		if ( Row[ "LastModifiedDate" ] == DBNull.Value ) Row[ "LastModifiedDate" ] =  DateTime.UtcNow ;
            return;
           
          });

      // Relation names must match those known to the entity map, because FindTable,
      // FindControlBehavior and User resolve related objects by them.
      AddRelation( "FindTable", base.EntityMap.GetRelationInfo("FindTable"));
      AddRelation( "FindControlBehavior", base.EntityMap.GetRelationInfo("FindControlBehavior"));
      AddRelation( "User", base.EntityMap.GetRelationInfo("User"));
    }

    
    
    /// <summary>
    /// Property that allows access to attribute RelFindTableMRUUid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid RelFindTableMRUUid
    {
      get { return GetRowValue<System.Guid>("RelFindTableMRUUid",false); }
      set { SetRowValue<System.Guid>("RelFindTableMRUUid", value,true ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute FindTableUid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid FindTableUid
    {
      get { return GetRowValue<System.Guid>("FindTableUid",false); }
      set { SetRowValue<System.Guid>("FindTableUid", value,false ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute FindControlBehaviorUid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid FindControlBehaviorUid
    {
      get { return GetRowValue<System.Guid>("FindControlBehaviorUid",false); }
      set { SetRowValue<System.Guid>("FindControlBehaviorUid", value,false ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute UserUid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid UserUid
    {
      get { return GetRowValue<System.Guid>("UserUid",false); }
      set { SetRowValue<System.Guid>("UserUid", value,true ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute Uid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid Uid
    {
      get { return GetRowValue<System.Guid>("Uid",false); }
      set { SetRowValue<System.Guid>("Uid", value,true ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute MRUOrder      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Int32;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual Int32 MRUOrder
    {
      get { return GetRowValue<Int32>("MRUOrder",true ); }
      set { SetRowValue<Int32>("MRUOrder", value,true); }
    }
    
    /// <summary>
    /// Property that allows access to attribute Exclude      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Boolean;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual Boolean Exclude
    {
      get { return GetRowValue<Boolean>("Exclude",true ); }
      set { SetRowValue<Boolean>("Exclude", value,true); }
    }
    
    /// <summary>
    /// Property that allows access to attribute LastModifiedByUid      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.Guid;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value,false ); }
    }
    
    /// <summary>
    /// Property that allows access to attribute LastModifiedDate      
    /// </summary>
    /// <value>      
    /// This property accepts values of type System.DateTime;
    /// </value>
    /// <exception cref="NeoInvalidCastException">Exception thrown when assigning an incompatible type to this property.</exception>
    public virtual System.DateTime LastModifiedDate
    {
      // The row stores UTC and the getter converts to local time. DateTime.MinValue passes through
      // unconverted, so an unset date stays MinValue and is not shifted by the local offset.
      get { var val = GetRowValue<System.DateTime>("LastModifiedDate",true );return val == DateTime.MinValue ? val : val.ToLocalTime();}
      // The setter converts to UTC before storing, with MinValue kept as is. Example: a local
      // 10:00 value at UTC+2 is stored as 08:00 and read back as 10:00.
      set { var val = Convert.ToDateTime(value);SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(),true); }
    }

    /// <summary>
    /// Obtains or updates the current related ListFindTable.
    /// </summary>
    public virtual ListFindTable FindTable
    {
      get
      {
        // The foreign key is read under a read lock, but the related object is looked up after the
        // lock is released. A DBNull key yields null and no lookup takes place.
        object val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () => { return  Row[ "FindTableUid" ]; } );

        if ( val != DBNull.Value ) return (ListFindTable) GetRelatedObject( "ListFindTable", val);
        else return null;
      }
      set
      { SetRelatedObject( value, "FindTableUid", "FindTableUid" ); }
    }

    /// <summary>
    /// Obtains the currently preferred related ListFindTable object from the 
    /// database.  Updates the DbContext-level cache with the latest 
    /// data from the database.
    /// </summary>
    public virtual ListFindTable FindTablePreferred
    {
      get
      {
        // The whole load runs inside the read lock, and ForceDatabase makes it go to the database
        // instead of returning the cached object.
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () =>
          {
            object val = Row[ "FindTableUid" ];
            if ( val != DBNull.Value )
              return  Context.GetObjectFromTable<ListFindTable>( val, Neo.Core.ObjectContext.LoadRules.ForceReload );
            else
              return null;
          });
      }
      set
      { SetRelatedObject( value, "FindTableUid", "FindTableUid" ); }
    }
    
    /// <summary>
    /// Obtains or updates the current related ListFindControlBehavior.
    /// </summary>
    public virtual ListFindControlBehavior FindControlBehavior
    {
      get
      {
        object val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () => { return  Row[ "FindControlBehaviorUid" ]; } );

        if ( val != DBNull.Value ) return (ListFindControlBehavior) GetRelatedObject( "ListFindControlBehavior", val);
        else return null;
      }
      set
      { SetRelatedObject( value, "FindControlBehaviorUid", "FindControlBehaviorUid" ); }
    }

    /// <summary>
    /// Obtains the currently preferred related ListFindControlBehavior object from the 
    /// database.  Updates the DbContext-level cache with the latest 
    /// data from the database.
    /// </summary>
    public virtual ListFindControlBehavior FindControlBehaviorPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () =>
          {
            object val = Row[ "FindControlBehaviorUid" ];
            if ( val != DBNull.Value )
              return  Context.GetObjectFromTable<ListFindControlBehavior>( val, Neo.Core.ObjectContext.LoadRules.ForceReload );
            else
              return null;
          });
      }
      set
      { SetRelatedObject( value, "FindControlBehaviorUid", "FindControlBehaviorUid" ); }
    }
    
    /// <summary>
    /// Obtains or updates the current related UserPRM.
    /// </summary>
    public virtual UserPRM User
    {
      get
      {
        object val = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () => { return  Row[ "UserUid" ]; } );

        if ( val != DBNull.Value ) return (UserPRM) GetRelatedObject( "UserPRM", val);
        else return null;
      }
      // The user relation joins this row's UserUid to PersonUid on UserPRM, not to a column named
      // UserUid.
      set
      { SetRelatedObject( value, "UserUid", "PersonUid" ); }
    }

    /// <summary>
    /// Obtains the currently preferred related UserPRM object from the 
    /// database.  Updates the DbContext-level cache with the latest 
    /// data from the database.
    /// </summary>
    public virtual UserPRM UserPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () =>
          {
            object val = Row[ "UserUid" ];
            if ( val != DBNull.Value )
              return  Context.GetObjectFromTable<UserPRM>( val, Neo.Core.ObjectContext.LoadRules.ForceReload );
            else
              return null;
          });
      }
      set
      { SetRelatedObject( value, "UserUid", "PersonUid" ); }
    }

    public override bool IsDBNullValue( string propName )
    {
      return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName,
          () =>
        {
          switch( propName )
          {

		case "RelFindTableMRUUid": return  Row[ "RelFindTableMRUUid" ] == DBNull.Value ;
		case "FindTableUid": return  Row[ "FindTableUid" ] == DBNull.Value ;
		case "FindControlBehaviorUid": return  Row[ "FindControlBehaviorUid" ] == DBNull.Value ;
		case "UserUid": return  Row[ "UserUid" ] == DBNull.Value ;
		case "Uid": return  Row[ "Uid" ] == DBNull.Value ;
		case "MRUOrder": return  Row[ "MRUOrder" ] == DBNull.Value ;
		case "Exclude": return  Row[ "Exclude" ] == DBNull.Value ;
		case "LastModifiedByUid": return  Row[ "LastModifiedByUid" ] == DBNull.Value ;
		case "LastModifiedDate": return  Row[ "LastModifiedDate" ] == DBNull.Value ;
            // Unknown property names report false rather than throwing.
            default: return false;
          }
        });
    }

    /// <summary>
    /// Lists the columns that must be filled before the row counts as complete. FindTableUid,
    /// FindControlBehaviorUid, LastModifiedByUid and LastModifiedDate may stay DBNull. Unlike
    /// IsDBNullValue, this check runs without taking the read lock.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return 
				Row[ "RelFindTableMRUUid" ] != DBNull.Value && 
				Row[ "UserUid" ] != DBNull.Value && 
				Row[ "Uid" ] != DBNull.Value && 
				Row[ "MRUOrder" ] != DBNull.Value && 
				Row[ "Exclude" ] != DBNull.Value ;
      }
    }

    public override object GetProperty( string propName )
    {
      switch( propName )
      {
      	case "RelFindTableMRUUid": return RelFindTableMRUUid;
case "FindTableUid": return FindTableUid;
case "FindControlBehaviorUid": return FindControlBehaviorUid;
case "UserUid": return UserUid;
case "Uid": return Uid;
// Nullable value columns return null when the row holds DBNull, so callers can tell a missing
// value from 0, false or MinValue. Guid columns are returned through their typed getters.
case "MRUOrder": return Row["MRUOrder"] == DBNull.Value ? (int?)null : MRUOrder;
case "Exclude": return Row["Exclude"] == DBNull.Value ? (bool?)null : Exclude;
case "LastModifiedByUid": return LastModifiedByUid;
case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;

case "FindTable": return FindTable;
case "FindControlBehavior": return FindControlBehavior;
case "User": return User;
        default: return base.GetProperty( propName );
      }
    }

    public override void SetProperty( string propName, object value )
    {
      switch( propName )
      {
      	
// Null becomes Guid.Empty for Guid columns, so these columns are never set to DBNull through
// SetProperty. Code that tests IsDBNullValue will see a present empty Guid instead.
case "RelFindTableMRUUid": RelFindTableMRUUid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
case "FindTableUid": FindTableUid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
case "FindControlBehaviorUid": FindControlBehaviorUid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
case "UserUid": UserUid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
case "Uid": Uid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
// Null clears the column to DBNull under a write lock instead of going through the Int32 property,
// which cannot hold null. The column then counts as missing in IsComplete.
case "MRUOrder": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>  Row["MRUOrder"] = DBNull.Value); else MRUOrder = (int) Convert.ChangeType(value, typeof(int) ); break;
// Null clears Exclude to DBNull instead of storing false, so a cleared flag can be told apart from
// one set to false.
case "Exclude": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>  Row["Exclude"] = DBNull.Value); else Exclude = (bool) Convert.ChangeType(value, typeof(bool) ); break;
case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? Guid.Empty : value , typeof( System.Guid ) ); break;
case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>  Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime) ); break;
        default: base.SetProperty( propName, value ); break;
      }
    }
  }

  /// <summary>
  /// This object represents the properties and methods of a RelFindTableMRU Relation
  /// </summary>  
  [ ExcludeFromCodeCoverage ]
  public class RelFindTableMRURelation: Neo.Framework.ObjectRelationBase<RelFindTableMRU>
  {

    /// <summary>
    /// Constructor to create a new RelFindTableMRURelation for a specified RelFindTableMRU object.
    /// </summary>
    /// <param name="eo">The RelFindTableMRU object that owns the relationship</param>
    /// <param name="aRelation">The name of the relation to define this relationship for</param>
    public RelFindTableMRURelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation ){}
    
    /// <summary>
    /// Constructor to create a new RelFindTableMRURelation for a specified RelFindTableMRU object.
    /// </summary>
    /// <param name="eo">The RelFindTableMRU object that owns the relationship</param>
    /// <param name="aRelation">The name of the relation to define this relationship for</param>
    /// <param name="updateRule"> The rule to apply for updated parent objects </param>
    /// <param name="deleteRule"> The rule to apply for deleted parent objects </param>
    public RelFindTableMRURelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}



    /// <summary>
    /// Returns a new list with all the items of this relation as read only objects.
    /// </summary>
    /// <returns>All the items of this relation as read only objects in a new list.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> GetReadOnlyList()
    {
      // The returned list is a new copy, so changes to it do not alter the relation itself.
      Neo.Core.IEntityObjectList<RelFindTableMRU> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRU>();
      CopyToListAndMakeReadOnly( list );
      return list;
    }

    /// <summary>
    /// Returns a new list with the items of this relation sorted by the values of one of the items properties.
    /// </summary>
    /// <param name="propName">The name of the item's property to sort the items by.</param>
    /// <param name="dir">The direction of the sorting: SortDirection.Ascending - Ascending order, SortDirection.Descending - Descending order.</param>
    /// <returns>The items of this relation sorted by the values of one of the items properties.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> GetSortedList( string propName, Neo.Core.SortDirection dir )
    {
      Neo.Core.IEntityObjectList<RelFindTableMRU> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRU>();
      CopyToListAndSort( list, propName, dir );
      return list;
    }

    /// <summary>
    /// Returns a new list with the items of this relation sorted by the values of more than one item property.
    /// </summary>
    /// <param name="propertyNames">The array of item's property names that fix the sorting order.</param>
    /// <param name="dir">The direction of the sorting: SortDirection.Ascending - Ascending order, SortDirection.Descending - Descending order.</param>
    /// <returns>The items of this relation sorted by the values of more than one item property.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
    {
      Neo.Core.IEntityObjectList<RelFindTableMRU> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRU>();
      CopyToListAndSort( list, propertyNames, dir );
      return list;
    }

    /// <summary>
    /// Returns a new list with the items of this relation sorted by the given comparer object
    /// </summary>
    /// <param name="comparer">A comparer object that implements System.Collections.IComparer</param>
    /// <returns>A new list with the items of this relation sorted by the given comparer object.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> GetSortedList( IComparer comparer )
    {
        Neo.Core.IEntityObjectList<RelFindTableMRU> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRU>();
        CopyToListAndSort( list, comparer );
        return list;
    }

  /// <summary>
    /// Performs a search with qualifier and parameters to return RelFindTableMRU objects.
    /// </summary>
    /// <param name="qualifierFormat"> The qualifier WHERE clause, can be formated.</param>
    /// <param name="parameters">Parameters for the qualifier string.</param>
    /// <returns>A collection containing the RelFindTableMRU objects found.</returns>
    public new Neo.Core.IEntityObjectList<RelFindTableMRU> Find( string qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<RelFindTableMRU>) base.Find( qualifierFormat, parameters );
    }
  }

  [ ExcludeFromCodeCoverage ]
  public class RelFindTableMRUFactory : Neo.Framework.ObjectFactoryTable<RelFindTableMRU>
  {
      
    /// <summary>
    /// Initializes a new instance of the <see cref="RelFindTableMRUFactory"/> class, using a specific context
    /// </summary>
    /// <param name="context"> The context this factory should use.</param>
    public RelFindTableMRUFactory( Neo.Core.ObjectContext context ) : base( context ) { }



    public RelFindTableMRU CreateObject( System.Guid pkvalue )
    {
      // The primary key is passed as a one-element array, which matches the single
      // RelFindTableMRUUid key column.
      return base.CreateObject( new object[] { pkvalue } );
    }

    public RelFindTableMRU ReplaceObject(System.Guid arg0)
    {
      // Reloads the object with this key, replacing the cached copy with the one from the
      // database.
      return base.ReloadObject( new object[] { arg0 } );
    } 

    public RelFindTableMRU FindObject(System.Guid arg0)
    {
      return base.FindObject( new object[] { arg0 } );
    } 

    /// <summary>
    /// Performs a search to return a collection of RelFindTableMRU objects.
    /// </summary>
    /// <param name="q"> The qualifier used to search RelFindTableMRU objects.</param>
    /// <returns>A collection containing the RelFindTableMRU objects found.</returns>
    public new Neo.Core.IEntityObjectList<RelFindTableMRU> Find( Neo.Core.Qualifier q )
    {
      return  base.Find( q );
    }

    /// <summary>
    /// Performs a search with qualifier and parameters to return a collection of RelFindTableMRU objects.
    /// </summary>
    /// <param name="qualifierFormat"> The qualifier WHERE clause, can be formated.</param>
    /// <param name="parameters">Parameters for the qualifier string.</param>
    /// <returns>A collection containing the RelFindTableMRU objects found.</returns>
    public new Neo.Core.IEntityObjectList<RelFindTableMRU> Find( string qualifierFormat, params object[] parameters)
    {
      // Parameters are applied by Qualifier.Format rather than by joining strings here.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
      return base.Find( q );
    }



    /// <summary>
    /// Performs a search with qualifier and parameters to return a collection of RelFindTableMRU objects.
    /// </summary>
    /// <param name="sSPName">The name of the Stored Procedure to execute.</param>
    /// <param name="args">The parameters to pass to the Stored Procedure.</param>
    /// <returns>A collection containing the RelFindTableMRU objects created from fetching all the columns in the objects table.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> FetchEntityList( string sSPName, params object[] args)
    {      
      return (Neo.Core.IEntityObjectList<RelFindTableMRU>) base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Performs a search to return all objects.
    /// </summary>
    /// <returns>A collection containing all the RelFindTableMRU objects.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<RelFindTableMRU>) base.FindAllObjects();
    }

    /// <summary>
    /// Performs a search with qualifier and parameters to return a collection of RelFindTableMRU objects.
    /// (using the DbContext cache to replace the existing objects, with possible new values loaded from the database)
    /// </summary>
    /// <param name="sSPName">The name of the Stored Procedure to execute.</param>
    /// <param name="args">The parameters to pass to the Stored Procedure.</param>
    /// <returns>A collection containing the RelFindTableMRU objects created from fetching all the columns in the objects table.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> ReplaceEntityList( string sSPName, params object[] args)
    {      
      // Objects already in the context cache are replaced with the values returned by the stored
      // procedure.
      return (Neo.Core.IEntityObjectList<RelFindTableMRU>) Context.ReplaceEntityList(sSPName, args);
    }
    
    /// <summary>
    /// Performs a search to return a collection of RelFindTableMRU objects.
    /// </summary>
    /// <param name="limit"> The limit of RelFindTableMRU objects to retrieve.</param>
    /// <param name="qualifierFormat"> The qualifier WHERE clause, can be formated.</param>
    /// <param name="parameters">Parameters for the qualifier string.</param>
    /// <returns>A collection containing the RelFindTableMRU objects found.</returns>
    public Neo.Core.IEntityObjectList<RelFindTableMRU> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
    {
      // The limit is passed to the base class together with the formatted qualifier.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
      return (Neo.Core.IEntityObjectList<RelFindTableMRU>) base.FindWithLimit( limit, q );
    }
  }
}
#pragma warning restore 1591
