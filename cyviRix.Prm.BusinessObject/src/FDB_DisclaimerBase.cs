/*
 * Wraps one data row as a typed disclaimer entity, plus a typed relation class and a typed factory
 * for it. Each property reads or writes one column inside the context's lock for this table. On
 * read, DBNull becomes a default value, and on write, null or Guid.Empty becomes DBNull. A newly
 * created object gets a fresh key and a UTC modification time. GetProperty and SetProperty choose
 * a column by name so generic code can pass nulls. The relation copies related objects into new
 * typed lists, and the factory casts base query results to typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	public class FDB_DisclaimerBase : EntityObject<FDB_Disclaimer>
	{
		/// <summary>
		/// For new objects only, PK and LastModifiedDate are filled when they are still DBNull, so
		/// values already placed in the row are kept. Both writes happen under the table's write
		/// lock.
		/// </summary>
		public FDB_DisclaimerBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			if( IsCreated ) {
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { 
					// The key is generated here in memory, so a new object has a usable PK before
					// it is saved.
					if( Row["PK"] == DBNull.Value ) Row["PK"] = Guid.NewGuid();
					// The date is stored in UTC; the LastModifiedDate getter converts it back to
					// local time.
					if( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
				} );
			}
		}

		/// <summary>
		/// A detached or deleted row returns Guid.Empty without reading the column. The setter
		/// stores DBNull for Guid.Empty, so an empty key and a missing key look the same to
		/// readers.
		/// </summary>
		public virtual Guid PK {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return Guid.Empty;
					object val = Row["PK"];
					return (val != DBNull.Value ? (Guid)val : Guid.Empty);
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["PK"] = (object)value != null && !Guid.Empty.Equals(value) ? value : (object)DBNull.Value; } ); }
		}
	
		/// <summary>
		/// A detached or deleted row reads as 0. A DBNull column defers to
		/// HandleNullValueForProperty, and its result is unboxed to Int16, so that result must be a
		/// boxed Int16.
		/// </summary>
		public virtual Int16 languageid {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (Int16)0;
					object val = Row["languageid"];
					return (Int16)(val != DBNull.Value ? val : HandleNullValueForProperty( "languageid" ));
				} ); }
            // The setter always writes the short value, so DBNull can only be stored through
            // SetProperty with null.
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["languageid"] = value;} ); }
		}
	
		/// <summary>
		/// Follows the languageid pattern with a null default. A null assigned through the setter
		/// is stored as DBNull.
		/// </summary>
		public virtual String versioncode {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (String)null;
					object val = Row["versioncode"];
					return (String)(val != DBNull.Value ? val : HandleNullValueForProperty( "versioncode" ));
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["versioncode"] = (object)value == null ? (object)DBNull.Value : value;} ); }
		}
	
		public virtual String categorycode {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (String)null;
					object val = Row["categorycode"];
					return (String)(val != DBNull.Value ? val : HandleNullValueForProperty( "categorycode" ));
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["categorycode"] = (object)value == null ? (object)DBNull.Value : value;} ); }
		}
	
		/// <summary>
		/// Uses the same read and write pattern as languageid: 0 when detached or deleted, and
		/// HandleNullValueForProperty when the column is DBNull.
		/// </summary>
		public virtual Int16 sequencenumber {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (Int16)0;
					object val = Row["sequencenumber"];
					return (Int16)(val != DBNull.Value ? val : HandleNullValueForProperty( "sequencenumber" ));
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["sequencenumber"] = value;} ); }
		}
	
		/// <summary>
		/// Unlike the four columns checked by IsComplete, a DBNull value here returns plain null
		/// without calling HandleNullValueForProperty; formatcode and linetext behave the same.
		/// </summary>
		public virtual String sectioncode {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (String)null;
					object val = Row["sectioncode"];
					return (String)(val != DBNull.Value ? val : null);
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["sectioncode"] = (object)value == null ? (object)DBNull.Value : value;} ); }
		}
	
		public virtual String formatcode {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (String)null;
					object val = Row["formatcode"];
					return (String)(val != DBNull.Value ? val : null);
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["formatcode"] = (object)value == null ? (object)DBNull.Value : value;} ); }
		}
	
		public virtual String linetext {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return (String)null;
					object val = Row["linetext"];
					return (String)(val != DBNull.Value ? val : null);
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["linetext"] = (object)value == null ? (object)DBNull.Value : value;} ); }
		}
	
		/// <summary>
		/// Uses the same Guid convention as PK: DBNull reads as Guid.Empty, and Guid.Empty is
		/// written as DBNull.
		/// </summary>
		public virtual Guid LastModifiedByUid {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return Guid.Empty;
					object val = Row["LastModifiedByUid"];
					return (val != DBNull.Value ? (Guid)val : Guid.Empty);
				} ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["LastModifiedByUid"] = (object)value != null && !Guid.Empty.Equals(value) ? value : (object)DBNull.Value; } ); }
		}
	
		/// <summary>
		/// The column holds UTC and reads back as local time. For example, with a UTC+2 local zone
		/// a stored 10:00 reads as 12:00. The setter calls ToUniversalTime, which treats an
		/// Unspecified-kind value as local time.
		/// </summary>
		public virtual DateTime LastModifiedDate {
            get { return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { 
					if( RowState == DataRowState.Detached || RowState == DataRowState.Deleted ) return DateTime.MinValue;
					object val = Row["LastModifiedDate"];
					return (val != DBNull.Value ? ((DateTime)val).ToLocalTime() : DateTime.MinValue);
				} ); }
			set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["LastModifiedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); } ); }
		}
	
		/// <summary>
		/// Returns true only when propName is one of the ten column names and that column is
		/// DBNull. Any other name returns false without asking the base class.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate {return (propName == "PK" && Row["PK"] == DBNull.Value) || (propName == "languageid" && Row["languageid"] == DBNull.Value) || (propName == "versioncode" && Row["versioncode"] == DBNull.Value) || (propName == "categorycode" && Row["categorycode"] == DBNull.Value) || (propName == "sequencenumber" && Row["sequencenumber"] == DBNull.Value) || (propName == "sectioncode" && Row["sectioncode"] == DBNull.Value) || (propName == "formatcode" && Row["formatcode"] == DBNull.Value) || (propName == "linetext" && Row["linetext"] == DBNull.Value) || (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) || (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value);} );
		}
	
		/// <summary>
		/// An object counts as complete once PK, languageid, versioncode, categorycode and
		/// sequencenumber all hold values; the other five columns may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get { return Row["PK"] != DBNull.Value && Row["languageid"] != DBNull.Value && Row["versioncode"] != DBNull.Value && Row["categorycode"] != DBNull.Value && Row["sequencenumber"] != DBNull.Value; }
		}

		/// <summary>
		/// For most columns, DBNull is returned as null instead of the typed getter's default, so
		/// callers can tell a missing value from a stored 0. PK and LastModifiedByUid go through
		/// their getters, so a missing value comes back as Guid.Empty. Unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			if( propName == "PK" ) return PK;
			if( propName == "languageid" ) return (Row["languageid"] == DBNull.Value ? null : (object)this.languageid);
			if( propName == "versioncode" ) return (Row["versioncode"] == DBNull.Value ? null : (object)this.versioncode);
			if( propName == "categorycode" ) return (Row["categorycode"] == DBNull.Value ? null : (object)this.categorycode);
			if( propName == "sequencenumber" ) return (Row["sequencenumber"] == DBNull.Value ? null : (object)this.sequencenumber);
			if( propName == "sectioncode" ) return (Row["sectioncode"] == DBNull.Value ? null : (object)this.sectioncode);
			if( propName == "formatcode" ) return (Row["formatcode"] == DBNull.Value ? null : (object)this.formatcode);
			if( propName == "linetext" ) return (Row["linetext"] == DBNull.Value ? null : (object)this.linetext);
			if( propName == "LastModifiedByUid" ) return LastModifiedByUid;
			if( propName == "LastModifiedDate" ) return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
			return base.GetProperty ( propName );
		}
	
		/// <summary>
		/// A null value writes DBNull directly under the write lock, bypassing the typed setters,
		/// whose value types cannot carry null. Other values pass through Convert.ChangeType, so an
		/// int 3 or the string "3" becomes short 3 for languageid.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			// Null becomes Guid.Empty, which the PK setter then stores as DBNull.
			// Convert.ChangeType only passes an existing Guid through, so the value is expected to
			// already be a Guid.
			if( propName == "PK" ) { PK = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return; }
			if( propName == "languageid" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["languageid"] = (object)DBNull.Value; } ); return; } this.languageid = (short)Convert.ChangeType(value, typeof(short)); return; }
			if( propName == "versioncode" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["versioncode"] = (object)DBNull.Value; } ); return; } this.versioncode = (string)Convert.ChangeType(value, typeof(string)); return; }
			if( propName == "categorycode" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["categorycode"] = (object)DBNull.Value; } ); return; } this.categorycode = (string)Convert.ChangeType(value, typeof(string)); return; }
			if( propName == "sequencenumber" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["sequencenumber"] = (object)DBNull.Value; } ); return; } this.sequencenumber = (short)Convert.ChangeType(value, typeof(short)); return; }
			if( propName == "sectioncode" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["sectioncode"] = (object)DBNull.Value; } ); return; } this.sectioncode = (string)Convert.ChangeType(value, typeof(string)); return; }
			if( propName == "formatcode" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["formatcode"] = (object)DBNull.Value; } ); return; } this.formatcode = (string)Convert.ChangeType(value, typeof(string)); return; }
			if( propName == "linetext" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["linetext"] = (object)DBNull.Value; } ); return; } this.linetext = (string)Convert.ChangeType(value, typeof(string)); return; }
			if( propName == "LastModifiedByUid" ) { LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return; }
			if( propName == "LastModifiedDate" ) { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row["LastModifiedDate"] = (object)DBNull.Value; } ); return; } this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); return; }
			base.SetProperty ( propName, value );
		}
    }
	
	/// <summary>
	/// Gives a typed view of a relation. Each Get method builds a new list from the entity map
	/// factory and fills it through the base copy helpers, so the result is a separate list.
	/// </summary>
	public class FDB_DisclaimerRelation : ObjectRelationBase<FDB_Disclaimer>
	{
		public FDB_DisclaimerRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public FDB_DisclaimerRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}

        /// <summary>
        /// Returns a copy of the related objects that has been made read-only.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> GetReadOnlyList()
        {
            IEntityObjectList<FDB_Disclaimer> retVal = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Disclaimer>();
            CopyToListAndMakeReadOnly( retVal );
            return retVal;
        }

        public IEntityObjectList<FDB_Disclaimer> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<FDB_Disclaimer> retVal = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Disclaimer>();
            CopyToListAndSort( retVal, propName, dir );
            return retVal;
        }

        /// <summary>
        /// Sorts by several properties in order, all in the same direction.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<FDB_Disclaimer> retVal = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Disclaimer>();
            CopyToListAndSort( retVal, propertyNames, dir );
            return retVal;
        }

        public IEntityObjectList<FDB_Disclaimer> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<FDB_Disclaimer> retVal = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Disclaimer>();
            CopyToListAndSort( retVal, comparer );
            return retVal;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list.
        /// </summary>
        public new IEntityObjectList<FDB_Disclaimer> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<FDB_Disclaimer>)base.Find( qualifierFormat, parameters );
        }
	}

	/// <summary>
	/// Gives typed access to the base factory; most methods forward to it and cast the result.
	/// </summary>
	public class FDB_DisclaimerFactory : ObjectFactoryTable<FDB_Disclaimer>
	{
		public FDB_DisclaimerFactory( ObjectContext context ) : base( context ) {}
		public FDB_Disclaimer CreateObject( Guid pkvalue )
		{
			return base.CreateObject( pkvalue );
		}
    
		/// <summary>
		/// Reloads the object with this key through the base ReloadObject.
		/// </summary>
		public FDB_Disclaimer ReplaceObject( Guid arg0 )
		{
			return base.ReloadObject( arg0 );
		}
		
		public FDB_Disclaimer FindObject( Guid arg0 )
		{
			return base.FindObject( arg0 );
		}

        public IEntityObjectList<FDB_Disclaimer> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the base query.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts its result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> FetchEntityList( string sSPName, params object[] args )
		{
            return (IEntityObjectList<FDB_Disclaimer>)base.FindStoredProcedure( sSPName, args );
		}

       public IEntityObjectList<FDB_Disclaimer> FindAllObjects()
        {
            return (IEntityObjectList<FDB_Disclaimer>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the base factory and casts the list it returns.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FDB_Disclaimer>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier the same way as Find and passes the row limit to the base query.
        /// </summary>
        public IEntityObjectList<FDB_Disclaimer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FDB_Disclaimer>)base.FindWithLimit(limit, q);
        }
    }
}
