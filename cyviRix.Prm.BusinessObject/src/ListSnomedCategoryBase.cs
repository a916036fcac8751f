/*
 * Maps the ListSnomedCategory table onto typed objects built on the Neo framework: a relation
 * wrapper, a factory, a row-backed entity base class and a schema map. The factory and the
 * relation wrapper turn qualifier strings, stored procedure names or sort keys into typed lists,
 * mostly by casting what the base classes return. The entity base class reads and writes one
 * DataRow, taking a per-table write lock from the context keyed by the map's table name whenever
 * it writes directly. A newly created row has its key, flags and timestamp filled in before use.
 * The map's static column arrays and switch tables hold the column names, key, sizes and SQL types
 * that the entity and schema code rely on.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	#endregion

	#region Object Relation Class

	/// <summary>
	/// Typed wrapper over ObjectRelationBase, so callers of a ListSnomedCategory relation get
	/// IEntityObjectList&lt;ListSnomedCategory&gt; instead of untyped results.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSnomedCategoryRelation : ObjectRelationBase<ListSnomedCategory>
	{
		#region Constructors

		public ListSnomedCategoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed straight to the base relation; the two-argument
		/// constructor leaves them to the base defaults.
		/// </summary>
		public ListSnomedCategoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Dynamic Access Methods

		/// <summary>
		/// Each call builds a new list from the context's EntityMapFactory and fills it, so the
		/// result is a snapshot that later changes to the relation do not update.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> GetReadOnlyList()
		{
			IEntityObjectList<ListSnomedCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSnomedCategory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Same snapshot approach as GetReadOnlyList, sorted on one property name in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSnomedCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSnomedCategory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Overload that sorts on several property names with one shared direction.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSnomedCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSnomedCategory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Overload for ordering that property names cannot express; the comparer receives the
		/// related objects themselves.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListSnomedCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSnomedCategory>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The cast assumes the base Find returned an IEntityObjectList&lt;ListSnomedCategory&gt;;
		/// any other list type makes it throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ListSnomedCategory>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	#endregion

	#region Factory Class

	/// <summary>
	/// Entry point for loading, creating and querying ListSnomedCategory objects in one
	/// ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSnomedCategoryFactory : ObjectFactoryTable<ListSnomedCategory>
	{
		#region Constructors

		public ListSnomedCategoryFactory(ObjectContext context) : base(context)
		{
		}

		#endregion	

		#region Public Object CreateObject
        /// <summary>
        /// The key goes in as a one-element array because the map declares a single key column,
        /// SnomedCategoryUid.
        /// </summary>
        public ListSnomedCategory CreateObject(Guid pkvalue)
		{
            return base.CreateObject(new Object[] { pkvalue });
		}
        #endregion

		#region Public Object ReplaceObject
        /// <summary>
        /// Delegates to ReloadObject with the key value, so the object for that key is loaded again
        /// rather than taken from an earlier result.
        /// </summary>
        public ListSnomedCategory ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
        #endregion

		#region Public Object FindObject
        public ListSnomedCategory FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
        #endregion
		
		#region Find Methods

		public IEntityObjectList<ListSnomedCategory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from the format string and arguments here, then queries the same
		/// way as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> FetchEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ListSnomedCategory>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListSnomedCategory> FindAllObjects()
		{
			return (IEntityObjectList<ListSnomedCategory>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other queries, this goes through the context's ReplaceEntityList instead of
		/// the factory base class.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> ReplaceEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ListSnomedCategory>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find does, then hands the row limit with it to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListSnomedCategory> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSnomedCategory>)base.FindWithLimit(limit, q);
		}
        
        #endregion
	}

	#endregion

	#region Base Object Class

	/// <summary>
	/// Row-backed ListSnomedCategory entity; each property reads or writes one column of the
	/// DataRow held by the base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSnomedCategoryBase : EntityObject<ListSnomedCategory>
	{
		#region Constructors
		
		/// <summary>
		/// Defaults are written only when IsCreated is true, under the table's write lock, and only
		/// into columns still DBNull, so values already on the row are kept. For example, a new row
		/// with only Name set ends up with a new key, UserDefined 1, Inactive false and the current
		/// UTC time.
		/// </summary>
		public ListSnomedCategoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// initialize attributes
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["SnomedCategoryUid"] == DBNull.Value)
                    {
                            Row["SnomedCategoryUid"] = System.Guid.NewGuid();
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                            Row["UserDefined"] = 1;
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                            Row["Inactive"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                            // Stored in UTC to match the LastModifiedDate setter, which converts
                            // to universal time before writing.
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    
                });
            }
		}
		
		#endregion

		#region Public Properties

        public virtual Guid SnomedCategoryUid
        {
            get
            {
                return GetRowValue<Guid>("SnomedCategoryUid", false);
            }
            set
            {
                SetRowValue<Guid>("SnomedCategoryUid", value, true);
            }
        }
        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
            set
            {
                SetRowValue<String>("ExternalID", value, false);
            }
        }
        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", true);
            }
            set
            {
                SetRowValue<String>("Name", value, true);
            }
        }
        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
            set
            {
                SetRowValue<String>("Notes", value, false);
            }
        }
        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<Int16>("UserDefined", value, true);
            }
        }
        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<Boolean>("Inactive", value, true);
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
        /// The row holds UTC and the getter returns local time; DateTime.MinValue is passed through
        /// unconverted so it stays recognisable. For example, 12:00 UTC read on a machine at UTC+2
        /// comes back as 14:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                    DateTime dateTimeValue = GetRowValue<DateTime>("LastModifiedDate", true);
                    if (dateTimeValue != DateTime.MinValue)
                        return dateTimeValue.ToLocalTime();
                    return dateTimeValue;
            }
            set
            {
                DateTime dateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a value of Unspecified kind as local time and leaves a
                // Utc value as it is; MinValue is written unchanged, matching the getter.
                SetRowValue<DateTime>("LastModifiedDate", (dateTime==DateTime.MinValue) ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Reads under the table's read lock; a name outside the eight columns returns false
		/// instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
						{								
							return propName switch
							{
								"SnomedCategoryUid" => Row["SnomedCategoryUid"] == DBNull.Value,
								"ExternalID" => Row["ExternalID"] == DBNull.Value,
								"Name" => Row["Name"] == DBNull.Value,
								"Notes" => Row["Notes"] == DBNull.Value,
								"UserDefined" => Row["UserDefined"] == DBNull.Value,
								"Inactive" => Row["Inactive"] == DBNull.Value,
								"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
								"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
								_ => (bool)false
							};
						});
		
		}
		
		/// <summary>
		/// True only when the key, Name, UserDefined and Inactive columns all hold values;
		/// ExternalID, Notes, LastModifiedByUid and LastModifiedDate may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
                return (Row["SnomedCategoryUid"] != DBNull.Value) 
                && (Row["Name"] != DBNull.Value) 
                && (Row["UserDefined"] != DBNull.Value) 
                && (Row["Inactive"] != DBNull.Value);
			}
		}			

		#endregion

			#region Property Get/Set Helpers
		
		/// <summary>
		/// For nullable columns a DBNull becomes a null reference, and other values are boxed from
		/// the typed property. The two Guid columns skip that check and return whatever their
		/// property getter yields, and unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
                case "SnomedCategoryUid":
                    return SnomedCategoryUid;                
                case "ExternalID":
                    return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
                case "Name":
                    return (Row["Name"] == DBNull.Value) ? null : Name;
                case "Notes":
                    return (Row["Notes"] == DBNull.Value) ? null : Notes;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value) ? null : UserDefined;
                case "Inactive":
                    return (Row["Inactive"] == DBNull.Value) ? null : Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;                
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value for the two Guid columns becomes Guid.Empty. For every other column, null
		/// writes DBNull straight into the row under the write lock, bypassing the typed setter.
		/// Other values go through Convert.ChangeType, so "7" for UserDefined becomes 7, "true" for
		/// Inactive becomes true, and 70000 for UserDefined throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch(propName)
			{
                case "SnomedCategoryUid":
                    SnomedCategoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                   break;    
                case "ExternalID":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["ExternalID"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "Name":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Name"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Name = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "Notes":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Notes"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Notes = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "UserDefined":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["UserDefined"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    }
                    break;
                case "Inactive":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Inactive"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                   break;    
                case "LastModifiedDate":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Assigned through the property so the value is converted to UTC the same
                        // way as a direct set.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
				default:
					base.SetProperty(propName, value);
					break;

			}
		}        
		#endregion
	}

	#endregion

   /// <summary>
   /// Schema description for the ListSnomedCategory table: column list, key, SQL types, sizes and
   /// required flags. It has no relations, unique indexes or class-map column.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ListSnomedCategoryMap : EntityMap
    {
        #region Virtual Methods

        /// <summary>
        /// A null input yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListSnomedCategory> entityobjectlist = new EntityObjectList<ListSnomedCategory>();
	        if (list != null) entityobjectlist.AddRange(list);
	        return entityobjectlist;
        }

        #endregion

        #region Public Members

        public override System.Type ObjectType
        {
            get { return typeof(ListSnomedCategory); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListSnomedCategory>); }
        }

        public override string TableName
        {
            get { return "ListSnomedCategory"; }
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

        public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps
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

        /// <summary>
        /// Returns null for every index name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

        #endregion

        #region Protected Virtual Methods

		/// <summary>
		/// Returns an empty table because this map declares no relations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary data = new System.Collections.Hashtable(0);            
			return data;
		}

        #endregion

        #region Private Methods
        
		/// <summary>
		/// A new key is created by NewGuidPkInitializer, in addition to the constructor default
		/// that fills an empty key with Guid.NewGuid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Setting PrimaryKey makes
        /// SnomedCategoryUid non-nullable in ADO.NET, and DataColumn already allows DBNull by
        /// default, so the explicit AllowDBNull lines match that default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {			
			DataColumn col = table.Columns.Add("SnomedCategoryUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["SnomedCategoryUid"]};
        }

        /// <summary>
        /// A linear, case-sensitive scan over the columns array, so "name" is not found while
        /// "Name" is.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns) if (name == propName) return true;
            return false;
        }

        /// <summary>
        /// Five columns are required; ExternalID, Notes and LastModifiedByUid are not.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            return propName switch
            {
                "SnomedCategoryUid" => true,
                "Name" => true,
                "UserDefined" => true,
                "Inactive" => true,
                "LastModifiedDate" => true,
                _ => false
            };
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
        /// Only the two VARCHAR columns have a length, 25 and 50; every other name, including
        /// unknown ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return propName switch
            {
                "ExternalID" => 25,
                "Name" => 50,
                _ => -1
            };
        }

        public override int GetPropertyScale(string propName)                                                                            
        {
                return -1;
        }

        /// <summary>
        /// Precision 3 fits UserDefined, a TINYINT whose values run from 0 to 255.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            return propName switch
            {
                "UserDefined" => 3,
                _ => -1
            };
        }

        /// <summary>
        /// LastModifiedDate keeps its time part; every other name, including non-date columns,
        /// falls to DateOnly.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return propName switch
            {
                "LastModifiedDate" => DateTimeBehavior.None,
                _ => DateTimeBehavior.DateOnly
            };
        }

        /// <summary>
        /// Unknown names throw here, whereas GetPropertyType passes them on to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            return propName switch
            {
                "SnomedCategoryUid" => "UNIQUEIDENTIFIER",
                "ExternalID" => "VARCHAR",
                "Name" => "VARCHAR",
                "Notes" => "TEXT",
                "UserDefined" => "TINYINT",
                "Inactive" => "BIT",
                "LastModifiedByUid" => "UNIQUEIDENTIFIER",
                "LastModifiedDate" => "DATETIME",
                _ => throw new ApplicationException("Unable to find property " + propName)
            };
        }

        public override System.Type GetPropertyType(string propName)
        {
            return propName switch
            {
                "SnomedCategoryUid" => typeof(Guid),
                "ExternalID" => typeof(String),
                "Name" => typeof(String),
                "Notes" => typeof(String),
                "UserDefined" => typeof(Int16),
                "Inactive" => typeof(Boolean),
                "LastModifiedByUid" => typeof(Guid),
                "LastModifiedDate" => typeof(DateTime),
                _ => base.GetPropertyType(propName)
            };
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
	
        /// <summary>
        /// Throws for every name, since no property of this map has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

		#endregion 
		
		#region Constructors

        public ListSnomedCategoryMap() {	}

		#endregion Constructors
		
		#region Member Variables

		/// <summary>
		/// Must stay in step with the PrimaryKey set in WriteBasicSchema and with the single-value
		/// key built by the factory's CreateObject.
		/// </summary>
		private static readonly string[] pkcolumns = { "SnomedCategoryUid" };
		/// <summary>
		/// Order matches WriteBasicSchema; HasColumn searches this array, and attributes lists the
		/// same eight names.
		/// </summary>
		private static readonly string[] columns = { "SnomedCategoryUid", "ExternalID", "Name", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "SnomedCategoryUid", "ExternalID", "Name", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = { };        
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, together with the null ClassMapColumn, so no class map is defined for this table.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;
		#endregion
    }
 
}
