using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// <para> Table/View Name : ReleRxWSPharmacyAreaCode </para>
  /// </summary>
  /// <remarks>
  /// <para> Target Table : <c>ReleRxWSPharmacyAreaCode</c> . </para>
  /// <para> Stereotype : Serializable , Persistent ,Table , Object , List</para>
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public class ReleRxWSPharmacyAreaCodeBase : EntityObject<ReleRxWSPharmacyAreaCode>
  {
    #region Constructors

    /// <summary>
    /// Instantiates a new  ReleRxWSPharmacyAreaCodeBase class.
    /// </summary>
    /// <param name="aRow">The row is a <see cref="DataRow"/> that contains the data of the entityobject..</param>
    /// <param name="aContext">The context <see cref="Neo.Core.ObjectContext"/> that will instantiates.</param>
    public ReleRxWSPharmacyAreaCodeBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
    {
      // Defaults are filled only for newly created rows, and only where the value is still DBNull,
      // so values supplied by the caller are kept. The write lock guards the shared table row.
      if ( this.IsCreated ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
      {
        if ( Row["ReleRxWSPharmacyAreaCodeUid"] == System.DBNull.Value ) Row["ReleRxWSPharmacyAreaCodeUid"] = System.Guid.NewGuid();
        // The date is stored in UTC. The LastModifiedDate getter turns it into local time.
        if ( Row["LastModifiedDate"] == System.DBNull.Value ) Row["LastModifiedDate"] = System.DateTime.UtcNow;
      } );

      // These names must match the keys in this entity's relation map, which the map looks up by
      // string.
      AddRelation( "eRxWSAreaCode", this.EntityMap.GetRelationInfo( "eRxWSAreaCode" ) ) ;
      AddRelation( "eRxWSPharmacyClearinghouse", this.EntityMap.GetRelationInfo( "eRxWSPharmacyClearinghouse" ) ) ;
    }

    #endregion
    #region EO Columns

    /// <summary>
    /// <para> DataColumn : <c> ReleRxWSPharmacyAreaCodeUid </c>
    /// <para> System.Guid </para>
    /// <para> Nullable : False </para>
    /// </summary>
    public virtual System.Guid ReleRxWSPharmacyAreaCodeUid
    {
      get{ return GetRowValue<System.Guid>( "ReleRxWSPharmacyAreaCodeUid", false ) ; }
      set{ this.SetRowValue<System.Guid>( "ReleRxWSPharmacyAreaCodeUid", value, true ) ; }
    }

    /// <summary>
    /// <para> DataColumn : <c> eRxWSPharmacyClearinghouseUid </c>
    /// <para> System.Guid </para>
    /// <para> Nullable : False </para>
    /// </summary>
    public virtual System.Guid eRxWSPharmacyClearinghouseUid
    {
      get{ return GetRowValue<System.Guid>( "eRxWSPharmacyClearinghouseUid", false ) ; }
      set{ this.SetRowValue<System.Guid>( "eRxWSPharmacyClearinghouseUid", value, true ) ; }
    }

    /// <summary>
    /// <para> DataColumn : <c> NCPDPID </c>
    /// <para> System.String </para>
    /// <para> Size : 24 </para>
    /// <para> Nullable : False </para>
    /// <para> Scale : 0 </para>
    /// </summary>
    public virtual System.String NCPDPID
    {
      // A DBNull NCPDPID gives null instead of throwing, unlike the Guid getters, which pass
      // false.
      get{ return GetRowValue<System.String>( "NCPDPID", true ) ; }
      set{ this.SetRowValue<System.String>( "NCPDPID", value, true ) ; }
    }

    /// <summary>
    /// <para> DataColumn : <c> eRxWSAreaCodeUid </c>
    /// <para> System.Guid </para>
    /// <para> Nullable : False </para>
    /// </summary>
    public virtual System.Guid eRxWSAreaCodeUid
    {
      get{ return GetRowValue<System.Guid>( "eRxWSAreaCodeUid", false ) ; }
      set{ this.SetRowValue<System.Guid>( "eRxWSAreaCodeUid", value, true ) ; }
    }

    /// <summary>
    /// <para> DataColumn : <c> LastModifiedDate </c>
    /// <para> System.DateTime </para>
    /// <para> Nullable : False </para>
    /// </summary>
    /// <exception cref="FormatException"> condition. Value to set must be a valid DateTime Type. </exception>
    public virtual System.DateTime LastModifiedDate
    {
      // DateTime.MinValue stands for "unset" and is passed through without conversion. Converting
      // it to local time could underflow or shift it.
      get{ System.DateTime dt = GetRowValue<System.DateTime>( "LastModifiedDate", true ) ; return dt == DateTime.MinValue ? dt : dt.ToLocalTime() ; }
      // Values are stored in UTC. For example, a local time of 10:00 at UTC+2 is stored as 08:00,
      // while MinValue is stored unchanged.
      set{ var dt = (DateTime) Convert.ChangeType( value, typeof( System.DateTime ) ) ; this.SetRowValue<System.DateTime>( "LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true ) ; }
    }

    /// <summary>
    /// <para> DataColumn : <c> LastModifiedByUid </c>
    /// <para> System.Guid </para>
    /// <para> Nullable : True </para>
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get{ return GetRowValue<System.Guid>( "LastModifiedByUid", false ) ; }
      // The last argument is false only for this nullable column, unlike the required columns.
      set{ this.SetRowValue<System.Guid>( "LastModifiedByUid", value, false ) ; }
    }

    #endregion
    #region EO Relations

    /// <summary>
    /// <para> <see cref="global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode" /> </para>
    /// <para>  Parent Table : <c>eRxWSAreaCode</c> </para>
    /// <para>  Parent Table Key Column : <c>eRxWSAreaCodeUid</c> </para>
    /// <para>  Relation Key Column : <c>eRxWSAreaCodeUid</c> </para>
    /// <para> Relation Type : From Child To Parent </para>
    /// <para> Relation : <c>ReleRxWSPharmacyAreaCode*eRxWSAreaCode.eRxWSAreaCodeUid</c> </para>
    /// </summary>
    public virtual global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode  eRxWSAreaCode
    {
      get 
      { 
        // The key is read under the read lock, but the related object is resolved after the lock
        // is released.
        object id = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "eRxWSAreaCodeUid" ] ) ;
        return id == System.DBNull.Value ? null : (global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode) GetRelatedObject( "ListeRxWSAreaCode", id ) ;
      }
      set	
      {
        SetRelatedObject( value, "eRxWSAreaCodeUid", "eRxWSAreaCodeUid" ) ;
      }
    }

    /// <summary>
    /// <para> <see cref="global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode" /> </para>
    /// <para>  Parent Table : <c>eRxWSAreaCode</c> </para>
    /// <para>  Parent Table Key Column : <c>eRxWSAreaCodeUid</c> </para>
    /// <para>  Relation Key Column : <c>eRxWSAreaCodeUid</c> </para>
    /// <para> Relation Type : Preloaded From Child To Parent </para>
    /// <para> Relation : <c>ReleRxWSPharmacyAreaCode*eRxWSAreaCode.eRxWSAreaCodeUid</c> </para>
    /// </summary>
    public virtual global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode  eRxWSAreaCodePreferred
    {
      get 
      { 
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
        {
          var q = Row["eRxWSAreaCodeUid"] ;
          // LoadRules.Preferred is used here, which sets this accessor apart from the plain
          // eRxWSAreaCode getter.
          return q != System.DBNull.Value ? Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListeRxWSAreaCode>( q, ObjectContext.LoadRules.Preferred ) : null ; 
        } ) ;
      }
      set	
      {
        SetRelatedObject( value, "eRxWSAreaCodeUid", "eRxWSAreaCodeUid" ) ;
      }
    }

    /// <summary>
    /// <para> <see cref="global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse" /> </para>
    /// <para>  Parent Table : <c>eRxWSPharmacyClearinghouse</c> </para>
    /// <para>  Parent Table Key Column : <c>eRxWSPharmacyClearinghouseUid</c> </para>
    /// <para>  Relation Key Column : <c>eRxWSPharmacyClearinghouseUid</c> </para>
    /// <para> Relation Type : From Child To Parent </para>
    /// <para> Relation : <c>ReleRxWSPharmacyAreaCode*eRxWSPharmacyClearinghouse.eRxWSPharmacyClearinghouseUid</c> </para>
    /// </summary>
    public virtual global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse  eRxWSPharmacyClearinghouse
    {
      get 
      { 
        object id = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row[ "eRxWSPharmacyClearinghouseUid" ] ) ;
        return id == System.DBNull.Value ? null : (global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse) GetRelatedObject( "ListeRxWSPharmacyClearinghouse", id ) ;
      }
      set	
      {
        SetRelatedObject( value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" ) ;
      }
    }

    /// <summary>
    /// <para> <see cref="global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse" /> </para>
    /// <para>  Parent Table : <c>eRxWSPharmacyClearinghouse</c> </para>
    /// <para>  Parent Table Key Column : <c>eRxWSPharmacyClearinghouseUid</c> </para>
    /// <para>  Relation Key Column : <c>eRxWSPharmacyClearinghouseUid</c> </para>
    /// <para> Relation Type : Preloaded From Child To Parent </para>
    /// <para> Relation : <c>ReleRxWSPharmacyAreaCode*eRxWSPharmacyClearinghouse.eRxWSPharmacyClearinghouseUid</c> </para>
    /// </summary>
    public virtual global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse  eRxWSPharmacyClearinghousePreferred
    {
      get 
      { 
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
        {
          var q = Row["eRxWSPharmacyClearinghouseUid"] ;
          return q != System.DBNull.Value ? Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse>( q, ObjectContext.LoadRules.Preferred ) : null ; 
        } ) ;
      }
      set	
      {
        SetRelatedObject( value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" ) ;
      }
    }

    #endregion
    #region Get-Set Methods

    /// <summary>
    /// <para> Check whether <paramref name="propName" /> contains DBNull Value. </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your point of view.</param>
    /// <returns><see langword="true" /> if the data is DBNull; <see langword="false" /> if not or if <paramref name="propName" /> is not defined.</returns>
    public override bool IsDBNullValue( string propName )
    {
      return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
      {
        switch( propName )
        {
          case "ReleRxWSPharmacyAreaCodeUid" : return Row["ReleRxWSPharmacyAreaCodeUid"] == System.DBNull.Value ;
          case "eRxWSPharmacyClearinghouseUid" : return Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value ;
          case "NCPDPID" : return Row["NCPDPID"] == System.DBNull.Value ;
          case "eRxWSAreaCodeUid" : return Row["eRxWSAreaCodeUid"] == System.DBNull.Value ;
          case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ;
          case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value ;
          default : return false ;
        }
      } );
    }

    /// <summary>
    /// <para> Check whether <paramref name="this" /> contains all mandatory data. </para>
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // LastModifiedDate and LastModifiedByUid are left out. The constructor fills the date for
        // new rows, and the modifier may be null.
        return Row["ReleRxWSPharmacyAreaCodeUid"] != System.DBNull.Value
           &&  Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value
           &&  Row["NCPDPID"] != System.DBNull.Value
           &&  Row["eRxWSAreaCodeUid"] != System.DBNull.Value;
      }
    }

    /// <summary>
    /// <para> Get target property data. </para>
    /// </summary>
    /// <param name="propName">Property name.</param>
    /// <returns>Data based on <paramref name="propName" />.</returns>
    public override object GetProperty( string propName )
    {
      switch( propName )
      {
        case "ReleRxWSPharmacyAreaCodeUid" : return this.ReleRxWSPharmacyAreaCodeUid ;
        case "eRxWSPharmacyClearinghouseUid" : return this.eRxWSPharmacyClearinghouseUid ;
        // A DBNull value gives null rather than calling the getter.
        case "NCPDPID" : return Row["NCPDPID"] != System.DBNull.Value ? NCPDPID : null ;
        case "eRxWSAreaCodeUid" : return this.eRxWSAreaCodeUid ;
        case "LastModifiedDate" : return Row["LastModifiedDate"] != System.DBNull.Value ? (object) LastModifiedDate : null ;
        case "LastModifiedByUid" : return this.LastModifiedByUid ;
        case "eRxWSAreaCode" : return this.eRxWSAreaCode ;
        case "eRxWSPharmacyClearinghouse" : return this.eRxWSPharmacyClearinghouse ;
        default : return base.GetProperty( propName ) ;
      }
    }

    /// <summary>
    /// <para> Set property value to <paramref name="propName" />. </para>
    /// </summary>
    /// <param name="propName">Column name.</param>
    /// <param name="value">Value data.</param>
    public override void SetProperty( string propName , object value )
    {
      switch( propName )
      {
        // A null value becomes Guid.Empty, so these Guid columns are never set to DBNull through
        // this path.
        case "ReleRxWSPharmacyAreaCodeUid" : this.ReleRxWSPharmacyAreaCodeUid = (Guid) Convert.ChangeType( value != null ? value : System.Guid.Empty, typeof( Guid ) ); break ;
        case "eRxWSPharmacyClearinghouseUid" : this.eRxWSPharmacyClearinghouseUid = (Guid) Convert.ChangeType( value != null ? value : System.Guid.Empty, typeof( Guid ) ); break ;
        // Null writes DBNull straight into the row under the write lock, skipping the property
        // setter.
        case "NCPDPID" : if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["NCPDPID"] = System.DBNull.Value ) ; else NCPDPID = (string) Convert.ChangeType( value, typeof( string ) ); break ;
        case "eRxWSAreaCodeUid" : this.eRxWSAreaCodeUid = (Guid) Convert.ChangeType( value != null ? value : System.Guid.Empty, typeof( Guid ) ); break ;
        // The value is converted to UTC here, and the LastModifiedDate setter then converts it
        // again.
        case "LastModifiedDate" : if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value ) ; else LastModifiedDate = ( (DateTime) Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime(); break ;
        case "LastModifiedByUid" : this.LastModifiedByUid = (Guid) Convert.ChangeType( value != null ? value : System.Guid.Empty, typeof( Guid ) ); break ;
        default : base.SetProperty( propName, value ); break;
      }
    }

    #endregion
  }
}
