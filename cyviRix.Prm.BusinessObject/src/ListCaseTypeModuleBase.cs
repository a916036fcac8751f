/*
 * Presents one table row as a typed business object whose values live in the wrapped DataRow. The
 * constructor fills defaults into a newly created row and registers one to-many relation and three
 * to-one relations. Typed properties read and write columns through GetRowValue and SetRowValue;
 * LastModifiedDate is stored in UTC and shown in local time. The related-entity accessors read a
 * foreign-key column under a read lock on the map's table name and resolve the matching object.
 * GetProperty and SetProperty give access by name, turning DBNull into null and back, and pass
 * unknown names to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is the base BusinessObject class for the <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> business object.
	/// </summary>
	/// <remarks>
	/// <para>This class is like the <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> class, except that the persistent properties (i.e. the properties backed by database columns) are typesafe.</para>
	///	<para>ListCaseTypeModuleBase inherits from <see cref="Neo.Framework.EntityObject"/> class, see the documentation for the <see cref="Neo.Framework.EntityObject"/> class for more information.</para>
	/// </remarks>
	/// <example>The following example is performing default actions that a <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> EntityObject should/might do.
	/// This example is shown here to serve as an example only, and not as example code that should be taken from the documentation.
	/// <code>
	/// ListCaseTypeModule item = new ListCaseTypeModule();
	/// item.ExternalID = "550";
	/// item.Inactive = false;
	/// item.Name = "Joe";
	/// item.Notes = "wust up.";
	/// item.IsReadOnly = false;
	/// item.Refresh();
	/// item.Validate();
	///	if (item.IsValid) {
	///		item.Save();
	///	}
	///	item.Delete();
	///	item.Refresh();
	/// </code>
	/// </example>
	/// <seealso cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>
	/// <seealso cref="Neo.Framework.EntityObject"/>
	/// <seealso cref="Neo.Core.IEntityObject"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListCaseTypeModuleBase : Neo.Framework.EntityObject<ListCaseTypeModule> {

		#region Data Relation declarations
		/// <summary>
		/// Holds the PatientCaseModuleData rows tied to this object. It is readonly, so the
		/// constructor is the only place it can be set, and the PatientCaseModuleDataCaseTypeModule
		/// property only returns it.
		/// </summary>
		private readonly PatientCaseModuleDataRelation _PatientCaseModuleDataCaseTypeModule = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor for the <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> business object.
		/// </summary>
		/// <param name="aRow">A DataRow containing the properties for the ListCaseTypeModuleBase.</param>
		/// <param name="aContext">The <see cref="Neo.Core.ObjectContext"/> to associated this object with.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when the paramter aRow is null.</exception>
		public ListCaseTypeModuleBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults apply only to an object created here, not to one built from an existing
			// row. Each column is filled only while it is still DBNull, so a value already in the
			// row is kept. The writes run under a write lock keyed by emap.TableName, the same key
			// the accessors below use for their read locks.
			if(IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// A new object gets its own Guid key unless the row already has one.
					if(Row["CaseTypeModuleUid"] == System.DBNull.Value) Row["CaseTypeModuleUid"] = System.Guid.NewGuid();
					if(Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
					// A new row starts with a DisplayOrder of -1 until a caller sets a real
					// position.
					if(Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = -1;
					if(Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
					// The date is stored in UTC; the LastModifiedDate getter turns it into local
					// time.
					if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Both the update rule and the delete rule are Rule.None. The same instance is
			// registered on the next line and returned by the PatientCaseModuleDataCaseTypeModule
			// property.
			_PatientCaseModuleDataCaseTypeModule = new PatientCaseModuleDataRelation(this, "PatientCaseModuleDataCaseTypeModule", Rule.None, Rule.None);
			AddRelation<PatientCaseModuleData>("PatientCaseModuleDataCaseTypeModule", EntityMap.GetRelationInfo("PatientCaseModuleDataCaseTypeModule"), _PatientCaseModuleDataCaseTypeModule);

			// The names CaseModule, CaseType and HistoryGroup match the related-entity accessors
			// and the GetProperty cases below.
			AddRelation("CaseModule", EntityMap.GetRelationInfo("CaseModule"));
				
			AddRelation("CaseType", EntityMap.GetRelationInfo("CaseType"));
				
			AddRelation("HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup"));
				
		}
		#endregion

		#region Persistent Properties

		public virtual System.Guid CaseTypeModuleUid {
			get {
				// The getter passes false while the setter passes true. Inactive, Name,
				// DisplayOrder, UserDefined and LastModifiedDate pass true in both.
				return(GetRowValue<System.Guid>("CaseTypeModuleUid", false));
			}
			set { 
				SetRowValue<System.Guid>("CaseTypeModuleUid", value, true);
			}
		}

		public virtual System.String ExternalID {
			get {
				return(GetRowValue<System.String>("ExternalID", false));
			}
			set { 
				SetRowValue<System.String>("ExternalID", value, false);
				
				
			}
		}

		public virtual System.Boolean Inactive {
			get {
				return(GetRowValue<System.Boolean>("Inactive", true));
			}
			set { 
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		public virtual System.String Name {
			get {
				return(GetRowValue<System.String>("Name", true));
			}
			set { 
				SetRowValue<System.String>("Name", value, true);
				
			}
		}

		public virtual System.String Notes {
			get {
				return(GetRowValue<System.String>("Notes", false));
			}
			set { 
				SetRowValue<System.String>("Notes", value, false);
				
				
			}
		}

		/// <summary>
		/// This foreign-key column is the one the CaseType and CaseTypePreferred accessors read.
		/// </summary>
		public virtual System.Guid CaseTypeUid {
			get {
				return(GetRowValue<System.Guid>("CaseTypeUid", false));
			}
			set { 
				SetRowValue<System.Guid>("CaseTypeUid", value, false);
				
			}
		}

		public virtual System.Guid CaseModuleUid {
			get {
				return(GetRowValue<System.Guid>("CaseModuleUid", false));
			}
			set { 
				SetRowValue<System.Guid>("CaseModuleUid", value, false);
				
			}
		}

		public virtual System.Guid HistoryGroupUid {
			get {
				return(GetRowValue<System.Guid>("HistoryGroupUid", false));
			}
			set { 
				SetRowValue<System.Guid>("HistoryGroupUid", value, false);
				
			}
		}

		public virtual System.Int32 DisplayOrder {
			get {
				return(GetRowValue<System.Int32>("DisplayOrder", true));
			}
			set { 
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual System.Int16 UserDefined {
			get {
				return(GetRowValue<System.Int16>("UserDefined", true));
			}
			set { 
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid {
			get {
				return(GetRowValue<System.Guid>("LastModifiedByUid", false));
			}
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				
			}
		}

		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime dt =  GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged; any other value is converted from
				// stored UTC to local time. For example, 12:00 stored while the local zone is
				// UTC+2 reads as 14:00.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set { 
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// This is the reverse of the getter: 14:00 local at UTC+2 is stored as 12:00, and
				// MinValue is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		#endregion

		#region Related Entity Accessors

		public virtual cyviRix.Prm.BusinessObject.ListCaseModule CaseModule {
			get {
				// Only the column read runs under the read lock; GetRelatedObject is called after
				// the lock is released. If the column is DBNull, the getter returns null without a
				// lookup.
				var caseModuleUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["CaseModuleUid"]);
				if(caseModuleUid != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListCaseModule) GetRelatedObject("ListCaseModule", caseModuleUid);
				return null;
			}
			set {
				// Passes the column name on this object and the column name on the related object,
				// so the foreign key can be taken from the given ListCaseModule.
				SetRelatedObject(value, "CaseModuleUid", "CaseModuleUid");
			}
		}

		/// <summary>
		/// Unlike CaseModule, this getter does the whole lookup inside the read lock. It loads
		/// through Context.GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCaseModule CaseModulePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
					var caseModuleUid = Row["CaseModuleUid"];
					if(caseModuleUid != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCaseModule>(caseModuleUid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set {
				SetRelatedObject(value, "CaseModuleUid", "CaseModuleUid");
			}
		}

		/// <summary>
		/// Same pattern as CaseModule, keyed on the CaseTypeUid column.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCaseType CaseType {
			get {
				var caseTypeUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["CaseTypeUid"]);
				if(caseTypeUid != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListCaseType) GetRelatedObject("ListCaseType", caseTypeUid);
				return null;
			}
			set {
				SetRelatedObject(value, "CaseTypeUid", "CaseTypeUid");
			}
		}

		/// <summary>
		/// Like CaseModulePreferred: the lookup runs inside the read lock using
		/// LoadRules.Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCaseType CaseTypePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
					var caseTypeUid = Row["CaseTypeUid"];
					if(caseTypeUid != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCaseType>(caseTypeUid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set {
				SetRelatedObject(value, "CaseTypeUid", "CaseTypeUid");
			}
		}

		/// <summary>
		/// Returns null when HistoryGroupUid is DBNull; otherwise it resolves the ListHistoryGroup
		/// with that key.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListHistoryGroup HistoryGroup {
			get {
				var historyGroupUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["HistoryGroupUid"]);
				if(historyGroupUid != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListHistoryGroup) GetRelatedObject("ListHistoryGroup", historyGroupUid);
				return null;
			}
			set {
				SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}

		public virtual cyviRix.Prm.BusinessObject.ListHistoryGroup HistoryGroupPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
					var historyGroupUid = Row["HistoryGroupUid"];
					if(historyGroupUid != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListHistoryGroup>(historyGroupUid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set {
				SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}

		#endregion

		#region Data Relations

		/// <summary>
		/// Returns the relation object made in the constructor; it is the same instance for the
		/// whole life of this object.
		/// </summary>
		public PatientCaseModuleDataRelation PatientCaseModuleDataCaseTypeModule {
			get {
				return _PatientCaseModuleDataCaseTypeModule;
			}
		}

		#endregion

		#region EntityObject Overrides

		/// <summary>
		/// The check runs under the table's read lock. Any name not listed, including the relation
		/// names, returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
				switch (propName) {
					case "CaseTypeModuleUid": return Row["CaseTypeModuleUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "CaseTypeUid": return Row["CaseTypeUid"] == System.DBNull.Value;
					case "CaseModuleUid": return Row["CaseModuleUid"] == System.DBNull.Value;
					case "HistoryGroupUid": return Row["HistoryGroupUid"] == System.DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Checks the four columns that receive constructor defaults, plus Name. Name has no
		/// default, so a newly created object stays incomplete until Name is set. Unlike
		/// IsDBNullValue, this reads the row without taking the lock.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["CaseTypeModuleUid"] != System.DBNull.Value &&
					   Row["Inactive"] != System.DBNull.Value &&
					   Row["Name"] != System.DBNull.Value &&
					   Row["DisplayOrder"] != System.DBNull.Value &&
					   Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable value columns check for DBNull first and box into a nullable type, so the
		/// caller gets null rather than a typed default. The Guid columns return their typed
		/// property directly, without a DBNull check.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "CaseTypeModuleUid":
					return CaseTypeModuleUid;
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value) ? null : ExternalID;
				case "Inactive":
					// For example, a row whose Inactive column is DBNull returns null here, not
					// false.
					return (Row["Inactive"] == System.DBNull.Value) ? null : (System.Boolean?) Inactive;
				case "Name":
					return (Row["Name"] == System.DBNull.Value) ? null : Name;
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value) ? null : Notes;
				case "CaseTypeUid":
					return CaseTypeUid;
				case "CaseModuleUid":
					return CaseModuleUid;
				case "HistoryGroupUid":
					return HistoryGroupUid;
				case "DisplayOrder":
					return (Row["DisplayOrder"] == System.DBNull.Value) ? null : (System.Int32?) DisplayOrder;
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value) ? null : (System.Int16?) UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (System.DateTime?) LastModifiedDate;
				// The three relation names return the resolved related object, or null when its
				// foreign key is DBNull.
				case "CaseModule":
					return CaseModule;
				case "CaseType":
					return CaseType;
				case "HistoryGroup":
					return HistoryGroup;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Each case converts the incoming value with Convert.ChangeType and goes through the typed
		/// setter, so the LastModifiedDate UTC conversion still applies. For example, "7" for
		/// DisplayOrder is stored as 7, while 40000 for UserDefined throws OverflowException
		/// because it does not fit in Int16.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) { 
				case "CaseTypeModuleUid":
					// A null value becomes Guid.Empty, not DBNull. Any non-null value must already
					// be a Guid, because Convert.ChangeType cannot turn other types such as a
					// string into a Guid.
					CaseTypeModuleUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// For a null value, DBNull is written straight into the row under the write
					// lock and the typed setter is bypassed; the lambda returns the assigned value
					// only because PerformUsingWriteLock is used here with a delegate that returns
					// a result.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["ExternalID"] = System.DBNull.Value; return o; });
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["Inactive"] = System.DBNull.Value; return o; });
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["Name"] = System.DBNull.Value; return o; });
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["Notes"] = System.DBNull.Value; return o; });
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "CaseTypeUid":
					CaseTypeUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CaseModuleUid":
					CaseModuleUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "HistoryGroupUid":
					HistoryGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["DisplayOrder"] = System.DBNull.Value; return o; });
					else
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["UserDefined"] = System.DBNull.Value; return o; });
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A null value clears the column to DBNull; a non-null value goes through the
					// LastModifiedDate setter and is stored in UTC.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { object o = Row["LastModifiedDate"] = System.DBNull.Value; return o; });
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					// Names not handled here, including the relation names that GetProperty
					// accepts, are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

	}
}
