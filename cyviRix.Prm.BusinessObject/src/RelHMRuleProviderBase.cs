/*
 * Defines the RelHMRuleProvider entity through four cooperating types for the Neo mapping layer.
 * The base entity reads and writes its DataRow. The relation class exposes a set of these entities
 * as copied, sorted or filtered lists. The factory creates them and looks them up by primary key,
 * qualifier or stored procedure, and the map describes the RelHMRuleProvider table. Row access in
 * the entity goes through the context's EntityObjectLock keyed by the map's table name, using read
 * locks for lookups and write locks for direct row writes. The map supplies the two parent links,
 * to ListHMRule by HMRuleUid and to Provider by its PersonUid column; the entity registers these
 * in its constructor and follows them in its navigation properties.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a RelHMRuleProvider.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleProviderBase : EntityObject<RelHMRuleProvider>
	{
		#region Constructors
		/// <summary>
		/// For a newly created entity, fills a missing primary key with a new GUID and a missing
		/// LastModifiedDate with the current UTC time, both inside one write lock; values already
		/// in the row are kept. Relations are registered for every instance, new or loaded, under
		/// the names HMRule and Provider, which are the keys the map's GetRelationInfos uses.
		/// </summary>
		public RelHMRuleProviderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelHMRuleProviderUid"] == DBNull.Value) Row["RelHMRuleProviderUid"] = Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
			AddRelation("HMRule",  EntityMap.GetRelationInfo("HMRule"));
			AddRelation("Provider",  EntityMap.GetRelationInfo("Provider"));
   		}

		#endregion
		
		#region Public Properties
		/// <summary>
		/// SetRowValue is passed true only for this key and for LastModifiedDate, which are the two
		/// columns the map reports as required.
		/// </summary>
		public virtual Guid RelHMRuleProviderUid
		{
			get
			{
				return GetRowValue<Guid>("RelHMRuleProviderUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelHMRuleProviderUid", value, true);
			}
		}

		public virtual Guid HMRuleUid
		{
			get
			{
				return GetRowValue<Guid>("HMRuleUid", false);
			}
			set
			{
				SetRowValue<Guid>("HMRuleUid", value, false);
			}
		}

		public virtual Guid ProviderUid
		{
			get
			{
				return GetRowValue<Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProviderUid", value, false);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The row stores UTC, and the getter converts it to local time. DateTime.MinValue passes
		/// through unconverted in both directions. For example, a stored 12:00 UTC read on a
		/// machine at UTC+2 returns 14:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
		    get
		    {
		        var date = GetRowValue<DateTime>("LastModifiedDate", true);
                if (date != DateTime.MinValue)
                    return date.ToLocalTime();
                return date;
            }
			set
			{
				// ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
				// values unchanged, so 14:00 local at UTC+2 is stored as 12:00.
				var universal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate",
                    (universal == DateTime.MinValue) ? universal : universal.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Only the foreign-key read runs under the read lock, and the lock is released before the
		/// related object is fetched. A DBNull key returns null.
		/// </summary>
		public virtual ListHMRule HMRule
		{
		    get
		    {
                var HMRuleUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HMRuleUid"]);
                if (HMRuleUid != DBNull.Value)
                    return (ListHMRule)GetRelatedObject("ListHMRule", HMRuleUid);
                return null;
		    }
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

        /// <summary>
        /// Unlike HMRule, the whole lookup runs inside the read lock and goes straight to the
        /// context with the Preferred load rule. The setter is the same as the one on HMRule.
        /// </summary>
        public virtual ListHMRule HMRulePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var val = Row["HMRuleUid"];
                    if (val != DBNull.Value)
                        return (ListHMRule)Context.GetObjectFromTable<ListHMRule>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
            }
        }

        /// <summary>
        /// Provider is linked through its PersonUid column rather than a ProviderUid column. This
        /// matches the map's relation, where Provider.PersonUid is the parent key for this row's
        /// ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                var ProviderUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
                if (ProviderUid != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", ProviderUid);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Performs the same lock-held Preferred lookup as HMRulePreferred, but for the Provider
        /// link.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var val = Row["ProviderUid"];
                    if (val != DBNull.Value)
                        return (Provider)Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Checks the raw row under a read lock. Any name other than the five columns returns false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName == "RelHMRuleProviderUid" ? Row["RelHMRuleProviderUid"] == DBNull.Value :
						propName == "HMRuleUid" ? Row["HMRuleUid"] == DBNull.Value :
						propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
						false;
			});
		}

		/// <summary>
		/// True once the primary key column holds a value. Unlike the other row reads, this one
		/// does not take the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get{ return Row["RelHMRuleProviderUid"] != DBNull.Value;}
		}

		/// <summary>
		/// The Guid columns return their typed values. LastModifiedDate returns null when the
		/// column is DBNull, instead of MinValue. The relation names return the related objects,
		/// and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleProviderUid":
					return this.RelHMRuleProviderUid;
				case "HMRuleUid":
					return this.HMRuleUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "HMRule":
					return this.HMRule;
				case "Provider":
					return this.Provider;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value for a Guid property is stored as Guid.Empty, not DBNull. Convert.ChangeType
		/// accepts a Guid as is, while other types such as a string throw InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			   case "RelHMRuleProviderUid":
					this.RelHMRuleProviderUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "HMRuleUid":
					this.HMRuleUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "ProviderUid":
					this.ProviderUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// A null value bypasses the typed setter, which cannot hold null, and writes
					// DBNull directly under the write lock. A non-null value goes through the
					// setter so that the UTC conversion applies.
					if(value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object dbValue = Row["LastModifiedDate"] = System.DBNull.Value; return dbValue; });
					}
					else
					{
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}

	/// <summary>
	/// This object represents the relation of a RelHMRuleProvider.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class RelHMRuleProviderRelation : ObjectRelationBase<RelHMRuleProvider>
	{
		public RelHMRuleProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public RelHMRuleProviderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty typed list through the context's map factory, then copies the
		/// relation's members into it and marks it read-only.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleProvider> eoList = ObjectContext.EntityMapFactory.CreateEntityList< RelHMRuleProvider >();
			this.CopyToListAndMakeReadOnly(eoList);
			return eoList;
		}

		/// <summary>
		/// Returns a sorted copy ordered by one property name in the given direction. The overloads
		/// below sort by several property names or by a custom comparer instead.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleProvider> eoList = ObjectContext.EntityMapFactory.CreateEntityList< RelHMRuleProvider >();
			this.CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}

		public IEntityObjectList<RelHMRuleProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleProvider> eoList = ObjectContext.EntityMapFactory.CreateEntityList< RelHMRuleProvider >();
			this.CopyToListAndSort(eoList, propertyNames, dir);
			return eoList;
		}

		public IEntityObjectList<RelHMRuleProvider> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHMRuleProvider> eoList = ObjectContext.EntityMapFactory.CreateEntityList< RelHMRuleProvider >();
			this.CopyToListAndSort(eoList, comparer);
			return eoList;
		}

		/// <summary>
		/// Hides the base Find only to return the typed list. The base result is cast, so it must
		/// be a list of RelHMRuleProvider.
		/// </summary>
		public new IEntityObjectList<RelHMRuleProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleProvider>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// This object represents a factory capable of creating a RelHMRuleProvider.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class RelHMRuleProviderFactory : ObjectFactoryTable< RelHMRuleProvider >
	{
		public RelHMRuleProviderFactory( ObjectContext context ) : base( context )
		{
		}

	    /// <summary>
		/// Create a new RelHMRuleProvider.
		/// </summary>
		public RelHMRuleProvider CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary-key
			// column, RelHMRuleProviderUid.
			return base.CreateObject( new object[]{pkvalue});
		}

		
		/// <summary>
		/// Overwrites the properties of an RelHMRuleProvider with those in the database.
		/// </summary>
		public RelHMRuleProvider ReplaceObject( System.Guid arg0 )
		{
			// Delegates to ReloadObject with the single key value.
			return base.ReloadObject( new object[]{arg0} );
		}

		/// <summary>
		/// Returns a single RelHMRuleProvider by its primary key.
		/// </summary>
		public RelHMRuleProvider FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Returns a list of RelHMRuleProvider objects that match the qualifier.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// Returns a list of RelHMRuleProvider objects that match the format string.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> Find( string qualifierFormat, params Object[] parameters )
		{
			// Builds a Qualifier from the format string and parameters, then runs the same search
			// as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}

		/// <summary>
		/// Fetch RelHMRuleProvider objects using a stored procedure.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to the typed list, so the procedure must yield
			// RelHMRuleProvider rows.
			return (IEntityObjectList<RelHMRuleProvider>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets all RelHMRuleProvider objects.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> FindAllObjects( )
		{
			return (IEntityObjectList<RelHMRuleProvider>)base.FindAllObjects();
		}

		/// <summary>
		/// Overwrites the properties of an existing list of RelHMRuleProvider objects using the stored procedure.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context rather than through the base factory, and casts the
			// result to the typed list.
			return (IEntityObjectList<RelHMRuleProvider>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Finds a list of RelHMRuleProvider objects matching the qualifier up to the limit specified.
		/// </summary>
		public IEntityObjectList<RelHMRuleProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters )
		{
			// Returns at most the given limit of objects that match the formatted qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelHMRuleProvider>)base.FindWithLimit( limit, q );
		}
	}

	/// <summary>
	/// This object represents the entity map of a RelHMRuleProvider.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class RelHMRuleProviderMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null argument yields an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<RelHMRuleProvider> getList = new EntityObjectList<RelHMRuleProvider>();
		    if (list != null)
		        getList.AddRange(list);
		    return getList;
		}

		
		public override Type ObjectType
		{
		    get { return typeof (RelHMRuleProvider); }
		}

		public override Type ObjectTypeList
		{
		    get { return typeof (EntityObjectList<RelHMRuleProvider>); }
		}
		
		public override string TableName
		{
		    get { return "RelHMRuleProvider"; }
		}

		/// <summary>
		/// Each static array below is a single shared instance that its property returns on every
		/// call, so callers must not modify it.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"RelHMRuleProviderUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and Attributes list the same five names in the same order. HasColumn scans this
		/// array.
		/// </summary>
		static readonly string[] columns = new string[]{"RelHMRuleProviderUid","HMRuleUid","ProviderUid","LastModifiedByUid","LastModifiedDate"};
		public override string[] Columns
		{
		    get { return columns; }
		}
		
		static readonly string[] attributes = new string[]{"RelHMRuleProviderUid","HMRuleUid","ProviderUid","LastModifiedByUid","LastModifiedDate"};
		public override string[] Attributes
		{
		    get { return attributes; }
		}

		static readonly string[] relations = new string[]{"HMRule","Provider"};
		public override string[] Relations
		{
		    get { return relations; }
		}

		/// <summary>
		/// There are no unique indexes beyond the primary key, so GetUniqueIndexColumns returns
		/// null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
		    get { return largeProperties; }
		}
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;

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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// The Provider entry maps Provider.PersonUid, the parent key, to this table's ProviderUid,
		/// while the HMRule entry uses HMRuleUid on both sides. The keys must match the Relations
		/// array, because Hashtable.Add throws on a duplicate key.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(2);
			
			dict.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleProvider), "HMRuleUid", "HMRuleUid"));
			dict.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelHMRuleProvider), "PersonUid", "ProviderUid"));
			
			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// The columns are added before the primary key is set because the key lookup by name needs
		/// the column to exist. Assigning PrimaryKey also makes the key column non-nullable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("RelHMRuleProviderUid", typeof(System.Guid));
				dc.Unique = true;
			dc = table.Columns.Add("HMRuleUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("ProviderUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["RelHMRuleProviderUid"]};
		}

		/// <summary>
		/// Each relation is added only when it is absent and its parent table is already in the
		/// DataSet, so repeated calls add nothing twice. The child table is found by name, so it
		/// must be in the DataSet as RelHMRuleProvider with its basic schema written. Both links
		/// use Rule.None, so key changes and deletions in a parent take no action on these rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if(table.DataSet.Relations["ListHMRule*RelHMRuleProvider.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				rel = table.DataSet.Relations.Add("ListHMRule*RelHMRuleProvider.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleProvider"].Columns["HMRuleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Provider*RelHMRuleProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// The parent column is PersonUid in the Provider table, not a column named
				// ProviderUid.
				rel = table.DataSet.Relations.Add("Provider*RelHMRuleProvider.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelHMRuleProvider"].Columns["ProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		public override bool HasColumn( string propName)
		{
			foreach( string col in columns)
				if( col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required. Both foreign keys and LastModifiedByUid
		/// may be null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
            return
                propName == "RelHMRuleProviderUid" ||
                propName == "LastModifiedDate";
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
       {
           return false;
       }

	    /// <summary>
	    /// This map reports no size, scale or precision limits, so each of these three methods
	    /// returns -1 for every property.
	    /// </summary>
	    public override int GetPropertyMaxSize(string propName)
	    {
            return -1;
	    }

	    public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns None for every property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if( propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName)
		{
			switch (propName)
			{
				case "RelHMRuleProviderUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
	        throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType( string propName)
		{
			switch (propName)
			{
				case "RelHMRuleProviderUid":
					return typeof (System.Guid);
				case "HMRuleUid":
					return typeof (System.Guid);
				case "ProviderUid":
					return typeof (System.Guid);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching
		/// GetRelationInfos entry. Properties other than the two foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
            {
                case "HMRuleUid":
                    return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleProvider), "HMRuleUid", "HMRuleUid");
                case "ProviderUid":
                    return new RelationInfo(Factory, typeof(Provider), typeof(RelHMRuleProvider), "PersonUid", "ProviderUid");
            }
            return null;
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
