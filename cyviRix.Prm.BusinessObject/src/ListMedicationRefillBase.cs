/*
 * Maps one row of a nine-column table onto a typed entity, readable and writable through typed
 * properties or by column name through GetProperty and SetProperty. ListMedicationRefillMap
 * supplies the table metadata (name, Guid primary key, column types, sizes, required columns) and
 * builds the DataTable schema the rows live in. ListMedicationRefillFactory creates, finds and
 * reloads entities by that Guid key or by a formatted qualifier, and ListMedicationRefillRelation
 * copies related entities into fresh typed lists. Direct row access outside the typed accessors is
 * wrapped in the context's read or write lock keyed by the map's table name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;


	#region ListMedicationRefillBase

	/// <summary>
	/// Wraps one DataRow of the table described by ListMedicationRefillMap; typed properties go
	/// through the inherited GetRowValue and SetRowValue, while the overrides below give name-based
	/// access for generic code that only knows a column name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationRefillBase : EntityObject<ListMedicationRefill>
	{
		public ListMedicationRefillBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Defaults are filled only when IsCreated is true, and each column only while it still
			// holds DBNull, so a value already present in the supplied row is kept. The
			// assignments run under the context's write lock for this table.
			if( this.IsCreated )
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName,
					delegate()
					{
						if( this.Row[ "MedicationRefillUid" ] == System.DBNull.Value )
							this.Row[ "MedicationRefillUid" ] = Guid.NewGuid();
						if( this.Row[ "DisplayOrder" ] == System.DBNull.Value )
							this.Row[ "DisplayOrder" ] = 0;
						if( this.Row[ "UserDefined" ] == System.DBNull.Value )
							this.Row[ "UserDefined" ] = 1;
						if( this.Row[ "Inactive" ] == System.DBNull.Value )
							this.Row[ "Inactive" ] = false;
					}
				);
		}
	
		#region Property accessors
		public virtual System.Guid MedicationRefillUid
		{
			get
			{
				return this.GetRowValue<System.Guid>( "MedicationRefillUid", false );
			}
			set
			{
				this.SetRowValue<System.Guid>( "MedicationRefillUid", value, true );
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return this.GetRowValue<System.String>( "ExternalID", false );
			}
			set
			{
				this.SetRowValue<System.String>( "ExternalID", value, false );
			}
		}

		public virtual System.String Name
		{
			get
			{
				return this.GetRowValue<System.String>( "Name", true );
			}
			set
			{
				this.SetRowValue<System.String>( "Name", value, true );
			}
		}

		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return this.GetRowValue<System.Int32>( "DisplayOrder", true );
			}
			set
			{
				this.SetRowValue<System.Int32>( "DisplayOrder", value, true );
			}
		}

		/// <summary>
		/// Held as Int16 in the row, while the map reports the column as TINYINT with precision 3.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>( "UserDefined", true );
			}
			set
			{
				this.SetRowValue<System.Int16>( "UserDefined", value, true );
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "Inactive", true );
			}
			set
			{
				this.SetRowValue<System.Boolean>( "Inactive", value, true );
			}
		}

		public virtual System.String Notes
		{
			get
			{
				return this.GetRowValue<System.String>( "Notes", false );
			}
			set
			{
				this.SetRowValue<System.String>( "Notes", value, false );
			}
		}

		/// <summary>
		/// Stored in UTC and shown in local time, matching the Utc behavior the map reports for
		/// this column.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime ret = this.GetRowValue<System.DateTime>( "LastModifiedDate", true );
				// DateTime.MinValue is returned unconverted so the unset value still compares
				// equal to MinValue; any other value is converted from UTC to local, e.g. 08:00
				// stored becomes 10:00 in a UTC+2 zone.
				return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
			}
			set
			{
				DateTime dt = ( DateTime )Convert.ChangeType( value, typeof( DateTime ) );
				// The reverse of the getter: MinValue is stored as is and other values become UTC;
				// a value whose Kind is Unspecified is treated as local by ToUniversalTime, so
				// 10:00 entered in a UTC+2 zone is stored as 08:00.
				this.SetRowValue<System.DateTime>( "LastModifiedDate", ( dt == DateTime.MinValue ? dt : dt.ToUniversalTime() ), true );
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				this.SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}


		#endregion
		#region Overriden methods

		/// <summary>
		/// Reports whether the named column currently holds DBNull, read under the table's read
		/// lock; a name matching none of the nine columns yields false rather than an error, so a
		/// misspelled name looks like a non-null column.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName,
				delegate()
				{
					return propName == "MedicationRefillUid" ? this.Row[ "MedicationRefillUid" ] == System.DBNull.Value :
						propName == "ExternalID" ? this.Row[ "ExternalID" ] == System.DBNull.Value :
						propName == "Name" ? this.Row[ "Name" ] == System.DBNull.Value :
						propName == "DisplayOrder" ? this.Row[ "DisplayOrder" ] == System.DBNull.Value :
						propName == "UserDefined" ? this.Row[ "UserDefined" ] == System.DBNull.Value :
						propName == "Inactive" ? this.Row[ "Inactive" ] == System.DBNull.Value :
						propName == "Notes" ? this.Row[ "Notes" ] == System.DBNull.Value :
						propName == "LastModifiedDate" ? this.Row[ "LastModifiedDate" ] == System.DBNull.Value :
						propName == "LastModifiedByUid" ? this.Row[ "LastModifiedByUid" ] == System.DBNull.Value : 
						false;
				}
			);
		}
		
		/// <summary>
		/// True only when MedicationRefillUid, Name, DisplayOrder, UserDefined and Inactive are all
		/// non-null; the other four columns may hold DBNull without affecting the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(Row[ "MedicationRefillUid" ] == System.DBNull.Value) && 
					!(Row[ "Name" ] == System.DBNull.Value) && 
					!(Row[ "DisplayOrder" ] == System.DBNull.Value) && 
					!(Row[ "UserDefined" ] == System.DBNull.Value) && 
					!(Row[ "Inactive" ] == System.DBNull.Value); 
			}
		}
		
		/// <summary>
		/// Name-based read: for columns that can hold DBNull it returns a typed null (string or a
		/// nullable value type) instead of calling the accessor, so callers can tell a missing
		/// value from a default such as 0 or false. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				// The two Guid columns are returned through their accessors without a DBNull
				// check.
				case "MedicationRefillUid": return this.MedicationRefillUid;
				case "ExternalID": return this.Row[ "ExternalID" ] == System.DBNull.Value ? ( string ) null : this.ExternalID;
				case "Name": return this.Row[ "Name" ] == System.DBNull.Value ? ( string ) null : this.Name;
				case "DisplayOrder": return this.Row[ "DisplayOrder" ] == System.DBNull.Value ? ( System.Int32? ) null : this.DisplayOrder;
				case "UserDefined": return this.Row[ "UserDefined" ] == System.DBNull.Value ? ( System.Int16? ) null : this.UserDefined;
				case "Inactive": return this.Row[ "Inactive" ] == System.DBNull.Value ? ( System.Boolean? ) null : this.Inactive;
				case "Notes": return this.Row[ "Notes" ] == System.DBNull.Value ? ( string ) null : this.Notes;
				case "LastModifiedDate": return this.Row[ "LastModifiedDate" ] == System.DBNull.Value ? ( System.DateTime? ) null : this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
			
				default: return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Name-based write: null clears the column to DBNull directly under the write lock,
		/// bypassing the typed setter; any other value is converted with Convert.ChangeType to the
		/// column type, which throws when it cannot convert, e.g. "abc" for DisplayOrder gives a
		/// FormatException and 40000 for the Int16 UserDefined an OverflowException.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				// For the Guid columns null becomes Guid.Empty rather than DBNull;
				// Convert.ChangeType passes a value through when it is already a Guid, but a
				// string is not parsed and throws InvalidCastException.
				case "MedicationRefillUid": this.MedicationRefillUid = ( System.Guid? ) Convert.ChangeType( value ?? Guid.Empty, typeof( System.Guid ) ) ?? Guid.Empty; break;
				case "ExternalID": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "ExternalID" ] = DBNull.Value; }); else this.ExternalID = ( System.String ) Convert.ChangeType( value, typeof( System.String ) ); break;
				case "Name": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "Name" ] = DBNull.Value; }); else this.Name = ( System.String ) Convert.ChangeType( value, typeof( System.String ) ); break;
				case "DisplayOrder": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "DisplayOrder" ] = DBNull.Value; }); else this.DisplayOrder = ( System.Int32 ) Convert.ChangeType( value, typeof( System.Int32 ) ); break;
				case "UserDefined": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "UserDefined" ] = DBNull.Value; }); else this.UserDefined = ( System.Int16 ) Convert.ChangeType( value, typeof( System.Int16 ) ); break;
				case "Inactive": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "Inactive" ] = DBNull.Value; }); else this.Inactive = ( System.Boolean ) Convert.ChangeType( value, typeof( System.Boolean ) ); break;
				case "Notes": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "Notes" ] = DBNull.Value; }); else this.Notes = ( System.String ) Convert.ChangeType( value, typeof( System.String ) ); break;
				// Goes through the LastModifiedDate setter, so a non-null value is converted to
				// UTC before it is stored.
				case "LastModifiedDate": if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row[ "LastModifiedDate" ] = DBNull.Value; }); else this.LastModifiedDate =  ( DateTime ) Convert.ChangeType( value, typeof( DateTime ) ) ; break;
				case "LastModifiedByUid": this.LastModifiedByUid = ( System.Guid? ) Convert.ChangeType( value ?? Guid.Empty, typeof( System.Guid ) ) ?? Guid.Empty; break;
			
				// Names not handled above are passed to the base class unchanged.
				default: base.SetProperty( propName, value ); break;
			}
		}

		#endregion
	}

	#endregion

	#region ListMedicationRefillRelation

	/// <summary>
	/// Typed view over entities related to an owning entity under a named relation; each getter
	/// creates a new list from the map factory and fills it, so the returned list is separate from
	/// the relation's own collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationRefillRelation : ObjectRelationBase<ListMedicationRefill>
	{
		public ListMedicationRefillRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }

		public ListMedicationRefillRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Returns a copy of the related entities marked read-only.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > GetReadOnlyList()
		{
			IEntityObjectList< ListMedicationRefill > list = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicationRefill >();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Copies then sorts by one property in the given direction; the overloads below sort by
		/// several property names or by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< ListMedicationRefill > list = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicationRefill >();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		public IEntityObjectList< ListMedicationRefill > GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList< ListMedicationRefill > list = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicationRefill >();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList< ListMedicationRefill > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< ListMedicationRefill > list = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicationRefill >();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed list; the format string and parameters are passed
		/// through unchanged.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > Find( string qualifierFormat, params object[] parameters ) => ( IEntityObjectList< ListMedicationRefill > ) base.Find( qualifierFormat, parameters );
	}

	#endregion

	#region ListMedicationRefillFactory

	/// <summary>
	/// Typed entry points for loading and creating entities of this table; the single-key methods
	/// wrap the Guid in a one-element array because the table has exactly one primary key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationRefillFactory : ObjectFactoryTable< ListMedicationRefill >
	{
		public ListMedicationRefillFactory( ObjectContext context ) : base( context ) {}

		public ListMedicationRefill CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject( new object[] { pkvalue } );
		}

		/// <summary>
		/// Delegates to ReloadObject for the given key.
		/// </summary>
		public new ListMedicationRefill ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object[] { arg0 } );
		}

		public new ListMedicationRefill FindObject( System.Guid arg0 )
		{
			return base.FindObject( arg0 );
		}

		public new IEntityObjectList< ListMedicationRefill > Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then queries exactly like the
		/// Qualifier overload above.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and returns the result as the
		/// typed list.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > FetchEntityList( string sSPName, params object[] args ) => ( IEntityObjectList< ListMedicationRefill > ) base.FindStoredProcedure( sSPName, args );

		public new IEntityObjectList< ListMedicationRefill > FindAllObjects() => ( IEntityObjectList< ListMedicationRefill > ) base.FindAllObjects();

		/// <summary>
		/// Unlike FetchEntityList this goes through the context's ReplaceEntityList rather than the
		/// base factory.
		/// </summary>
		public new IEntityObjectList< ListMedicationRefill > ReplaceEntityList( string sSPName, params object[] args ) => ( IEntityObjectList< ListMedicationRefill > ) this.Context.ReplaceEntityList( sSPName, args );

		/// <summary>
		/// Same qualifier building as Find, with the limit passed along to the base query.
		/// </summary>
		public IEntityObjectList< ListMedicationRefill > FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return ( IEntityObjectList< ListMedicationRefill > ) base.FindWithLimit( limit, q );
		}
	}
	#endregion

	#region ListMedicationRefillMap

	/// <summary>
	/// Static description of the table used by the framework: names, key, column types, sizes and
	/// the DataTable schema. Every per-column lookup below compares the exact, case-sensitive
	/// column name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationRefillMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty list rather than null; otherwise the entities are appended
		/// in the order given.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable< IEntityObject > list )
		{
			EntityObjectList< ListMedicationRefill > l = new EntityObjectList< ListMedicationRefill >();
			if( list != null )
				( ( EntityObjectCollection< ListMedicationRefill > ) l ).AddRange( list );
			return l;
		}

		public override System.Type ObjectType { get { return typeof( ListMedicationRefill ); } }
		public override System.Type ObjectTypeList { get { return typeof( EntityObjectList< ListMedicationRefill > ); } }
		public override string TableName { get { return "ListMedicationRefill"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary< object, Type > ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes are declared, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) => null;

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// The table declares no relations, so an empty table is returned, consistent with the
		/// empty relations array and GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary S = new Hashtable( 0 );
			return S;
		}

		/// <summary>
		/// New rows receive a newly generated Guid as their key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only ExternalID, Notes and
		/// LastModifiedByUid set AllowDBNull explicitly; the rest keep DataColumn's default.
		/// Assigning PrimaryKey at the end also makes MedicationRefillUid non-null and unique in
		/// the DataTable.
		/// </summary>
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			DataColumn dc;

			// MedicationRefillUid
			dc = table.Columns.Add( "MedicationRefillUid", typeof( System.Guid ) );
			dc.Unique = true;

			// ExternalID
			dc = table.Columns.Add( "ExternalID", typeof( System.String ) );
			dc.AllowDBNull = true;

			// Name
			dc = table.Columns.Add( "Name", typeof( System.String ) );

			// DisplayOrder
			dc = table.Columns.Add( "DisplayOrder", typeof( System.Int32 ) );

			// UserDefined
			dc = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );

			// Inactive
			dc = table.Columns.Add( "Inactive", typeof( System.Boolean ) );

			// Notes
			dc = table.Columns.Add( "Notes", typeof( System.String ) );
			dc.AllowDBNull = true;

			// LastModifiedDate
			dc = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			// LastModifiedByUid
			dc = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			dc.AllowDBNull = true;

			// Table constraints
			table.PrimaryKey = new DataColumn[] { 
				table.Columns[ "MedicationRefillUid" ] }
			;
		}

		/// <summary>
		/// Linear scan of the nine column names; true only for an exact, case-sensitive match, so
		/// "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string name in this.Columns )
				if( name == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Six required columns; ExternalID, Notes and LastModifiedByUid are optional, the same
		/// three the schema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MedicationRefillUid": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty( string propName ) => false;

		/// <summary>
		/// Character limits for the two VARCHAR columns; every other column, including the TEXT
		/// Notes column, and any unknown name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 255;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Digit precision for the integer columns, 10 for INTEGER and 3 for TINYINT; all other
		/// names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return propName == "LastModifiedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None;
		}

		/// <summary>
		/// SQL type name per column; unlike most lookups here, an unknown name throws
		/// ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MedicationRefillUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall back to the base map rather than throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MedicationRefillUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "UserDefined": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo( string propName ) => null;

		/// <summary>
		/// No property of this table has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName ) => throw new ApplicationException( $"Unable to find property {propName}" );

		#region Constants
		private static readonly string[] pkcolumns = new string[]{ "MedicationRefillUid" };
		/// <summary>
		/// The order here is the order WriteBasicSchema adds the columns; attributes lists the same
		/// nine names.
		/// </summary>
		private static readonly string[] columns = new string[]{ "MedicationRefillUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[]{ "MedicationRefillUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMapColumn is null, so no class map is kept.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}

	#endregion
}
