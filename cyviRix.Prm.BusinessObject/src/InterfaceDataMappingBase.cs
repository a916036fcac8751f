/*
 * Wraps one data row as a typed entity, with each column read or written through its own property.
 * The constructor fills defaults into newly created rows under the table's write lock. Each
 * Null-suffixed companion property shows a DBNull column as a null Nullable. GetProperty,
 * SetProperty and IsDBNullValue dispatch on a column name string, turning DBNull into null and
 * null back into DBNull, and send unmatched names to the base class. The relation and factory
 * classes wrap base-class lookup, sorting, reload and stored-procedure calls, returning lists
 * typed to InterfaceDataMapping and keys made of a single Guid.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class InterfaceDataMappingBase : Neo.Framework.EntityObject<InterfaceDataMapping> {
		
		/// <summary>
		/// Initializes a new instance of the class using a data row.
		/// </summary>
		public InterfaceDataMappingBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext) {
			// Defaults are filled only for rows created in this context, not rows loaded from
			// stored data. The write lock is keyed by the table name, so the five column writes
			// happen as one locked step.
			if (this.IsCreated) {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							// Each default is written only when the column is still DBNull, so
							// values already placed on the row survive. Generating a new Guid here
							// satisfies the key check in IsComplete for every created row.
							if ((Row["InterfaceDataMappingUid"] == System.DBNull.Value)) {
								Row["InterfaceDataMappingUid"] = System.Guid.NewGuid();
							}
							if ((Row["IsDefault"] == System.DBNull.Value)) {
								Row["IsDefault"] = false;
							}
							if ((Row["Inactive"] == System.DBNull.Value)) {
								Row["Inactive"] = false;
							}
							if ((Row["UserDefined"] == System.DBNull.Value)) {
								// UserDefined defaults to 1. Rootid and CCDCode get no default, so
								// a new row stays incomplete by IsComplete until both are
								// assigned.
								Row["UserDefined"] = 1;
							}
							if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
								// The default is stored as UTC, matching what the LastModifiedDate
								// setter stores; the getter converts it to local time on read.
								Row["LastModifiedDate"] = System.DateTime.UtcNow;
							}
						});
			}
		}
		
		/// <summary>
		/// The key column. Its setter passes true as the third argument, as do the setters of
		/// Rootid, CCDCode and UserDefined, the same four columns IsComplete requires; the other
		/// columns pass false.
		/// </summary>
		public virtual System.Guid InterfaceDataMappingUid {
			get {
				return GetRowValue<System.Guid>("InterfaceDataMappingUid", false);
			}
			set {
				SetRowValue<System.Guid>("InterfaceDataMappingUid", value, true);
			}
		}
		
		/// <summary>
		/// Unlike most string columns, Rootid passes true to both GetRowValue and SetRowValue.
		/// </summary>
		public virtual string Rootid {
			get {
				return GetRowValue<string>("Rootid", true);
			}
			set {
				SetRowValue<string>("Rootid", value, true);
			}
		}
		
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", false);
			}
			set {
				SetRowValue<string>("Name", value, false);
			}
		}
		
		public virtual string CCDCode {
			get {
				return GetRowValue<string>("CCDCode", true);
			}
			set {
				SetRowValue<string>("CCDCode", value, true);
			}
		}
		
		public virtual string PRMCode {
			get {
				return GetRowValue<string>("PRMCode", false);
			}
			set {
				SetRowValue<string>("PRMCode", value, false);
			}
		}
		
		public virtual string CCDPrintName {
			get {
				return GetRowValue<string>("CCDPrintName", false);
			}
			set {
				SetRowValue<string>("CCDPrintName", value, false);
			}
		}
		
		/// <summary>
		/// Use IsDefaultNull or IsDBNullValue to tell a DBNull column apart from a stored false.
		/// </summary>
		public virtual bool IsDefault {
			get {
				return GetRowValue<bool>("IsDefault", false);
			}
			set {
				SetRowValue<bool>("IsDefault", value, false);
			}
		}
		
		/// <summary>
		/// Reads the raw cell under the table read lock. DBNull yields an empty Nullable; otherwise
		/// it returns the value through IsDefault. The setter writes DBNull directly for null, but
		/// routes a real value through the IsDefault setter so it takes the same SetRowValue path
		/// as a direct assignment.
		/// </summary>
		public virtual System.Nullable<bool> IsDefaultNull {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							object v = Row["IsDefault"];
							if ((v == System.DBNull.Value)) {
								return default(System.Nullable<bool>);
							}
							return new System.Nullable<bool>(IsDefault);
						});
			}
			set {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							if ((value.HasValue == false)) {
								Row["IsDefault"] = System.DBNull.Value;
							}
							else {
								IsDefault = value.Value;
							}
						});
			}
		}
		
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", false);
			}
			set {
				SetRowValue<bool>("Inactive", value, false);
			}
		}
		
		/// <summary>
		/// Same pattern as IsDefaultNull: an empty Nullable stands for DBNull, and values go
		/// through the Inactive property.
		/// </summary>
		public virtual System.Nullable<bool> InactiveNull {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							object v = Row["Inactive"];
							if ((v == System.DBNull.Value)) {
								return default(System.Nullable<bool>);
							}
							return new System.Nullable<bool>(Inactive);
						});
			}
			set {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							if ((value.HasValue == false)) {
								Row["Inactive"] = System.DBNull.Value;
							}
							else {
								Inactive = value.Value;
							}
						});
			}
		}
		
		/// <summary>
		/// Held as a short. The constructor's default of 1 and SetProperty's Convert.ChangeType to
		/// short both land in this column.
		/// </summary>
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			}
			set {
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		
		/// <summary>
		/// Values are stored as UTC and returned as local time. DateTime.MinValue is treated as a
		/// no-date sentinel and is returned unshifted. For example, a stored 14:00 UTC reads back
		/// as 16:00 on a machine two hours ahead of UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", false);
				if ((val != System.DateTime.MinValue)) {
					val = val.ToLocalTime();
				}
				return val;
			}
			set {
				// The setter mirrors the getter: a local 16:00 on a machine at UTC+2 is stored as
				// 14:00. MinValue is stored as is, so the getter's MinValue check still recognises
				// it. A value of Kind Unspecified is treated as local by ToUniversalTime.
				System.DateTime val = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
				SetRowValue<System.DateTime>("LastModifiedDate", ((val == System.DateTime.MinValue)
								? val
								: val.ToUniversalTime()), false);
			}
		}
		
		/// <summary>
		/// Empty for DBNull. Otherwise it returns the local-time value from LastModifiedDate, and a
		/// set value passes through that setter's UTC conversion.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							object v = Row["LastModifiedDate"];
							if ((v == System.DBNull.Value)) {
								return default(System.Nullable<System.DateTime>);
							}
							return new System.Nullable<System.DateTime>(LastModifiedDate);
						});
			}
			set {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
						Context.EntityObjectLock, 
						emap.TableName, 
						() => {
							if ((value.HasValue == false)) {
								Row["LastModifiedDate"] = System.DBNull.Value;
							}
							else {
								LastModifiedDate = value.Value;
							}
						});
			}
		}
		
		/// <summary>
		/// Unlike the other columns except InterfaceDataMappingUid, this Guid has no Null
		/// companion, and GetProperty returns it without a DBNull check.
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual string QRDAMeasure {
			get {
				return GetRowValue<string>("QRDAMeasure", false);
			}
			set {
				SetRowValue<string>("QRDAMeasure", value, false);
			}
		}
		
		public virtual string TopicIndicator {
			get {
				return GetRowValue<string>("TopicIndicator", false);
			}
			set {
				SetRowValue<string>("TopicIndicator", value, false);
			}
		}
		
		public virtual string NQFNumber {
			get {
				return GetRowValue<string>("NQFNumber", false);
			}
			set {
				SetRowValue<string>("NQFNumber", value, false);
			}
		}
		
		public virtual string DataElementName {
			get {
				return GetRowValue<string>("DataElementName", false);
			}
			set {
				SetRowValue<string>("DataElementName", value, false);
			}
		}
		
		public virtual string Modifier {
			get {
				return GetRowValue<string>("Modifier", false);
			}
			set {
				SetRowValue<string>("Modifier", value, false);
			}
		}
		
		/// <summary>
		/// Held as a plain string, so it gets none of the UTC and local conversion applied to
		/// LastModifiedDate.
		/// </summary>
		public virtual string EndDate {
			get {
				return GetRowValue<string>("EndDate", false);
			}
			set {
				SetRowValue<string>("EndDate", value, false);
			}
		}
		
		/// <summary>
		/// Compares the named column's raw cell with DBNull under the table read lock. A name that
		/// matches no column returns false rather than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, 
					emap.TableName, 
					() => {
						if ((propName == "InterfaceDataMappingUid")) {
							return (Row["InterfaceDataMappingUid"] == System.DBNull.Value);
						}
						if ((propName == "Rootid")) {
							return (Row["Rootid"] == System.DBNull.Value);
						}
						if ((propName == "Name")) {
							return (Row["Name"] == System.DBNull.Value);
						}
						if ((propName == "CCDCode")) {
							return (Row["CCDCode"] == System.DBNull.Value);
						}
						if ((propName == "PRMCode")) {
							return (Row["PRMCode"] == System.DBNull.Value);
						}
						if ((propName == "CCDPrintName")) {
							return (Row["CCDPrintName"] == System.DBNull.Value);
						}
						if ((propName == "IsDefault")) {
							return (Row["IsDefault"] == System.DBNull.Value);
						}
						if ((propName == "Inactive")) {
							return (Row["Inactive"] == System.DBNull.Value);
						}
						if ((propName == "UserDefined")) {
							return (Row["UserDefined"] == System.DBNull.Value);
						}
						if ((propName == "LastModifiedDate")) {
							return (Row["LastModifiedDate"] == System.DBNull.Value);
						}
						if ((propName == "LastModifiedByUid")) {
							return (Row["LastModifiedByUid"] == System.DBNull.Value);
						}
						if ((propName == "QRDAMeasure")) {
							return (Row["QRDAMeasure"] == System.DBNull.Value);
						}
						if ((propName == "TopicIndicator")) {
							return (Row["TopicIndicator"] == System.DBNull.Value);
						}
						if ((propName == "NQFNumber")) {
							return (Row["NQFNumber"] == System.DBNull.Value);
						}
						if ((propName == "DataElementName")) {
							return (Row["DataElementName"] == System.DBNull.Value);
						}
						if ((propName == "Modifier")) {
							return (Row["Modifier"] == System.DBNull.Value);
						}
						if ((propName == "EndDate")) {
							return (Row["EndDate"] == System.DBNull.Value);
						}
						return false;
					});
		}
		
		/// <summary>
		/// True only when the key, Rootid, CCDCode and UserDefined are all non-DBNull. Other
		/// columns, including Name and PRMCode, may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return ((Row["InterfaceDataMappingUid"] != System.DBNull.Value) 
							&& ((Row["Rootid"] != System.DBNull.Value) 
							&& ((Row["CCDCode"] != System.DBNull.Value) 
							&& (Row["UserDefined"] != System.DBNull.Value))));
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull column and boxes value types otherwise, so a caller can tell a
		/// missing IsDefault from a stored false. Names matched by no case fall through to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName)
					{
				case "InterfaceDataMappingUid":
					// No DBNull check here; the value comes straight from the typed property.
					return InterfaceDataMappingUid;
				case "Rootid":
					return ((Row["Rootid"] == System.DBNull.Value) ? null : Rootid);
				case "Name":
					return ((Row["Name"] == System.DBNull.Value) ? null : Name);
				case "CCDCode":
					return ((Row["CCDCode"] == System.DBNull.Value) ? null : CCDCode);
				case "PRMCode":
					return ((Row["PRMCode"] == System.DBNull.Value) ? null : PRMCode);
				case "CCDPrintName":
					return ((Row["CCDPrintName"] == System.DBNull.Value) ? null : CCDPrintName);
				case "IsDefault":
					return ((Row["IsDefault"] == System.DBNull.Value) ? null : (object)IsDefault);
				case "Inactive":
					return ((Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive);
				case "UserDefined":
					return ((Row["UserDefined"] == System.DBNull.Value) ? null : (object)UserDefined);
				case "LastModifiedDate":
					// Returns the local-time value produced by the property getter, not the stored
					// UTC value.
					return ((Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate);
				case "LastModifiedByUid":
					// Like the key case, this is returned without a DBNull check.
					return LastModifiedByUid;
				case "QRDAMeasure":
					return ((Row["QRDAMeasure"] == System.DBNull.Value) ? null : QRDAMeasure);
				case "TopicIndicator":
					return ((Row["TopicIndicator"] == System.DBNull.Value) ? null : TopicIndicator);
				case "NQFNumber":
					return ((Row["NQFNumber"] == System.DBNull.Value) ? null : NQFNumber);
				case "DataElementName":
					return ((Row["DataElementName"] == System.DBNull.Value) ? null : DataElementName);
				case "Modifier":
					return ((Row["Modifier"] == System.DBNull.Value) ? null : Modifier);
				case "EndDate":
					return ((Row["EndDate"] == System.DBNull.Value) ? null : EndDate);
			}
			// Reached only when propName matches none of this entity's columns.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, bypassing the
		/// typed setter. Any other value is converted with Convert.ChangeType and then assigned
		/// through the typed property. For example, "1" for UserDefined becomes short 1 and "true"
		/// for IsDefault becomes true. An unconvertible value throws from Convert.ChangeType before
		/// the row is touched.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName)
					{
				case "InterfaceDataMappingUid":
					// Null becomes Guid.Empty instead of DBNull, so this column is never cleared
					// here. A Guid value is returned unchanged by Convert.ChangeType, while a
					// string throws InvalidCastException.
					InterfaceDataMappingUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
					return;
				case "Rootid":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["Rootid"] = System.DBNull.Value);
					}
					else {
						Rootid = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "Name":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["Name"] = System.DBNull.Value);
					}
					else {
						Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "CCDCode":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["CCDCode"] = System.DBNull.Value);
					}
					else {
						CCDCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "PRMCode":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["PRMCode"] = System.DBNull.Value);
					}
					else {
						PRMCode = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "CCDPrintName":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["CCDPrintName"] = System.DBNull.Value);
					}
					else {
						CCDPrintName = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "IsDefault":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["IsDefault"] = System.DBNull.Value);
					}
					else {
						IsDefault = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
					}
					return;
				case "Inactive":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["Inactive"] = System.DBNull.Value);
					}
					else {
						Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
					}
					return;
				case "UserDefined":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["UserDefined"] = System.DBNull.Value);
					}
					else {
						// Convert.ChangeType throws OverflowException for values outside the short
						// range, such as 40000.
						UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
					}
					return;
				case "LastModifiedDate":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else {
						// Assigned through LastModifiedDate, so the value is converted to UTC
						// before it is stored.
						LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
					}
					return;
				case "LastModifiedByUid":
					// Same handling as the key: null is stored as Guid.Empty, and the value must
					// already be a Guid.
					LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
					return;
				case "QRDAMeasure":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["QRDAMeasure"] = System.DBNull.Value);
					}
					else {
						QRDAMeasure = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "TopicIndicator":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["TopicIndicator"] = System.DBNull.Value);
					}
					else {
						TopicIndicator = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "NQFNumber":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["NQFNumber"] = System.DBNull.Value);
					}
					else {
						NQFNumber = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "DataElementName":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["DataElementName"] = System.DBNull.Value);
					}
					else {
						DataElementName = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "Modifier":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["Modifier"] = System.DBNull.Value);
					}
					else {
						Modifier = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
				case "EndDate":
					if ((value == null)) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
								Context.EntityObjectLock, 
								emap.TableName, 
								() => Row["EndDate"] = System.DBNull.Value);
					}
					else {
						EndDate = ((string)(System.Convert.ChangeType(value, typeof(string))));
					}
					return;
			}
			// Unmatched names are handed to the base class unchanged.
			base.SetProperty(propName, value);
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class InterfaceDataMappingRelation : Neo.Framework.ObjectRelationBase<InterfaceDataMapping> {
		
		/// <summary>
		/// Binds this relation to the owning entity under the named relation.
		/// </summary>
		public InterfaceDataMappingRelation(Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
		/// <summary>
		/// Also passes System.Data.Rule values to the base class, naming the update rule and delete
		/// rule for this relation.
		/// </summary>
		public InterfaceDataMappingRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// Each call creates a fresh empty typed list from the entity map factory. The base class
		/// fills it and marks it read-only, so changes to the relation after the call don't appear
		/// in the returned list.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InterfaceDataMapping>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Builds a new list and has the base class copy and sort it by one property in the given
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InterfaceDataMapping>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Same as the single-property overload, but sorts on several property names in the given
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InterfaceDataMapping>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorting is driven entirely by the supplied comparer; no property names are given.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InterfaceDataMapping>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Passes the format string and parameters to the base Find and casts the result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = (Neo.Core.IEntityObjectList<InterfaceDataMapping>)base.Find(qualifierFormat, ((object[])(parameters)));
			return list;
		}
	}
	
	/// <summary>
	/// Represents the factory class in charge of building new instances of cyviRix.Prm.BusinessObject.InterfaceDataMapping objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class InterfaceDataMappingFactory : Neo.Framework.ObjectFactoryTable<InterfaceDataMapping> {
		
		/// <summary>
		/// Creates, reloads and looks up InterfaceDataMapping entities in the given context through
		/// the base table factory.
		/// </summary>
		public InterfaceDataMappingFactory(Neo.Core.ObjectContext context) : 
				base(context) {
		}
		
		/// <summary>
		/// The primary key is the single Guid, wrapped in a one-element key array as the base
		/// CreateObject expects.
		/// </summary>
		public InterfaceDataMapping CreateObject(System.Guid pkvalue) {
			object[] keys = new object[] {
					pkvalue};
			InterfaceDataMapping result = base.CreateObject(keys);
			return result;
		}
		
		/// <summary>
		/// Despite its name, this calls ReloadObject on the base class with the one-element key
		/// array.
		/// </summary>
		public InterfaceDataMapping ReplaceObject(System.Guid arg0) {
			object[] keys = new object[] {
					arg0};
			InterfaceDataMapping result = base.ReloadObject(keys);
			return result;
		}
		
		/// <summary>
		/// Looks up an entity by its single Guid key through the base FindObject.
		/// </summary>
		public InterfaceDataMapping FindObject(System.Guid arg0) {
			InterfaceDataMapping result = base.FindObject(new object[] {
							arg0});
			return result;
		}
		
		/// <summary>
		/// Returns the base result unchanged, typed to InterfaceDataMapping.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> Find(Neo.Core.Qualifier q) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = base.Find(q);
			return list;
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then delegates to
		/// Find(Qualifier), so both overloads share one query path.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> FetchEntityList(string sSPName, params object[] args) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = (Neo.Core.IEntityObjectList<InterfaceDataMapping>)base.FindStoredProcedure(sSPName, ((object[])(args)));
			return list;
		}
		
		/// <summary>
		/// Returns every InterfaceDataMapping the base factory finds, with no qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> FindAllObjects() {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = base.FindAllObjects();
			return list;
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
		/// factory base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> ReplaceEntityList(string sSPName, params object[] args) {
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = (Neo.Core.IEntityObjectList<InterfaceDataMapping>)this.Context.ReplaceEntityList(sSPName, ((object[])(args)));
			return list;
		}
		
		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the row limit and qualifier to
		/// the base FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<InterfaceDataMapping> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			Neo.Core.IEntityObjectList<InterfaceDataMapping> list = (Neo.Core.IEntityObjectList<InterfaceDataMapping>)base.FindWithLimit(limit, q);
			return list;
		}
	}
}
