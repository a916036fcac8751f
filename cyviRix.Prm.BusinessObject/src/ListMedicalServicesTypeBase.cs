/*
 * Builds the ListMedicalServicesType entity for the Neo framework: a row-backed base class, a
 * typed relation collection, a factory and the table map. The base class reads and writes every
 * property through GetRowValue/SetRowValue on its DataRow, takes the context's per-table write
 * lock when it fills defaults or stores DBNull, and converts LastModifiedDate between local time
 * and the UTC value kept in the row. Its constructor links the
 * MedicalServicesProviderMedicalServicesType relation by the same key that
 * ListMedicalServicesTypeMap.GetRelationInfos registers, so the two names must stay equal. The
 * factory wraps primary-key and qualifier lookups in typed calls, and the map supplies column
 * names, types, sizes and the DataTable schema.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

#endregion


namespace cyviRix.Prm.BusinessObject
{
#region Business Object Definition
	[ExcludeFromCodeCoverage]
	public class ListMedicalServicesTypeBase : Neo.Framework.EntityObject< ListMedicalServicesType >
	{

		public ListMedicalServicesTypeBase( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults are filled only for a newly created object and only in columns still
			// DBNull, so values already in the row are kept: a fresh Guid key, Inactive false,
			// UserDefined 1 and LastModifiedDate set to the current UTC time.
			if ( IsCreated )
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					if ( Row["MedicalServicesTypeUid"] == System.DBNull.Value )
						Row["MedicalServicesTypeUid"] = System.Guid.NewGuid();
					if ( Row["Inactive"] == System.DBNull.Value )
						Row["Inactive"] = false;
					if ( Row["UserDefined"] == System.DBNull.Value )
						Row["UserDefined"] = (short) 1;
					if ( Row["LastModifiedDate"] == System.DBNull.Value )
						Row["LastModifiedDate"] = DateTime.UtcNow;
				} );
			}

			// The relation is built and registered for loaded and new objects alike; its info is
			// looked up by name in the map, so this string must match the key added in
			// ListMedicalServicesTypeMap.GetRelationInfos or no relation info is found.
			_MedicalServicesProviderMedicalServicesType = new MedicalServicesProviderRelation(this, "MedicalServicesProviderMedicalServicesType" , Rule.None, Rule.None);
			this.AddRelation<MedicalServicesProvider>("MedicalServicesProviderMedicalServicesType", EntityMap.GetRelationInfo("MedicalServicesProviderMedicalServicesType"), _MedicalServicesProviderMedicalServicesType );
		}

		/// <summary>
		/// The flag passed to SetRowValue is true for the five columns the map reports as required
		/// and false for the nullable ones; the getters pass the same flag except for this key,
		/// whose getter passes false.
		/// </summary>
		public virtual System.Guid MedicalServicesTypeUid
		{ 
			get { return GetRowValue< System.Guid >("MedicalServicesTypeUid", false ); }
			set { SetRowValue< System.Guid >("MedicalServicesTypeUid",  value, true ); }
		}
		public virtual System.String ExternalID
		{ 
			get { return GetRowValue< System.String >("ExternalID", false ); }
			set { SetRowValue< System.String >("ExternalID",  value, false ); }
		}
		public virtual System.Boolean Inactive
		{ 
			get { return GetRowValue< System.Boolean >("Inactive", true ); }
			set { SetRowValue< System.Boolean >("Inactive",  value, true ); }
		}
		public virtual System.String Name
		{ 
			get { return GetRowValue< System.String >("Name", true ); }
			set { SetRowValue< System.String >("Name",  value, true ); }
		}
		public virtual System.String Notes
		{ 
			get { return GetRowValue< System.String >("Notes", false ); }
			set { SetRowValue< System.String >("Notes",  value, false ); }
		}
		public virtual System.Int16 UserDefined
		{ 
			get { return GetRowValue< System.Int16 >("UserDefined", true ); }
			set { SetRowValue< System.Int16 >("UserDefined",  value, true ); }
		}
		public virtual System.Guid LastModifiedByUid
		{ 
			get { return GetRowValue< System.Guid >("LastModifiedByUid", false ); }
			set { SetRowValue< System.Guid >("LastModifiedByUid",  value, false ); }
		}
		public virtual System.DateTime LastModifiedDate
		{ 
			// The row holds UTC, and a non-minimum value is turned into local time: with the
			// machine at UTC+02:00 a stored 10:00 comes back as 12:00. DateTime.MinValue is
			// returned unchanged instead of being shifted.
			get
			{
				System.DateTime date = GetRowValue< System.DateTime >("LastModifiedDate", true );
				return (date != System.DateTime.MinValue) ? date.ToLocalTime() : date;
			}
			// The reverse of the getter: at UTC+02:00 a value of 12:00 is stored as 10:00, while
			// DateTime.MinValue is stored unchanged so reading it back gives MinValue again.
			set
			{
				System.DateTime date = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime) );
				SetRowValue< System.DateTime >("LastModifiedDate",  (date == System.DateTime.MinValue) ? date : date.ToUniversalTime(), true );
			}
		}

		/// <summary>
		/// Created once in the constructor and readonly, so every read of the property returns the
		/// same relation object.
		/// </summary>
		private readonly MedicalServicesProviderRelation _MedicalServicesProviderMedicalServicesType;
		public MedicalServicesProviderRelation MedicalServicesProviderMedicalServicesType
		{
			get{ return _MedicalServicesProviderMedicalServicesType;}
		}

		public override bool IsDBNullValue(string propName)
		{
			// The lookup runs under the table's read lock; an unknown property name returns false
			// rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
			{
				switch( propName )
				{
					case "MedicalServicesTypeUid":
						return (Row["MedicalServicesTypeUid"] == System.DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == System.DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == System.DBNull.Value);
					case "Name":
						return (Row["Name"] == System.DBNull.Value);
					case "Notes":
						return (Row["Notes"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					default:
						return false;
				}
			} );
		}

		public override bool IsComplete
		{
			get
			{
				// True once the key, Inactive, Name and UserDefined all hold non-DBNull values;
				// the row is read here without taking the table lock.
				return 
				Row["MedicalServicesTypeUid"] != System.DBNull.Value &&
				Row["Inactive"] != System.DBNull.Value &&
				Row["Name"] != System.DBNull.Value &&
				Row["UserDefined"] != System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// For the nullable and defaulted columns a DBNull row value comes back as null instead of
		/// a typed default; the two Guid properties are returned straight from their getters
		/// without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "MedicalServicesTypeUid":
					return this.MedicalServicesTypeUid;
				case "ExternalID":
					return ( Row["ExternalID"] == System.DBNull.Value ) ? null : (System.String) ExternalID;
				case "Inactive":
					return ( Row["Inactive"] == System.DBNull.Value ) ? null : (object) Inactive;
				case "Name":
					return ( Row["Name"] == System.DBNull.Value ) ? null : (System.String) Name;
				case "Notes":
					return ( Row["Notes"] == System.DBNull.Value ) ? null : (System.String) Notes;
				case "UserDefined":
					return ( Row["UserDefined"] == System.DBNull.Value ) ? null : (object) UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return ( Row["LastModifiedDate"] == System.DBNull.Value ) ? null : (object) LastModifiedDate;

				default:
					return base.GetProperty( propName );
			}

		}
		
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
				case "MedicalServicesTypeUid":
					// A null key becomes Guid.Empty rather than DBNull; Convert.ChangeType passes
					// a Guid through unchanged and throws InvalidCastException for a string or any
					// other non-Guid value, because Guid does not implement IConvertible.
					this.MedicalServicesTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty , typeof( System.Guid ) );
					break;
				case "ExternalID":
					// For these properties a null value writes DBNull straight into the row under
					// the write lock, skipping the typed setter; any other value is converted
					// first, so for UserDefined the string "5" becomes (short)5, and "abc" throws
					// FormatException.
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; } );
					else
						this.ExternalID = (System.String) Convert.ChangeType(value , typeof( System.String ) );
					break;
				case "Inactive":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; } );
					else
						this.Inactive = (System.Boolean) Convert.ChangeType(value , typeof( System.Boolean ) );
					break;
				case "Name":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Name"] = System.DBNull.Value; } );
					else
						this.Name = (System.String) Convert.ChangeType(value , typeof( System.String ) );
					break;
				case "Notes":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; } );
					else
						this.Notes = (System.String) Convert.ChangeType(value , typeof( System.String ) );
					break;
				case "UserDefined":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; } );
					else
						this.UserDefined = (System.Int16) Convert.ChangeType(value , typeof( System.Int16 ) );
					break;
				case "LastModifiedByUid":
					// As with the key, a null here is stored as Guid.Empty, not DBNull, even
					// though the column allows DBNull.
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty , typeof( System.Guid ) );
					break;
				case "LastModifiedDate":
					// A null clears the column to DBNull without passing through the setter, so no
					// UTC conversion happens; any other value goes through the LastModifiedDate
					// setter and is stored as UTC.
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; } );
					else
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value , typeof( System.DateTime ) );
					break;

				default:
					// Names not handled above are passed to the base entity.
					base.SetProperty( propName, value );
					break;
			}
		}
	}
	#endregion
	
#region Business List Subclass Definition
	/// <summary>
	/// This implements a class derived from ObjectRelationBase with the distinction that it will only contain ListMedicalServicesType objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicalServicesTypeRelation : ObjectRelationBase< ListMedicalServicesType >
	{
		/// <summary>
		/// Both constructors hand the owning entity and relation name to ObjectRelationBase; the
		/// second one also passes update and delete rules.
		/// </summary>
		public ListMedicalServicesTypeRelation(	IEntityObject eo, string aRelation) : base( eo, aRelation )
		{
		}

		public ListMedicalServicesTypeRelation(	IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Each call creates a new list through the entity map factory and fills it with
		/// CopyToListAndMakeReadOnly, so the caller gets a separate list object from the relation.
		/// </summary>
		public IEntityObjectList< ListMedicalServicesType > GetReadOnlyList()
		{
			IEntityObjectList< ListMedicalServicesType > aList = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicalServicesType >();
			CopyToListAndMakeReadOnly( aList );
			return aList;
		}
		
		/// <summary>
		/// Sorting is done on a fresh copy: by one property name here, by several names or by a
		/// custom comparer in the two overloads below.
		/// </summary>
		public IEntityObjectList< ListMedicalServicesType > GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList< ListMedicalServicesType > aList = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicalServicesType >();
			CopyToListAndSort( aList, propName, dir );
			return aList;
		}

		public IEntityObjectList< ListMedicalServicesType > GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList< ListMedicalServicesType > aList = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicalServicesType >();
			CopyToListAndSort( aList, propertyNames, dir );
			return aList;
		}

		public IEntityObjectList< ListMedicalServicesType > GetSortedList( IComparer comparer )
		{
			IEntityObjectList< ListMedicalServicesType > aList = ObjectContext.EntityMapFactory.CreateEntityList< ListMedicalServicesType >();
			CopyToListAndSort( aList, comparer );
			return aList;
		}
		
		public IEntityObjectList< ListMedicalServicesType > Find( string qualifierFormat, params object[] parameters)
		{
			 // The base result is cast to the typed list, so an incompatible list from the base
			 // throws InvalidCastException here.
			 return (IEntityObjectList< ListMedicalServicesType >)base.Find( qualifierFormat, parameters);
		}
	}
	#endregion

#region Factory Definition
	
	[ExcludeFromCodeCoverage]
	public class ListMedicalServicesTypeFactory : Neo.Framework.ObjectFactoryTable< ListMedicalServicesType >
	{
		public ListMedicalServicesTypeFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The Guid is wrapped in an object array because the base methods take the full set of
		/// primary-key values, which for this table is just MedicalServicesTypeUid.
		/// </summary>
		public ListMedicalServicesType CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		public ListMedicalServicesType ReplaceObject( System.Guid arg0 )
		{
			// Passes the key to the base ReloadObject.
			return base.ReloadObject(new object[]{arg0});
		}
		
		public ListMedicalServicesType FindObject( System.Guid arg0 )
		{
			return base.FindObject(new object[]{arg0});
		}
			
		public IEntityObjectList< ListMedicalServicesType > Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		public IEntityObjectList< ListMedicalServicesType > Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and parameters become a Qualifier first, then go to the same base
			// search as Find(Qualifier).
			Qualifier qual = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( qual );
		}
		
		public IEntityObjectList< ListMedicalServicesType > FetchEntityList
			( string sSPName, params object[] args )
		{
			// Whatever the named stored procedure returns through FindStoredProcedure is cast to
			// the typed list.
			return (IEntityObjectList< ListMedicalServicesType >) base.FindStoredProcedure( sSPName, args );
		}
		
		public IEntityObjectList< ListMedicalServicesType > FindAllObjects()
		{
			 return (IEntityObjectList< ListMedicalServicesType >) base.FindAllObjects();
		}
		
		public IEntityObjectList< ListMedicalServicesType > ReplaceEntityList
			( string sSPName, params object[] args )
		{
			// Goes through the context's ReplaceEntityList instead of the factory's
			// FindStoredProcedure used by FetchEntityList.
			return (IEntityObjectList< ListMedicalServicesType >) base.Context.ReplaceEntityList( sSPName, args );
		}
		
		public IEntityObjectList< ListMedicalServicesType > FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			// The qualifier is built as in Find, then passed with the limit to the base
			// FindWithLimit.
			Qualifier qual = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList< ListMedicalServicesType >)base.FindWithLimit( limit, qual );
		}
	}
	#endregion

#region EntityMap Definition
	[ExcludeFromCodeCoverage]
	public class ListMedicalServicesTypeMap : EntityMap
	{
		/// <summary>
		/// Creates Entity List of type ListMedicalServicesType 
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			// A null input yields an empty typed list rather than null.
			EntityObjectList< ListMedicalServicesType > eo = new EntityObjectList< ListMedicalServicesType >();
			if ( list  != null )
				eo.AddRange( list );
			return eo;
		}
		
		public override Type ObjectType         { get { return typeof( ListMedicalServicesType ); } }
		public override Type ObjectTypeList     { get { return typeof( EntityObjectList<ListMedicalServicesType> ); } }
		public override string TableName         { get { return "ListMedicalServicesType"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns         { get { return columns; } }
		public override string[] Attributes         { get { return attributes; } }
		public override string[] Relations       { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView           { get { return false; } }
		public override bool IsUDFView        { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes     { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }

		public override StringDictionary ExtendedProperties{ get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
	  		Hashtable r = new Hashtable(1);
			// MedicalServicesTypeUid on this table is matched against the same-named column in
			// MedicalServicesProvider; this key must equal the relations array entry and the name
			// the entity constructor looks up.
			r.Add("MedicalServicesProviderMedicalServicesType" , new RelationInfo(this.Factory, typeof( ListMedicalServicesType ), typeof( MedicalServicesProvider), "MedicalServicesTypeUid" ,  "MedicalServicesTypeUid", Rule.None, Rule.None ));
			return r;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;

			// write Props
			dc = table.Columns.Add(@"MedicalServicesTypeUid", typeof( Guid ) );
			// Unique adds a unique constraint, so a duplicate MedicalServicesTypeUid is rejected
			// by the DataTable itself.
			dc.Unique = true;
			dc = table.Columns.Add(@"ExternalID", typeof( System.String ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Inactive", typeof( System.Boolean ) );
			dc = table.Columns.Add(@"Name", typeof( System.String ) );
			dc = table.Columns.Add(@"Notes", typeof( System.String ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"UserDefined", typeof( System.Int16 ) );
			dc = table.Columns.Add(@"LastModifiedByUid", typeof( System.Guid ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedDate", typeof( System.DateTime ) );

			// create PrimaryKey
			table.PrimaryKey = new DataColumn[]{ table.Columns["MedicalServicesTypeUid"]  };

		}

		/// <summary>
		/// The relation is added only when no relation of that name exists and the
		/// MedicalServicesProvider table is already in the DataSet, so repeated calls are harmless
		/// but a pass made before that table exists adds no relation.
		/// </summary>
		protected override void WriteRelations( System.Data.DataTable table)
		{
			// create Relations
			if( ! table.DataSet.Relations.Contains("ListMedicalServicesType*MedicalServicesProvider.MedicalServicesTypeUid" ) && table.DataSet.Tables.Contains("MedicalServicesProvider") )
			{
				System.Data.DataRelation Relation2 = table.DataSet.Relations.Add( "ListMedicalServicesType*MedicalServicesProvider.MedicalServicesTypeUid", table.DataSet.Tables["ListMedicalServicesType"].Columns["MedicalServicesTypeUid"] , table.DataSet.Tables["MedicalServicesProvider"].Columns["MedicalServicesTypeUid"]  );
				// With both rules at None, a key change or delete on this row is not cascaded into
				// MedicalServicesProvider rows.
				Relation2.ChildKeyConstraint.UpdateRule = Rule.None;
				Relation2.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the column list: "Name" returns true, "name" returns
			// false.
			foreach ( string col in Columns )
				if ( col == propName )
					return true;

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// These five names are the required set; ExternalID, Notes and LastModifiedByUid are
			// the columns WriteBasicSchema marks AllowDBNull.
			switch( propName )
			{
				case "MedicalServicesTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Limits are character counts for the two VARCHAR columns; -1 means no declared limit,
			// including Notes, typed TEXT.
			switch( propName )
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// UserDefined, held as Int16 in the row and named TINYINT in the type names, reports
		/// precision 3; every other property returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				// The UTC flag agrees with the entity, whose LastModifiedDate setter stores UTC
				// and whose getter converts back to local time.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "MedicalServicesTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unlike GetPropertyType, an unknown name here throws an ApplicationException
					// carrying the name.
					throw new ApplicationException("Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "MedicalServicesTypeUid":
					return typeof( System.Guid );
				case "ExternalID":
					return typeof( System.String );
				case "Inactive":
					return typeof( System.Boolean );
				case "Name":
					return typeof( System.String );
				case "Notes":
					return typeof( System.String );
				case "UserDefined":
					return typeof( System.Int16 );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				default:
					// Names outside this table go to the base EntityMap instead of throwing.
					return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				default:
					return null;
			}

		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever name is passed.
			throw new ApplicationException("Unable to find property " + propName );
		}

		private static readonly string[] pkcolumns = new string[]{ "MedicalServicesTypeUid" };
		/// <summary>
		/// The columns and attributes arrays hold the same eight names in the order
		/// WriteBasicSchema adds them.
		/// </summary>
		private static readonly string[] columns = new string[]{ "MedicalServicesTypeUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[]{ "MedicalServicesTypeUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[]{ "MedicalServicesProviderMedicalServicesType" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
#endregion
}
