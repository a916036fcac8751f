/*
 * Wraps one row of the RosSystem table as a business object on the Neo framework. RosSystemBase
 * reads and writes the row's columns, taking the context's per-table lock in several places, and
 * registers its relation collections in its constructor. It keeps the two XML override columns as
 * lazily built KdbOverride objects and writes their XML back into the row in Validate.
 * RosSystemRelation and RosSystemFactory return typed lists from relation collections, queries and
 * stored procedures. RosSystemMap supplies the column schema, key, DataSet relations and
 * per-property metadata that the framework reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.XPath;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object representation for RosSystem row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RosSystemBase : EntityObject<RosSystem>, IHasCustomType
	{
		/// <summary>
		/// Collection of CppRos rows whose RosSystemUid matches this row's key. It is built once in
		/// the constructor and exposed unchanged by CppRosRosSystem.
		/// </summary>
		private readonly CppRosRelation _CppRosRosSystem;
		private readonly RelRosSystemSymptomRelation _RelRosSystemSymptomRosSystem;
		private readonly VisitRosRelation _VisitRosRosSystem;
		//overrides variables
		
		protected KdbOverride clinicCenterOverride;
		/// <summary>
		/// Like clinicCenterOverride above, this is a cache for the XML-backed override. It is null
		/// until the getter first runs, and it is reset to null by the setter and by
		/// ReloadProperties.
		/// </summary>
		protected KdbOverride providerOverride;

	
		/// <summary>
		/// Defaults are filled in only when IsCreated is true, so rows loaded from storage keep
		/// their stored values, DBNull included. For example, a new row with all four columns
		/// DBNull ends up with DisplayOrder 0, SystemDisplayOrder 0, UserDefined 1 and
		/// LastModifiedDate set to the current UTC time. The relations are registered after the
		/// defaults on both paths.
		/// </summary>
		public RosSystemBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Defaults are written under the table's write lock, because Row is shared with
				// other users of the same table in the context.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>
				{
			if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
			if (Row["SystemDisplayOrder"] == System.DBNull.Value) Row["SystemDisplayOrder"] = 0;
			if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
			// The default is stored in UTC, which is the form the LastModifiedDate getter converts
			// back to local time.
			if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			_CppRosRosSystem = new CppRosRelation(this, "CppRosRosSystem", Rule.None, Rule.None);
			AddRelation<CppRos>("CppRosRosSystem", EntityMap.GetRelationInfo("CppRosRosSystem"), _CppRosRosSystem);
			_RelRosSystemSymptomRosSystem = new RelRosSystemSymptomRelation(this, "RelRosSystemSymptomRosSystem", Rule.None, Rule.None);
			AddRelation<RelRosSystemSymptom>("RelRosSystemSymptomRosSystem", EntityMap.GetRelationInfo("RelRosSystemSymptomRosSystem"), _RelRosSystemSymptomRosSystem);
			_VisitRosRosSystem = new VisitRosRelation(this, "VisitRosRosSystem", Rule.None, Rule.None);
			AddRelation<VisitRos>("VisitRosRosSystem", EntityMap.GetRelationInfo("VisitRosRosSystem"), _VisitRosRosSystem);
			// The ListSystem relation is not kept in a field and is reached through the RosSystem
			// property. Its delete rule is Cascade, matching the "RosSystem" entry in
			// RosSystemMap.GetRelationInfos.
			AddRelation<ListSystem>("RosSystem", EntityMap.GetRelationInfo("RosSystem"), new ObjectRelationBase<ListSystem>(this, "RosSystem", Rule.None, Rule.Cascade));
		}

		/// <summary>
		/// Primary key column. The RosSystem property also reads it as the foreign key to
		/// ListSystem.SystemUid.
		/// </summary>
		public virtual System.Guid RosSystemUid
		{
			get { return GetRowValue<System.Guid>("RosSystemUid", false); }
			set { SetRowValue<System.Guid>("RosSystemUid", value,true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value,true); }
		}

		public virtual int SystemDisplayOrder
		{
			get { return GetRowValue<int>("SystemDisplayOrder", true); }
			set { SetRowValue<int>("SystemDisplayOrder", value,true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value,true); }
		}

		/// <summary>
		/// The getter creates a KdbOverride bound to this object and the column name on first use,
		/// and returns that same cached instance on later calls.
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride
		{
			get
			{
				if (clinicCenterOverride == null)
				{
					clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
				}
				return clinicCenterOverride;
			}
			set
			{
				// The cached instance is detached from CustomTypePropertyChanged and dropped
				// before the new XML is stored. The next get therefore builds a fresh KdbOverride
				// instead of returning the one that was replaced.
				INotifyPropertyChanged npc = clinicCenterOverride;
				if (npc != null)
				{
					npc.PropertyChanged -= CustomTypePropertyChanged;
				}
				clinicCenterOverride = (KdbOverride)null;
				string val;
				// Both types are fixed, so this test gives the same branch on every call. It takes
				// the XmlProperty path when KdbOverride derives from XmlProperty, and that path
				// stores null when value is null.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
				{
					val = value == null ? null : ((XmlProperty)value).Serialize();
				}
				else
				{
				    val = SerializationLib.ToXml(ClinicCenterOverride);
				}
				// Stores the XML text, not the object, in the string column.
				SetRowValue<KdbOverride>("ClinicCenterOverride", val, false);
			}
		}

		/// <summary>
		/// Same lazy cache and serialize-on-set scheme as ClinicCenterOverride, applied to the
		/// ProviderOverride column and the providerOverride field.
		/// </summary>
		public virtual KdbOverride ProviderOverride
		{
			get
			{
				if (providerOverride == null)
				{
					providerOverride = new KdbOverride(this, "ProviderOverride");
				}
				return providerOverride;
			}
			set
			{
				INotifyPropertyChanged npc = providerOverride;
				if (npc != null)
				{
					npc.PropertyChanged -= CustomTypePropertyChanged;
				}
				providerOverride = (KdbOverride)null;
				string val;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
				{
					val = value == null ? null : ((XmlProperty)value).Serialize();
				}
				else
				{
				    val = SerializationLib.ToXml(ProviderOverride);
				}
				SetRowValue<KdbOverride>("ProviderOverride", val, false);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The column holds UTC and the property shows local time. DateTime.MinValue passes through
		/// unchanged in both directions, so that value is never shifted by the time zone offset.
		/// For example, a stored 10:00 UTC reads back as 12:00 on a machine at UTC+2.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt==DateTime.MinValue ? dt : dt.ToLocalTime() ;
			}
			set
			{
				DateTime dt = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				// Setting 12:00 local time at UTC+2 stores 10:00. MinValue is stored as is.
				SetRowValue<System.DateTime>("LastModifiedDate", dt==DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Only the foreign key read is done under the read lock. The lookup itself runs outside
		/// it, and a DBNull key yields null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListSystem RosSystem
		{
			get
			{
				object fk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
				() => {return Row["RosSystemUid"]; });
				if (fk != System.DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListSystem)GetRelatedObject("ListSystem", fk );								
				}
				return null;
			}
			set
			{
                // Passes the local column RosSystemUid and the remote column SystemUid to the
                // framework, which links this row to the given ListSystem.
                SetRelatedObject(value, "RosSystemUid", "SystemUid");
			}
		}

		public virtual cyviRix.Prm.BusinessObject.ListSystem RosSystemPreferred
		{
			get 
			{
				// Unlike RosSystem, the whole lookup runs under the read lock and uses
				// LoadRules.Preferred when searching for the ListSystem.
				return Context.EntityObjectLock.PerformUsingReadLock<cyviRix.Prm.BusinessObject.ListSystem>(emap.TableName,
				() =>
				{
					// A DBNull key returns null without any lookup, the same as in RosSystem.
					object fk = Row["RosSystemUid"];
					if (fk != System.DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSystem>(fk, ObjectContext.LoadRules.Preferred); 								
					}
					return null;
				});
			}
			set
			{
                // Same linking as the RosSystem setter; only the getters differ.
                SetRelatedObject(value, "RosSystemUid", "SystemUid");
			}
		}

			/// <summary>
			/// These return the instances built in the constructor, so every call gives the same
			/// collection object.
			/// </summary>
			public CppRosRelation CppRosRosSystem { get { return _CppRosRosSystem; } }
			public RelRosSystemSymptomRelation RelRosSystemSymptomRosSystem { get { return _RelRosSystemSymptomRosSystem; } }
			public VisitRosRelation VisitRosRosSystem { get { return _VisitRosRosSystem; } }

		/// <summary>
		/// Looks at the raw row under the read lock. The two override columns report false whatever
		/// the row holds, because their getters always return an object. Unknown names also report
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
			() =>
			{
				switch (propName)
				{
					case "RosSystemUid":
						return Row["RosSystemUid"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
					case "SystemDisplayOrder":
						return Row["SystemDisplayOrder"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "ClinicCenterOverride":
						return false;
					case "ProviderOverride":
						return false;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Only the four columns with defaults or a key are checked. LastModifiedDate is not
		/// checked, although RosSystemMap.IsRequired lists it. For a created object, the
		/// constructor defaults fill three of these four columns.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["RosSystemUid"] != System.DBNull.Value && 
					Row["DisplayOrder"] != System.DBNull.Value && 
					Row["SystemDisplayOrder"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value;
			}
		}


		/// <summary>
		/// The int and short columns and LastModifiedDate return null for DBNull instead of a
		/// default value. The Guid columns and the overrides return their property values directly.
		/// Names not listed here, such as RosSystemPreferred, are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid":
					return RosSystemUid;
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
				case "SystemDisplayOrder":
					return Row["SystemDisplayOrder"] == System.DBNull.Value ? null : (object)SystemDisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "ClinicCenterOverride":
					return ClinicCenterOverride;
				case "ProviderOverride":
					return ProviderOverride;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "RosSystem":
					return RosSystem;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null Guid becomes Guid.Empty. A null for the int, short or date columns writes DBNull
		/// straight into the row under the write lock, which bypasses the typed setter. Any other
		/// value goes through Convert.ChangeType, so a string such as "5" becomes DisplayOrder 5.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RosSystemUid":
					RosSystemUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null) 
					{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
					() => {object val = Row["DisplayOrder"] = DBNull.Value; return val; });
					}
					else DisplayOrder = (int)Convert.ChangeType(value,typeof(int));
					break;
				case "SystemDisplayOrder":
					if (value == null) 
					{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
					() => {object val = Row["SystemDisplayOrder"] = DBNull.Value; return val; });
					}
					else SystemDisplayOrder = (int)Convert.ChangeType(value,typeof(int));
					break;
				case "UserDefined":
					if (value == null) 
					{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
					() => {object val = Row["UserDefined"] = DBNull.Value; return val; });
					}
					else UserDefined = (short)Convert.ChangeType(value,typeof(short));
					break;
				// A non-null value must already be a KdbOverride, or the cast throws. Null is
				// passed to the setter, which stores null XML.
				case "ClinicCenterOverride":
					ClinicCenterOverride = (KdbOverride)value;
					break;
				case "ProviderOverride":
					ProviderOverride = (KdbOverride)value;
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
					() => {object val = Row["LastModifiedDate"] = DBNull.Value; return val; });
					}
					else LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Clears override in memory object and reloads it from xml from database
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Each override cache is detached from CustomTypePropertyChanged and cleared. Nothing
			// is read here; the next call to ClinicCenterOverride or ProviderOverride builds a new
			// KdbOverride from the column.
			if (clinicCenterOverride != null)
			{
				INotifyPropertyChanged npc = clinicCenterOverride;
				if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
				clinicCenterOverride = (KdbOverride)null;
			}
			if (providerOverride != null)
			{
				INotifyPropertyChanged npc = providerOverride;
				if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
				providerOverride = (KdbOverride)null;
			}
		}
		
		/// <summary>
		/// Writes back only the overrides that were accessed and cached; columns never touched keep
		/// their stored XML. This is done before base.Validate so that base validation sees the
		/// current XML.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null)
			{
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}
			if (providerOverride != null)
			{
				row["ProviderOverride"] = providerOverride.Serialize();
			}
			base.Validate();
		}

	}

	/// <summary>
	/// Represents base class for an entity's relation collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RosSystemRelation : ObjectRelationBase<RosSystem>
	{
	
		/// <summary>
		/// Both constructors pass straight to ObjectRelationBase. The second sets the update and
		/// delete rules used for the related rows.
		/// </summary>
		public RosSystemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public RosSystemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Returns a list which is a readonly copy of this collection.
		/// </summary>
		public IEntityObjectList<RosSystem> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so it is the RosSystem list type, and it
			// is filled with the relation's items before it is made read-only.
			IEntityObjectList<RosSystem> items = ObjectContext.EntityMapFactory.CreateEntityList<RosSystem>();
			CopyToListAndMakeReadOnly(items);
			return items;
		}
		
		/// <summary>
		/// Returns a sorted list based on given property name and direction.
		/// </summary>
		public IEntityObjectList<RosSystem> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<RosSystem> items = ObjectContext.EntityMapFactory.CreateEntityList<RosSystem>();
			// Sorts a copy, so the order of the relation collection itself is left unchanged.
			CopyToListAndSort(items, propName, dir);
			return items;
		}

		/// <summary>
		/// Returns a sorted list based on given property names and direction.  The properties are sorted in the order specified.
		/// </summary>
		public IEntityObjectList<RosSystem> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<RosSystem> items = ObjectContext.EntityMapFactory.CreateEntityList<RosSystem>();
			// Earlier names in propertyNames take precedence, and later names break ties, all in
			// the single direction dir.
			CopyToListAndSort(items, propertyNames, dir);
			return items;
		}

		/// <summary>
		/// Returns a sorted list given a comparer object implementing System.Collections.IComparer interface.
		/// </summary>
		public IEntityObjectList<RosSystem> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RosSystem> items = ObjectContext.EntityMapFactory.CreateEntityList<RosSystem>();
			CopyToListAndSort(items, comparer);
			return items;
		}

		/// <summary>
		/// Performs Find operation by relation on the entity.
		/// </summary>
		public IEntityObjectList<RosSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the untyped result of the base Find to the RosSystem list interface.
			return (IEntityObjectList<RosSystem>)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage]
	public class RosSystemFactory : ObjectFactoryTable<RosSystem>
	{
		public RosSystemFactory(Neo.Core.ObjectContext context) : base (context)
		{
		}
		
		/// <summary>
		/// Create a object and initializes it with the given values for its primary key attributes.
		/// </summary>
		public RosSystem CreateObject(System.Guid pkvalue)
		{
			// The key has one column, so the Guid is wrapped in a one-element array to match
			// RosSystemMap.PrimaryKeyColumns.
			return (RosSystem)CreateObject(new object[]{pkvalue});
		}
		
		public RosSystem ReplaceObject(System.Guid arg0)
		{
			// Calls ReloadObject with the key rather than looking it up, which is the "replace"
			// behaviour this method offers.
			return base.ReloadObject(new object[]{arg0});
		}

		public RosSystem FindObject(System.Guid arg0)
		{
			// Wraps the single key value in the same way and calls the array-based FindObject.
			return FindObject(new object[]{arg0});
		}		
		
		/// <summary>
		/// Perform Find operation by qualifiers.
		/// </summary>
		public IEntityObjectList<RosSystem> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<RosSystem>)base.Find(q);
		}
		
		/// <summary>
		/// Perform Find operation by qualifiers with a printf like formatting.  E.g. Find("a = @0 and b = @1", val0, val1).
		/// </summary>
		public IEntityObjectList<RosSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders @0, @1 and so on are filled from parameters in order before the query
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RosSystem>)base.Find(q);
		}

		/// <summary>
		/// Fetch multiple objects using a stored procedure that returns all columns for the entity.
		/// </summary>
		public IEntityObjectList<RosSystem> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return every column of the entity, because its rows become
			// RosSystem objects.
			return (IEntityObjectList<RosSystem>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Performs a Find operation and returns all objects.
		/// </summary>
		public IEntityObjectList<RosSystem> FindAllObjects()
		{
			return (IEntityObjectList<RosSystem>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Fetch multiple objects using a stored procedure that returns all columns for the entity.  Recreate objects even if they already exist in the table.
		/// </summary>
		public IEntityObjectList<RosSystem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory and rebuilds objects even if they
			// are already loaded.
			return (IEntityObjectList<RosSystem>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<RosSystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same formatting as Find, but at most limit objects are returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RosSystem>)base.FindWithLimit(limit, q);
		}
	}

	[ExcludeFromCodeCoverage]
	public class RosSystemMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RosSystem> items=new EntityObjectList<RosSystem>();
			if (list!=null) items.AddRange(list);
			return items;
		}
		
		public override Type ObjectType
		{
			get { return typeof(RosSystem);  }
		}
		
		public override Type ObjectTypeList
		{
			get  { return typeof(EntityObjectList<RosSystem>); }
		}

		/// <summary>
		/// This name is also the DataSet table name that WriteRelations looks up as
		/// ds.Tables["RosSystem"].
		/// </summary>
		public override string TableName
		{
			get { return "RosSystem";	 }
		}

		public override string[] PrimaryKeyColumns
		{
			get	{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
			get	{ return  "";  }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds four entries. Their keys must match the names used with AddRelation in the
		/// RosSystemBase constructor and the entries in the relations array. Only the ListSystem
		/// link uses a Cascade delete rule.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary list = new System.Collections.Hashtable(4);
			list.Add("RosSystem", new Neo.Core.Util.RelationInfo(Factory, typeof(RosSystem) , typeof(ListSystem) , "RosSystemUid", "SystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			list.Add("CppRosRosSystem", new Neo.Core.Util.RelationInfo(Factory, typeof(RosSystem), typeof(CppRos), "RosSystemUid", "RosSystemUid", System.Data.Rule.None, System.Data.Rule.None));
			list.Add("RelRosSystemSymptomRosSystem", new Neo.Core.Util.RelationInfo(Factory, typeof(RosSystem), typeof(RelRosSystemSymptom), "RosSystemUid", "RosSystemUid", System.Data.Rule.None, System.Data.Rule.None));
			list.Add("VisitRosRosSystem", new Neo.Core.Util.RelationInfo(Factory, typeof(RosSystem), typeof(VisitRos), "RosSystemUid", "RosSystemUid", System.Data.Rule.None, System.Data.Rule.None));
			return list;
		}

		/// <summary>
		/// New objects get their primary key from this initializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. RosSystemUid is marked Unique
		/// and becomes the table's primary key. AllowDBNull is set true on three columns, which is
		/// already the ADO.NET default for a new DataColumn.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			System.Data.DataColumn dcol;
			dcol=table.Columns.Add("RosSystemUid", typeof(System.Guid));
			dcol.Unique=true;
			dcol=table.Columns.Add("DisplayOrder", typeof(int));
			dcol=table.Columns.Add("SystemDisplayOrder", typeof(int));
			dcol=table.Columns.Add("UserDefined", typeof(short));
			dcol=table.Columns.Add("ClinicCenterOverride", typeof(string));
			dcol.AllowDBNull=true;
			dcol=table.Columns.Add("ProviderOverride", typeof(string));
			dcol.AllowDBNull=true;
			dcol=table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dcol.AllowDBNull=true;
			dcol=table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey=new System.Data.DataColumn[]{table.Columns["RosSystemUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists and the other table is
		/// already in the DataSet. The name check keeps repeated calls from adding a relation
		/// twice, and a table that is not yet present is simply skipped.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			var ds = table.DataSet;
			if (ds.Relations["RosSystem*ListSystem.SystemUid"] == null && ds.Tables.Contains("ListSystem"))
			{
				// ADO.NET treats the first column as the parent. RosSystem.RosSystemUid is
				// therefore the parent and ListSystem.SystemUid the child, and the Cascade delete
				// rule removes matching ListSystem rows from the DataSet when a RosSystem row is
				// deleted.
				var drel = ds.Relations.Add("RosSystem*ListSystem.SystemUid", ds.Tables["RosSystem"].Columns["RosSystemUid"], ds.Tables["ListSystem"].Columns["SystemUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (ds.Relations["RosSystem*CppRos.RosSystemUid"] == null && ds.Tables.Contains("CppRos"))
			{
				var drel = ds.Relations.Add("RosSystem*CppRos.RosSystemUid", ds.Tables["RosSystem"].Columns["RosSystemUid"], ds.Tables["CppRos"].Columns["RosSystemUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (ds.Relations["RosSystem*RelRosSystemSymptom.RosSystemUid"] == null && ds.Tables.Contains("RelRosSystemSymptom"))
			{
				var drel = ds.Relations.Add("RosSystem*RelRosSystemSymptom.RosSystemUid", ds.Tables["RosSystem"].Columns["RosSystemUid"], ds.Tables["RelRosSystemSymptom"].Columns["RosSystemUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (ds.Relations["RosSystem*VisitRos.RosSystemUid"] == null && ds.Tables.Contains("VisitRos"))
			{
				var drel = ds.Relations.Add("RosSystem*VisitRos.RosSystemUid", ds.Tables["RosSystem"].Columns["RosSystemUid"], ds.Tables["VisitRos"].Columns["RosSystemUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		private static readonly string[] pkcolumns=new string[]{"RosSystemUid"};
		/// <summary>
		/// The order matches WriteBasicSchema, and HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns=new string[]{"RosSystemUid","DisplayOrder","SystemDisplayOrder","UserDefined","ClinicCenterOverride","ProviderOverride","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Holds the same eight names as columns.
		/// </summary>
		private static readonly string[] attributes=new string[]{"RosSystemUid","DisplayOrder","SystemDisplayOrder","UserDefined","ClinicCenterOverride","ProviderOverride","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Must list the same four names as the keys in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations=new string[]{"RosSystem","CppRosRosSystem","RelRosSystemSymptomRosSystem","VisitRosRosSystem"};
		private static readonly string[] uniqueindexes=new string[]{};
		private static readonly string[] largeProperties=new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Kept null, consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// A linear, case-sensitive scan. For example, "displayorder" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Matches the schema: the columns that explicitly allow DBNull, LastModifiedByUid and the
		/// two overrides, are the ones not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid": return true;
				case "DisplayOrder": return true;
				case "SystemDisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			    default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			    default: return false;
			}
		}
		
		/// <summary>
		/// Every property reports -1, listed or not.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid": return -1;
				case "DisplayOrder": return -1;
				case "SystemDisplayOrder": return -1;
				case "UserDefined": return -1;
				case "LastModifiedDate": return -1;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid": return -1;
				case "DisplayOrder": return -1;
				case "SystemDisplayOrder": return -1;
				case "UserDefined": return -1;
				case "LastModifiedDate": return -1;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Gives 10 digits for the INTEGER columns and 3 for the TINYINT column, and -1 for
		/// everything else.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
				case "SystemDisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior  GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is marked UTC, which agrees with the conversions its property
			// performs.
			if( propName == "LastModifiedDate" ) return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unlike most lookups here, an unknown name throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "SystemDisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "ClinicCenterOverride": return "XML";
				case "ProviderOverride": return "XML";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Unknown names are passed to the base map rather than throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(int);
				case "SystemDisplayOrder": return typeof(int);
				case "UserDefined": return typeof(short);
				case "ClinicCenterOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
				case "ProviderOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}		
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}		
		}
		
		/// <summary>
		/// Both override columns share the root element name from KdbOverrideBase. Any other name
		/// throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride": return cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
				case "ProviderOverride": return cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
