/*
 * Gives typed access to rows of the ViewFindSuperbillsInCollection result set through four types.
 * A row-backed entity has one property per column, and a relation wrapper copies related objects
 * into fresh typed lists. A factory finds or loads objects by their Guid key, by a qualifier or by
 * a stored procedure, and a map declares the columns, the DataTable schema and per-column
 * metadata. The entity's property names, the map's columns array and WriteBasicSchema use the same
 * eleven names, and each switch on a property name depends on that. SuperbillBalanceNull,
 * IsDBNullValue and the null branches of SetProperty take the context's EntityObjectLock keyed by
 * the map's TableName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindSuperbillsInCollectionBase : EntityObject<ViewFindSuperbillsInCollection>
	{
		public ViewFindSuperbillsInCollectionBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			bool init = IsCreated;
		}
		/// <summary>
		/// The key setter is the only one that passes true as the last SetRowValue argument; every
		/// other setter passes false.
		/// </summary>
		public virtual System.Guid SuperbillUid
		{
			get
			{

				return GetRowValue<System.Guid>("SuperbillUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillUid", value, true);
			}
		}
		public virtual string ExternalID
		{
			get
			{

				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual string Prefix
		{
			get
			{

				return GetRowValue<string>("Prefix", false);
			}
			set
			{
				SetRowValue<string>("Prefix", value, false);
			}
		}

		public virtual string FirstName
		{
			get
			{

				return GetRowValue<string>("FirstName", false);
			}
			set
			{
				SetRowValue<string>("FirstName", value, false);
			}
		}

		public virtual string MiddleName
		{
			get
			{

				return GetRowValue<string>("MiddleName", false);
			}
			set
			{
				SetRowValue<string>("MiddleName", value, false);
			}
		}

		public virtual string LastName
		{
			get
			{

				return GetRowValue<string>("LastName", false);
			}
			set
			{
				SetRowValue<string>("LastName", value, false);
			}
		}

		public virtual string Suffix
		{
			get
			{

				return GetRowValue<string>("Suffix", false);
			}
			set
			{
				SetRowValue<string>("Suffix", value, false);
			}
		}

		public virtual string MedicalRecordNumber
		{
			get
			{

				return GetRowValue<string>("MedicalRecordNumber", false);
			}
			set
			{
				SetRowValue<string>("MedicalRecordNumber", value, false);
			}
		}

		/// <summary>
		/// The setter stores value.DateTime, matching the DateTime column that WriteBasicSchema
		/// creates, while the getter asks for a NeoDate.
		/// </summary>
		public virtual Neo.Core.NeoDate ServiceDateStart
		{
			get
			{

				return GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false);
			}
			set
			{
				SetRowValue<Neo.Core.NeoDate>("ServiceDateStart", value.DateTime, false);
			}
		}

		public virtual Neo.Core.NeoDate ServiceDateEnd
		{
			get
			{

				return GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false);
			}
			set
			{
				SetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", value.DateTime, false);
			}
		}

		/// <summary>
		/// The column allows DBNull (see WriteBasicSchema), so SuperbillBalanceNull is the accessor
		/// that maps a DBNull balance to null.
		/// </summary>
		public virtual decimal SuperbillBalance
		{
			get
			{

				return GetRowValue<decimal>("SuperbillBalance", false);
			}
			set
			{
				SetRowValue<decimal>("SuperbillBalance", value, false);
			}
		}

		/// <summary>
		/// Checks the raw row value for DBNull under a read lock and only then calls the typed
		/// getter, so a missing balance becomes null instead of going through GetRowValue. The
		/// typed getter runs while the read lock is still held.
		/// </summary>
		public virtual decimal? SuperbillBalanceNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>( this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					object val;
					val = this.Row["SuperbillBalance"];
					if( val == DBNull.Value ) return null;

					return SuperbillBalance;
				});
			}
			// A null value writes DBNull.Value directly to the row, and any other value goes
			// through the SuperbillBalance setter; both happen inside one write lock.
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					if( !value.HasValue ) this.Row["SuperbillBalance"] = DBNull.Value;
					else SuperbillBalance = value.Value;
				});
			}
		}

		/// <summary>
		/// Compares the raw cell to DBNull.Value under a read lock. Names outside the eleven
		/// columns give false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch(propName)
				{
					case "SuperbillUid": return Row["SuperbillUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Prefix": return Row["Prefix"] == DBNull.Value;
					case "FirstName": return Row["FirstName"] == DBNull.Value;
					case "MiddleName": return Row["MiddleName"] == DBNull.Value;
					case "LastName": return Row["LastName"] == DBNull.Value;
					case "Suffix": return Row["Suffix"] == DBNull.Value;
					case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value;
					case "ServiceDateStart": return Row["ServiceDateStart"] == DBNull.Value;
					case "ServiceDateEnd": return Row["ServiceDateEnd"] == DBNull.Value;
					case "SuperbillBalance": return Row["SuperbillBalance"] == DBNull.Value;
					default: return false;
				}
			});
		}
		/// <summary>
		/// Only the key column is checked, so any other column may be DBNull and the object still
		/// counts as complete.
		/// </summary>
		public override bool IsComplete
		{

		    get 
		    {
			    { if( Row["SuperbillUid"] == DBNull.Value ) return false; }
			    return true;
		    }
		}

		/// <summary>
		/// For nullable columns the raw row is tested for DBNull first, so callers get null instead
		/// of a typed value. SuperbillUid is read without that test because the map makes it the
		/// primary key, which ADO.NET keeps non-null. These checks read Row without the lock that
		/// IsDBNullValue takes, and unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "SuperbillUid":
					return SuperbillUid;
				case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Prefix":
					if(Row["Prefix"] == DBNull.Value) return null;
					return Prefix;
				case "FirstName":
					if(Row["FirstName"] == DBNull.Value) return null;
					return FirstName;
				case "MiddleName":
					if(Row["MiddleName"] == DBNull.Value) return null;
					return MiddleName;
				case "LastName":
					if(Row["LastName"] == DBNull.Value) return null;
					return LastName;
				case "Suffix":
					if(Row["Suffix"] == DBNull.Value) return null;
					return Suffix;
				case "MedicalRecordNumber":
					if(Row["MedicalRecordNumber"] == DBNull.Value) return null;
					return MedicalRecordNumber;
				case "ServiceDateStart":
					if(Row["ServiceDateStart"] == DBNull.Value) return null;
					return ServiceDateStart;
				case "ServiceDateEnd":
					if(Row["ServiceDateEnd"] == DBNull.Value) return null;
					return ServiceDateEnd;
				case "SuperbillBalance":
					if(Row["SuperbillBalance"] == DBNull.Value) return null;
					return SuperbillBalance;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <param name="value">Null value will result in null db value.</param>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "SuperbillUid":
					// A null key becomes Guid.Empty rather than DBNull. Convert.ChangeType returns
					// a boxed Guid as is, but a string, even a Guid's text form, throws
					// InvalidCastException.
					SuperbillUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// Each nullable column follows one pattern. A null value writes DBNull.Value
					// straight to the row under the write lock, bypassing the typed setter. Any
					// other value is converted with Convert.ChangeType and assigned through the
					// property; for example, an int 42 becomes "42".
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["ExternalID"] = DBNull.Value; });
					else ExternalID = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "Prefix":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["Prefix"] = DBNull.Value; });
					else Prefix = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "FirstName":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["FirstName"] = DBNull.Value; });
					else FirstName = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "MiddleName":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["MiddleName"] = DBNull.Value; });
					else MiddleName = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "LastName":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["LastName"] = DBNull.Value; });
					else LastName = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "Suffix":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["Suffix"] = DBNull.Value; });
					else Suffix = (string)Convert.ChangeType(value , typeof(string));
					break;
				case "MedicalRecordNumber":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["MedicalRecordNumber"] = DBNull.Value; });
					else MedicalRecordNumber = (string)Convert.ChangeType(value , typeof(string));
					break;
				// Dates are not converted with ChangeType: the raw value goes to the NeoDate
				// constructor, and the setter then stores its DateTime.
				case "ServiceDateStart":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["ServiceDateStart"] = DBNull.Value; });
					else ServiceDateStart = new NeoDate(value );
					break;
				case "ServiceDateEnd":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["ServiceDateEnd"] = DBNull.Value; });
					else ServiceDateEnd = new NeoDate(value );
					break;
				// Convert.ChangeType uses the current culture, so the string "12.50" becomes
				// 12.50m only where the period is the decimal separator. An int 5 becomes 5m.
				case "SuperbillBalance":
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock, emap.TableName, delegate()
						{ return this.Row["SuperbillBalance"] = DBNull.Value; });
					else SuperbillBalance = (decimal)Convert.ChangeType(value , typeof(decimal));
					break;

				// Names outside this entity's columns are handed to the base class.
				default:
					base.SetProperty( propName, value );
					break;
			}
		}
	}
	/// <summary>
	/// A relationship to objects of type ViewFindSuperbillsInCollection.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindSuperbillsInCollectionRelation : ObjectRelationBase<ViewFindSuperbillsInCollection>
	{
		public ViewFindSuperbillsInCollectionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes the update and delete rules to the base together with the relation name.
		/// </summary>
		public ViewFindSuperbillsInCollectionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call builds a new empty typed list through the factory, copies the related objects
		/// into it and marks it read-only.
		/// </summary>
		public IEntityObjectList<ViewFindSuperbillsInCollection> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindSuperbillsInCollection> all = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSuperbillsInCollection>();
			CopyToListAndMakeReadOnly(all);
			return all;
		}
		/// <summary>
		/// Uses the same fresh-list pattern, sorted by one property name in the given direction;
		/// the overloads below take several names or an IComparer.
		/// </summary>
		public IEntityObjectList<ViewFindSuperbillsInCollection> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindSuperbillsInCollection> all = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSuperbillsInCollection>();
			CopyToListAndSort(all, propName, dir);
			return all;
		}
		public IEntityObjectList<ViewFindSuperbillsInCollection> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindSuperbillsInCollection> all = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSuperbillsInCollection>();
			CopyToListAndSort(all, propertyNames, dir);
			return all;
		}
		public IEntityObjectList<ViewFindSuperbillsInCollection> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindSuperbillsInCollection> all = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSuperbillsInCollection>();
			CopyToListAndSort(all, comparer );
			return all;
		}
		/// <summary>
		/// Hides the base Find with new and casts its untyped result to the typed list. The cast
		/// throws InvalidCastException if the base returns another list type.
		/// </summary>
		public new IEntityObjectList<ViewFindSuperbillsInCollection> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewFindSuperbillsInCollection>)base.Find( qualifierFormat, parameters );
		}
	}
	/// <summary>
	/// Acts as a typed front end over ObjectFactoryUDFTable: each method forwards to the base or
	/// the context and casts the result to ViewFindSuperbillsInCollection or its typed list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindSuperbillsInCollectionFactory : ObjectFactoryUDFTable<ViewFindSuperbillsInCollection>
	{
		public ViewFindSuperbillsInCollectionFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid in an object array because the key has exactly one column,
		/// SuperbillUid.
		/// </summary>
		public ViewFindSuperbillsInCollection CreateObject(System.Guid pkvalue)
		{
			return (ViewFindSuperbillsInCollection)base.CreateObject( new object[] { pkvalue });
		}

		/// <summary>
		/// Forwards eMapArgs unchanged and wraps arg0 as the one-column key for ReloadObject.
		/// </summary>
		public ViewFindSuperbillsInCollection ReplaceObject( object[] eMapArgs,System.Guid arg0 )
		{
			return (ViewFindSuperbillsInCollection)this.ReloadObject( eMapArgs, new object[]{arg0});
		}
		public ViewFindSuperbillsInCollection FindObject(System.Guid arg0)
		{
			return (ViewFindSuperbillsInCollection)base.FindObject(new object[] { arg0});
		}
		public new IEntityObjectList<ViewFindSuperbillsInCollection> Find(Qualifier q)
		{
			return  (IEntityObjectList<ViewFindSuperbillsInCollection>)base.Find( q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format and parameters first, then runs the same base lookup
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewFindSuperbillsInCollection> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<ViewFindSuperbillsInCollection>)base.Find( q);
		}
		/// <summary>
		/// Runs the named stored procedure with args in the order given and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewFindSuperbillsInCollection> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindSuperbillsInCollection>)base.FindStoredProcedure( sSPName, args );
		}
		public IEntityObjectList<ViewFindSuperbillsInCollection> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindSuperbillsInCollection>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public IEntityObjectList<ViewFindSuperbillsInCollection> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindSuperbillsInCollection>)base.Context.ReplaceEntityList( sSPName, args );
		}
	}
	/// <summary>
	/// Declares the eleven columns, their schema and their metadata; the entity's switch statements
	/// use the same names.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindSuperbillsInCollectionMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] { "SuperbillUid" };
		/// <summary>
		/// Order here matches the columns WriteBasicSchema adds, and HasColumn scans this array.
		/// The attributes array repeats the same names as a separate array.
		/// </summary>
		private static readonly string[] columns = new string[] { "SuperbillUid"    ,"ExternalID"    ,"Prefix"    ,"FirstName"    ,"MiddleName"    ,"LastName"    ,"Suffix"    ,"MedicalRecordNumber"    ,"ServiceDateStart"    ,"ServiceDateEnd"    ,"SuperbillBalance"    };
		private static readonly string[] attributes = new string[] { "SuperbillUid"    ,"ExternalID"    ,"Prefix"    ,"FirstName"    ,"MiddleName"    ,"LastName"    ,"Suffix"    ,"MedicalRecordNumber"    ,"ServiceDateStart"    ,"ServiceDateEnd"    ,"SuperbillBalance"    };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[] { };

		/// <summary>
		/// Adds a javaName entry and an IsUDFView entry of "true", matching the IsUDFView property
		/// below.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(){{ "javaName","ViewFindSuperbillsInCollection" },{ "IsUDFView","true" }};
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewFindSuperbillsInCollection> c = new EntityObjectList<ViewFindSuperbillsInCollection>();
			if( list != null )
			{
				c.AddRange( list );
			}
			return c;
		}

		public override Type ObjectType
		{
			get { return typeof( ViewFindSuperbillsInCollection ); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<ViewFindSuperbillsInCollection> ); }
		}

		public override string TableName
		{
			get { return "ViewFindSuperbillsInCollection"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// This entity is a UDF view rather than a plain view: IsView is false while IsUDFView and
		/// the extended property are true.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return true; }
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
			get { return""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, since no unique indexes are declared.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new empty Hashtable on each call; no relations are declared.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary l = new Hashtable( 0 );

			return l;
		}

		public override IPkInitializer GetPkInitializer()
		{

			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Every column except SuperbillUid allows DBNull. The key gets Unique and then becomes the
		/// primary key, which ADO.NET also makes non-nullable. The two service dates are DateTime
		/// columns even though GetPropertyType reports NeoDate.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn c;
                  c = table.Columns.Add("SuperbillUid", typeof(Guid));
            c.Unique = true;
                  c = table.Columns.Add("ExternalID", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("Prefix", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("FirstName", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("MiddleName", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("LastName", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("Suffix", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("MedicalRecordNumber", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("ServiceDateStart", typeof(DateTime));
            c.AllowDBNull = true;
                  c = table.Columns.Add("ServiceDateEnd", typeof(DateTime));
            c.AllowDBNull = true;
                  c = table.Columns.Add("SuperbillBalance", typeof(Decimal));
            c.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"] };
		}

		/// <summary>
		/// Does a case-sensitive ordinal scan of columns, so "superbilluid" is not found.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string col in columns )
			{
				if( col == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key is required, matching WriteBasicSchema, where every other column allows
		/// DBNull.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "SuperbillUid":
 					return true;
				default: return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}


		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Gives limits for text columns only: ExternalID, Prefix and MedicalRecordNumber give 25,
		/// and the four name parts give 50. The dates, the balance, the key and unknown names give
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Prefix":
					return 25;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "LastName":
					return 50;
				case "Suffix":
					return 50;
				case "MedicalRecordNumber":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Scale and precision are -1 for every column, including the MONEY balance.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		public override int GetPropertyPrecision( string propName )
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
				switch( propName )
				{
					case "SuperbillUid":
						return "UNIQUEIDENTIFIER";
					case "ExternalID":
						return "VARCHAR";
					case "Prefix":
						return "VARCHAR";
					case "FirstName":
						return "VARCHAR";
					case "MiddleName":
						return "VARCHAR";
					case "LastName":
						return "VARCHAR";
					case "Suffix":
						return "VARCHAR";
					case "MedicalRecordNumber":
						return "VARCHAR";
					case "ServiceDateStart":
						return "DATE";
					case "ServiceDateEnd":
						return "DATE";
					case "SuperbillBalance":
						return "MONEY";
					default:
						throw new ApplicationException( "Unable to find property " + propName );
				}
		}

		public override Type GetPropertyType( string propName )
		{
				switch( propName )
				{
						case "SuperbillUid":
							return typeof( Guid );
						case "ExternalID":
							return typeof( String );
						case "Prefix":
							return typeof( String );
						case "FirstName":
							return typeof( String );
						case "MiddleName":
							return typeof( String );
						case "LastName":
							return typeof( String );
						case "Suffix":
							return typeof( String );
						case "MedicalRecordNumber":
							return typeof( String );
						// Reported as NeoDate to match the entity properties, while the DataTable
						// column is DateTime.
						case "ServiceDateStart":
							return typeof( NeoDate );
						case "ServiceDateEnd":
							return typeof( NeoDate );
						case "SuperbillBalance":
							return typeof( Decimal );
					default:
						return base.GetPropertyType( propName );
				}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
				throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
