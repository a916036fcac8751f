/*
 * Maps one table of payor plan sets onto entity objects in three parts. The map class holds the
 * table's metadata: name, ten columns, their types, sizes and required flags, the DataTable schema
 * and primary key, and the parent-to-child DataRelations on PayorPlanSetUid. The entity base class
 * wraps a single DataRow. Its typed properties read and write columns, GetProperty and SetProperty
 * translate between null and DBNull, and the constructor fills defaults on new rows. Three
 * relation fields, built in the constructor from named relation infos, reach child AccountPeriod,
 * range and schedule-detail rows, while the relation class hands these entities to other code as
 * typed lists.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Typed wrapper over ObjectRelationBase. Each list helper asks the context's entity map
	/// factory for a list, passes it to a base-class method, and returns it as
	/// IEntityObjectList&lt;GarvivexListPayorPlanSet&gt;.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetRelation : ObjectRelationBase<GarvivexListPayorPlanSet> {
		/// <summary>
		/// The two-argument form leaves the update and delete rules to the base class; the
		/// four-argument form passes them through, as the entity constructor does with Rule.None.
		/// </summary>
		public GarvivexListPayorPlanSetRelation( IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		public GarvivexListPayorPlanSetRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		
		public IEntityObjectList<GarvivexListPayorPlanSet> GetReadOnlyList() {
			// Each call requests a list from the factory and passes it to
			// CopyToListAndMakeReadOnly before returning it. The cast throws InvalidCastException
			// if the factory's list does not implement the typed interface.
			IEntityObjectList<GarvivexListPayorPlanSet> list = (IEntityObjectList<GarvivexListPayorPlanSet>) ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSet>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below take several
		/// names or an IComparer and otherwise follow the same create, copy and return steps.
		/// </summary>
		public IEntityObjectList<GarvivexListPayorPlanSet> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<GarvivexListPayorPlanSet> list = (IEntityObjectList<GarvivexListPayorPlanSet>) ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSet>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListPayorPlanSet> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<GarvivexListPayorPlanSet> list = (IEntityObjectList<GarvivexListPayorPlanSet>) ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSet>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListPayorPlanSet> GetSortedList(IComparer comparer) {
			IEntityObjectList<GarvivexListPayorPlanSet> list = (IEntityObjectList<GarvivexListPayorPlanSet>) ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSet>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Forwards the qualifier format and its parameters to the base Find and only narrows the
		/// result type; a result that is not the typed list makes the cast throw.
		/// </summary>
		public IEntityObjectList<GarvivexListPayorPlanSet> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<GarvivexListPayorPlanSet>) base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Entity over one DataRow of the table. The constructor, the nullable properties,
	/// IsDBNullValue and the null branches of SetProperty take Context.EntityObjectLock directly,
	/// keyed by the table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetBase : EntityObject<GarvivexListPayorPlanSet> {
		/// <summary>
		/// The relation handles are readonly and set once in the constructor. The Relations region
		/// returns them unchanged, so every read gets the same instance.
		/// </summary>
		private readonly AccountPeriodRelation _AccountPeriodPayorPlanSet;
		private readonly GarvivexListPayorPlanSetRangeRelation _GarvivexListPayorPlanSetRangePayorPlanSet;
		private readonly GarvivexListSFScheduleDetailRelation _GarvivexListSFScheduleDetailPayorPlanSet;
		
		public GarvivexListPayorPlanSetBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for a newly created row and only where the column is still
			// DBNull, so values set before construction are kept.
			if (IsCreated) {
				// The write lock on the table name serializes these row writes with other readers
				// and writers of the same table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// A fresh GUID gives each new row a distinct primary key, so several unsaved
					// rows can sit in the DataTable without breaking its unique constraint.
					if (Row["PayorPlanSetUid"] == DBNull.Value)
						Row["PayorPlanSetUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = (bool) false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short) 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
			// add relations to the object so related records can be retrieved
			_AccountPeriodPayorPlanSet = new AccountPeriodRelation(this, "AccountPeriodPayorPlanSet", Rule.None, Rule.None);
			// Each relation is registered under the same name used as its key in GetRelationInfos;
			// a name that differs from that key would not match any relation info.
			AddRelation<AccountPeriod>("AccountPeriodPayorPlanSet", EntityMap.GetRelationInfo("AccountPeriodPayorPlanSet"), _AccountPeriodPayorPlanSet);
			// Each relation gets Rule.None for update and delete, matching the rules in the map's
			// relation infos and DataRelations.
			_GarvivexListPayorPlanSetRangePayorPlanSet = new GarvivexListPayorPlanSetRangeRelation(this, "GarvivexListPayorPlanSetRangePayorPlanSet", Rule.None, Rule.None);
			AddRelation<GarvivexListPayorPlanSetRange>("GarvivexListPayorPlanSetRangePayorPlanSet", EntityMap.GetRelationInfo("GarvivexListPayorPlanSetRangePayorPlanSet"), _GarvivexListPayorPlanSetRangePayorPlanSet);
			_GarvivexListSFScheduleDetailPayorPlanSet = new GarvivexListSFScheduleDetailRelation(this, "GarvivexListSFScheduleDetailPayorPlanSet", Rule.None, Rule.None);
			AddRelation<GarvivexListSFScheduleDetail>("GarvivexListSFScheduleDetailPayorPlanSet", EntityMap.GetRelationInfo("GarvivexListSFScheduleDetailPayorPlanSet"), _GarvivexListSFScheduleDetailPayorPlanSet);
		}
		
#region Properties
		
		public virtual System.Guid PayorPlanSetUid {
			get {
				return GetRowValue<System.Guid>("PayorPlanSetUid", false);
			} set {
				SetRowValue<System.Guid>("PayorPlanSetUid", value, true);
			}
		}
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			} set {
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			} set {
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			} set {
				SetRowValue<string>("Name", value, true);
			}
		}
		public virtual bool AutoAdjust {
			get {
				return GetRowValue<bool>("AutoAdjust", false);
			} set {
				SetRowValue<bool>("AutoAdjust", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of AutoAdjust: DBNull reads as null and null writes DBNull, whereas the
		/// plain bool property cannot express "not set".
		/// </summary>
		public virtual Nullable<bool> AutoAdjustNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<bool>>(emap.TableName, () => {
					object o = Row["AutoAdjust"];
					if (o == DBNull.Value)
						return null;
					// Reads through AutoAdjust while already holding the read lock, so the lock
					// must allow a nested read by the same thread.
					return AutoAdjust;
				});
			} set {
				// The setter calls AutoAdjust inside the write lock, so the lock must let the same
				// thread take it again. A non-null value such as true goes through SetRowValue
				// rather than a raw row write.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value == null)
						Row["AutoAdjust"] = DBNull.Value;
					else 
						AutoAdjust = value.Value;
				});
			}
		}
		
		public virtual bool ChargeAllowed {
			get {
				return GetRowValue<bool>("ChargeAllowed", false);
			} set {
				SetRowValue<bool>("ChargeAllowed", value, false);
			}
		}
		
		/// <summary>
		/// Same nullable pattern as AutoAdjustNull, applied to the ChargeAllowed column.
		/// </summary>
		public virtual Nullable<bool> ChargeAllowedNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<bool>>(emap.TableName, () => {
					object o = Row["ChargeAllowed"];
					if (o == DBNull.Value)
						return null;
					return ChargeAllowed;
				});
			} set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value == null)
						Row["ChargeAllowed"] = DBNull.Value;
					else 
						ChargeAllowed = value.Value;
				});
			}
		}
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			} set {
				SetRowValue<string>("Notes", value, false);
			}
		}
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			} set {
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			} set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate {
			get {
				// The row holds UTC. DateTime.MinValue is passed through unchanged because it acts
				// as the "no value" marker, and converting it could shift it to an invalid time.
				System.DateTime temp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				
				// ToLocalTime converts a value whose Kind is Utc or Unspecified and leaves a Local
				// value unchanged. Reading the property and writing the result back therefore
				// stores the original UTC value again.
				if (temp == DateTime.MinValue)
					return temp;
				else 
					return temp.ToLocalTime();
			} set {
				// A local time is converted to UTC before storing. For example, 10:00 at UTC+2 is
				// stored as 08:00, while MinValue is stored unchanged.
				System.DateTime temp = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				
				if (temp == DateTime.MinValue)
					SetRowValue<System.DateTime>("LastModifiedDate", temp, true);
				else 
					SetRowValue<System.DateTime>("LastModifiedDate", temp.ToUniversalTime(), true);
			}
		}
		
#endregion
		
#region Relations
		
			public AccountPeriodRelation AccountPeriodPayorPlanSet {
				get {
					return _AccountPeriodPayorPlanSet;
				}
			}
			public GarvivexListPayorPlanSetRangeRelation GarvivexListPayorPlanSetRangePayorPlanSet {
				get {
					return _GarvivexListPayorPlanSetRangePayorPlanSet;
				}
			}
			public GarvivexListSFScheduleDetailRelation GarvivexListSFScheduleDetailPayorPlanSet {
				get {
					return _GarvivexListSFScheduleDetailPayorPlanSet;
				}
			}
#endregion
		
#region Methods
		/// <summary>
		/// Unknown property names report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			// The check runs on the raw row, so it reports a stored DBNull even where the typed
			// getter would yield a default value.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
					case "PayorPlanSetUid" : return (Row["PayorPlanSetUid"] == DBNull.Value);
					case "ExternalID" : return (Row["ExternalID"] == DBNull.Value);
					case "Inactive" : return (Row["Inactive"] == DBNull.Value);
					case "Name" : return (Row["Name"] == DBNull.Value);
					case "AutoAdjust" : return (Row["AutoAdjust"] == DBNull.Value);
					case "ChargeAllowed" : return (Row["ChargeAllowed"] == DBNull.Value);
					case "Notes" : return (Row["Notes"] == DBNull.Value);
					case "UserDefined" : return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
					default: return false;
				}
			});
		}

		/// <summary>
		/// Only the four columns with no default-null allowance are checked. LastModifiedDate is
		/// absent even though IsRequired lists it, and the constructor defaults it only on
		/// creation.
		/// </summary>
		public override bool IsComplete {
			get {
				// Example: a newly created row whose Name is still DBNull reports false, even
				// though the constructor filled the other three columns.
				return 
						(Row["PayorPlanSetUid"] != DBNull.Value) &&
						(Row["Inactive"] != DBNull.Value) &&
						(Row["Name"] != DBNull.Value) &&
						(Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Values come back boxed in their CLR types, so UserDefined arrives as a short and
		/// LastModifiedDate as local time through its getter. Unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(String propName) {			
			switch (propName) {
				// The key is read through its typed getter with no DBNull check, the same as
				// LastModifiedByUid.
				case "PayorPlanSetUid" : return this.PayorPlanSetUid;
				// DBNull columns are returned as null, so callers see a missing value instead of
				// the type's default.
				case "ExternalID" : 
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return this.ExternalID;
				case "Inactive" : 
					if (Row["Inactive"] == DBNull.Value)
						return null;
					else
						return this.Inactive;
				case "Name" : 
					if (Row["Name"] == DBNull.Value)
						return null;
					else
						return this.Name;
				case "AutoAdjust" : 
					if (Row["AutoAdjust"] == DBNull.Value)
						return null;
					else
						return this.AutoAdjust;
				case "ChargeAllowed" : 
					if (Row["ChargeAllowed"] == DBNull.Value)
						return null;
					else
						return this.ChargeAllowed;
				case "Notes" : 
					if (Row["Notes"] == DBNull.Value)
						return null;
					else
						return this.Notes;
				case "UserDefined" : 
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					else
						return this.UserDefined;
				// LastModifiedByUid is returned without a DBNull check, so a null column comes
				// back as whatever GetRowValue yields for a Guid.
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "LastModifiedDate" : 
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return this.LastModifiedDate;
				default : return base.GetProperty(propName);
				}
		}
		/// <summary>
		/// Converts the untyped value with Convert.ChangeType and routes it through the typed
		/// setters, so it gets the same handling as direct assignment. Unknown names go to the base
		/// class.
		/// </summary>
		public override void SetProperty(String propName, object value) {
			switch (propName) {
				// A null value becomes Guid.Empty, so the key column can never be set to DBNull
				// through this path.
				case "PayorPlanSetUid" : this.PayorPlanSetUid = (System.Guid) Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "ExternalID" : 
					// Null goes straight to DBNull under the write lock; every other value passes
					// through the typed setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["ExternalID"] = DBNull.Value;
						});
					else
						this.ExternalID = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["Inactive"] = DBNull.Value;
						});
					else
						this.Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "Name" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["Name"] = DBNull.Value;
						});
					else
						this.Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "AutoAdjust" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["AutoAdjust"] = DBNull.Value;
						});
					else
						this.AutoAdjust = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "ChargeAllowed" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["ChargeAllowed"] = DBNull.Value;
						});
					else
						this.ChargeAllowed = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["Notes"] = DBNull.Value;
						});
					else
						this.Notes = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["UserDefined"] = DBNull.Value;
						});
					else
						this.UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				// As with the key, null becomes Guid.Empty rather than DBNull.
				case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid) Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "LastModifiedDate" : 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["LastModifiedDate"] = DBNull.Value;
						});
					else
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default : base.SetProperty(propName, value); break;
			}
		}
#endregion
	}
	
	/// <summary>
	/// Table metadata kept in static fields. Columns, Attributes and the other array properties
	/// return those shared arrays directly, so every map instance hands out the same objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetMap : EntityMap {
		/// <summary>
		/// A single-column key, which must agree with the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PayorPlanSetUid"};
		
		/// <summary>
		/// Column order and names must match WriteBasicSchema and the switch cases above. HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"PayorPlanSetUid", "ExternalID", "Inactive", "Name", "AutoAdjust", "ChargeAllowed", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		
		/// <summary>
		/// Lists the same ten names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PayorPlanSetUid", "ExternalID", "Inactive", "Name", "AutoAdjust", "ChargeAllowed", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		
		/// <summary>
		/// These names must match the keys added in GetRelationInfos and the names passed to
		/// AddRelation in the entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[] {"AccountPeriodPayorPlanSet", "GarvivexListPayorPlanSetRangePayorPlanSet", "GarvivexListSFScheduleDetailPayorPlanSet"};
		
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		
		private static readonly string[] largeProperties = new string[] {};
		
		/// <summary>
		/// Empty, and static, so every map instance returns the same dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Null means no subclass mapping; it pairs with ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<GarvivexListPayorPlanSet> l = new EntityObjectList<GarvivexListPayorPlanSet>();
			// A null input produces an empty list instead of an error.
			if (list != null)
				((EntityObjectCollection<GarvivexListPayorPlanSet>) l).AddRange(list);
			return l;
		}
		
		public GarvivexListPayorPlanSetMap() {}
		
		/// <summary>
		/// ObjectType names the entity class, and ObjectTypeList names the list type that
		/// CreateEntityList builds.
		/// </summary>
		public override Type ObjectType {
			get {
				return typeof(GarvivexListPayorPlanSet);
			}
		}

		public override Type ObjectTypeList {
			get { 
				return typeof(EntityObjectList<GarvivexListPayorPlanSet>); 
			}
		}

		/// <summary>
		/// The table name also keys the entity lock and forms the parent part of the DataRelation
		/// names in WriteRelations.
		/// </summary>
		public override string TableName {
			get {
				return "GarvivexListPayorPlanSet";
			}
		}
		
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
			
		public override string[] Columns {
			get {
				return columns;
			}
		}

		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// These flags and the ones below are all false: the table is mapped directly, with no view
		/// and no custom insert, update or delete command.
		/// </summary>
		public override bool IsView {
			get { 
				return false; 
			}
		}

		public override bool IsUDFView {
			get { 
				return false; 
			}
		}

		public override bool CustomUpdateCommand {
			get { 
				return false; 
			}
		}
		
		public override bool CustomInsertCommand {
			get { 
				return false; 
			}
		}

		public override bool CustomDeleteCommand {
			get { 
				return false; 
			}
		}

		public override string DatabaseSuffix {
			get { 
				return "";
			}
		}

		public override string ClassMapColumn {
			get { 
				return null; 
			}
		}
		
		public override string[] UniqueIndexes {
			get { 
				return uniqueindexes; 
			}
		}
		
		/// <summary>
		/// Returns null rather than an empty array for every name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		
		protected override IDictionary GetRelationInfos() {
			// The capacity of 3 matches the three entries. Hashtable.Add throws ArgumentException
			// if the same key is added twice.
			IDictionary list = new Hashtable(3);
			// All three relations join on PayorPlanSetUid with Rule.None, so updates and deletes
			// do not cascade to child rows.
			list.Add("AccountPeriodPayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(AccountPeriod), "PayorPlanSetUid", "PayorPlanSetUid", Rule.None, Rule.None));
			list.Add("GarvivexListPayorPlanSetRangePayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListPayorPlanSetRange), "PayorPlanSetUid", "PayorPlanSetUid", Rule.None, Rule.None));
			list.Add("GarvivexListSFScheduleDetailPayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListSFScheduleDetail), "PayorPlanSetUid", "PayorPlanSetUid", Rule.None, Rule.None));
			return list;
		}
		
		public override IPkInitializer GetPkInitializer() {
			// New primary keys are generated as fresh GUIDs, which matches the constructor
			// default.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			// Setting PrimaryKey below also sets AllowDBNull to false on this column, so unlike
			// the other required columns it rejects DBNull inside the DataTable.
			column = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
			// Unique plus the primary key below enforces one row per PayorPlanSetUid within the
			// DataTable.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			// Columns without AllowDBNull set keep the ADO.NET default, which is true, so the
			// DataTable itself does not reject nulls here.
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("AutoAdjust", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("ChargeAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// set primary key
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PayorPlanSetUid"]
			};
		}
		
		/// <summary>
		/// The table must belong to a DataSet that also holds this table under the name
		/// GarvivexListPayorPlanSet, because parent columns are looked up by that name rather than
		/// through the table argument. Each relation is added only when it is not already present
		/// and its child table exists. Repeated calls therefore add nothing, and a child table
		/// added later gets its relation on a later call.
		/// </summary>
		protected override void WriteRelations (DataTable table) {
			DataRelation relation;
			//Set the relations
			if ((table.DataSet.Relations["GarvivexListPayorPlanSet*AccountPeriod.PayorPlanSetUid"] == null) && table.DataSet.Tables.Contains("AccountPeriod")) {
				// Relations.Add creates a ForeignKeyConstraint on the child column, which
				// ChildKeyConstraint returns. The call throws if the child PayorPlanSetUid column
				// does not have the same Guid type as the parent.
				relation = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*AccountPeriod.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["AccountPeriod"].Columns["PayorPlanSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["GarvivexListPayorPlanSet*GarvivexListPayorPlanSetRange.PayorPlanSetUid"] == null) && table.DataSet.Tables.Contains("GarvivexListPayorPlanSetRange")) {
				relation = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*GarvivexListPayorPlanSetRange.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["PayorPlanSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["GarvivexListPayorPlanSet*GarvivexListSFScheduleDetail.PayorPlanSetUid"] == null) && table.DataSet.Tables.Contains("GarvivexListSFScheduleDetail")) {
				relation = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*GarvivexListSFScheduleDetail.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["PayorPlanSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive ordinal comparison: "Name" returns true and "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in columns) {
				if (col == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Any name not listed, including unknown ones, returns false. ExternalID, AutoAdjust,
		/// ChargeAllowed, Notes and LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "PayorPlanSetUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "UserDefined" : return true;
				// LastModifiedDate is required here but is not checked by IsComplete.
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so no property is hidden.
		/// </summary>
		public override bool IsHidden(String propName) {
			switch (propName) {
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so no property is large, consistent with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(String propName) {
			switch (propName) {
			}
			return false;
		}
		
		/// <summary>
		/// Only the two VARCHAR columns declare a size. Notes, typed TEXT, and the non-string
		/// columns fall to the default.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				// Maximum lengths in characters; -1 means no limit is declared.
				case "ExternalID" : return 25;
				case "Name" : return 50;
				default : return -1;
			}
		}
		
		/// <summary>
		/// No property declares a scale, so every name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default : return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				// A precision of 3 digits fits TINYINT values from 0 to 255.
				case "UserDefined" : return 3;
				default : return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				// Only LastModifiedDate is stored as UTC; every other date property defaults to
				// local time.
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default : return DateTimeBehavior.Local;
			}
		}
		
		/// <summary>
		/// Gives each property's database column type. These agree with GetPropertyType, for
		/// example BIT with bool and TINYINT with short.
		/// </summary>
		public override String GetPropertyTypeName(string propName) {
			switch (propName) {
				case "PayorPlanSetUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "AutoAdjust" : return "BIT";
				case "ChargeAllowed" : return "BIT";
				case "Notes" : return "TEXT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// Unknown names throw here, unlike GetPropertyType, which defers to the base
				// class.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// These types must match those passed to table.Columns.Add in WriteBasicSchema.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "PayorPlanSetUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "Name" : return typeof(string);
				case "AutoAdjust" : return typeof(bool);
				case "ChargeAllowed" : return typeof(bool);
				case "Notes" : return typeof(string);
				case "UserDefined" : return typeof(short);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default : return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns null for every name, so no property is linked to a relation here.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}

		/// <summary>
		/// Throws for every name, including the ten known columns, so no property has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
