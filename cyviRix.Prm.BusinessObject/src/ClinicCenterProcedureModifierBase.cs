/*
 * Typed row wrapper for a ClinicCenterProcedureModifier entity: each property reads or writes one
 * column of the underlying DataRow through GetRowValue and SetRowValue, and the relation
 * properties resolve parent objects from the foreign-key Guids. Direct Row access in the
 * constructor, relation getters, IsDBNullValue and the null branches of SetProperty runs inside
 * the context's read or write lock keyed by the entity map's table name. GetProperty and
 * SetProperty give name-based access that dispatches to the typed properties and falls back to the
 * base class for unknown names.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterProcedureModifierBase : EntityObject<ClinicCenterProcedureModifier>
	{
		public ClinicCenterProcedureModifierBase (System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// For a newly created row, fills still-null columns under one write lock: fresh Guids
			// for the primary key and ProcedureModifierUid, Hide false, DisplayOrder 0 and the
			// current UTC time. ClinicCenterUid gets no default, so IsComplete stays false until
			// it is set.
			if (this.IsCreated) {
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() {

					if (Row["ClinicCenterProcedureModifierUid"] == DBNull.Value) {
						Row["ClinicCenterProcedureModifierUid"] = Guid.NewGuid();
					}
					if (Row["ProcedureModifierUid"] == DBNull.Value) {
						Row["ProcedureModifierUid"] = Guid.NewGuid();
					}
					if (Row["Hide"] == DBNull.Value) {
						Row["Hide"] = false;
					}
					if (Row["DisplayOrder"] == DBNull.Value) {
						Row["DisplayOrder"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Relations are registered for both new and loaded rows, using the RelationInfo the
			// entity map supplies for each name.
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
			AddRelation("ProcedureModifier", EntityMap.GetRelationInfo("ProcedureModifier"));
		}

		public virtual System.Guid ClinicCenterProcedureModifierUid
		{
			get { return this.GetRowValue<System.Guid>("ClinicCenterProcedureModifierUid", false); }
			set { this.SetRowValue<System.Guid>("ClinicCenterProcedureModifierUid", value, true); }
		}

		public virtual System.Guid ClinicCenterUid
		{
			get { return this.GetRowValue<System.Guid>("ClinicCenterUid", false); }
			set { this.SetRowValue<System.Guid>("ClinicCenterUid", value, true); }
		}

		public virtual System.Guid ProcedureModifierUid
		{
			get { return this.GetRowValue<System.Guid>("ProcedureModifierUid", false); }
			set { this.SetRowValue<System.Guid>("ProcedureModifierUid", value, true); }
		}

		public virtual System.String Name
		{
			get { return this.GetRowValue<System.String>("Name", false); }
			set { this.SetRowValue<System.String>("Name", value, false); }
		}

		public virtual System.Boolean Hide
		{
			get { return this.GetRowValue<System.Boolean>("Hide", true); }
			set { this.SetRowValue<System.Boolean>("Hide", value, true); }
		}

		public virtual System.Int32 DisplayOrder
		{
			get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }
			set { this.SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The row holds UTC; the getter converts to local time and the setter back, with
		/// DateTime.MinValue passed through unconverted both ways. For example, at UTC+2, setting
		/// 10:00 local stores 08:00 and reading returns 10:00. A value of Kind Unspecified is
		/// treated as local by ToUniversalTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Reads the foreign key under a read lock, then resolves the ListClinicCenter object
		/// outside the lock; a DBNull key gives null.
		/// </summary>
		public virtual ListClinicCenter ClinicCenter
		{
			get { 
				object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate() {
					return Row["ClinicCenterUid"];
				});
				return (key != DBNull.Value) ? (ListClinicCenter) GetRelatedObject("ListClinicCenter", key) : null;
			}
			set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
		}

		/// <summary>
		/// Unlike ClinicCenter, the lookup runs inside the read lock and goes through the context
		/// with LoadRules.Preferred; the setter is identical.
		/// </summary>
		public virtual ListClinicCenter ClinicCenterPreferred
		{
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<ListClinicCenter>(Context.EntityObjectLock, emap.TableName, delegate() {
					object key = Row["ClinicCenterUid"];
					return (key != DBNull.Value) ? Context.GetObjectFromTable<ListClinicCenter>(key, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
		}

		public virtual ListProcedureModifier ProcedureModifier
		{
			get { 
				object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate() {
					return Row["ProcedureModifierUid"];
				});
				return (key != DBNull.Value) ? (ListProcedureModifier) GetRelatedObject("ListProcedureModifier", key) : null;
			}
			set { SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid"); }
		}

		public virtual ListProcedureModifier ProcedureModifierPreferred
		{
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<ListProcedureModifier>(Context.EntityObjectLock, emap.TableName, delegate() {
					object key = Row["ProcedureModifierUid"];
					return (key != DBNull.Value) ? Context.GetObjectFromTable<ListProcedureModifier>(key, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid"); }
		}


		/// <summary>
		/// Checks the raw cell under a read lock; an unknown name returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate() {
				switch (propName) {
					case "ClinicCenterProcedureModifierUid":
						return Row["ClinicCenterProcedureModifierUid"] == DBNull.Value;
					case "ClinicCenterUid":
						return Row["ClinicCenterUid"] == DBNull.Value;
					case "ProcedureModifierUid":
						return Row["ProcedureModifierUid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Hide":
						return Row["Hide"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return (false);
				}
			});
		}

		/// <summary>
		/// Reads five columns without taking the lock; Name and LastModifiedByUid are optional, and
		/// LastModifiedDate is not checked although the constructor defaults it.
		/// </summary>
		public override bool IsComplete
		{
			get { return (
				Row["ClinicCenterProcedureModifierUid"] != DBNull.Value &&
				Row["ClinicCenterUid"] != DBNull.Value &&
				Row["ProcedureModifierUid"] != DBNull.Value &&
				Row["Hide"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value &&
				true); }
		}

		/// <summary>
		/// Guid columns come back as the typed property gives them, while Name, Hide, DisplayOrder
		/// and LastModifiedDate return null for a DBNull cell so callers can tell unset from a
		/// default value. Relation names return the resolved parent objects; anything else goes to
		/// the base class.
		/// </summary>
		public override object GetProperty (string propName)
		{
			switch (propName) {
				case "ClinicCenterProcedureModifierUid":
					return (ClinicCenterProcedureModifierUid);
				case "ClinicCenterUid":
					return (ClinicCenterUid);
				case "ProcedureModifierUid":
					return (ProcedureModifierUid);
				case "Name":
					return Row["Name"] == DBNull.Value ? (System.String) null : Name;
				case "Hide":
					return Row["Hide"] == DBNull.Value ? (object) null : Hide;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? (object) null : DisplayOrder;
				case "LastModifiedByUid":
					return (LastModifiedByUid);
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? (object) null : LastModifiedDate;
				case "ClinicCenter":
					return (ClinicCenter);
				case "ProcedureModifier":
					return (ProcedureModifier);
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null clears nullable columns by writing DBNull directly under the write lock,
		/// bypassing the typed setter, while Guid columns get Guid.Empty instead. Other values go
		/// through Convert.ChangeType, so "5" becomes DisplayOrder 5, and a value that cannot
		/// convert throws.
		/// </summary>
		public override void SetProperty (string propName, object value)
		{
			switch (propName) {
				case "ClinicCenterProcedureModifierUid":
					// Guid does not implement IConvertible, so a non-null value that is not
					// already a Guid makes Convert.ChangeType throw InvalidCastException.
					ClinicCenterProcedureModifierUid = (System.Guid) Convert.ChangeType((value != null)? value: System.Guid.Empty, typeof(System.Guid));
					break;
				case "ClinicCenterUid":
					ClinicCenterUid = (System.Guid) Convert.ChangeType((value != null)? value: System.Guid.Empty, typeof(System.Guid));
					break;
				case "ProcedureModifierUid":
					ProcedureModifierUid = (System.Guid) Convert.ChangeType((value != null)? value: System.Guid.Empty, typeof(System.Guid));
					break;
				case "Name":
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { object ret = Row["Name"] = DBNull.Value; return ret;  } );
					} else {
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Hide":
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { object ret = Row["Hide"] = DBNull.Value; return ret;  } );
					} else {
						Hide = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "DisplayOrder":
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { object ret = Row["DisplayOrder"] = DBNull.Value; return ret;  } );
					} else {
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value != null)? value: System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate() { object ret = Row["LastModifiedDate"] = DBNull.Value; return ret;  } );
					} else {
						// Going through the property means the setter's UTC conversion applies
						// here too.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
