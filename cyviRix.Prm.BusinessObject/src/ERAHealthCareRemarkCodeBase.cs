/*
 * Wraps one DataRow as an ERAHealthCareRemarkCode entity. Typed properties read and write columns
 * through GetRowValue and SetRowValue, and related entities are found from the Guid foreign-key
 * columns. Direct Row access happens under the context's read or write lock, keyed by the table
 * name. GetProperty and SetProperty give name-keyed access: nullable columns map null to and from
 * DBNull, and Guid columns map null to Guid.Empty. The relation class returns typed list copies,
 * and the factory offers typed key lookups and queries.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ERAHealthCareRemarkCodeBase : EntityObject<ERAHealthCareRemarkCode>
    {
        /// <summary>
        /// New objects, under the write lock, get a fresh Guid key and a UTC LastModifiedDate only
        /// where those columns are still DBNull, so values supplied by the caller are kept. Both
        /// relations are registered whether the row was created or loaded.
        /// </summary>
        public ERAHealthCareRemarkCodeBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            if ( IsCreated )
            {
                Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
                {
                    if ( Row[ "ERAHealthCareRemarkCodeUid" ] == System.DBNull.Value )
                    Row[ "ERAHealthCareRemarkCodeUid" ] = System.Guid.NewGuid();
                    // Stored as UTC. The LastModifiedDate getter converts it back to local time.
                    if ( Row[ "LastModifiedDate" ] == System.DBNull.Value )
                    Row[ "LastModifiedDate" ] = System.DateTime.UtcNow;
                }  );
            }

            AddRelation( "ERAServicePaymentInfo", EntityMap.GetRelationInfo( "ERAServicePaymentInfo" ) );
            AddRelation( "IndustryCodeERACode", EntityMap.GetRelationInfo( "IndustryCodeERACode" ) );
       }

        // Property Getters / Setters
 
        public virtual System.Guid ERAHealthCareRemarkCodeUid
        {
            get { return GetRowValue<Guid>( "ERAHealthCareRemarkCodeUid", false ); }
            set { SetRowValue<Guid>( "ERAHealthCareRemarkCodeUid", value ); }
        }

        public virtual System.Guid ERAServicePaymentInfoUid
        {
            get { return GetRowValue<Guid>( "ERAServicePaymentInfoUid", false); }
            set { SetRowValue<Guid>( "ERAServicePaymentInfoUid", value); }
        }

        public virtual System.String CodeListQualifierCode
        {
            get { return GetRowValue<String>( "CodeListQualifierCode", true); }
            set { SetRowValue<String>( "CodeListQualifierCode", value); }
        }

        public virtual System.String IndustryCode
        {
            get { return GetRowValue<String>( "IndustryCode", true); }
            set { SetRowValue<String>( "IndustryCode", value); }
        }

        public virtual System.Guid IndustryCodeERACodeUid
        {
            get { return GetRowValue<Guid>( "IndustryCodeERACodeUid", false ); }
            set { SetRowValue<Guid>( "IndustryCodeERACodeUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            // The getter converts the stored UTC value to local time, leaving DateTime.MinValue
            // unchanged so the unset marker survives. For example, 12:00 UTC reads as 14:00 on a
            // UTC+2 machine. The setter does the reverse with ToUniversalTime, which treats a
            // value of Unspecified kind as local.
            get { DateTime dtVal = GetRowValue<DateTime>( "LastModifiedDate", true); return dtVal == DateTime.MinValue ? dtVal : dtVal.ToLocalTime(); }
            set { DateTime dtVal = (DateTime) Convert.ChangeType( value, typeof( DateTime ) ); SetRowValue<DateTime>( "LastModifiedDate", dtVal == DateTime.MinValue ? dtVal : dtVal.ToUniversalTime()); }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the related object through the
        /// "ERAServicePaymentInfo" relation outside the lock. A DBNull key yields null.
        /// </summary>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfo
        {
            get
            {
                Object obj = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                return Row[ "ERAServicePaymentInfoUid" ] ;
                } );
                if ( obj != System.DBNull.Value )
                    return (ERAServicePaymentInfo)GetRelatedObject("ERAServicePaymentInfo", obj);
                
                return null;
            }
            set
            {
                // Passes this row's foreign-key column first and the related type's key column
                // second. The IndustryCodeERACode setter shows this order with two different
                // names.
                SetRelatedObject( value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid" );
            }
        }


        /// <summary>
        /// Unlike the plain getter, this resolves the object directly from the context with
        /// LoadRules.Preferred instead of through the named relation. The whole lookup stays inside
        /// the read lock. The setter behaves like the plain one.
        /// </summary>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    Object obj = Row[ "ERAServicePaymentInfoUid" ] ;
                    if ( obj != System.DBNull.Value )
                        return Context.GetObjectFromTable<ERAServicePaymentInfo>(obj, ObjectContext.LoadRules.Preferred) ;
                    
                    return null;
                } );
            }
            set
            {
                SetRelatedObject( value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid" );
            }
        }

        /// <summary>
        /// IndustryCodeERACodeUid holds the ERACodeUid of a ListERACode row. A DBNull key yields
        /// null.
        /// </summary>
        public virtual ListERACode IndustryCodeERACode
        {
            get
            {
                Object obj = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                return Row[ "IndustryCodeERACodeUid" ] ;
                } );
                if ( obj != System.DBNull.Value )
                    return (ListERACode)GetRelatedObject("ListERACode", obj);
                
                return null;
            }
            set
            {
                SetRelatedObject( value, "IndustryCodeERACodeUid", "ERACodeUid" );
            }
        }

        public virtual ListERACode IndustryCodeERACodePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
                {
                    Object obj = Row[ "IndustryCodeERACodeUid" ] ;
                    if ( obj != System.DBNull.Value )
                        return Context.GetObjectFromTable<ListERACode>(obj, ObjectContext.LoadRules.Preferred) ;
                    
                    return null;
                } );
            }
            set
            {
                SetRelatedObject( value, "IndustryCodeERACodeUid", "ERACodeUid" );
            }
        }

        /// <summary>
        /// Checks the named column for DBNull under the read lock. Relation names and unknown names
        /// return false.
        /// </summary>
        public override Boolean IsDBNullValue( string propName )
        {
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
            {
                switch ( propName )
                {
                    case "ERAHealthCareRemarkCodeUid": return Row[ "ERAHealthCareRemarkCodeUid" ] == System.DBNull.Value;
                    case "ERAServicePaymentInfoUid": return Row[ "ERAServicePaymentInfoUid" ] == System.DBNull.Value;
                    case "CodeListQualifierCode": return Row[ "CodeListQualifierCode" ] == System.DBNull.Value;
                    case "IndustryCode": return Row[ "IndustryCode" ] == System.DBNull.Value;
                    case "IndustryCodeERACodeUid": return Row[ "IndustryCodeERACodeUid" ] == System.DBNull.Value;
                    case "LastModifiedDate": return Row[ "LastModifiedDate" ] == System.DBNull.Value;
                }
                return false;
            }  );
        }

        /// <summary>
        /// True only when the key, the service payment key, CodeListQualifierCode and IndustryCode
        /// are all non-null. IndustryCodeERACodeUid and LastModifiedDate are not checked.
        /// </summary>
        public override Boolean IsComplete
        { 
            get
            { 
                   
                   return
                        Row[ "ERAHealthCareRemarkCodeUid" ] != System.DBNull.Value &&
                        Row[ "ERAServicePaymentInfoUid" ] != System.DBNull.Value &&
                        Row[ "CodeListQualifierCode" ] != System.DBNull.Value &&
                        Row[ "IndustryCode" ] != System.DBNull.Value ;
            }           
        }

        /// <summary>
        /// Nullable columns return null for DBNull instead of going through the typed getter. Guid
        /// columns always go through their getters. LastModifiedDate comes back boxed and converted
        /// to local time. Relation names return the related object, and other names defer to the
        /// base.
        /// </summary>
        public override Object GetProperty( string propName )
        {
            switch ( propName )
            {
                case "ERAHealthCareRemarkCodeUid": return ERAHealthCareRemarkCodeUid;
                case "ERAServicePaymentInfoUid": return ERAServicePaymentInfoUid;
                case "CodeListQualifierCode": return Row[ "CodeListQualifierCode"] == System.DBNull.Value ? null : CodeListQualifierCode;
                case "IndustryCode": return Row[ "IndustryCode"] == System.DBNull.Value ? null : IndustryCode;
                case "IndustryCodeERACodeUid": return IndustryCodeERACodeUid;
                case "LastModifiedDate": return Row[ "LastModifiedDate"] == System.DBNull.Value ? null : (Object) LastModifiedDate;
                case "ERAServicePaymentInfo": return ERAServicePaymentInfo;
                case "IndustryCodeERACode": return IndustryCodeERACode;
            }

            return base.GetProperty( propName );
        }

        /// <summary>
        /// Guid columns store Guid.Empty for null, not DBNull. Convert.ChangeType passes a Guid
        /// through but does not parse a string, and throws InvalidCastException for one, so callers
        /// must pass Guid values. Names not listed here, including the relation names, go to the
        /// base.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch ( propName )
            {
                case "ERAHealthCareRemarkCodeUid": ERAHealthCareRemarkCodeUid = value != null ? (System.Guid) Convert.ChangeType( value, typeof(System.Guid) ) : System.Guid.Empty; break;
                case "ERAServicePaymentInfoUid": ERAServicePaymentInfoUid = value != null ? (System.Guid) Convert.ChangeType( value, typeof(System.Guid) ) : System.Guid.Empty; break;
                // A null value writes DBNull straight into the row under the write lock, bypassing
                // the property setter. Other values are converted and then assigned through the
                // setter.
                case "CodeListQualifierCode": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "CodeListQualifierCode" ] = System.DBNull.Value ; } ) ; else CodeListQualifierCode = (System.String) Convert.ChangeType( value, typeof(System.String) ); break;
                case "IndustryCode": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "IndustryCode" ] = System.DBNull.Value ; } ) ; else IndustryCode = (System.String) Convert.ChangeType( value, typeof(System.String) ); break;
                case "IndustryCodeERACodeUid": IndustryCodeERACodeUid = value != null ? (System.Guid) Convert.ChangeType( value, typeof(System.Guid) ) : System.Guid.Empty; break;
                // A non-null date goes through the LastModifiedDate setter, so it is stored as
                // UTC. A null date is stored as DBNull, and GetProperty then returns null for it.
                case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row[ "LastModifiedDate" ] = System.DBNull.Value ; } ) ; else LastModifiedDate = (System.DateTime) Convert.ChangeType( value, typeof(System.DateTime) ); break;

                default: base.SetProperty( propName, value ); break;
            }
        }
    }

    /// <summary>
    /// Typed access to a set of related ERAHealthCareRemarkCode objects. Each list method creates a
    /// new list from the EntityMapFactory and copies the relation into it, so the caller gets a
    /// snapshot that later relation changes do not touch.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ERAHealthCareRemarkCodeRelation : ObjectRelationBase<ERAHealthCareRemarkCode>
    {
        public ERAHealthCareRemarkCodeRelation( IEntityObject eo, string aRelation )  : base( eo, aRelation )
        {
        }

        public ERAHealthCareRemarkCodeRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// The copy is made read-only, so callers cannot add or remove entities through it.
        /// </summary>
        public IEntityObjectList<ERAHealthCareRemarkCode> GetReadOnlyList()
        {
            IEntityObjectList<ERAHealthCareRemarkCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHealthCareRemarkCode>();
            CopyToListAndMakeReadOnly( list );
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ERAHealthCareRemarkCode> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ERAHealthCareRemarkCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHealthCareRemarkCode>();
            CopyToListAndSort( list, propName, dir );
            return list;
        }

        /// <summary>
        /// Sorts the copy by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ERAHealthCareRemarkCode> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ERAHealthCareRemarkCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHealthCareRemarkCode>();
            CopyToListAndSort( list, propertyNames, dir );
            return list;
        }

        /// <summary>
        /// Sorting follows the supplied non-generic IComparer rather than property names.
        /// </summary>
        public IEntityObjectList<ERAHealthCareRemarkCode> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<ERAHealthCareRemarkCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHealthCareRemarkCode>();
            CopyToListAndSort( list, comparer );
            return list;
        }

        /// <summary>
        /// Hides the base Find to return the typed list. The cast throws InvalidCastException if
        /// the base result does not implement the typed interface.
        /// </summary>
        new public IEntityObjectList<ERAHealthCareRemarkCode> Find( string qualifierFormat, params Object[] parameters )
        {
            return (IEntityObjectList<ERAHealthCareRemarkCode>) base.Find( qualifierFormat, parameters );
        }
    }

    /// <summary>
    /// Typed front end over ObjectFactoryTable&lt;ERAHealthCareRemarkCode&gt;, with no state of its
    /// own. Key methods wrap the Guid in a one-element array, and list methods cast the base
    /// results.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ERAHealthCareRemarkCodeFactory : ObjectFactoryTable<ERAHealthCareRemarkCode>
    {
        public ERAHealthCareRemarkCodeFactory( ObjectContext context ) : base( context )
        {
        }

        /// <summary>
        /// The one-element array carries the single Guid key value.
        /// </summary>
        public ERAHealthCareRemarkCode CreateObject( Guid pkvalue )
        {
            return base.CreateObject( new object[] { pkvalue } );
        }

        /// <summary>
        /// Delegates to the base ReloadObject, despite the name.
        /// </summary>
        public ERAHealthCareRemarkCode ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }

        public ERAHealthCareRemarkCode FindObject(Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

        new public IEntityObjectList<ERAHealthCareRemarkCode> Find( Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// Formats the qualifier before querying, so format errors arise before any lookup.
        /// </summary>
        new public IEntityObjectList<ERAHealthCareRemarkCode> Find( String qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        /// <summary>
        /// Runs the named stored procedure. The result must implement the typed list interface or
        /// the cast throws.
        /// </summary>
        new public IEntityObjectList<ERAHealthCareRemarkCode> FetchEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ERAHealthCareRemarkCode>) base.FindStoredProcedure( sSPName, args );
        }

        new public IEntityObjectList<ERAHealthCareRemarkCode> FindAllObjects()
        {
            return (IEntityObjectList<ERAHealthCareRemarkCode>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the factory base. Only the cast ties the result to
        /// ERAHealthCareRemarkCode.
        /// </summary>
        new public IEntityObjectList<ERAHealthCareRemarkCode> ReplaceEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ERAHealthCareRemarkCode>) base.Context.ReplaceEntityList( sSPName, args );
        }

        /// <summary>
        /// The limit passes through unchanged, and the qualifier is formatted as in Find.
        /// </summary>
        new public IEntityObjectList<ERAHealthCareRemarkCode> FindWithLimit( int limit, String qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<ERAHealthCareRemarkCode>) base.FindWithLimit( limit, q );
        }
    }
}
