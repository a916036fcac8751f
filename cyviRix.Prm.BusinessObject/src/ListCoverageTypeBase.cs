/*
 * Wraps one DataRow of the coverage type table as an entity object, with typed properties read and
 * written through GetRowValue and SetRowValue, and relation collections to Account and Provider.
 * When the object is newly created, the constructor fills defaults under the context's write lock.
 * GetProperty and SetProperty give name-based access that maps DBNull to null and back.
 * LastModifiedDate is stored in UTC and returned in local time. ListCoverageTypeRelation adds
 * typed list helpers over a relation of ListCoverageType objects, and ListCoverageTypeFactory
 * offers typed creation, reload, lookup and queries by Guid key.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using Neo.Framework;
    using Neo.Core;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCoverageTypeBase : EntityObject<ListCoverageType>
    {
        private readonly AccountRelation _AccountCoverageType;
        private readonly ProviderRelation _ProviderDefaultCoverageType;

        public ListCoverageTypeBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
        {
			// Defaults are applied only when IsCreated is true, and each column is filled only if
			// it is still DBNull, so values already in the row are kept. The write lock is keyed
			// by table name, so this runs exclusively with other locked access to the same table
			// through the context.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["CoverageTypeUid"] == DBNull.Value)
						Row["CoverageTypeUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					// The default is DateTime.UtcNow written straight to the row, which matches
					// the UTC form used by the LastModifiedDate setter.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				);
			}
			// Relations are registered after the defaults. Their names must match relation keys
			// known to the entity map, because GetRelationInfo is looked up by the same string.
			_AccountCoverageType = new AccountRelation(this, @"AccountCoverageType", Rule.None, Rule.None);
			AddRelation<Account>(@"AccountCoverageType", EntityMap.GetRelationInfo(@"AccountCoverageType"), _AccountCoverageType);
			_ProviderDefaultCoverageType = new ProviderRelation(this, @"ProviderDefaultCoverageType", Rule.None, Rule.None);
			AddRelation<Provider>(@"ProviderDefaultCoverageType", EntityMap.GetRelationInfo(@"ProviderDefaultCoverageType"), _ProviderDefaultCoverageType);
        }

		#region public properties
		// Returns the strongly-typed value for the property CoverageTypeUid.
		public virtual Guid CoverageTypeUid
        {
			get
			{
				return GetRowValue<Guid>("CoverageTypeUid", false);
			}
			set
			{
				SetRowValue<Guid>("CoverageTypeUid", value, true);
			}
        }

		// Returns the strongly-typed value for the property ExternalID.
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

		// Returns the strongly-typed value for the property Inactive.
		public virtual bool Inactive
        {
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
        }

		// Returns the strongly-typed value for the property Name.
		public virtual string Name
        {
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
        }

		// Returns the strongly-typed value for the property Notes.
		public virtual string Notes
        {
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
        }

		// Returns the strongly-typed value for the property UserDefined.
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

		// Returns the strongly-typed value for the property LastModifiedByUid.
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

		// Returns the strongly-typed value for the property LastModifiedDate.
		public virtual DateTime LastModifiedDate
        {
			get
			{
				// DateTime.MinValue is returned unconverted so that the empty value is not
				// shifted. Any other value is turned to local time; for example, 12:00 stored in a
				// UTC+2 zone reads back as 14:00.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
			set
			{
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // The mirror of the getter: a local 14:00 in UTC+2 is stored as 12:00, and
                // MinValue is stored unchanged.
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
        }

        public AccountRelation AccountCoverageType
        {
            get
            {
                return _AccountCoverageType;
            }
        }

        public ProviderRelation ProviderDefaultCoverageType
        {
            get
            {
                return _ProviderDefaultCoverageType;
            }
        }


		#endregion

        #region Basic EO Functionality

        public override bool IsDBNullValue(string propName)
        {
            // Runs under the table's read lock. Unknown property names return false rather than
            // throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                    {
                                        switch (propName)
                                        {
                                            case "CoverageTypeUid":
                                                return Row["CoverageTypeUid"] == DBNull.Value;
                                            case "ExternalID":
                                                return Row["ExternalID"] == DBNull.Value;
                                            case "Inactive":
                                                return Row["Inactive"] == DBNull.Value;
                                            case "Name":
                                                return Row["Name"] == DBNull.Value;
                                            case "Notes":
                                                return Row["Notes"] == DBNull.Value;
                                            case "UserDefined":
                                                return Row["UserDefined"] == DBNull.Value;
                                            case "LastModifiedByUid":
                                                return Row["LastModifiedByUid"] == DBNull.Value;
                                            case "LastModifiedDate":
                                                return Row["LastModifiedDate"] == DBNull.Value;
                                            default:
                                                return false;
                                        }
                                    });
        }

        public override bool IsComplete
        {
            get
            {
                // Only these four columns count toward completeness. ExternalID, Notes,
                // LastModifiedByUid and LastModifiedDate may still be DBNull.
                return Row["CoverageTypeUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
            }
        }
		#endregion

        public override object GetProperty(string propName)
        {
            // Nullable columns come back as null when the row holds DBNull. CoverageTypeUid and
            // LastModifiedByUid go straight to their typed getters without that check. Unknown
            // names fall through to the base class.
            switch (propName)
            {
				case "CoverageTypeUid":
					return CoverageTypeUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				case "CoverageTypeUid":
					// For the two Guid columns, null becomes Guid.Empty rather than DBNull. The
					// other columns write DBNull directly to the row under the write lock.
					// Non-null values are converted first: "true" for Inactive becomes true, the
					// int 5 for UserDefined becomes short 5, and 70000 makes Convert.ChangeType
					// throw an OverflowException.
					CoverageTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
            }
            // Names not handled above are passed to the base class.
            base.SetProperty(propName, value);
        }
    }

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCoverageTypeRelation : ObjectRelationBase<ListCoverageType>
	{
			/// <summary>
			/// Leaves the update and delete rules to the base constructor; the overload below
			/// passes them explicitly.
			/// </summary>
			public ListCoverageTypeRelation(IEntityObject eo, string aRelation)
				: base(eo, aRelation)
			{
			}
			public ListCoverageTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule)
			{
			}

			/// <summary>
			/// Each call creates a new typed list from the factory and fills it with
			/// CopyToListAndMakeReadOnly.
			/// </summary>
			public IEntityObjectList<ListCoverageType> GetReadOnlyList()
			{
				IEntityObjectList<ListCoverageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCoverageType>();
				CopyToListAndMakeReadOnly(list);
				return list;
			}

			/// <summary>
			/// The three GetSortedList overloads differ only in how the sort is specified: one
			/// property, several properties, or a comparer. Each one returns a new list.
			/// </summary>
			public IEntityObjectList<ListCoverageType> GetSortedList(string propName, SortDirection dir)
			{
				IEntityObjectList<ListCoverageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCoverageType>();
				CopyToListAndSort(list, propName, dir);
				return list;
			}

			public IEntityObjectList<ListCoverageType> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				IEntityObjectList<ListCoverageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCoverageType>();
				CopyToListAndSort(list, propertyNames, dir);
				return list;
			}

			public IEntityObjectList<ListCoverageType> GetSortedList(IComparer comparer)
			{
				IEntityObjectList<ListCoverageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCoverageType>();
				CopyToListAndSort(list, comparer);
				return list;
			}

			/// <summary>
			/// Hides the base Find and casts its result; the cast throws InvalidCastException if
			/// the base returns a different list type.
			/// </summary>
			public new IEntityObjectList<ListCoverageType> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<ListCoverageType>)base.Find(qualifierFormat, parameters);
			}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCoverageTypeFactory : ObjectFactoryTable<ListCoverageType>
    {
        public ListCoverageTypeFactory(ObjectContext context)
			: base(context)
		{
		}

        #region CreateObject method
		public ListCoverageType CreateObject(Guid pkvalue)
		{
				// The base API takes the key as an object array, so the single Guid is wrapped as
				// a one-element array.
				return CreateObject(new object[] {pkvalue});
		}
        #endregion

        #region ReplaceObject method
        public ListCoverageType ReplaceObject(Guid arg0)
		{
				// Calls ReloadObject with the wrapped key.
				return ReloadObject(new object[] {arg0});
		}
        #endregion

        #region FindObject methods
        // Finds a list coverage type by its primary key.
        // <returns> The list coverage type with the given primary key, or null if it does not exist</returns>
		public new ListCoverageType FindObject(Guid arg0)
		{
				// Delegates to the array-based FindObject with the key wrapped in a one-element
				// array.
				return FindObject(new object[] {arg0});
		}
        #endregion

        #region Find methods
		public IEntityObjectList<ListCoverageType> Find(Qualifier q)
		{
				return base.Find(q);
		}

		public IEntityObjectList<ListCoverageType> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query condition from the format string and its
			// parameters before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return base.Find(q);
		}

		public IEntityObjectList<ListCoverageType> FetchEntityList(string sSPName, params object[] args)
		{
				// Runs the named stored procedure through the base class and casts the result to
				// the typed list.
				return (IEntityObjectList<ListCoverageType>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListCoverageType> FindAllObjects()
		{
				return (IEntityObjectList<ListCoverageType>)base.FindAllObjects();
		}

		public IEntityObjectList<ListCoverageType> ReplaceEntityList(string sSPName, params object[] args)
		{
				// Unlike the other queries, this goes through the context rather than the base
				// factory, and casts the result.
				return (IEntityObjectList<ListCoverageType>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListCoverageType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				// Same qualifier handling as Find, with the number of results capped by limit.
				return (IEntityObjectList<ListCoverageType>)base.FindWithLimit(limit, q);
		}
        #endregion
	}
}
