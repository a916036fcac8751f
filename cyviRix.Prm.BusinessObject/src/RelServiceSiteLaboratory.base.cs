/*
 * Maps one row of the RelServiceSiteLaboratory table, which links a service site to a laboratory
 * by two Guid keys, onto a typed entity for the Neo framework. The entity reads and writes cells
 * of its DataRow, often under the context's EntityObjectLock keyed by the map's table name, and
 * resolves its two keys to ListLaboratory and ListServiceSite objects. The map supplies column
 * names, key, types, sizes and relations, and builds the DataTable schema, adding the foreign-key
 * DataRelations only when the parent tables already exist in the DataSet. The factory and relation
 * container pass calls to their Neo base classes and cast the results to typed lists.
 * LastModifiedDate is stored in UTC and returned in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity wrapper around one DataRow. Property names used by GetProperty, SetProperty and
	/// IsDBNullValue must match the column names listed in RelServiceSiteLaboratoryMap.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelServiceSiteLaboratoryBase : global::Neo.Framework.EntityObject<RelServiceSiteLaboratory>
	{
		/// <summary>
		/// For a newly created row, only cells that are still DBNull get defaults, so values
		/// already in the row are kept. For example, a new row gets a fresh Guid key, UserDefined =
		/// 1 and the current UTC time. ServiceSiteUid, LaboratoryUid and SiteLabId stay DBNull
		/// until the caller sets them.
		/// </summary>
		public RelServiceSiteLaboratoryBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, so other code taking the
				// same lock on this table name cannot read the row half-initialized.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if (Row["RelServiceSiteLaboratoryUid"] == global::System.DBNull.Value) Row["RelServiceSiteLaboratoryUid"] = global::System.Guid.NewGuid();
						if (Row["UserDefined"] == global::System.DBNull.Value) Row["UserDefined"] = 1;
						// UTC is stored because the LastModifiedDate getter converts to local time
						// on read. A local value stored here would be shifted by the zone offset
						// when read back.
						if (Row["LastModifiedDate"] == global::System.DBNull.Value) Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					});
			}

			// These relation names must match the keys that
			// RelServiceSiteLaboratoryMap.GetRelationInfos adds and the entries of its relations
			// array.
			AddRelation("Laboratory", EntityMap.GetRelationInfo("Laboratory"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
		}

		/// <summary>
		/// Primary key, also listed in the map's pkcolumns and made unique and the DataTable
		/// primary key by WriteBasicSchema.
		/// </summary>
		public virtual global::System.Guid RelServiceSiteLaboratoryUid
		{
			get { return GetRowValue<global::System.Guid>("RelServiceSiteLaboratoryUid", false); }
			set { SetRowValue<global::System.Guid>("RelServiceSiteLaboratoryUid", value, true); }
		}
		
		/// <summary>
		/// Foreign key to ListServiceSite. The ServiceSite and ServiceSitePreferred getters read
		/// this same cell, so changing it changes which object they return.
		/// </summary>
		public virtual global::System.Guid ServiceSiteUid
		{
			get { return GetRowValue<global::System.Guid>("ServiceSiteUid", false); }
			set { SetRowValue<global::System.Guid>("ServiceSiteUid", value, true); }
		}
		
		/// <summary>
		/// Foreign key to ListLaboratory, read by the Laboratory and LaboratoryPreferred getters.
		/// </summary>
		public virtual global::System.Guid LaboratoryUid
		{
			get { return GetRowValue<global::System.Guid>("LaboratoryUid", false); }
			set { SetRowValue<global::System.Guid>("LaboratoryUid", value, true); }
		}
		
		/// <summary>
		/// Maximum Length: 100
		/// </summary>
		public virtual global::System.String SiteLabId
		{
			get { return GetRowValue<global::System.String>("SiteLabId", true); }
			set { SetRowValue<global::System.String>("SiteLabId", value, true); }
		}
		
		/// <summary>
		/// Held as Int16 in .NET while the map reports the database type as TINYINT with precision
		/// 3. The constructor defaults it to 1 on new rows.
		/// </summary>
		public virtual global::System.Int16 UserDefined
		{
			get { return GetRowValue<global::System.Int16>("UserDefined", true); }
			set { SetRowValue<global::System.Int16>("UserDefined", value, true); }
		}
		
		/// <summary>
		/// Not listed by IsRequired and not checked by IsComplete. It is the only column whose
		/// schema sets AllowDBNull explicitly.
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid
		{
			get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unconverted so it round-trips as-is. Any
				// other value is converted to local time; for example, 12:00 stored while the
				// machine is at UTC+2 is returned as 14:00. A value of Unspecified kind is treated
				// as UTC by ToLocalTime.
				global::System.DateTime val = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				return val == global::System.DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				global::System.DateTime val = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
				// The value is converted to UTC before storing, except MinValue. A value of
				// Unspecified kind is treated as local time by ToUniversalTime, so it is shifted
				// by the machine's offset.
				SetRowValue<global::System.DateTime>("LastModifiedDate", val == global::System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListLaboratory Laboratory
		{
			get
			{
				// Only the key cell is read under the read lock. The related object is looked up
				// afterwards, outside the lock.
				global::System.Object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryUid"]);
				// A DBNull key (unset on a new row) yields null instead of a lookup.
				if (fkValue != global::System.DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.ListLaboratory)GetRelatedObject("ListLaboratory", fkValue);
				else
					return null;
			}
			// Assigning a laboratory delegates to SetRelatedObject with LaboratoryUid as the key
			// column on both sides, the same pairing the map's RelationInfo uses.
			set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
		}
		
		/// <summary>
		/// Same key as Laboratory, but resolved through Context.GetObjectFromTable with
		/// LoadRules.Preferred, and the whole lookup runs inside the read lock.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListLaboratory LaboratoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<global::cyviRix.Prm.BusinessObject.ListLaboratory>(emap.TableName, () =>
					{								
						object fkValue = Row["LaboratoryUid"];							
						if (fkValue != global::System.DBNull.Value)
							return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListLaboratory>(fkValue, global::Neo.Core.ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite ServiceSite
		{
			get
			{
				// Same pattern as Laboratory: the key is read under the lock, and DBNull gives
				// null.
				global::System.Object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ServiceSiteUid"]);
				if (fkValue != global::System.DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.ListServiceSite)GetRelatedObject("ListServiceSite", fkValue);
				else
					return null;
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite ServiceSitePreferred
		{
			get
			{
				// Mirrors LaboratoryPreferred for the service-site key, holding the read lock for
				// the whole lookup.
				return Context.EntityObjectLock.PerformUsingReadLock<global::cyviRix.Prm.BusinessObject.ListServiceSite>(emap.TableName, () =>
					{								
						object fkValue = Row["ServiceSiteUid"];							
						if (fkValue != global::System.DBNull.Value)
							return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListServiceSite>(fkValue, global::Neo.Core.ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}
		/// <summary>
		/// Returns true only for a known column name whose cell is DBNull. Relation names such as
		/// "Laboratory" and unknown names fall through to false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					
					if (propName == "RelServiceSiteLaboratoryUid")
						return Row["RelServiceSiteLaboratoryUid"] == global::System.DBNull.Value;
					if (propName == "ServiceSiteUid")
						return Row["ServiceSiteUid"] == global::System.DBNull.Value;
					if (propName == "LaboratoryUid")
						return Row["LaboratoryUid"] == global::System.DBNull.Value;
					if (propName == "SiteLabId")
						return Row["SiteLabId"] == global::System.DBNull.Value;
					if (propName == "UserDefined")
						return Row["UserDefined"] == global::System.DBNull.Value;
					if (propName == "LastModifiedByUid")
						return Row["LastModifiedByUid"] == global::System.DBNull.Value;
					if (propName == "LastModifiedDate")
						return Row["LastModifiedDate"] == global::System.DBNull.Value;
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				

				// Checks five columns. LastModifiedByUid and LastModifiedDate are not checked. A
				// freshly constructed row is incomplete until ServiceSiteUid, LaboratoryUid and
				// SiteLabId are set, since the constructor fills only the key, UserDefined and
				// LastModifiedDate.
				return true
					&& Row["RelServiceSiteLaboratoryUid"] != global::System.DBNull.Value
					&& Row["ServiceSiteUid"] != global::System.DBNull.Value
					&& Row["LaboratoryUid"] != global::System.DBNull.Value
					&& Row["SiteLabId"] != global::System.DBNull.Value
					&& Row["UserDefined"] != global::System.DBNull.Value
				
					;
			}
		}

		public override object GetProperty(string propName)
		{
			// Name-based access used by generic framework code. Unknown names go to the base
			// implementation.
			switch (propName)
			{
				
				case "RelServiceSiteLaboratoryUid":
					return this.RelServiceSiteLaboratoryUid;
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "LaboratoryUid":
					return this.LaboratoryUid;
				case "SiteLabId":
					// For the three columns read with a true flag, a DBNull cell returns null, so
					// callers can tell "unset" apart from an empty string, 0 or MinValue. The Guid
					// columns have no such check and go straight to the typed getter.
					if (Row["SiteLabId"] == global::System.DBNull.Value) return null;
					return this.SiteLabId;
				case "UserDefined":
					if (Row["UserDefined"] == global::System.DBNull.Value) return null;
					return this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == global::System.DBNull.Value) return null;
					return this.LastModifiedDate;
				// Relation names are also accepted here and return the resolved object, or null
				// when its key is DBNull.
				case "Laboratory":
					return this.Laboratory;
				case "ServiceSite":
					return this.ServiceSite;

				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// Each non-null value is converted with Convert.ChangeType before going through the
			// typed setter. For example, "5" becomes the Int16 5 for UserDefined, and a value
			// outside the Int16 range makes ChangeType throw OverflowException.
			switch (propName)
			{
				
				case "RelServiceSiteLaboratoryUid":
					// For the Guid columns, null is replaced by Guid.Empty, so the cell receives
					// an empty Guid rather than DBNull.
					this.RelServiceSiteLaboratoryUid = (global::System.Guid)global::System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "ServiceSiteUid":
					this.ServiceSiteUid = (global::System.Guid)global::System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "LaboratoryUid":
					this.LaboratoryUid = (global::System.Guid)global::System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "SiteLabId":
					// For SiteLabId, UserDefined and LastModifiedDate, null writes DBNull directly
					// under the write lock and returns, bypassing the typed setter.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SiteLabId"] = global::System.DBNull.Value); return; }
					this.SiteLabId = (global::System.String)global::System.Convert.ChangeType(value, typeof(global::System.String));
					break;
				case "UserDefined":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = global::System.DBNull.Value); return; }
					this.UserDefined = (global::System.Int16)global::System.Convert.ChangeType(value, typeof(global::System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (global::System.Guid)global::System.Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = global::System.DBNull.Value); return; }
					// Non-null dates go through the LastModifiedDate setter and are therefore
					// stored in UTC. The null branch above skips that conversion.
					this.LastModifiedDate = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	
	}
	
	/// <summary>
	/// Relation container for <see cref="global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory"/> objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelServiceSiteLaboratoryRelation : global::Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>
	{
		/// <summary>
		/// Container for the RelServiceSiteLaboratory objects reached through the relation named
		/// aRelation from the owning entity eo.
		/// </summary>
		public RelServiceSiteLaboratoryRelation(global::Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Overload that also passes the update and delete rules for the relation on to the base.
		/// </summary>
		public RelServiceSiteLaboratoryRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// This method queries the database on every call. Use scarcely.
		/// </summary>
		/// <returns>A read only list containing this relations objects</returns>
		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> GetReadOnlyList()
		{
			// The empty typed list comes from the map factory, and the base copies the relation's
			// objects into it before marking it read-only.
			var list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// This method queries the database on every call. Use scarcely.
		/// </summary>
		/// <returns>An new sorted list containing this relations objects</returns>
		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>  GetSortedList(string propName, global::Neo.Core.SortDirection dir)
		{
			var list =  global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>();
			// Sorts by a single property name in the given direction, into a new list, so the
			// relation itself is not reordered.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// This method queries the database on every call. Use scarcely.
		/// </summary>
		/// <returns>An new sorted list containing this relations objects</returns>
		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>  GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
		{
			var list =  global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>();
			// Overload taking several property names, passed together to the base sort.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// This method queries the database on every call. Use scarcely.
		/// </summary>
		/// <returns>An new sorted list containing this relations objects</returns>
		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>  GetSortedList(global::System.Collections.IComparer comparer)
		{
			var list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>();
			// Sort order is decided entirely by the supplied comparer.
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		#region Extender Methods
		new public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast its result to the typed list. The cast throws
			// InvalidCastException if the base returns another list type.
			return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	/// <summary>
	/// Factory class for <see cref="global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory"/> entity objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelServiceSiteLaboratoryFactory : global::Neo.Framework.ObjectFactoryTable<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>
	{
		/// <summary>
		/// Typed factory bound to one ObjectContext.
		/// </summary>
		public RelServiceSiteLaboratoryFactory(global::Neo.Core.ObjectContext context)
			: base (context)
		{
		}

		/// <summary>
		/// Creates a new entity with the given primary key value, passed straight to the base.
		/// </summary>
		public global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory CreateObject(global::System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory ReplaceObject(global::System.Guid arg0)
		{
			// Despite its name, this calls the base ReloadObject for the given key.
			return base.ReloadObject(arg0);
		}


		/// <summary>
		/// Use this method to locate a RelServiceSiteLaboratory by its primary key.
		/// </summary>
		public global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory FindObject(global::System.Guid arg0)
		{
			// Looks up a single entity by its Guid primary key through the base.
			return base.FindObject(arg0);
		}

		#region Extender Methods

		/// <summary>
		/// Use this method to find a collection of <see cref="global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory"/> objects.
		/// A <see cref="Qualifier"/> object defined based on the given search filter is used to perform the search.
		/// </summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> Find(global::Neo.Core.Qualifier q)
		{
			return  base.Find(q);
		}

		/// <summary>
		/// Use this method to find a collection of <see cref="global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory"/> objects.
		/// A <see cref="Qualifier"/> object defined based on the given search filter is used to perform the search.
		/// </summary>
		/// <returns><see cref="IEntityObjectList"/></returns>
		public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are first turned into a Qualifier, then searched
			// through the same base Find as the overload above.
			global::Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args through FindStoredProcedure and casts the
			// result to the typed list.
			return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>)base.FindStoredProcedure(sSPName, args);
		}

		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> FindAllObjects()
		{
			// Casts the base result, so a non-typed list from the base causes
			// InvalidCastException.
			return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>)base.FindAllObjects();
		}

		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this calls Context.ReplaceEntityList rather than a base
			// method of the factory.
			return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>)Context.ReplaceEntityList(sSPName, args);
		}

		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier the same way as Find, then passes the limit with it to the base
			// FindWithLimit.
			global::Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
	
	/// <summary>
	/// Contains details about the <see cref="global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory"/> entity object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelServiceSiteLaboratoryMap : global::Neo.Framework.EntityMap
	{
		/// <summary>
		/// Static arrays are shared by every map instance and returned directly from the properties
		/// below, so callers share one copy.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelServiceSiteLaboratoryUid"};
		
		/// <summary>
		/// Columns and attributes list the same seven names in the same order. HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelServiceSiteLaboratoryUid", "ServiceSiteUid", "LaboratoryUid", "SiteLabId", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] { "RelServiceSiteLaboratoryUid", "ServiceSiteUid", "LaboratoryUid", "SiteLabId", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Relation names must match the keys in GetRelationInfos and the names the entity
		/// constructor registers.
		/// </summary>
		private static readonly string[] relations = new string[] { "Laboratory", "ServiceSite"};
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class-map subtypes: ClassMaps returns this null and ClassMapColumn returns null.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{
			global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory> elist = new global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>();
			if (list != null) elist.AddRange(list);
			return elist;
		}
		
		public override global::System.Type ObjectType { get { return typeof(global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory); } }
		public override global::System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory>); } }
		/// <summary>
		/// The table name is also the key for the entity's lock calls and part of the DataRelation
		/// names built in WriteRelations.
		/// </summary>
		public override string TableName { get { return "RelServiceSiteLaboratory"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations;} }
		public override string[] LargeProperties { get { return largeProperties;} }
		public override global::System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// A new Hashtable is built on each call. Add would throw ArgumentException if a
			// relation name were added twice.
			global::System.Collections.IDictionary dict = new global::System.Collections.Hashtable(2);
			
			dict.Add("Laboratory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListLaboratory), typeof(global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory), "LaboratoryUid", "LaboratoryUid"));
			dict.Add("ServiceSite", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListServiceSite), typeof(global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory), "ServiceSiteUid", "ServiceSiteUid"));
			return dict;
		}

		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New entities get their primary key from a new Guid, in line with the constructor's
			// own Guid default for the key cell.
			return new global::Neo.Framework.NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			global::System.Data.DataColumn col;
			// Besides Unique here, setting table.PrimaryKey below also makes this column disallow
			// DBNull, per DataTable behaviour.
			col = table.Columns.Add("RelServiceSiteLaboratoryUid", typeof(System.Guid)); col.Unique = true; // RelServiceSiteLaboratoryUid
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); // ServiceSiteUid
			col = table.Columns.Add("LaboratoryUid", typeof(System.Guid)); // LaboratoryUid
			col = table.Columns.Add("SiteLabId", typeof(System.String)); // SiteLabId
			col = table.Columns.Add("UserDefined", typeof(System.Int16)); // UserDefined
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true; // LastModifiedByUid
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); // LastModifiedDate
			
			// Setting PrimaryKey enables DataTable.Rows.Find by this Guid.
			table.PrimaryKey = new global::System.Data.DataColumn[]{table.Columns["RelServiceSiteLaboratoryUid"]};
		}

		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// Each relation is added only if it is not already in the DataSet and the parent table
			// is already there. If a parent table is added after this one, its relation is not
			// created by this call.
			global::System.Data.DataRelation dr;
			// Laboratory
			if (table.DataSet.Relations["ListLaboratory*RelServiceSiteLaboratory.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratory")) {
				// Relations.Add with parent and child columns also creates the foreign-key
				// constraint whose rules are set next. The name format is Parent*Child.Column.
				dr = table.DataSet.Relations.Add(
					"ListLaboratory*RelServiceSiteLaboratory.LaboratoryUid",
					table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"],
					table.DataSet.Tables["RelServiceSiteLaboratory"].Columns["LaboratoryUid"]
					);
				// With Rule.None, changes to a laboratory's key or deletion of a laboratory are
				// not cascaded to these link rows.
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			
			// ServiceSite
			if (table.DataSet.Relations["ListServiceSite*RelServiceSiteLaboratory.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) {
				dr = table.DataSet.Relations.Add(
					"ListServiceSite*RelServiceSiteLaboratory.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
					table.DataSet.Tables["RelServiceSiteLaboratory"].Columns["ServiceSiteUid"]
					);
				// The same no-cascade rules apply to the service-site relation.
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the seven column names. For example, "sitelabid"
			// returns false.
			foreach(var item in columns){
				if(item == propName) return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{

			// Six columns report required. LastModifiedByUid and any unknown name return false.
			if (propName == "RelServiceSiteLaboratoryUid")
				return true;

			if (propName == "ServiceSiteUid")
				return true;

			if (propName == "LaboratoryUid")
				return true;

			if (propName == "SiteLabId")
				return true;

			if (propName == "UserDefined")
				return true;

			if (propName == "LastModifiedDate")
				return true;
			return false;
		}

		public override bool IsHidden(string propName)
		{

			return false;
		}

		public override bool IsLargeProperty(string propName)
		{

			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{

			// The 100 here matches the documented maximum length of SiteLabId. The other
			// properties return -1.
			if (propName == "SiteLabId")
				return 100;
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{

			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{

			// Only UserDefined reports a precision, 3. All other names give -1.
			if (propName == "UserDefined")
				return 3;
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{

			// Utc matches the entity storing LastModifiedDate in UTC and converting to local time
			// on read.
			if (propName == "LastModifiedDate")
				return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName) // returns DB data type
		{
			
			// Database type names for the seven columns. Unlike GetPropertyType, an unknown name
			// throws ApplicationException instead of falling back to the base.
			if (propName == "RelServiceSiteLaboratoryUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ServiceSiteUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "LaboratoryUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "SiteLabId")
				return "VARCHAR";
			if (propName == "UserDefined")
				return "TINYINT";
			if (propName == "LastModifiedByUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "LastModifiedDate")
				return "DATETIME";
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}
	
		public override System.Type GetPropertyType(string propName) // returns .NET data type
		{
			
			// .NET types matching the Columns.Add types in WriteBasicSchema. Unknown names defer
			// to the base.
			if (propName == "RelServiceSiteLaboratoryUid")
				return typeof(global::System.Guid);
			if (propName == "ServiceSiteUid")
				return typeof(global::System.Guid);
			if (propName == "LaboratoryUid")
				return typeof(global::System.Guid);
			if (propName == "SiteLabId")
				return typeof(global::System.String);
			if (propName == "UserDefined")
				return typeof(global::System.Int16);
			if (propName == "LastModifiedByUid")
				return typeof(global::System.Guid);
			if (propName == "LastModifiedDate")
				return typeof(global::System.DateTime);
			return base.GetPropertyType(propName);
		}	
		
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			// Only the two foreign-key columns have relation info. Each call builds a new
			// RelationInfo with the same arguments as the matching GetRelationInfos entry.
			if (propName == "LaboratoryUid")
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListLaboratory), typeof(global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory), "LaboratoryUid", "LaboratoryUid");
			if (propName == "ServiceSiteUid")
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListServiceSite), typeof(global::cyviRix.Prm.BusinessObject.RelServiceSiteLaboratory), "ServiceSiteUid", "ServiceSiteUid");
			return null;
		}	
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every property name, known or not.
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
