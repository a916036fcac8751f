/*
 * Gives a VisitTranscription entity typed access to its DataRow, plus a relation wrapper and a
 * factory for it. The base class constructor fills defaults into newly created rows and registers
 * three relations. Scalar properties then read and write row columns through
 * GetRowValue/SetRowValue or the context's read/write locks, mapping DBNull to null where a column
 * may be empty. GetProperty and SetProperty route string names to those typed properties. The
 * relation class returns typed, copied lists of related objects, and the factory wraps single-Guid
 * keys and qualifier strings into calls on ObjectFactoryTable.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// VisitTranscriptionBase class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitTranscriptionBase : EntityObject<VisitTranscription> 
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public VisitTranscriptionBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			// Defaults are applied only to a newly created row, while holding the context's write
			// lock for this table name. Each default is written only if its column is still
			// DBNull, so values the row already carries are kept.
			if( IsCreated ) EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Action ) delegate {
				// Set primary key value
				if ( Row[ "VisitTranscriptionUid" ] == DBNull.Value ) Row[ "VisitTranscriptionUid" ] = Guid.NewGuid( );
				// DisplayOrder and Urgent are two of the four columns IsComplete requires, so
				// after this block a new object still needs only VisitUid set to count as
				// complete.
				if ( Row[ "DisplayOrder" ] == DBNull.Value ) Row[ "DisplayOrder" ] = 0;
			if ( Row[ "Urgent" ] == DBNull.Value ) Row[ "Urgent" ] = false;
				// Set default value
				if ( Row[ "LastModifiedDate" ] == DBNull.Value ) Row[ "LastModifiedDate" ] = DateTime.UtcNow;
			} );
			// Add relations
			AddRelation( "Attachment", EntityMap.GetRelationInfo( "Attachment" ) );
			// Each relation's info is looked up from the entity map by name; these names match the
			// navigation cases handled in GetProperty.
			AddRelation( "Transcriptionist", EntityMap.GetRelationInfo( "Transcriptionist" ) );
			AddRelation( "Visit", EntityMap.GetRelationInfo( "Visit" ) );
		}

		#region Property Access Methods

		/// <summary>
		/// Get/Set VisitTranscriptionUid
		/// </summary>
		public virtual Guid VisitTranscriptionUid
		{
			get { return GetRowValue< Guid >( "VisitTranscriptionUid", false ); }
			set { SetRowValue< Guid >( "VisitTranscriptionUid", value, true ); }
		}

		/// <summary>
		/// Get/Set VisitUid
		/// </summary>
		public virtual Guid VisitUid
		{
			get { return GetRowValue< Guid >( "VisitUid", false ); }
			set { SetRowValue< Guid >( "VisitUid", value, true ); }
		}

		/// <summary>
		/// Get/Set RecordTypeID
		/// </summary>
		public virtual short RecordTypeID
		{
			get { return GetRowValue< short >( "RecordTypeID", false ); }
			set { SetRowValue< short >( "RecordTypeID", value, false ); }
		}

		/// <summary>
		/// Get/Set RecordTypeID
		/// </summary>
		public virtual short? RecordTypeIDNull
		{
			// The raw column is read inside the read lock so DBNull can be told apart from a real
			// value. When present, the value is returned through RecordTypeID, so the non-null
			// getter's GetRowValue path is reused.
			get { return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func<short?> )delegate {
				object v;
				v = Row[ "RecordTypeID" ];
				return v == DBNull.Value ? ( short? )null : RecordTypeID; } ); }
			set { EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Action )delegate {
				// A short cannot hold null, so clearing writes DBNull straight into the row. Any
				// other value goes through the RecordTypeID setter, keeping one write path for
				// real values.
				if ( value == null ) {
					Row[ "RecordTypeID" ] = DBNull.Value;
					return;
				}
				RecordTypeID = value.Value; } ); }
		}

		/// <summary>
		/// Get/Set DisplayOrder
		/// </summary>
		public virtual short DisplayOrder
		{
			get { return GetRowValue< short >( "DisplayOrder", true ); }
			set { SetRowValue< short >( "DisplayOrder", value, true ); }
		}

		/// <summary>
		/// Get/Set AttachmentUid
		/// </summary>
		public virtual Guid AttachmentUid
		{
			get { return GetRowValue< Guid >( "AttachmentUid", false ); }
			set { SetRowValue< Guid >( "AttachmentUid", value, false ); }
		}

		/// <summary>
		/// Get/Set TranscriptionistUid
		/// </summary>
		public virtual Guid TranscriptionistUid
		{
			get { return GetRowValue< Guid >( "TranscriptionistUid", false ); }
			set { SetRowValue< Guid >( "TranscriptionistUid", value, false ); }
		}

		/// <summary>
		/// Get/Set Urgent
		/// </summary>
		public virtual bool Urgent
		{
			get { return GetRowValue< bool >( "Urgent", true ); }
			set { SetRowValue< bool >( "Urgent", value, true ); }
		}
		/// <summary>
		/// Get/Set LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue< Guid >( "LastModifiedByUid", false ); }
			set { SetRowValue< Guid >( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// Get/Set LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// The column holds UTC: the constructor default is DateTime.UtcNow, and the setter
			// converts with ToUniversalTime. The getter converts back to local time, so in a UTC+2
			// zone, setting 14:00 local stores 12:00 and reads back as 14:00. DateTime.MinValue
			// skips conversion in both directions and round-trips unchanged rather than being
			// shifted by the offset.
			get { DateTime __lastModifiedDate = GetRowValue< DateTime >( "LastModifiedDate", true ); return __lastModifiedDate == DateTime.MinValue ? __lastModifiedDate : __lastModifiedDate.ToLocalTime( ); }
			set { DateTime __lastModifiedDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) ); SetRowValue< DateTime >( "LastModifiedDate", __lastModifiedDate == DateTime.MinValue ? __lastModifiedDate : __lastModifiedDate.ToUniversalTime( ), true ); }
		}
		/// <summary>
		/// Get/Set related Attachment
		/// The relation is Attachment -> VisitTranscription
		/// </summary>
		public virtual Attachment Attachment
		{
			// The foreign key is read under the read lock, and the lock is released before
			// GetRelatedObject runs. A DBNull key returns null without any lookup.
			get { object o = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "AttachmentUid" ]; } ); return o == DBNull.Value ? null : ( Attachment )GetRelatedObject( "Attachment", o ); }
			// The first column name is this row's foreign key and the second is the key column on
			// the related object, whose value is copied across.
			set { SetRelatedObject( value, "AttachmentUid", "AttachmentUid" ); }
		}

		/// <summary>
		/// Get/Set related AttachmentPreferred
		/// The relation is Attachment -> VisitTranscription
		/// </summary>
		public virtual Attachment AttachmentPreferred
		{
			// Unlike Attachment, this getter loads through Context.GetObjectFromTable with
			// LoadRules.Preferred, and the lookup runs while the read lock is still held.
			get { return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< Attachment > )delegate { object o = Row[ "AttachmentUid" ]; return o == DBNull.Value ? null : Context.GetObjectFromTable< Attachment >( o, ObjectContext.LoadRules.Preferred ); } ); }
			set { SetRelatedObject( value, "AttachmentUid", "AttachmentUid" ); }
		}

		/// <summary>
		/// Get/Set related Transcriptionist
		/// The relation is Person -> VisitTranscription
		/// </summary>
		public virtual Person Transcriptionist
		{
			get { object o = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "TranscriptionistUid" ]; } ); return o == DBNull.Value ? null : ( Person )GetRelatedObject( "Person", o ); }
			// The local column TranscriptionistUid is paired with Person's key column PersonUid,
			// because the column names differ on the two sides.
			set { SetRelatedObject( value, "TranscriptionistUid", "PersonUid" ); }
		}

		/// <summary>
		/// Get/Set related TranscriptionistPreferred
		/// The relation is Person -> VisitTranscription
		/// </summary>
		public virtual Person TranscriptionistPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< Person > )delegate { object o = Row[ "TranscriptionistUid" ]; return o == DBNull.Value ? null : Context.GetObjectFromTable< Person >( o, ObjectContext.LoadRules.Preferred ); } ); }
			set { SetRelatedObject( value, "TranscriptionistUid", "PersonUid" ); }
		}

		/// <summary>
		/// Get/Set related Visit
		/// The relation is Visit -> VisitTranscription
		/// </summary>
		public virtual Visit Visit
		{
			get { object o = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "VisitUid" ]; } ); return o == DBNull.Value ? null : ( Visit )GetRelatedObject( "Visit", o ); }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}

		/// <summary>
		/// Get/Set related VisitPreferred
		/// The relation is Visit -> VisitTranscription
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< Visit > )delegate { object o = Row[ "VisitUid" ]; return o == DBNull.Value ? null : Context.GetObjectFromTable< Visit >( o, ObjectContext.LoadRules.Preferred ); } ); }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}
		#endregion

		#region Implement Abstract Methods
		/// <summary>
		/// Check if is dbnull
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			// Every column check runs under the table's read lock. A name that matches no column,
			// such as a relation name, returns false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, ( Func< bool > )delegate {
				switch ( propName )
				{
					case "VisitTranscriptionUid":
						return Row[ "VisitTranscriptionUid" ] == DBNull.Value;
					case "VisitUid":
						return Row[ "VisitUid" ] == DBNull.Value;
					case "RecordTypeID":
						return Row[ "RecordTypeID" ] == DBNull.Value;
					case "DisplayOrder":
						return Row[ "DisplayOrder" ] == DBNull.Value;
					case "AttachmentUid":
						return Row[ "AttachmentUid" ] == DBNull.Value;
					case "TranscriptionistUid":
						return Row[ "TranscriptionistUid" ] == DBNull.Value;
					case "Urgent":
						return Row[ "Urgent" ] == DBNull.Value;
					case "LastModifiedByUid":
						return Row[ "LastModifiedByUid" ] == DBNull.Value;
					case "LastModifiedDate":
						return Row[ "LastModifiedDate" ] == DBNull.Value;
				}
				return false;
 } );
		}

		/// <summary>
		/// Check if is complete
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key, VisitUid, DisplayOrder and Urgent must be non-null here.
				// RecordTypeID, AttachmentUid, TranscriptionistUid, LastModifiedByUid and
				// LastModifiedDate may stay DBNull.
				return Row[ "VisitTranscriptionUid" ] != DBNull.Value && Row[ "VisitUid" ] != DBNull.Value && Row[ "DisplayOrder" ] != DBNull.Value && Row[ "Urgent" ] != DBNull.Value;
			}
		}

		/// <summary>
		/// Get property value
		/// </summary>
		public override object GetProperty( string propName )
		{
			// For RecordTypeID, DisplayOrder, Urgent and LastModifiedDate, DBNull is checked first
			// and reported as null. The other columns go straight to their typed getters. Relation
			// names return the related object, and any other name falls through to the base class.
			switch( propName )
			{
				case "VisitTranscriptionUid":
					return VisitTranscriptionUid;
				case "VisitUid":
					return VisitUid;
				case "RecordTypeID":
					return Row[ "RecordTypeID" ] == DBNull.Value ? ( object )null : ( object )RecordTypeID;
				case "DisplayOrder":
					return Row[ "DisplayOrder" ] == DBNull.Value ? ( object )null : ( object )DisplayOrder;
				case "AttachmentUid":
					return AttachmentUid;
				case "TranscriptionistUid":
					return TranscriptionistUid;
				case "Urgent":
					return Row[ "Urgent" ] == DBNull.Value ? ( object )null : ( object )Urgent;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row[ "LastModifiedDate" ] == DBNull.Value ? ( object )null : ( object )LastModifiedDate;
				case "Attachment":
					return Attachment;
				case "Transcriptionist":
					return Transcriptionist;
				case "Visit":
					return Visit;
			}
			return base.GetProperty( propName );
		}

		/// <summary>
		/// Set property value
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			// Values are coerced with Convert.ChangeType before going through the typed setters,
			// so for example an int 3 or the string "3" becomes short 3 for DisplayOrder. Relation
			// names such as Attachment have no case here and pass to the base class.
			switch( propName )
			{
				case "VisitTranscriptionUid":
					// A null for a Guid column becomes Guid.Empty rather than DBNull, so the
					// column is set to a value, not cleared.
					VisitTranscriptionUid = ( Guid )Convert.ChangeType( value == null ? Guid.Empty : value, typeof( Guid ) );
					return;
				case "VisitUid":
					VisitUid = ( Guid )Convert.ChangeType( value == null ? Guid.Empty : value, typeof( Guid ) );
					return;
				case "RecordTypeID":
					// For a nullable column, null clears the value by writing DBNull under the
					// write lock and returns at once, skipping the conversion below.
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "RecordTypeID" ] = DBNull.Value; } ); return; }
					RecordTypeID = ( short )Convert.ChangeType( value, typeof( short ) );
					return;
				case "DisplayOrder":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "DisplayOrder" ] = DBNull.Value; } ); return; }
					DisplayOrder = ( short )Convert.ChangeType( value, typeof( short ) );
					return;
				case "AttachmentUid":
					AttachmentUid = ( Guid )Convert.ChangeType( value == null ? Guid.Empty : value, typeof( Guid ) );
					return;
				case "TranscriptionistUid":
					TranscriptionistUid = ( Guid )Convert.ChangeType( value == null ? Guid.Empty : value, typeof( Guid ) );
					return;
				case "Urgent":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "Urgent" ] = DBNull.Value; } ); return; }
					Urgent = ( bool )Convert.ChangeType( value, typeof( bool ) );
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = ( Guid )Convert.ChangeType( value == null ? Guid.Empty : value, typeof( Guid ) );
					return;
				case "LastModifiedDate":
					// Non-null values go through the LastModifiedDate setter, so they are
					// converted to UTC before being stored.
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, ( Func< object > )delegate { return Row[ "LastModifiedDate" ] = DBNull.Value; } ); return; }
					LastModifiedDate = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
					return;
			}
			base.SetProperty( propName, value );
		}
		#endregion
	}
	/// <summary>
	/// VisitTranscriptionRelation class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitTranscriptionRelation : ObjectRelationBase< VisitTranscription >
	{

		/// <summary>
		/// The second constructor also passes update and delete rules to the base relation.
		/// </summary>
		public VisitTranscriptionRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public VisitTranscriptionRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}
		/// <summary>
		/// A fresh typed list is made from the entity map factory and filled with the relation's
		/// members, so callers get a separate read-only copy.
		/// </summary>
		public IEntityObjectList< VisitTranscription > GetReadOnlyList( )
		{
			IEntityObjectList< VisitTranscription > list = ObjectContext.EntityMapFactory.CreateEntityList< VisitTranscription >( );
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		/// <summary>
		/// Like GetReadOnlyList, but the copied list is sorted by one property name in the given
		/// direction; the overloads below take several property names or a custom comparer.
		/// </summary>
		public IEntityObjectList< VisitTranscription > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< VisitTranscription > list = ObjectContext.EntityMapFactory.CreateEntityList< VisitTranscription >( );
			CopyToListAndSort( list, propName, dir );
			return list;
		}
		public IEntityObjectList< VisitTranscription > GetSortedList( string[ ] propertyNames, SortDirection dir )
		{
			IEntityObjectList< VisitTranscription > list = ObjectContext.EntityMapFactory.CreateEntityList< VisitTranscription >( );
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		public IEntityObjectList< VisitTranscription > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< VisitTranscription > list = ObjectContext.EntityMapFactory.CreateEntityList< VisitTranscription >( );
			CopyToListAndSort( list, comparer );
			return list;
		}
		/// <summary>
		/// Hides the base Find only to cast its result to the typed VisitTranscription list.
		/// </summary>
		public new IEntityObjectList< VisitTranscription > Find( string qualifierFormat, params object[ ] parameters )
		{
			return ( IEntityObjectList< VisitTranscription > )( base.Find( qualifierFormat, parameters ) );
		}
	}
	/// <summary>
	/// VisitTranscriptionFactory class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitTranscriptionFactory : ObjectFactoryTable< VisitTranscription >
	{

		/// <summary>
		/// The constructor only passes the context to ObjectFactoryTable.
		/// </summary>
		public VisitTranscriptionFactory( ObjectContext context ) : base( context ) {}
		/// <summary>
		/// The primary key has one Guid column, so the value is wrapped in a one-element key array.
		/// </summary>
		public VisitTranscription CreateObject( Guid pkvalue )
		{
			return CreateObject( new object[] { pkvalue } );
		}

		/// <summary>
		/// Delegates to ReloadObject with the key wrapped the same way.
		/// </summary>
		public VisitTranscription ReplaceObject( Guid arg0 )
		{
			return ReloadObject( new object[] { arg0 } );
		}
		public VisitTranscription FindObject( Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Passes a prepared Qualifier straight to the base query.
		/// </summary>
		public IEntityObjectList< VisitTranscription > Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// The format string and parameters are first turned into a Qualifier with
		/// Qualifier.Format, then run like the overload above.
		/// </summary>
		public IEntityObjectList< VisitTranscription > Find( string qualifierFormat, params object[ ] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList< VisitTranscription > FetchEntityList( string sSPName, params object[ ] args )
		{
			return ( IEntityObjectList< VisitTranscription > )( base.FindStoredProcedure( sSPName, args ) );
		}

		/// <summary>
		/// Fetches every object of this type and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList< VisitTranscription > FindAllObjects( ) 
		{
			return ( IEntityObjectList< VisitTranscription > )( base.FindAllObjects( ) );
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
		/// factory's own stored procedure lookup.
		/// </summary>
		public IEntityObjectList< VisitTranscription > ReplaceEntityList( string sSPName, params object[ ] args )
		{
			return ( IEntityObjectList< VisitTranscription > )( base.Context.ReplaceEntityList( sSPName, args ) );
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the limit on to
		/// base.FindWithLimit.
		/// </summary>
		public IEntityObjectList< VisitTranscription > FindWithLimit( int limit, string qualifierFormat, params object[ ] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return ( IEntityObjectList< VisitTranscription > )( base.FindWithLimit( limit, q ) );
		}
	}
}
