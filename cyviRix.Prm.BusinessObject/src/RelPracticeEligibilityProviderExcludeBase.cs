/*
 * Defines a persisted link row that joins one practice-settings record to one provider record by
 * Guid foreign keys, together with its entity base class, relation wrapper, factory and table map
 * for the Neo entity framework. The entity wraps a DataRow. Its typed properties read and write
 * columns through GetRowValue/SetRowValue, and its related-object properties turn a stored
 * foreign-key Guid into a PracticeSettings or Provider through the ObjectContext. The map supplies
 * table name, columns, primary key, relations, schema and per-property metadata that the framework
 * uses to build the DataTable and its DataRelations. The factory creates, finds and reloads
 * instances in a context, and the relation class returns typed lists; most direct Row access in
 * the entity runs under the context's EntityObjectLock, keyed by the map's table name.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base class whose state lives entirely in the wrapped Row; the two relations are
    /// registered per instance in the constructor, whether the row is new or loaded.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelPracticeEligibilityProviderExcludeBase : EntityObject<RelPracticeEligibilityProviderExclude>
    {

		/// <summary>
		/// For a newly created object, fills the primary key and LastModifiedDate only when they
		/// are still DBNull, so values already present in aRow are kept; then registers both
		/// relations for every instance.
		/// </summary>
		public RelPracticeEligibilityProviderExcludeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
		{
			if (IsCreated)
			{
				// The defaults are written under the table's write lock because they mutate the
				// shared row; the delegate's return value is not used.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, 
					delegate {
						
						// set defaults/etc
						
						if(Row["RelPracticeEligibilityProviderExcludeUid"] == System.DBNull.Value)
						{
							// The key is generated here on the client, matching the
							// NewGuidPkInitializer the map returns.
							Row["RelPracticeEligibilityProviderExcludeUid"] = System.Guid.NewGuid();
						}
						
						if(Row["LastModifiedDate"] == System.DBNull.Value)
						{
							// Stored as UTC; the LastModifiedDate getter converts it to local time
							// when read.
							Row["LastModifiedDate"] = System.DateTime.UtcNow;
						}
						
						return;
				});
			}


			// Add relations
            
			AddRelation("PracticeSettings", 
				base.EntityMap.GetRelationInfo("PracticeSettings")
			);
            
			// Both relation names must match the keys built in the map's GetRelationInfos, or
			// GetRelationInfo cannot supply the join for GetRelatedObject.
			AddRelation("Provider", 
				base.EntityMap.GetRelationInfo("Provider")
			);
            
		}

		public virtual System.Guid RelPracticeEligibilityProviderExcludeUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("RelPracticeEligibilityProviderExcludeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPracticeEligibilityProviderExcludeUid", value, true);
			}	
		}

		public virtual System.Guid PracticeSettingsUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("PracticeSettingsUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PracticeSettingsUid", value, true);
			}	
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value, true);
			}	
		}

		/// <summary>
		/// The column holds UTC and this property exposes local time. For example, a stored 12:00
		/// UTC reads back as 14:00 in a UTC+2 zone. DateTime.MinValue is passed through unconverted
		/// in both directions, so an empty value is not shifted by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime utcTime = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (utcTime != System.DateTime.MinValue)
				{
					return utcTime.ToLocalTime();
				}
				else
				{
					return utcTime;
				}
			}
			set
			{
				// ChangeType of a DateTime to DateTime returns the same value. ToUniversalTime
				// then treats Local or Unspecified input as local time, so setting 14:00 in a
				// UTC+2 zone stores 12:00.
				DateTime localTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (localTime == System.DateTime.MinValue) ? localTime : localTime.ToUniversalTime() , true);
			}	
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}	
		}



		/// <summary>
		/// Gets or Sets related object: PracticeSettings via relation: PracticeSettings, property: PracticeSettingsUid
		/// </summary>
		public virtual PracticeSettings PracticeSettings
		{
			get
			{
				// Only the raw key read runs under the read lock; resolving the object through the
				// registered relation happens after the lock is released. A DBNull key yields null
				// without any lookup.
				object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
					delegate {
						return Row["PracticeSettingsUid"];
					}
				);

				if (key != System.DBNull.Value)
				{
					return (PracticeSettings) GetRelatedObject("PracticeSettings", key);
				}

				return null;
			}
			set 
			{
				// Writes the related object's PracticeSettingsUid into this row's
				// PracticeSettingsUid column; both sides use the same column name.
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}

		/// <summary>
		/// Unlike PracticeSettings, this resolves the key inside the read lock directly through the
		/// context with LoadRules.Preferred, bypassing the relation registered in the constructor.
		/// </summary>
		public virtual PracticeSettings PracticeSettingsPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
					delegate {
						object key = Row["PracticeSettingsUid"];
						if (key != System.DBNull.Value)
						{
							return Context.GetObjectFromTable<PracticeSettings>(key, ObjectContext.LoadRules.Preferred);
						}
						else
						{
							return null;
						}
					}
				);
			}
			set 
			{
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}



		/// <summary>
		/// Gets or Sets related object: Provider via relation: Provider, property: ProviderUid
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object key = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
					delegate {
						return Row["ProviderUid"];
					}
				);

				if (key != System.DBNull.Value)
				{
					return (Provider) GetRelatedObject("Provider", key);
				}

				return null;
			}
			set 
			{
				// The Provider side's key column is PersonUid, so the related provider's PersonUid
				// is copied into this row's ProviderUid.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Same lookup as PracticeSettingsPreferred, but against the Provider table keyed by
		/// PersonUid.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, 
					delegate {
						object key = Row["ProviderUid"];
						if (key != System.DBNull.Value)
						{
							return Context.GetObjectFromTable<Provider>(key, ObjectContext.LoadRules.Preferred);
						}
						else
						{
							return null;
						}
					}
				);
			}
			set 
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}


		/// <summary>
		/// Checks the raw column for DBNull under the read lock. A name outside the five columns,
		/// including a relation name, returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				delegate {
				
					switch(propName)
					{

						case "RelPracticeEligibilityProviderExcludeUid"            :  return Row["RelPracticeEligibilityProviderExcludeUid"] == System.DBNull.Value;

						case "PracticeSettingsUid"            :  return Row["PracticeSettingsUid"] == System.DBNull.Value;

						case "ProviderUid"            :  return Row["ProviderUid"] == System.DBNull.Value;

						case "LastModifiedDate"            :  return Row["LastModifiedDate"] == System.DBNull.Value;

						case "LastModifiedByUid"            :  return Row["LastModifiedByUid"] == System.DBNull.Value;

						default: break;
				
		            }
		            
		            return false;
	            }
			);
		}


		/// <summary>
		/// True only when the primary key and both foreign keys are set. LastModifiedDate and
		/// LastModifiedByUid are not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if(Row["RelPracticeEligibilityProviderExcludeUid"] == System.DBNull.Value) 
				{
					return false;
				}
				
				if(Row["PracticeSettingsUid"] == System.DBNull.Value) 
				{
					return false;
				}
				
				if(Row["ProviderUid"] == System.DBNull.Value) 
				{
					return false;
				}
				
				return true;
			}
		}

		/// <summary>
		/// Dispatches by name to the typed properties. LastModifiedDate returns null when its
		/// column is DBNull, so callers can tell an unset value from DateTime.MinValue. Relation
		/// names return the related object, and any other name falls through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"     :   return RelPracticeEligibilityProviderExcludeUid;
				case "PracticeSettingsUid"     :   return PracticeSettingsUid;
				case "ProviderUid"     :   return ProviderUid;
				case "LastModifiedDate"     :   if(Row["LastModifiedDate"] == System.DBNull.Value) return null; 
				  return LastModifiedDate;
				case "LastModifiedByUid"     :   return LastModifiedByUid;

				case "PracticeSettings"  : return this.PracticeSettings; 

				case "Provider"  : return this.Provider; 

				default              :   return base.GetProperty(propName);
			}
		}
	
		/// <summary>
		/// For Guid columns, null becomes Guid.Empty rather than DBNull. A non-null value must
		/// already be a Guid, because Convert.ChangeType does not parse strings into Guid and
		/// throws InvalidCastException for them.
		/// </summary>
		public override void SetProperty(string propName,object value)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"   :   RelPracticeEligibilityProviderExcludeUid = (System.Guid) Convert.ChangeType(value != null ? value  :  System.Guid.Empty ,typeof(System.Guid));
					break;

				case "PracticeSettingsUid"   :   PracticeSettingsUid = (System.Guid) Convert.ChangeType(value != null ? value  :  System.Guid.Empty ,typeof(System.Guid));
					break;

				case "ProviderUid"   :   ProviderUid = (System.Guid) Convert.ChangeType(value != null ? value  :  System.Guid.Empty ,typeof(System.Guid));
					break;

				// A null date bypasses the property setter and writes DBNull directly under the
				// write lock, skipping the UTC conversion. A non-null value goes through
				// LastModifiedDate, which converts it to UTC.
				case "LastModifiedDate"   : if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
												delegate {
													return Row["LastModifiedDate"] = System.DBNull.Value;
												}
											);
											else 
											LastModifiedDate = (System.DateTime) Convert.ChangeType(value  , typeof(System.DateTime));
					break;
				case "LastModifiedByUid"   :   LastModifiedByUid = (System.Guid) Convert.ChangeType(value != null ? value  :  System.Guid.Empty ,typeof(System.Guid));
					break;

				// Names not handled here, such as relation names, are left to the base class.
				default              :   base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over one relation of a given entity, exposing its members as lists of this
	/// entity type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPracticeEligibilityProviderExcludeRelation : ObjectRelationBase<RelPracticeEligibilityProviderExclude>
	{
		public RelPracticeEligibilityProviderExcludeRelation(IEntityObject eo, string aRelation)
			: base(eo,aRelation)
		{
		}

		public RelPracticeEligibilityProviderExcludeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a fresh list from the factory, copies the relation's current members
		/// into it and makes it read-only, so later changes to the relation do not appear in a list
		/// already returned.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> GetReadOnlyList()
		{
			IEntityObjectList<RelPracticeEligibilityProviderExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityProviderExclude>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by a single property name in the given direction; the relation itself
		/// keeps its order.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPracticeEligibilityProviderExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityProviderExclude>();
			CopyToListAndSort(list,propName,dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts by several properties in sequence.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPracticeEligibilityProviderExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityProviderExclude>();
			CopyToListAndSort(list,propertyNames,dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied non-generic comparer.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelPracticeEligibilityProviderExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityProviderExclude>();
			CopyToListAndSort(list,comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the base call must return
		/// this list type or the cast throws.
		/// </summary>
		public new IEntityObjectList<RelPracticeEligibilityProviderExclude> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<RelPracticeEligibilityProviderExclude>)base.Find(qualifierFormat,parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, finding and reloading these entities within one
	/// ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPracticeEligibilityProviderExcludeFactory : ObjectFactoryTable<RelPracticeEligibilityProviderExclude>
	{
		public RelPracticeEligibilityProviderExcludeFactory(ObjectContext context)
			:base(context)
		{
		}

		/// <summary>
		/// Creates a new object using the caller's primary key instead of a generated one.
		/// </summary>
		public RelPracticeEligibilityProviderExclude CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Reloads the object with this key through the base ReloadObject.
		/// </summary>
		public RelPracticeEligibilityProviderExclude ReplaceObject(System.Guid arg0 )
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds an already known or loadable object by primary key and casts it to this entity
		/// type.
		/// </summary>
		public RelPracticeEligibilityProviderExclude FindObject(System.Guid arg0 )
		{
			return (RelPracticeEligibilityProviderExclude) base.FindObject(arg0);
		}

		public IEntityObjectList<RelPracticeEligibilityProviderExclude> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> Find(string qualifierFormat,params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args and casts the returned list to this entity's
		/// list type.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> FetchEntityList(string sSPName, params object[] args)
		{
			return ((IEntityObjectList<RelPracticeEligibilityProviderExclude>) base.FindStoredProcedure(sSPName, args));
		}

		public IEntityObjectList<RelPracticeEligibilityProviderExclude> FindAllObjects()
		{
			return ((IEntityObjectList<RelPracticeEligibilityProviderExclude>) base.FindAllObjects());
		}

		/// <summary>
		/// Goes through the context rather than the factory base, then casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> ReplaceEntityList(string sSPName, params object[] args)
		{
			return ((IEntityObjectList<RelPracticeEligibilityProviderExclude>) base.Context.ReplaceEntityList(sSPName, args));
		}

		/// <summary>
		/// Same query path as Find(string, ...), but capped at limit results by the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelPracticeEligibilityProviderExclude> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPracticeEligibilityProviderExclude>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static description of the table that the framework reads to build schema, relations and
	/// property metadata for this entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPracticeEligibilityProviderExcludeMap : EntityMap
	{
        /// <summary>
        /// A single-column primary key. WriteBasicSchema uses the same column for
        /// DataTable.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"RelPracticeEligibilityProviderExcludeUid"};
        /// <summary>
        /// Columns and attributes list the same five names, in the order WriteBasicSchema adds
        /// them.
        /// </summary>
        private static readonly string[] columns = new string[]{"RelPracticeEligibilityProviderExcludeUid","PracticeSettingsUid","ProviderUid","LastModifiedDate","LastModifiedByUid"};
        private static readonly string[] attributes = new string[]{"RelPracticeEligibilityProviderExcludeUid","PracticeSettingsUid","ProviderUid","LastModifiedDate","LastModifiedByUid"};
        private static readonly string[] relations = new string[]{"PracticeSettings","Provider"};
        /// <summary>
        /// No unique indexes are declared, which matches GetUniqueIndexColumns returning null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Shared static dictionary with no entries added here.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null class maps, together with a null ClassMapColumn, mean no subtype is chosen per row.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// Wraps any sequence of entities in a typed list. A null input yields an empty list, not
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPracticeEligibilityProviderExclude> typedlist = new EntityObjectList<RelPracticeEligibilityProviderExclude>();
         
			if (list != null)
			{
				  typedlist.AddRange(list);
			}

			return typedlist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelPracticeEligibilityProviderExclude);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPracticeEligibilityProviderExclude>);
			}
		}

		/// <summary>
		/// The entity uses this name both as the DataTable name and as the key for its read and
		/// write locks.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "RelPracticeEligibilityProviderExclude";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.pkcolumns;
			}
		}


		public override string[] Columns
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.relations;
			}
		}


		public override string[] LargeProperties
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.largeProperties;
			}
		}

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.classMaps;
			}
		}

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
				return string.Empty;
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
				return RelPracticeEligibilityProviderExcludeMap.uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return RelPracticeEligibilityProviderExcludeMap.extendedProperties;
			}
		}

		/// <summary>
		/// Builds the two relation descriptors on each call. Each RelationInfo names the parent
		/// column first and the child column second, so Provider joins its PersonUid to this
		/// table's ProviderUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary CreateRelations = new System.Collections.Hashtable(2);
            
			CreateRelations.Add("PracticeSettings", new RelationInfo(this.Factory,typeof(PracticeSettings),typeof(RelPracticeEligibilityProviderExclude), "PracticeSettingsUid", "PracticeSettingsUid")); 
			CreateRelations.Add("Provider", new RelationInfo(this.Factory,typeof(Provider),typeof(RelPracticeEligibilityProviderExclude), "PersonUid", "ProviderUid"));
            
			return CreateRelations;
		}

		/// <summary>
		/// New rows get a fresh Guid primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the five typed columns. Setting PrimaryKey also makes the key column non-nullable
		/// and unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn vtable;

			
			vtable = table.Columns.Add("RelPracticeEligibilityProviderExcludeUid", typeof (System.Guid) );
			vtable.Unique = true;
			
			vtable = table.Columns.Add("PracticeSettingsUid", typeof (System.Guid) );
			vtable = table.Columns.Add("ProviderUid", typeof (System.Guid) );
			vtable = table.Columns.Add("LastModifiedDate", typeof (System.DateTime) );
			vtable = table.Columns.Add("LastModifiedByUid", typeof (System.Guid) );
			vtable.AllowDBNull = true;


            table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["RelPracticeEligibilityProviderExcludeUid"]};
		}
		
		/// <summary>
		/// Each DataRelation is added only if the DataSet does not have it yet and the parent table
		/// is already present. Calling this again is therefore harmless, but a relation is skipped
		/// until its parent table exists. Rule.None means parent key updates and deletes do not
		/// cascade into these rows.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if (table.DataSet.Relations["PracticeSettings*RelPracticeEligibilityProviderExclude.PracticeSettingsUid"] == null && table.DataSet.Tables.Contains("PracticeSettings"))
			{
				System.Data.DataRelation relPracticeSettingsRelPracticeEligibilityProviderExcludePracticeSettingsUid = table.DataSet.Relations.Add("PracticeSettings*RelPracticeEligibilityProviderExclude.PracticeSettingsUid", table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"], table.DataSet.Tables["RelPracticeEligibilityProviderExclude"].Columns["PracticeSettingsUid"]);
				relPracticeSettingsRelPracticeEligibilityProviderExcludePracticeSettingsUid.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relPracticeSettingsRelPracticeEligibilityProviderExcludePracticeSettingsUid.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if (table.DataSet.Relations["Provider*RelPracticeEligibilityProviderExclude.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				System.Data.DataRelation relProviderRelPracticeEligibilityProviderExcludeProviderUid = table.DataSet.Relations.Add("Provider*RelPracticeEligibilityProviderExclude.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelPracticeEligibilityProviderExclude"].Columns["ProviderUid"]);
				relProviderRelPracticeEligibilityProviderExcludeProviderUid.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relProviderRelPracticeEligibilityProviderExcludeProviderUid.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
		}


		/// <summary>
		/// Linear, case-sensitive search over the five column names; relation names return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in Columns)
			{
				if(columnName == propName)
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// LastModifiedByUid is the only column not required, and any unknown name is not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return true;

				case "PracticeSettingsUid"            : return true;

				case "ProviderUid"            : return true;

				case "LastModifiedDate"            : return true;


				default                                              : return false;
			}
		}


        public override bool IsHidden(string propName)
        {
            switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return false;

				case "PracticeSettingsUid"            : return false;

				case "ProviderUid"            : return false;

				case "LastModifiedDate"            : return false;

				case "LastModifiedByUid"            : return false;

				default: return false;
	        }
        }
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return false;

				case "PracticeSettingsUid"            : return false;

				case "ProviderUid"            : return false;

				case "LastModifiedDate"            : return false;

				case "LastModifiedByUid"            : return false;

				default                                              : return false;
	        }
        }


        /// <summary>
        /// Every column reports -1: no size limit is declared for Guid or DateTime columns. Scale
        /// and precision below follow the same pattern.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return -1;

				case "PracticeSettingsUid"            : return -1;

				case "ProviderUid"            : return -1;

				case "LastModifiedDate"            : return -1;

				case "LastModifiedByUid"            : return -1;


				default                                              : return -1;
            }
        }

        public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return -1;

				case "PracticeSettingsUid"            : return -1;

				case "ProviderUid"            : return -1;

				case "LastModifiedDate"            : return -1;

				case "LastModifiedByUid"            : return -1;


				default                                              : return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return -1;

				case "PracticeSettingsUid"            : return -1;

				case "ProviderUid"            : return -1;

				case "LastModifiedDate"            : return -1;

				case "LastModifiedByUid"            : return -1;


				default                                              : return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked UTC, matching the conversion in its getter and setter;
        /// all other names report Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
			{

				case "LastModifiedDate"            : return DateTimeBehavior.Utc; 


				default                                              : return DateTimeBehavior.Local;
            }
        }

        /// <summary>
        /// Returns database type names. Unlike GetPropertyType, an unknown name throws here instead
        /// of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"            : return "UNIQUEIDENTIFIER";

				case "PracticeSettingsUid"            : return "UNIQUEIDENTIFIER";

				case "ProviderUid"            : return "UNIQUEIDENTIFIER";

				case "LastModifiedDate"            : return "DATETIME";

				case "LastModifiedByUid"            : return "UNIQUEIDENTIFIER";

				default : throw new ApplicationException("Unable to find property " + propName);
			 }
		}

		/// <summary>
		/// Unknown names, such as relation names, defer to the base class.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{

				case "RelPracticeEligibilityProviderExcludeUid"                : return typeof(System.Guid);

				case "PracticeSettingsUid"                : return typeof(System.Guid);

				case "ProviderUid"                : return typeof(System.Guid);

				case "LastModifiedDate"                : return typeof(System.DateTime);

				case "LastModifiedByUid"                : return typeof(System.Guid);

				default                                                  : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new descriptor on each call, equal to the GetRelationInfos entry for that
		/// foreign-key column; any other property returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "PracticeSettingsUid")
			{
				return new RelationInfo(this.Factory,typeof(PracticeSettings),typeof(RelPracticeEligibilityProviderExclude),"PracticeSettingsUid","PracticeSettingsUid");
			}

			if(propName == "ProviderUid")
			{
				return new RelationInfo(this.Factory,typeof(Provider),typeof(RelPracticeEligibilityProviderExclude),"PersonUid","ProviderUid");
			}

			return null;
		}

		/// <summary>
		/// No property of this entity has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
