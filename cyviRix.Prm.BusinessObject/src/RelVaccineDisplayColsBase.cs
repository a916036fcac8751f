/*
 * Wraps one DataRow of RelVaccineDisplayCols, linking a ListMisc row through DisplayColsUid to a
 * ListVaccineAdmin row. The constructor fills defaults into new rows and registers the two
 * relations. Typed properties read and write the row through GetRowValue and SetRowValue. Relation
 * properties read the key under the context's read lock for this table and then resolve the
 * related object. GetProperty and SetProperty give access by name. There, a null sets Guid columns
 * to Guid.Empty and sets the other value columns to DBNull. LastModifiedDate is stored in UTC and
 * returned in local time.
 */
namespace cyviRix.Prm.BusinessObject {
	using Neo.Framework;
	using System;
	using System.Data;
	
	// Base class for RelVaccineDisplayCols.
	
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public partial class RelVaccineDisplayColsBase : EntityObject<RelVaccineDisplayCols> {
	    /// <summary>
	    /// Defaults are applied only when IsCreated is set, and only to columns still DBNull, so
	    /// rows loaded from storage and values already set are left alone. For example, an empty
	    /// new row gets a new Guid key, DisplayOrder 0, UserDefined 1 and the current UTC time. The
	    /// write lock is keyed by table name.
	    /// </summary>
	    public RelVaccineDisplayColsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// Check if this is a new object
			if (IsCreated) {
				// Set New Guid
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						if (Row["RelVaccineDisplayColsUid"] == DBNull.Value) {
							Row["RelVaccineDisplayColsUid"] = Guid.NewGuid();
						}
						if (Row["DisplayOrder"] == DBNull.Value) {
							Row["DisplayOrder"] = 0;
						}
						if (Row["UserDefined"] == DBNull.Value) {
							Row["UserDefined"] = 1;
						}
						if (Row["LastModifiedDate"] == DBNull.Value) {
							Row["LastModifiedDate"] = DateTime.UtcNow;
						}
				});
			}
			// Both relation names must be known to the entity map, which supplies their
			// RelationInfo.
			AddRelation("DisplayCols", EntityMap.GetRelationInfo("DisplayCols"));
			AddRelation("VaccineAdmin", EntityMap.GetRelationInfo("VaccineAdmin"));
		} //ctor
		#region GetProperty
		
		public virtual Guid RelVaccineDisplayColsUid {
			get {
				return GetRowValue<Guid>("RelVaccineDisplayColsUid", false);
			}		
			set {
				SetRowValue<Guid>("RelVaccineDisplayColsUid", value, true);
			}		
		}	
		public virtual Guid DisplayColsUid {
			get {
				return GetRowValue<Guid>("DisplayColsUid", false);
			}		
			set {
				SetRowValue<Guid>("DisplayColsUid", value, false);
			}		
		}	
		public virtual Guid VaccineAdminUid {
			get {
				return GetRowValue<Guid>("VaccineAdminUid", false);
			}		
			set {
				SetRowValue<Guid>("VaccineAdminUid", value, false);
			}		
		}	
		public virtual int DisplayOrder {
			get {
				return GetRowValue<int>("DisplayOrder", true);
			}		
			set {
				SetRowValue<int>("DisplayOrder", value, true);
			}		
		}	
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			}		
			set {
				SetRowValue<short>("UserDefined", value, true);
			}		
		}	
		public virtual Guid LastModifiedByUid {
			get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}		
			set {
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}		
		}	
		/// <summary>
		/// DateTime.MinValue is passed through unchanged in both directions as the "no date" value.
		/// Other values are stored in UTC and read back local. For example, setting 10:00 local at
		/// UTC+2 stores 08:00, and reading returns 10:00. A value with Kind Unspecified is treated
		/// as local by ToUniversalTime.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}		
			set {
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}		
		}	
		/// <summary>
		/// Only the key read happens under the read lock; the lookup by "ListMisc" runs after the
		/// lock is released. A DBNull key returns null. The setter names DisplayColsUid with
		/// ListMisc's MiscUid column.
		/// </summary>
		public virtual ListMisc DisplayCols {
			get {
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DisplayColsUid"]);
				if (keyValue!=DBNull.Value) {
					return (ListMisc) GetRelatedObject("ListMisc", keyValue);		
				} else {
					return null;
				}
			}
			set {
				SetRelatedObject(value, "DisplayColsUid", "MiscUid");
			}
		}
	
		/// <summary>
		/// Unlike DisplayCols, the whole lookup runs inside the read lock and goes through
		/// GetObjectFromTable with LoadRules.Preferred. The setter is identical.
		/// </summary>
		public virtual ListMisc DisplayColsPreferred {
			get {			
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object keyValue = Row["DisplayColsUid"];
					if (keyValue!=DBNull.Value) {
						return (ListMisc) Context.GetObjectFromTable<ListMisc>(keyValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					} else {
						return null;
					}
				});
			}
			set {
				SetRelatedObject(value, "DisplayColsUid", "MiscUid");
			}
		}

	
		/// <summary>
		/// Same pattern as DisplayCols, using VaccineAdminUid on both sides.
		/// </summary>
		public virtual ListVaccineAdmin VaccineAdmin {
			get {
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VaccineAdminUid"]);
				if (keyValue!=DBNull.Value) {
					return (ListVaccineAdmin) GetRelatedObject("ListVaccineAdmin", keyValue);		
				} else {
					return null;
				}
			}
			set {
				SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
			}
		}
	
		/// <summary>
		/// Preferred-load counterpart of VaccineAdmin, performed entirely under the read lock.
		/// </summary>
		public virtual ListVaccineAdmin VaccineAdminPreferred {
			get {			
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object keyValue = Row["VaccineAdminUid"];
					if (keyValue!=DBNull.Value) {
						return (ListVaccineAdmin) Context.GetObjectFromTable<ListVaccineAdmin>(keyValue, Neo.Core.ObjectContext.LoadRules.Preferred);
					} else {
						return null;
					}
				});
			}
			set {
				SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
			}
		}


		/// <summary>
		/// Unknown names, including the relation names DisplayCols and VaccineAdmin, report false.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				switch (propName) {
					case "RelVaccineDisplayColsUid":
						return Row["RelVaccineDisplayColsUid"] == DBNull.Value;
					case "DisplayColsUid":
						return Row["DisplayColsUid"] == DBNull.Value;
					case "VaccineAdminUid":
						return Row["VaccineAdminUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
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
		
		/// <summary>
		/// Only the key, DisplayOrder and UserDefined are checked, so a row with DBNull
		/// DisplayColsUid, VaccineAdminUid or LastModifiedDate still counts as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				return !(Row["RelVaccineDisplayColsUid"] == DBNull.Value
				|| Row["DisplayOrder"] == DBNull.Value
				|| Row["UserDefined"] == DBNull.Value);
			}
		}

		/// <summary>
		/// The int, short and DateTime columns return null for DBNull instead of a default value.
		/// Guid columns always go through their typed getters. Relation names return the related
		/// object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelVaccineDisplayColsUid":
					return RelVaccineDisplayColsUid;
				case "DisplayColsUid":
					return DisplayColsUid;
				case "VaccineAdminUid":
					return VaccineAdminUid;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "DisplayCols":
					return DisplayCols;
				case "VaccineAdmin":
					return VaccineAdmin;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
		
		#region SetProperty

		/// <summary>
		/// Convert.ChangeType converts compatible values, so the string "5" becomes 5 for
		/// DisplayOrder, while 70000 for UserDefined throws OverflowException. Guid is not
		/// IConvertible, so Guid columns accept only a Guid or null, and a Guid string throws
		/// InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelVaccineDisplayColsUid":
					RelVaccineDisplayColsUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "DisplayColsUid":
					DisplayColsUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "VaccineAdminUid":
					VaccineAdminUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "DisplayOrder":
					if (value == null) {
						// A null is written straight to the row as DBNull under the write lock,
						// bypassing the typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					}
					else {
						DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					}
					return;
				case "UserDefined":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else {
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else {
						// Going through the property converts the value to UTC before storing.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		#endregion
	} // class
} // namespace
