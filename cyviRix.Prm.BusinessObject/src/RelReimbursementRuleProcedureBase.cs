/*
 * Provides the typed entity behind a RelReimbursementRuleProcedure row, which links a
 * ReimbursementRuleTrigger to a ListProcedure. Every property reads or writes the underlying
 * DataRow through GetRowValue/SetRowValue or under the context's per-table read or write lock. The
 * constructor fills defaults on new rows and registers the two relations. The typed properties,
 * the string-keyed GetProperty/SetProperty and IsDBNullValue all work on the same seven columns.
 * LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleProcedureBase : EntityObject<RelReimbursementRuleProcedure>
	{
		/// <summary>
		/// Defaults are written only into columns that are still DBNull, so values already on the
		/// row are kept. Neither foreign key is defaulted, so IsComplete stays false until both are
		/// set.
		/// </summary>
		public RelReimbursementRuleProcedureBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				
				// The defaults are written under the table's write lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["RelReimbursementRuleProcedureUid"] == DBNull.Value ) {
						Row["RelReimbursementRuleProcedureUid"] = System.Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == DBNull.Value ) {
						// Stored as UTC; the LastModifiedDate getter converts it back to local
						// time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["UserDefined"] == DBNull.Value ) {
						Row["UserDefined"] = (short)1;
					}
					if (Row["Inactive"] == DBNull.Value ) {
						Row["Inactive"] = false;
					}
					return;
				});

			}
			// Runs for every instance, new or loaded, so both relations are available.
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("ReimbursementRuleTrigger", EntityMap.GetRelationInfo("ReimbursementRuleTrigger"));
		}
		public virtual System.Guid RelReimbursementRuleProcedureUid { 
			get { return GetRowValue<System.Guid>("RelReimbursementRuleProcedureUid");  }
			set { SetRowValue<System.Guid>("RelReimbursementRuleProcedureUid", value, true); }
		}
		public virtual System.Guid ReimbursementRuleTriggerUid { 
			get { return GetRowValue<System.Guid>("ReimbursementRuleTriggerUid");  }
			set { SetRowValue<System.Guid>("ReimbursementRuleTriggerUid", value, true); }
		}
		public virtual System.Guid ProcedureUid { 
			get { return GetRowValue<System.Guid>("ProcedureUid");  }
			set { SetRowValue<System.Guid>("ProcedureUid", value, true); }
		}
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid");  }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value); }
		}
		public virtual System.DateTime LastModifiedDate { 
			// DateTime.MinValue is passed through unconverted as the unset value; any other value
			// goes from the stored UTC to local time.
			get { var dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// This mirrors the getter: MinValue stays as is, and anything else is converted to UTC
			// before storing. A value with Kind Unspecified is treated as local by
			// ToUniversalTime.
			set { var dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		public virtual System.Int16 UserDefined { 
			get { return GetRowValue<System.Int16>("UserDefined", true);  }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		public virtual System.Boolean Inactive { 
			get { return GetRowValue<System.Boolean>("Inactive", true);  }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		public virtual ListProcedure Procedure
		{
			get { 
				// Only the foreign key is read under the lock. The related object is looked up
				// after the lock is released, and a DBNull key gives null.
				var fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ProcedureUid"]; });
				if (fk != DBNull.Value) { 
				  return (ListProcedure)GetRelatedObject("ListProcedure", fk); 
				} else {
				  return null;
				}
			}
			// The related object's ProcedureUid is copied into this row's ProcedureUid column.
			set { SetRelatedObject(value,"ProcedureUid","ProcedureUid"); }
		} 
		/// <summary>
		/// Unlike Procedure, this getter loads the procedure through the context, with
		/// LoadRules.Preferred, while the read lock is held.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var fk = Row["ProcedureUid"];
					if (fk != DBNull.Value) { 
						return this.Context.GetObjectFromTable<ListProcedure>(fk, ObjectContext.LoadRules.Preferred); 
					} else {
						return null;
					}
				});
			}
			set { SetRelatedObject(value,"ProcedureUid","ProcedureUid"); }
		} 
		public virtual ReimbursementRuleTrigger ReimbursementRuleTrigger
		{
			get { 
				var fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ReimbursementRuleTriggerUid"]; });
				if (fk != DBNull.Value) { 
				  return (ReimbursementRuleTrigger)GetRelatedObject("ReimbursementRuleTrigger", fk); 
				} else {
				  return null;
				}
			}
			set { SetRelatedObject(value,"ReimbursementRuleTriggerUid","ReimbursementRuleTriggerUid"); }
		} 
		/// <summary>
		/// The key is read and the trigger loaded with LoadRules.Preferred, both inside the read
		/// lock.
		/// </summary>
		public virtual ReimbursementRuleTrigger ReimbursementRuleTriggerPreferred
		{
			get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var fk = Row["ReimbursementRuleTriggerUid"];
					if (fk != DBNull.Value) { 
						return this.Context.GetObjectFromTable<ReimbursementRuleTrigger>(fk, ObjectContext.LoadRules.Preferred); 
					} else {
						return null;
					}
				});
			}
			set { SetRelatedObject(value,"ReimbursementRuleTriggerUid","ReimbursementRuleTriggerUid"); }
		} 
		/// <summary>
		/// Names that are not columns, including the relation names, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
				case "RelReimbursementRuleProcedureUid": return Row["RelReimbursementRuleProcedureUid"] == DBNull.Value;
				case "ReimbursementRuleTriggerUid": return Row["ReimbursementRuleTriggerUid"] == DBNull.Value;
				case "ProcedureUid": return Row["ProcedureUid"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "Inactive": return Row["Inactive"] == DBNull.Value;
				}
				return false;
			});
		}
		/// <summary>
		/// All columns except LastModifiedByUid and LastModifiedDate must be set. The row is read
		/// here without taking the lock.
		/// </summary>
		public override bool IsComplete {get {return  (Row["RelReimbursementRuleProcedureUid"] != DBNull.Value && Row["ReimbursementRuleTriggerUid"] != DBNull.Value && Row["ProcedureUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Inactive"] != DBNull.Value);}}
		public override object GetProperty(string propName) {
			switch(propName) {
				case "RelReimbursementRuleProcedureUid": return RelReimbursementRuleProcedureUid;
				case "ReimbursementRuleTriggerUid": return ReimbursementRuleTriggerUid;
				case "ProcedureUid": return ProcedureUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				// For these three columns a DBNull value gives null instead of the type's default.
				// The Guid columns go straight to their getters.
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "Procedure": return Procedure;
				case "ReimbursementRuleTrigger": return ReimbursementRuleTrigger;
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// For the Guid columns, null is stored as Guid.Empty, not DBNull. For example,
		/// SetProperty("ProcedureUid", null) writes Guid.Empty. Other values must already be Guids,
		/// since Convert.ChangeType cannot turn a string into a Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName) {
				case "RelReimbursementRuleProcedureUid": 
					RelReimbursementRuleProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return; 
				case "ReimbursementRuleTriggerUid": 
					ReimbursementRuleTriggerUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return; 
				case "ProcedureUid": 
					ProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return; 
				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return; 
				case "LastModifiedDate": 
					// Null clears the column to DBNull under the write lock. The property setter converts the
					// value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted
					// here.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; } ); return;} LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					return; 
				case "UserDefined": 
					// A number that does not fit in Int16, such as 70000, makes Convert.ChangeType
					// throw OverflowException.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; } ); return;} UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
					return; 
				case "Inactive": 
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; } ); return;} Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
					return; 
				default: base.SetProperty(propName, value); return;
			}
		}
	}
}
