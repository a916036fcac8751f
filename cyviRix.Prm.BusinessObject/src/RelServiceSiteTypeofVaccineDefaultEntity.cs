/*
 * Maps a table whose rows each link one ListServiceSite row to one TypeofVaccineDefault row by
 * Guid keys, and exposes those rows as entity objects held in an ObjectContext. The map class
 * supplies the column list, DataTable schema, DataSet relations and per-column metadata the
 * framework reads. The factory turns keys, qualifiers and stored procedure calls into typed
 * results, and the relation class copies an owner's related objects into new lists. The base
 * entity reads and writes its DataRow inside the context's per-table read and write locks, and
 * fills the key and defaults when a new row is created. Parent objects are reached by reading a
 * foreign key column and resolving it through the context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core.Util;
using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelServiceSiteTypeofVaccineDefaultFactory
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class RelServiceSiteTypeofVaccineDefaultFactory : ObjectFactoryTable<RelServiceSiteTypeofVaccineDefault>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context"></param>
		public RelServiceSiteTypeofVaccineDefaultFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid key in a one-element array, the key form the base factory takes,
		/// matching the one primary key column the map declares.
		/// </summary>
		public RelServiceSiteTypeofVaccineDefault CreateObject(Guid pkvalue)
		{
			return (RelServiceSiteTypeofVaccineDefault)base.CreateObject(new object[] { pkvalue });
		}

		public RelServiceSiteTypeofVaccineDefault ReplaceObject(Guid arg0)
		{
			// Passes the key to the base ReloadObject, not CreateObject or FindObject, and casts
			// the result to this entity type.
			return (RelServiceSiteTypeofVaccineDefault)base.ReloadObject(new object[] { arg0 });
		}

        public RelServiceSiteTypeofVaccineDefault FindObject(Guid arg0)
        {
			// The base lookup takes the key as an object array and returns an untyped result, so
			// the cast here gives callers the entity type.
			return (RelServiceSiteTypeofVaccineDefault)base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<RelServiceSiteTypeofVaccineDefault> Find(Qualifier q)
		{
			// Hides the base Find with new so callers get a typed list; the qualifier is passed
			// through unchanged.
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>)base.Find(q);
		}

		public new IEntityObjectList<RelServiceSiteTypeofVaccineDefault> Find(string qualifierFormat, params object[] parameters)  
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters, so
			// values are passed separately from the format text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>)base.Find(q);
		}


        /// <summary>
        /// Write a method of finding a particular stored procedure in a factory class
        /// Example:
        /// public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> GetAppointmentsBetweenRequestedDates(DateTime fromDate, DateTime toDate)
        /// {
        ///		return FetchEntityList("GetAppointmentsByDate", fromDate, toDate);
        /// }
        /// </summary>
        public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> FetchEntityList(string sSPName, params object[] args)
		{
			// Goes through the factory's FindStoredProcedure, whereas ReplaceEntityList below goes
			// through the context.
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> FindAllObjects()
		{
			// Fetches all rows of the table through the base factory and casts the untyped list.
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>) base.FindAllObjects();
		}

		public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders this calls the ObjectContext directly, not the factory
			// base, passing the procedure name and arguments as given.
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>) base.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<RelServiceSiteTypeofVaccineDefault> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)  
		{
			// Builds the qualifier the same way as Find, then passes the row limit through to the
			// base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>)base.FindWithLimit(limit, q);
		}
	
	}


	/// <summary>
	/// RelServiceSiteTypeofVaccineDefaultRelation
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelServiceSiteTypeofVaccineDefaultRelation : ObjectRelationBase<RelServiceSiteTypeofVaccineDefault>
	{
		/// <summary>
		/// Binds the list to an owning entity object and the name of the relation it is reached
		/// through.
		/// </summary>
		public RelServiceSiteTypeofVaccineDefaultRelation(IEntityObject eo, string aRelation) :
			base(eo, aRelation)
		{ }

		/// <summary>
		/// Same as above but also hands update and delete rules to the base.
		/// </summary>
		public RelServiceSiteTypeofVaccineDefaultRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{ }

        public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> GetReadOnlyList()
        {
            // Each call makes a new empty list through the context's EntityMapFactory, so callers
            // get a separate list rather than the relation itself.
            IEntityObjectList<RelServiceSiteTypeofVaccineDefault> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTypeofVaccineDefault>();
            // Copies the related objects in and marks the list read-only before it is returned.
            CopyToListAndMakeReadOnly(list);
            return list;
        }


		public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting is done on the new list after copying, using one property name and
			// direction.
			IEntityObjectList<RelServiceSiteTypeofVaccineDefault> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTypeofVaccineDefault>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelServiceSiteTypeofVaccineDefault> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTypeofVaccineDefault>();
			// Sorts by several property names together, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelServiceSiteTypeofVaccineDefault> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelServiceSiteTypeofVaccineDefault> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTypeofVaccineDefault>();
			// A caller-supplied IComparer decides the order instead of property names.
			CopyToListAndSort(list, comparer);
			return list;
		}

        public new IEntityObjectList<RelServiceSiteTypeofVaccineDefault> Find(string qualifierFormat, params object[] parameters)
        {
            // Typed wrapper over the base relation Find taking a format string and parameters.
            return (IEntityObjectList<RelServiceSiteTypeofVaccineDefault>) base.Find(qualifierFormat, parameters);
        }
		
	}


	/// <summary>
	/// RelServiceSiteTypeofVaccineDefaultBase Object
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class RelServiceSiteTypeofVaccineDefaultBase : EntityObject<RelServiceSiteTypeofVaccineDefault>
	{

		#region constructor
		public RelServiceSiteTypeofVaccineDefaultBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created object; rows in any other state are
            // left exactly as they are.
            if (IsCreated)
            {
                // All writes happen inside the table's write lock, keyed by table name, the same
                // lock the getters below take for reading.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    // Each default applies only where the column is still DBNull, so a key or
                    // value already placed in the row is kept; the key is a fresh Guid, matching
                    // the NewGuidPkInitializer the map returns.
                    if (this.Row["RelServiceSiteTypeofVaccineDefaultUid"] == DBNull.Value) Row["RelServiceSiteTypeofVaccineDefaultUid"] = Guid.NewGuid();

                    if (this.Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short) 1;
                    // Stored in UTC, the same form the LastModifiedDate setter writes.
                    if (this.Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });

            }
			// Registers both parent relations on every construction, new or not, using the
			// RelationInfo the map builds in GetRelationInfos.
			AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("TypeofVaccineDefault", base.EntityMap.GetRelationInfo("TypeofVaccineDefault"));			
		}
		#endregion


		
		#region Methods
		#endregion


		
		#region Properties
		
		public virtual Guid RelServiceSiteTypeofVaccineDefaultUid
		{
			get
			{	
                return GetRowValue<Guid>("RelServiceSiteTypeofVaccineDefaultUid", false);
			}
			set
			{
                SetRowValue<Guid>("RelServiceSiteTypeofVaccineDefaultUid", value, true);
			}
		}
        
		/// <summary>
		/// Not defaulted in the constructor, so on a new row this parent key stays DBNull until
		/// set.
		/// </summary>
		public virtual Guid ServiceSiteUid
		{
			get
			{	
                return GetRowValue<Guid>("ServiceSiteUid", false);
			}
			set
			{
                SetRowValue<Guid>("ServiceSiteUid", value, false);
			}
		}
        
		/// <summary>
		/// Like ServiceSiteUid, this parent key has no default on creation.
		/// </summary>
		public virtual Guid TypeofVaccineDefaultUid
		{
			get
			{	
                return GetRowValue<Guid>("TypeofVaccineDefaultUid", false);
			}
			set
			{
                SetRowValue<Guid>("TypeofVaccineDefaultUid", value, false);
			}
		}
        
		public virtual short UserDefined
		{
			get
			{	
                return GetRowValue<short>("UserDefined", true);
			}
			set
			{
                SetRowValue<short>("UserDefined", value, true);
			}
		}
        
		public virtual DateTime LastModifiedDate
		{
			get
			{
                // The column holds UTC and the getter converts to local time; DateTime.MinValue
                // passes through untouched so an unset value is not shifted, while at UTC+2 a
                // stored 08:00 reads back as 10:00.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                if (dt == DateTime.MinValue)
                    return dt;
                return dt.ToLocalTime();
			}
			set
			{
                DateTime v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // Converts to UTC before storing, the inverse of the getter, with MinValue stored
                // as is; at UTC+2 setting 10:00 local stores 08:00, and a value already of Utc
                // kind is left unchanged by ToUniversalTime.
                SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
        
		/// <summary>
		/// Not defaulted in the constructor, unlike LastModifiedDate.
		/// </summary>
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
        
		public virtual ListServiceSite ServiceSite
		{
			get
			{
                // Only the key read holds the read lock; the parent is resolved after the lock is
                // released.
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return (Row["ServiceSiteUid"]);
                });

                // A DBNull key means no parent, so null is returned without any lookup.
                if (val != DBNull.Value)
                {
					// Resolves through GetRelatedObject with the name ListServiceSite and the key
					// value just read.
					return (ListServiceSite) GetRelatedObject("ListServiceSite", val);
				}
				return null;
			}
			set
			{
				// Copies the parent's ServiceSiteUid into this row's ServiceSiteUid column;
				// ServiceSitePreferred uses the same call.
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
        
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
                // Unlike ServiceSite, the lookup runs inside the read lock and asks the context
                // for the row under LoadRules.Preferred instead of going through GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    object val = Row["ServiceSiteUid"];
                    if (val != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<ListServiceSite>(val, ObjectContext.LoadRules.Preferred);

                    }
                    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
        
		public virtual TypeofVaccineDefault TypeofVaccineDefault
		{
			get
			{
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return (Row["TypeofVaccineDefaultUid"]);
                });

                // A DBNull key yields null; otherwise the key is resolved through GetRelatedObject
                // after the lock is released.
                if (val != DBNull.Value)
                {
					return (TypeofVaccineDefault) GetRelatedObject("TypeofVaccineDefault", val);
				}
				return null;
			}
			set
			{
				// Copies the parent's TypeofVaccineDefaultUid into this row's column of the same
				// name.
				SetRelatedObject(value, "TypeofVaccineDefaultUid", "TypeofVaccineDefaultUid");
			}
		}
        
		public virtual TypeofVaccineDefault TypeofVaccineDefaultPreferred
		{
			get
			{
                // Same pattern as ServiceSitePreferred, for the TypeofVaccineDefault parent.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    object val = Row["TypeofVaccineDefaultUid"];
                    if (val != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<TypeofVaccineDefault>(val, ObjectContext.LoadRules.Preferred);

                    }
                    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "TypeofVaccineDefaultUid", "TypeofVaccineDefaultUid");
			}
		}
        
		#endregion

		#region Overrides
		public override bool IsDBNullValue(string propName)
		{
            // Checks the raw row under the read lock, telling DBNull apart from the values the
            // typed getters return; names not among the six columns, relation names included, give
            // false.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
					case "RelServiceSiteTypeofVaccineDefaultUid":
						return Row["RelServiceSiteTypeofVaccineDefaultUid"] == DBNull.Value;
					case "ServiceSiteUid":
						return Row["ServiceSiteUid"] == DBNull.Value;
					case "TypeofVaccineDefaultUid":
						return Row["TypeofVaccineDefaultUid"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
                        return false;
				} 
				
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only the key and UserDefined are checked, and the constructor fills both for new
				// rows, so a freshly created object counts as complete before either parent key is
				// set.
				return !(Row["RelServiceSiteTypeofVaccineDefaultUid"]== DBNull.Value || Row["UserDefined"]== DBNull.Value);
			}
		}
		

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelServiceSiteTypeofVaccineDefaultUid":
					return RelServiceSiteTypeofVaccineDefaultUid;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "TypeofVaccineDefaultUid":
					return TypeofVaccineDefaultUid;
				case "UserDefined":
					// UserDefined and LastModifiedDate map DBNull to null here, while the Guid
					// columns return whatever their typed getter yields.
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				
				// Relation names return the resolved parent objects, not their keys.
				case "ServiceSite":
					return ServiceSite;
				case "TypeofVaccineDefault":
					return this.TypeofVaccineDefault;
						
				default:
					// Names not handled above go to the base class.
					return base.GetProperty(propName);
			}
		}


		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelServiceSiteTypeofVaccineDefaultUid":
					// A null value becomes Guid.Empty, so Guid columns go through their setters
					// and are never set to DBNull from here.
					this.RelServiceSiteTypeofVaccineDefaultUid = value != null ? (Guid) Convert.ChangeType(value, typeof(Guid)) : Guid.Empty;
					break;
				case "ServiceSiteUid":
					this.ServiceSiteUid = value != null ? (Guid) Convert.ChangeType(value, typeof(Guid)) : Guid.Empty;
					break;
				case "TypeofVaccineDefaultUid":
					this.TypeofVaccineDefaultUid = value != null ? (Guid) Convert.ChangeType(value, typeof(Guid)) : Guid.Empty;
					break;
				case "UserDefined":
					// For this column and LastModifiedDate, null writes DBNull straight into the
					// row under the write lock and returns, bypassing the property setter.
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["UserDefined"] = DBNull.Value; });
						return;
					}
					// Convert.ChangeType accepts other numeric types; a value outside the short
					// range throws OverflowException.
					UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					// The setter then converts this value to UTC before storing it.
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)) ;
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = value != null ? (Guid) Convert.ChangeType(value, typeof(Guid)) : Guid.Empty;
					break;
				
				default:
					// Unknown names, including the relation names, are passed to the base
					// implementation.
					base.SetProperty(propName, value);
					break;
			}
		}

       #endregion
	}
	
	/// <summary>
	/// RelServiceSiteTypeofVaccineDefaultMap Factory
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelServiceSiteTypeofVaccineDefaultMap : EntityMap
	{
        
		/// <summary>
		/// One key column; the factory's single-element key arrays line up with it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelServiceSiteTypeofVaccineDefaultUid"};

		/// <summary>
		/// Columns and attributes hold the same six names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelServiceSiteTypeofVaccineDefaultUid","ServiceSiteUid","TypeofVaccineDefaultUid","UserDefined","LastModifiedDate","LastModifiedByUid"};

		private static readonly string[] attributes = new string[] {"RelServiceSiteTypeofVaccineDefaultUid","ServiceSiteUid","TypeofVaccineDefaultUid","UserDefined","LastModifiedDate","LastModifiedByUid"};

		/// <summary>
		/// These names match the keys built in GetRelationInfos and the names the entity
		/// constructor registers.
		/// </summary>
		private static readonly string[] relations = new string[] {"ServiceSite","TypeofVaccineDefault"};

		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null and returned as is by ClassMaps; ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;


		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null.
			var objectList = new EntityObjectList<RelServiceSiteTypeofVaccineDefault>();
			if(list != null)
				objectList.AddRange(list);
			return objectList;
		}
        
		public override Type ObjectType
		{
			get
			{
				return typeof(RelServiceSiteTypeofVaccineDefault);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelServiceSiteTypeofVaccineDefault>);
			}
		}

		public override string TableName
		{
			get
			{
				// WriteRelations looks this table up in the DataSet under this same name.
				return "RelServiceSiteTypeofVaccineDefault";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

        /// <summary>
        /// IsView, IsUDFView and the three custom command flags below all return false.
        /// </summary>
        public override bool IsView 
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return  null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        protected override System.Collections.IDictionary GetRelationInfos()
        {
			// Keyed by relation name: ServiceSite joins ListServiceSite.ServiceSiteUid to this
			// table's ServiceSiteUid, and TypeofVaccineDefault joins on TypeofVaccineDefaultUid
			// the same way.
			IDictionary ht = new System.Collections.Hashtable(2);

			ht.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(RelServiceSiteTypeofVaccineDefault),"ServiceSiteUid", "ServiceSiteUid"));
			ht.Add("TypeofVaccineDefault", new RelationInfo(Factory, typeof(TypeofVaccineDefault), typeof(RelServiceSiteTypeofVaccineDefault),"TypeofVaccineDefaultUid", "TypeofVaccineDefaultUid"));

			return ht;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Matches the constructor, which fills a new Guid key when none is set.
			return new NewGuidPkInitializer();
		}


		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelServiceSiteTypeofVaccineDefaultUid", typeof(Guid));
			// Setting PrimaryKey below also makes the key column non-null; Unique is set here as
			// well.
			col.Unique = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			// The two foreign keys and LastModifiedByUid are marked nullable; UserDefined and
			// LastModifiedDate keep DataColumn's default.
			col.AllowDBNull = true;
			col = table.Columns.Add("TypeofVaccineDefaultUid", typeof(Guid));
			col.AllowDBNull = true;
			// Int16 matches the short type of the UserDefined property.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["RelServiceSiteTypeofVaccineDefaultUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{

			// Added only when no relation of this name exists yet and the parent table is already
			// in the DataSet, so a repeat call, or a call before the parent table is added, does
			// nothing.
			if(table.DataSet.Relations["ListServiceSite*RelServiceSiteTypeofVaccineDefault.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite") )
            {
				DataRelation relation = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteTypeofVaccineDefault.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
					table.DataSet.Tables["RelServiceSiteTypeofVaccineDefault"].Columns["ServiceSiteUid"]);

                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Rule.None, neither an update nor a delete of a ListServiceSite row is
                // carried over to these rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

			if(table.DataSet.Relations["TypeofVaccineDefault*RelServiceSiteTypeofVaccineDefault.TypeofVaccineDefaultUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault") )
            {
				DataRelation relation = table.DataSet.Relations.Add("TypeofVaccineDefault*RelServiceSiteTypeofVaccineDefault.TypeofVaccineDefaultUid",
					table.DataSet.Tables["TypeofVaccineDefault"].Columns["TypeofVaccineDefaultUid"],
					table.DataSet.Tables["RelServiceSiteTypeofVaccineDefault"].Columns["TypeofVaccineDefaultUid"]);

                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Here deletes cascade: removing a TypeofVaccineDefault row from the DataSet also
                // removes the rows that point at it, while key updates are still not carried over.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear match against the six column names; relation names give false.
			foreach(string col in columns)
            {
				if(col == propName)
					return true;
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
            {
				// The key, UserDefined and LastModifiedDate are required, and the constructor
				// gives each a value on creation.
				case "RelServiceSiteTypeofVaccineDefaultUid":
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
			switch(propName)
            {
				default:	
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
            {
				default:	
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
            // No size limit is reported for any property.
            return -1;
		}

		public override int GetPropertyScale(string propName)
		{
            return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
            {
				case "UserDefined":
					// Only UserDefined reports a precision; every other name gets -1.
					return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
            {
				case "LastModifiedDate":
					// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// Returns database type names for the six columns; any other name throws
				// ApplicationException instead of returning null.
				case "RelServiceSiteTypeofVaccineDefaultUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "TypeofVaccineDefaultUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}


		public override Type GetPropertyType(string propName)
		{
			switch(propName)
            {
				case "RelServiceSiteTypeofVaccineDefaultUid":
					return typeof(Guid);
				case "ServiceSiteUid":
					return typeof(Guid);
				case "TypeofVaccineDefaultUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);	
			}
			// Names outside the six columns, such as relation names, fall back to the base class.
			return base.GetPropertyType(propName);
		}


		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
            {
				// Keyed by foreign key column, unlike GetRelationInfos, which is keyed by relation
				// name; a new RelationInfo is built on each call, and other names give null.
				case "ServiceSiteUid":
					return new RelationInfo(Factory, typeof(ListServiceSite), typeof(RelServiceSiteTypeofVaccineDefault),"ServiceSiteUid", "ServiceSiteUid");
				case "TypeofVaccineDefaultUid":
					return new RelationInfo(Factory, typeof(TypeofVaccineDefault), typeof(RelServiceSiteTypeofVaccineDefault),"TypeofVaccineDefaultUid", "TypeofVaccineDefaultUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
            {
			}
			// The switch has no cases, so every name reaches this throw.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}	
}
