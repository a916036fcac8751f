/*
 * Wraps one DataRow of the RelReimbursementRuleLetterModel table as a typed entity. Each column is
 * exposed as a property that reads and writes through GetRowValue and SetRowValue, and the two
 * foreign keys are exposed as navigable related objects. The constructor fills defaults on newly
 * created rows and registers the two relations from the entity map. Most direct Row access runs
 * inside the context's EntityObjectLock, under a read or write lock keyed on the map's table name.
 * GetProperty and SetProperty route name-based access to the typed properties and handle null
 * specially for the nullable value columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base class for RelReimbursementRuleLetterModel business object that represents the RelReimbursementRuleLetterModel table.
	/// </summary>
	/// <remarks>
	/// You should <b>never</b> try to use this class directly.  Instead, use the RelReimbursementRuleLetterModel derived class.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleLetterModelBase : EntityObject<RelReimbursementRuleLetterModel>
	{
		#region Constructor

		/// <summary>
		/// Defaults are applied only to newly created rows and only to columns that are still
		/// DBNull, so values already placed in the row are kept. For example, a fresh row with
		/// nothing set gets a new Guid key, LastModifiedDate set to the current UTC time,
		/// UserDefined set to 1 and Inactive set to false, all under one write lock.
		/// </summary>
		public RelReimbursementRuleLetterModelBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (Row["RelReimbursementRuleLetterModelUid"] == System.DBNull.Value) Row["RelReimbursementRuleLetterModelUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				});
			}
			// Pulls the relation infos for both foreign keys from the entity map so the base class
			// can resolve and assign related objects by relation name.
			AddRelation(@"LetterModel", base.EntityMap.GetRelationInfo(@"LetterModel"));
			AddRelation(@"ReimbursementRuleTrigger", base.EntityMap.GetRelationInfo(@"ReimbursementRuleTrigger"));
		}

		#endregion

		#region Properties

		public virtual System.Guid RelReimbursementRuleLetterModelUid {
			get { return GetRowValue<System.Guid>("RelReimbursementRuleLetterModelUid", false); }
			set { SetRowValue<System.Guid>("RelReimbursementRuleLetterModelUid", value, true); }
		}

		public virtual System.Guid ReimbursementRuleTriggerUid {
			get { return GetRowValue<System.Guid>("ReimbursementRuleTriggerUid", false); }
			set { SetRowValue<System.Guid>("ReimbursementRuleTriggerUid", value, true); }
		}

		public virtual System.Guid LetterModelUid {
			get { return GetRowValue<System.Guid>("LetterModelUid", false); }
			set { SetRowValue<System.Guid>("LetterModelUid", value, true); }
		}

		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The row stores UTC and the getter converts to local time; DateTime.MinValue passes
		/// through unconverted in both directions as an "unset" value. For example, in a UTC+2
		/// zone, setting 10:00 local stores 08:00, and reading it back gives 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				DateTime v = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (v == System.DateTime.MinValue) return v;
				else return v.ToLocalTime();
			}
			set {
				DateTime oldVal = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", oldVal == System.DateTime.MinValue ? oldVal : oldVal.ToUniversalTime(), true);
			}
		}

		public virtual System.Int16 UserDefined {
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Boolean Inactive {
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		#endregion

		#region Query Relation Properties

		/// <summary>
		/// List ListLetterModel
		/// </summary>
		public virtual ListLetterModel LetterModel {
			// Only the key read is done under the read lock; the lookup through GetRelatedObject
			// happens after the lock is released. A DBNull key yields null rather than an object.
			get {
				object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["LetterModelUid"]);
				if (pkValue != DBNull.Value) {
					return (ListLetterModel)GetRelatedObject(@"ListLetterModel", pkValue);
				}
				return null;
			}
			set {
				SetRelatedObject(value, @"LetterModelUid", @"LetterModelUid");
			}
		}

		/// <summary>
		/// List ListLetterModel
		/// </summary>
		public virtual ListLetterModel LetterModelPreferred {
			// Unlike LetterModel, this getter does the whole lookup inside the read lock and loads
			// the object straight from the context table with LoadRules.Preferred. Assignment goes
			// through the same SetRelatedObject call as LetterModel.
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListLetterModel>(emap.TableName, delegate() {
					object pkValue = this.Row["LetterModelUid"];
					if (pkValue != DBNull.Value) {
						return this.Context.GetObjectFromTable<ListLetterModel>(pkValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value, @"LetterModelUid", @"LetterModelUid");
			}
		}

		/// <summary>
		/// ReimbursementRuleTrigger
		/// </summary>
		public virtual ReimbursementRuleTrigger ReimbursementRuleTrigger {
			get {
				object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ReimbursementRuleTriggerUid"]);
				if (pkValue != DBNull.Value) {
					return (ReimbursementRuleTrigger)GetRelatedObject(@"ReimbursementRuleTrigger", pkValue);
				}
				return null;
			}
			set {
				SetRelatedObject(value, @"ReimbursementRuleTriggerUid", @"ReimbursementRuleTriggerUid");
			}
		}

		/// <summary>
		/// ReimbursementRuleTrigger
		/// </summary>
		public virtual ReimbursementRuleTrigger ReimbursementRuleTriggerPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ReimbursementRuleTrigger>(emap.TableName, delegate() {
					object pkValue = this.Row["ReimbursementRuleTriggerUid"];
					if (pkValue != DBNull.Value) {
						return this.Context.GetObjectFromTable<ReimbursementRuleTrigger>(pkValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value, @"ReimbursementRuleTriggerUid", @"ReimbursementRuleTriggerUid");
			}
		}

		#endregion

		#region Property Overloads

		/// <summary>
		/// Any name not listed here, including the relation names, reports false, not DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
				switch (propName) {
					case "RelReimbursementRuleLetterModelUid": return Row["RelReimbursementRuleLetterModelUid"] == System.DBNull.Value;
					case "ReimbursementRuleTriggerUid": return Row["ReimbursementRuleTriggerUid"] == System.DBNull.Value;
					case "LetterModelUid": return Row["LetterModelUid"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// A row counts as complete only when the key, the trigger link, the letter model link,
		/// UserDefined and Inactive are all non-null. LastModifiedByUid and LastModifiedDate are
		/// not checked. This getter reads the Row without taking the lock.
		/// </summary>
		public override bool IsComplete {
			get {
				return (Row["RelReimbursementRuleLetterModelUid"] != DBNull.Value) &&
					(Row["ReimbursementRuleTriggerUid"] != DBNull.Value) &&
					(Row["LetterModelUid"] != DBNull.Value) &&
					(Row["UserDefined"] != DBNull.Value) &&
					(Row["Inactive"] != DBNull.Value);
			}
		}

		/// <summary>
		/// The Guid columns are returned through their typed properties without a DBNull check.
		/// LastModifiedDate, UserDefined and Inactive return null when their column is DBNull, so
		/// callers can tell an unset value from a default one. Names not matched here fall through
		/// to the base implementation.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelReimbursementRuleLetterModelUid": return this.RelReimbursementRuleLetterModelUid;
				case "ReimbursementRuleTriggerUid": return this.ReimbursementRuleTriggerUid;
				case "LetterModelUid": return this.LetterModelUid;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)(this.LastModifiedDate);
				case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)(this.UserDefined);
				case "Inactive": return (Row["Inactive"] == System.DBNull.Value) ? null : (object)(this.Inactive);
				case "LetterModel": return this.LetterModel;
				case "ReimbursementRuleTrigger": return this.ReimbursementRuleTrigger;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null Guid value is stored as Guid.Empty, not as DBNull. A null date, short or bool
		/// value writes DBNull directly under the write lock and bypasses the property setter, so
		/// no UTC conversion happens. Non-null values pass through Convert.ChangeType, which throws
		/// if the value cannot be converted; for example, the string "3" for UserDefined becomes
		/// (short)3.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelReimbursementRuleLetterModelUid": this.RelReimbursementRuleLetterModelUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ReimbursementRuleTriggerUid": this.ReimbursementRuleTriggerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LetterModelUid": this.LetterModelUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Non-null dates go through the LastModifiedDate setter, so they are converted to
				// UTC before being stored, while a null date clears the column without any
				// conversion.
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else this.UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); else this.Inactive = (Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion
	}
}
