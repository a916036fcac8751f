/*
 * Wraps one DataRow of the ListDelayReason table as an entity. Typed properties read and write
 * columns through GetRowValue and SetRowValue, and the name-based GetProperty and SetProperty
 * route through those properties, turning DBNull into null on read and null into DBNull on write.
 * The constructor fills defaults for newly created rows under the context's write lock for this
 * table, then builds the Superbill relation once and registers it, so the same instance is later
 * returned by SuperbillDelayReason. LastModifiedDate is kept in UTC in the row and handed out in
 * local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is the base class for the list delay reason.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDelayReasonBase : EntityObject<ListDelayReason>	{
	
		//parent
		private readonly SuperbillRelation _SuperbillDelayReason;

	
		/// <summary>
		/// This is the constructor...
		/// </summary>
		/// <param name="aRow">The DataTable...</param>
		/// <param name="aContext">This is the context of where the obbject came from...</param>
		
		public ListDelayReasonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			
			// Defaults apply only to newly created rows and only where a column is still DBNull,
			// so values a caller has already put in the row are kept; the write is done under the
			// table-name write lock of the context.
			if (IsCreated) {// Initialize new row...
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (Row["DelayReasonUid"] == DBNull.Value ) { 
						// Each created row gets a fresh Guid key unless one was already supplied.
						Row["DelayReasonUid"] = System.Guid.NewGuid(); 
						}
					if (Row["Inactive"] == DBNull.Value ) { 
						Row["Inactive"] = (bool) false; 
						}
					if (Row["UserDefined"] == DBNull.Value ) { 
						Row["UserDefined"] = (int) 1; 
						}
					if (Row["LastModifiedDate"] == DBNull.Value ) { 
						// The default is stored in UTC, matching the LastModifiedDate setter,
						// which converts to universal time, and the getter, which converts back to
						// local time.
						Row["LastModifiedDate"] = DateTime.UtcNow; 
						}
					});
				}

			// Both the update rule and the delete rule are Rule.None; the field is set here so
			// that the registered relation and the one the property returns are the same object.
			_SuperbillDelayReason = new SuperbillRelation(this, "SuperbillDelayReason", Rule.None, Rule.None);

			// The relation info is looked up by the name "SuperbillDelayReason", which must match
			// the key that ListDelayReasonMap.GetRelationInfos adds, or the lookup finds nothing.
			AddRelation<Superbill>("SuperbillDelayReason", EntityMap.GetRelationInfo("SuperbillDelayReason"), _SuperbillDelayReason);
		}

		/// <summary>
		/// <para>DelayReasonUid</para>
		/// </summary>
		public virtual System.Guid	DelayReasonUid {
			get {return GetRowValue<System.Guid> ("DelayReasonUid", false);}
			set {SetRowValue<System.Guid> ("DelayReasonUid", value, true); } 
		}

		/// <summary>
		/// <para>ExternalID</para>
		/// </summary>
		public virtual System.String	ExternalID {
			get {return GetRowValue<System.String> ("ExternalID", false);}
			set {SetRowValue<System.String> ("ExternalID", value, false); } 
		}

		/// <summary>
		/// <para>Inactive</para>
		/// 		/// <para>Inactivates reason in reason codes list view.  The Delay Reason Code must not be linked to any thread.
		/// 						Once it is inactivate, the Delay Reason dropdown will not display it.</para>
		/// </summary>
		public virtual System.Boolean	Inactive {
			get {return GetRowValue<System.Boolean> ("Inactive", true);}
			set {SetRowValue<System.Boolean> ("Inactive", value, true); } 
		}

		/// <summary>
		/// <para>Name</para>
		/// </summary>
		public virtual System.String	Name {
			get {return GetRowValue<System.String> ("Name", true);}
			set {SetRowValue<System.String> ("Name", value, true); } 
		}

		/// <summary>
		/// <para>ANSICode</para>
		/// </summary>
		public virtual System.String	ANSICode {
			get {return GetRowValue<System.String> ("ANSICode", false);}
			set {SetRowValue<System.String> ("ANSICode", value, false); } 
		}

		/// <summary>
		/// <para>Notes</para>
		/// </summary>
		public virtual System.String	Notes {
			get {return GetRowValue<System.String> ("Notes", false);}
			set {SetRowValue<System.String> ("Notes", value, false); } 
		}

		/// <summary>
		/// <para>UserDefined</para>
		/// 		/// <para>System defined rows have a value of 0, user defined rows have a value of 1.</para>
		/// </summary>
		public virtual System.Int16	UserDefined {
			get {return GetRowValue<System.Int16> ("UserDefined", true);}
			set {SetRowValue<System.Int16> ("UserDefined", value, true); } 
		}

		/// <summary>
		/// <para>LastModifiedByUid</para>
		/// </summary>
		public virtual System.Guid	LastModifiedByUid {
			get {return GetRowValue<System.Guid> ("LastModifiedByUid", false);}
			set {SetRowValue<System.Guid> ("LastModifiedByUid", value, false); } 
		}

		/// <summary>
		/// <para>LastModifiedDate</para>
		/// </summary>
		public virtual System.DateTime	LastModifiedDate {
			get {
				System.DateTime aValue =  GetRowValue<System.DateTime> ("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so the unset value stays
				// recognisable instead of being shifted by the local offset; any other value is
				// turned from the stored UTC into local time.
				return aValue == DateTime.MinValue ? aValue : aValue.ToLocalTime();
			}
			set {
				System.DateTime aValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// Non-minimum values are stored in UTC; for example, 10:00 local time at UTC+2 is
				// stored as 08:00 and read back as 10:00.
				SetRowValue<System.DateTime> ("LastModifiedDate", aValue == DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true); 
			} 
		}


		/// <summary>
		/// Name of relation: SuperbillDelayReason
		/// Parent table: ListDelayReason
		/// Child table: Superbill
		/// </summary>
		public SuperbillRelation SuperbillDelayReason{
			get { return _SuperbillDelayReason; }
		}
		
		/// <summary>
		/// See base class...
		/// </summary>
		public override bool IsDBNullValue (string propName) {
			// The row is read under the table's read lock; a property name that is not listed here
			// gives false rather than an exception.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName) {
					case "DelayReasonUid":
						return (Row["DelayReasonUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "ANSICode":
						return (Row["ANSICode"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
				}
				return false;
				});
		}	
		
		/// <summary>
		/// See base class...
		/// </summary>
		public override bool IsComplete {
			// Returns false if any of DelayReasonUid, Inactive, Name or UserDefined is DBNull; the
			// row is read here without taking the context lock.
			get {
				// Test if any of the required fields are null...
				if (
					(Row["DelayReasonUid"] == DBNull.Value) ||
					(Row["Inactive"] == DBNull.Value) ||
					(Row["Name"] == DBNull.Value) ||
					(Row["UserDefined"] == DBNull.Value)
					) { return false; }
				// All required fields were not null
				return true;
			}
		}
		
		/// <summary>
		/// See base class...
		/// </summary>
		public override object GetProperty(string propName) {
			// Nullable columns give null for DBNull so callers can tell a missing value from a
			// default one; the two Guid columns go straight to their typed properties without a
			// DBNull check.
			switch (propName) {
				case "DelayReasonUid":
					return DelayReasonUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) { return null; }
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) { return null; }
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) { return null; }
					return Name;
				case "ANSICode":
					if (Row["ANSICode"] == DBNull.Value) { return null; }
					return ANSICode;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) { return null; }
					return Notes;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) { return null; }
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
					return LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// See base class...
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "DelayReasonUid":
					// A null value becomes Guid.Empty, so this path never writes DBNull into a
					// Guid column.
					DelayReasonUid =  (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter; any other value goes through Convert.ChangeType,
					// which throws if the value cannot be converted.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
					} else {
						ExternalID =  (System.String) Convert.ChangeType(value, typeof(System.String));
						}
					break;
				case "Inactive":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					} else {
						Inactive =  (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
						}
					break;
				case "Name":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
					} else {
						Name =  (System.String) Convert.ChangeType(value, typeof(System.String));
						}
					break;
				case "ANSICode":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ANSICode"] = DBNull.Value; });
					} else {
						ANSICode =  (System.String) Convert.ChangeType(value, typeof(System.String));
						}
					break;
				case "Notes":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
					} else {
						Notes =  (System.String) Convert.ChangeType(value, typeof(System.String));
						}
					break;
				case "UserDefined":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
					} else {
						UserDefined =  (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
						}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid =  (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					} else {
						// The assignment goes through the LastModifiedDate property, so the
						// local-to-UTC conversion applies here as well.
						LastModifiedDate =  (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
						}
					break;
				default:
					// Names not handled above are passed to the base entity class.
					base.SetProperty(propName, value);
					break;
				}
		}
		
	}
}
