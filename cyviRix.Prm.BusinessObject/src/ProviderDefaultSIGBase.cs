/*
 * Wraps one DataRow as a typed entity, with a relation class and a factory class for loading and
 * listing such entities. ProviderDefaultSIGBase reads and writes columns of its row, taking the
 * context's per-table read or write lock around direct row access. It fills defaults when a new
 * row is created and resolves the KdbConfigurationUid and MedicationSIGUid keys into related
 * objects. GetProperty, SetProperty and IsDBNullValue give access by property name, mapping DBNull
 * to null and back. ProviderDefaultSIGRelation copies related entities into new lists, and
 * ProviderDefaultSIGFactory turns Guid keys and qualifier strings into calls on its base factory.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Typed accessors over the row's columns. Nullable integer columns have a plain property and a
	/// matching ...Null property, so callers can tell an unset column apart from a stored value.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderDefaultSIGBase : EntityObject<ProviderDefaultSIG>
	{
		public ProviderDefaultSIGBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to newly created rows, and only to columns still holding
			// DBNull, so a value already placed in the row is kept.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, so the four checks and
				// assignments run as one step for that table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
				{
					// A new row gets a fresh random key unless one was already supplied, which
					// lets IsComplete pass for the key column without further setup.
					if (Row["ProviderDefaultSIGUid"] == DBNull.Value) { Row["ProviderDefaultSIGUid"] = System.Guid.NewGuid(); }
					if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
				});
			}
			
			// Both relations are registered by name after the defaults, whether or not the row is
			// new, so every instance can resolve them.
			AddRelation("KdbConfiguration", EntityMap.GetRelationInfo("KdbConfiguration"));
			AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
		}
		

		public virtual System.Guid ProviderDefaultSIGUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderDefaultSIGUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderDefaultSIGUid", value, true);
			}
		}

		public virtual System.Guid MedicationSIGUid
		{
			get
			{
				return GetRowValue<System.Guid>("MedicationSIGUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MedicationSIGUid", value, true);
			}
		}

		public virtual System.Guid KdbConfigurationUid
		{
			get
			{
				return GetRowValue<System.Guid>("KdbConfigurationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("KdbConfigurationUid", value, true);
			}
		}

		public virtual System.Int32 FDB_MEDID
		{
			get
			{
                return GetRowValue<System.Int32>("FDB_MEDID", false);
			}
			set
			{
				SetRowValue<System.Int32>("FDB_MEDID", value, false);
			}
		}

		/// <summary>
		/// Maps DBNull to a null Nullable&lt;int&gt;; otherwise it returns the value through the
		/// FDB_MEDID getter.
		/// </summary>
		public virtual System.Nullable<System.Int32> FDB_MEDIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object v = Row["FDB_MEDID"]; if( v == System.DBNull.Value ) { return (System.Nullable<System.Int32>) null; } else { return (System.Nullable<System.Int32>) FDB_MEDID; } });
			}
			set
			{
				// A null value clears the column to DBNull directly; a value is passed to the
				// FDB_MEDID setter, so it follows the same write path as a direct assignment.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { if (!value.HasValue) { Row["FDB_MEDID"] = DBNull.Value; return; } else { FDB_MEDID = (System.Int32) value;  return; }} );
			}
		}
        
		public virtual System.Int32 FDB_HIC_SEQN
		{
			get
			{
                return GetRowValue<System.Int32>("FDB_HIC_SEQN", false);
			}
			set
			{
				SetRowValue<System.Int32>("FDB_HIC_SEQN", value, false);
			}
		}

		/// <summary>
		/// Same null mapping as FDB_MEDIDNull, applied to the FDB_HIC_SEQN column.
		/// </summary>
		public virtual System.Nullable<System.Int32> FDB_HIC_SEQNNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object v = Row["FDB_HIC_SEQN"]; if( v == System.DBNull.Value ) { return (System.Nullable<System.Int32>) null; } else { return (System.Nullable<System.Int32>) FDB_HIC_SEQN; } });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { if (!value.HasValue) { Row["FDB_HIC_SEQN"] = DBNull.Value; return; } else { FDB_HIC_SEQN = (System.Int32) value;  return; }} );
			}
		}
        
		public virtual System.String ExternalID
		{
			get
			{
                return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		public virtual System.String Name
		{
			get
			{
                return GetRowValue<System.String>("Name", false);
			}
			set
			{
				SetRowValue<System.String>("Name", value, false);
			}
		}

		public virtual System.String Notes
		{
			get
			{
                return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
        
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
        
		/// <summary>
		/// The column holds UTC while callers see local time. DateTime.MinValue is passed through
		/// unchanged in both directions, so an unset date is not shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Example: with a stored value of 12:00 and a local offset of UTC+2, the getter
                // returns 14:00.
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
			    // Convert.ChangeType returns a DateTime argument unchanged; the conversion only
			    // normalises the value to a plain DateTime.
			    System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// Example: setting 14:00 local at UTC+2 stores 12:00. Under the standard DateTime
				// rules, a value of Unspecified kind is treated as local by ToUniversalTime.
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
        
		/// <summary>
		/// Returns null when the foreign key column is DBNull. Only the key read happens under the
		/// read lock; the related object is fetched after the lock is released.
		/// </summary>
		public virtual ListKdbConfiguration KdbConfiguration
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return Row["KdbConfigurationUid"]; });
				if (key != System.DBNull.Value)
				{
					return (ListKdbConfiguration) GetRelatedObject("ListKdbConfiguration", key);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The setter hands the object and the key column names to SetRelatedObject, which
				// updates KdbConfigurationUid.
				SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");
			}
		}

		/// <summary>
		/// Unlike KdbConfiguration, this getter looks the object up with
		/// Context.GetObjectFromTable, not through the registered relation, and does so while still
		/// holding the read lock.
		/// </summary>
		public virtual ListKdbConfiguration KdbConfigurationPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
				{
					object k = Row["KdbConfigurationUid"];
					return k != System.DBNull.Value ? Context.GetObjectFromTable<ListKdbConfiguration>(k) : null;
                });
			}
			set
			{
				SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");
			}
		}
		/// <summary>
		/// Same pattern as KdbConfiguration: the MedicationSIGUid key is read under the lock, and
		/// DBNull yields null instead of a lookup.
		/// </summary>
		public virtual MedicationSIG MedicationSIG
		{
			get
			{
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return Row["MedicationSIGUid"]; });
				if (key != System.DBNull.Value)
				{
					return (MedicationSIG) GetRelatedObject("MedicationSIG", key);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}

		/// <summary>
		/// Table lookup for MedicationSIG through the context, done inside the read lock, mirroring
		/// KdbConfigurationPreferred.
		/// </summary>
		public virtual MedicationSIG MedicationSIGPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
				{
	                object k = Row["MedicationSIGUid"];
	                return k != System.DBNull.Value ? Context.GetObjectFromTable<MedicationSIG>(k) : null;
                });
			}
			set
			{
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
        

		/// <summary>
		/// Checks whether the column with the given property name holds DBNull. The ternary chain
		/// tests the twelve column names in order. Any other name, including the relation names
		/// KdbConfiguration and MedicationSIG, returns false and is not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                return (propName == "ProviderDefaultSIGUid" ? Row["ProviderDefaultSIGUid"] == DBNull.Value : (
                    propName == "MedicationSIGUid" ? Row["MedicationSIGUid"] == DBNull.Value : (
                        propName == "KdbConfigurationUid" ? Row["KdbConfigurationUid"] == DBNull.Value : (
                            propName == "FDB_MEDID" ? Row["FDB_MEDID"] == DBNull.Value : (
                                propName == "FDB_HIC_SEQN" ? Row["FDB_HIC_SEQN"] == DBNull.Value : (
                                    propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : (
                                        propName == "Name" ? Row["Name"] == DBNull.Value : (
                                            propName == "Notes" ? Row["Notes"] == DBNull.Value : (
                                                propName == "Inactive" ? Row["Inactive"] == DBNull.Value : (
                                                    propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : (
                                                        propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : (
                                                            propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false))))))))))));
            });
		}

		/// <summary>
		/// A new row already has its key, Inactive and UserDefined from the constructor defaults,
		/// so it becomes complete once both MedicationSIGUid and KdbConfigurationUid are set.
		/// Nullable columns such as FDB_MEDID, Name, Notes and LastModifiedDate play no part here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                return Row["ProviderDefaultSIGUid"] != DBNull.Value && Row["MedicationSIGUid"] != DBNull.Value && Row["KdbConfigurationUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}		

		/// <summary>
		/// Access by name, returning boxed values. Nullable columns return null when they hold
		/// DBNull. Names not listed here are handled by the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ProviderDefaultSIGUid":
					// The Guid key columns are returned through their typed getters, with no
					// DBNull check before the read.
					return ProviderDefaultSIGUid;
				case "MedicationSIGUid":
					return MedicationSIGUid;
				case "KdbConfigurationUid":
					return KdbConfigurationUid;
				case "FDB_MEDID":
					// The DBNull check comes before the typed getter, so an unset column yields
					// null instead of a converted default.
					return Row["FDB_MEDID"] == DBNull.Value ? (object) null : (object) FDB_MEDID;
				case "FDB_HIC_SEQN":
					return Row["FDB_HIC_SEQN"] == DBNull.Value ? (object) null : (object) FDB_HIC_SEQN;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? (object) null : (object) ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? (object) null : (object) Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? (object) null : (object) Notes;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? (object) null : (object) Inactive;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? (object) null : (object) UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// LastModifiedDate returns null when unset; otherwise the value goes through
					// the getter and is converted to local time.
					return Row["LastModifiedDate"] == DBNull.Value ? (object) null : (object) LastModifiedDate;
				case "KdbConfiguration":
					// Relation names return the related object, which is null when its key column
					// is DBNull.
					return KdbConfiguration;
				case "MedicationSIG":
					return MedicationSIG;
				default:
					return base.GetProperty(propName);
			}
		}


		/// <summary>
		/// Setting by name. Each column converts the incoming object with Convert.ChangeType to the
		/// column type before calling the typed setter. Names not listed here are handled by the
		/// base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ProviderDefaultSIGUid":
					// A null value becomes Guid.Empty rather than DBNull, so the key column is set
					// to the empty Guid, not cleared. A boxed Guid passes through
					// Convert.ChangeType unchanged.
					ProviderDefaultSIGUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "MedicationSIGUid":
					MedicationSIGUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "KdbConfigurationUid":
					KdbConfigurationUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "FDB_MEDID":
					// For nullable columns, null writes DBNull straight into the row under the
					// write lock and skips the typed setter.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["FDB_MEDID"] = DBNull.Value; });
						return;
					}
					// Convert.ChangeType accepts any IConvertible input, so the string "42"
					// becomes 42; input that cannot be parsed throws.
					FDB_MEDID = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "FDB_HIC_SEQN":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["FDB_HIC_SEQN"] = DBNull.Value; });
						return;
					}
					FDB_HIC_SEQN = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "ExternalID":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; });
						return;
					}
					ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Name":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; });
						return;
					}
					Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Notes":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; });
						return;
					}
					Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Inactive":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
						return;
					}
					// Convert.ChangeType turns the string "true" or a nonzero number into true.
					Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "UserDefined":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
						return;
					}
					// A number outside the Int16 range, such as 70000, makes Convert.ChangeType
					// throw OverflowException, and the column keeps its old value.
					UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "LastModifiedByUid":
					// As with the other Guid columns, null becomes Guid.Empty, so this column is
					// never cleared to DBNull through SetProperty.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					// The value goes through the LastModifiedDate setter, so a local time is
					// stored as UTC.
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}


	}


	/// <summary>
	/// Typed view of a relation whose targets are ProviderDefaultSIG entities. Each list method
	/// creates a new empty list from the context's factory and fills it, so callers never receive
	/// the relation's own collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderDefaultSIGRelation : ObjectRelationBase<ProviderDefaultSIG>
	{
		public ProviderDefaultSIGRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ProviderDefaultSIGRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Copies the related entities to a new EntityObjectList that cannot be changed.
		/// </summary>
		public IEntityObjectList<ProviderDefaultSIG> GetReadOnlyList()
		{
			// The list comes from EntityMapFactory, so it is an entity list of the right type
			// before CopyToListAndMakeReadOnly fills and freezes it.
			IEntityObjectList<ProviderDefaultSIG> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultSIG>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}


		/// <summary>
		/// Copies the related entities to a new EntityObjectList that is sorted and cannot be changed.
		/// </summary>
		public IEntityObjectList<ProviderDefaultSIG> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ProviderDefaultSIG> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultSIG>();
			// Sorts by the single named property in the given direction.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Copies the related entities to a new EntityObjectList that is sorted and cannot be changed.
		/// </summary>
		public IEntityObjectList<ProviderDefaultSIG> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ProviderDefaultSIG> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultSIG>();
			// Several property names give a multi-key sort over the copied entities.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		/// <summary>
		/// Copies the related entities to a new EntityObjectList that is sorted and cannot be changed.
		/// </summary>
		public IEntityObjectList<ProviderDefaultSIG> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ProviderDefaultSIG> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultSIG>();
			// A caller-supplied comparer replaces property-based sorting.
			this.CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
		/// Hides the base Find and only casts its result to the typed list; the query itself runs
		/// in the base class.
		/// </summary>
		new public IEntityObjectList<ProviderDefaultSIG> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ProviderDefaultSIG>) base.Find(qualifierFormat, parameters);
		}
	}

    /// <summary>
    /// Typed entry points over the base table factory. Every single-key method wraps the Guid in a
    /// one-element array, matching the single-column key of this entity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderDefaultSIGFactory : ObjectFactoryTable<ProviderDefaultSIG>
    {
		public ProviderDefaultSIGFactory(ObjectContext context) : base(context) { }
		
		
		public ProviderDefaultSIG CreateObject(System.Guid pkvalue)
		{
			// The Guid is wrapped as the only element of the key array passed to the base
			// CreateObject.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		public ProviderDefaultSIG ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this calls ReloadObject with the single-element key.
			return base.ReloadObject(new object[]{arg0});
		}

		public ProviderDefaultSIG FindObject(System.Guid arg0)
		{
			// Looks the entity up by its Guid key through the base factory.
			return base.FindObject(new object[]{arg0});
		}

        /// <summary>
        /// Finds an object using a Qualifier.
        /// </summary>
        public IEntityObjectList<ProviderDefaultSIG> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds an object using a standard SQL WHERE clause.
        /// </summary>
        public IEntityObjectList<ProviderDefaultSIG> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier first, so this overload
            // and Find(Qualifier) end in the same base.Find call.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Gets a list of objects that were fetched from a SQL Server stored procedure.
        /// </summary>
        public IEntityObjectList<ProviderDefaultSIG> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's results are cast to the typed list; the procedure name and
            // arguments pass through unchanged.
            return (IEntityObjectList<ProviderDefaultSIG>) FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// This will find all Objects, based on the filters in Context. Be careful using this on large tables.
		/// </summary>
		public IEntityObjectList<ProviderDefaultSIG> FindAllObjects()
		{
			// Returns every object allowed by the context's filters, cast to the typed list.
			return (IEntityObjectList<ProviderDefaultSIG>) base.FindAllObjects();
		}

		/// <summary>
        /// Gets a list of objects that were fetched from a SQL Server stored procedure.
        /// </summary>
        public IEntityObjectList<ProviderDefaultSIG> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
            // factory's own stored procedure lookup.
            return (IEntityObjectList<ProviderDefaultSIG>) Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Finds an object using a standard SQL WHERE clause, limits the amount returned.
        /// </summary>
        public IEntityObjectList<ProviderDefaultSIG> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way as Find, then passes the row limit to the base
            // FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ProviderDefaultSIG>) base.FindWithLimit(limit, q);
        }
    }
}
