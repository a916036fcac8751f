/*
 * Row-backed base for SmartChartAction entities. Each property reads or writes one DataRow column
 * through GetRowValue/SetRowValue, and direct Row access is wrapped in the context's per-table
 * read or write lock. New objects get a default Status and a UTC timestamp in the constructor, and
 * LastModifiedDate is stored in UTC but shown in local time. Two foreign-key Guids resolve to
 * related objects, either through registered relations or through a Preferred context lookup.
 * GetProperty and SetProperty give access by name, map null to DBNull or Guid.Empty, and fall back
 * to the base class for unknown names.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	#region SmartChartActionBase
	[ExcludeFromCodeCoverage]
	public class SmartChartActionBase : EntityObject<SmartChartAction> {
		#region Constructor
		public SmartChartActionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for newly created objects, under the table's write lock,
			// and only where the column is still DBNull, so values already in the row are kept.
			if (IsCreated) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				if (Row["Status"] is DBNull) Row["Status"] = Statuss.New;
				if (Row["LastModifiedDate"] is DBNull) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registers both relations with relation info taken from the entity map.
			AddRelation("SmartChartActionType", EntityMap.GetRelationInfo("SmartChartActionType"));
			AddRelation("VisitSmartChart", EntityMap.GetRelationInfo("VisitSmartChart"));
		}
		#endregion

		#region Smart Column Properties
		public virtual Guid SmartChartActionUid {
			get { return GetRowValue<Guid>("SmartChartActionUid", false); }
			set { SetRowValue<Guid>("SmartChartActionUid", value, true); }
		}

		public virtual Guid VisitSmartChartUid {
			get { return GetRowValue<Guid>("VisitSmartChartUid", false); }
			set { SetRowValue<Guid>("VisitSmartChartUid", value, true); }
		}

		public virtual Guid SmartChartActionTypeUid {
			get { return GetRowValue<Guid>("SmartChartActionTypeUid", false); }
			set { SetRowValue<Guid>("SmartChartActionTypeUid", value, true); }
		}

		public virtual String Data {
			get { return GetRowValue<String>("Data", true); }
			set { SetRowValue<String>("Data", value, true); }
		}

		public virtual Statuss Status {
			get { return GetRowValue<Statuss>("Status", true); }
			set { SetRowValue<Statuss>("Status", value, true); }
		}

		/// <summary>
		/// The short underlying type matches the Int16 conversion in SetProperty. As a Flags enum,
		/// Applied | Changed gives 3, and New (0) is the value when no flag is set.
		/// </summary>
		[Flags()]
		public enum Statuss:short {
			New = 0,
			Applied = 1,
			Changed = 2,
		}

		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate {
			get { 
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unshifted; other values are converted from stored
				// UTC to local time, so 08:00 UTC reads as 10:00 at UTC+2.
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set { 
				DateTime t = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Does the reverse of the getter: local 10:00 at UTC+2 is stored as 08:00, while
				// MinValue is stored as is rather than shifted by the zone offset.
				SetRowValue<DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true);
			}
		}

		#endregion

		#region Relations
		public virtual ListSmartChartActionType SmartChartActionType {
			get { 
				// Only the key read happens inside the read lock; a DBNull key gives null without
				// any lookup.
				Object pk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SmartChartActionTypeUid"]);
				return pk is DBNull ? null : (ListSmartChartActionType) GetRelatedObject("ListSmartChartActionType", pk);
			}
			set { SetRelatedObject(value, "SmartChartActionTypeUid", "SmartChartActionTypeUid"); }
		}

		public virtual ListSmartChartActionType SmartChartActionTypePreferred {
			get { 
				// Unlike SmartChartActionType, the whole lookup runs inside the read lock and goes
				// straight to the context with LoadRules.Preferred; both properties share the same
				// setter.
				return Context.EntityObjectLock.PerformUsingReadLock<ListSmartChartActionType>(emap.TableName, () => {
					Object pk = Row["SmartChartActionTypeUid"];
					return pk is DBNull ? null : Context.GetObjectFromTable<ListSmartChartActionType>(pk, ObjectContext.LoadRules.Preferred); 
				});
			}
			set { SetRelatedObject(value, "SmartChartActionTypeUid", "SmartChartActionTypeUid"); }
		}

		public virtual VisitSmartChart VisitSmartChart {
			get { 
				Object pk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["VisitSmartChartUid"]);
				return pk is DBNull ? null : (VisitSmartChart) GetRelatedObject("VisitSmartChart", pk);
			}
			set { SetRelatedObject(value, "VisitSmartChartUid", "VisitSmartChartUid"); }
		}

		public virtual VisitSmartChart VisitSmartChartPreferred {
			get { 
				return Context.EntityObjectLock.PerformUsingReadLock<VisitSmartChart>(emap.TableName, () => {
					Object pk = Row["VisitSmartChartUid"];
					return pk is DBNull ? null : Context.GetObjectFromTable<VisitSmartChart>(pk, ObjectContext.LoadRules.Preferred); 
				});
			}
			set { SetRelatedObject(value, "VisitSmartChartUid", "VisitSmartChartUid"); }
		}
		#endregion

		/// <summary>
		/// Reads under the table's read lock; any name not listed returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
					case "SmartChartActionUid": return Row["SmartChartActionUid"] is DBNull;
					case "VisitSmartChartUid": return Row["VisitSmartChartUid"] is DBNull;
					case "SmartChartActionTypeUid": return Row["SmartChartActionTypeUid"] is DBNull;
					case "Data": return Row["Data"] is DBNull;
					case "Status": return Row["Status"] is DBNull;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] is DBNull;
					case "LastModifiedDate": return Row["LastModifiedDate"] is DBNull;
				default: return false;
				}
			});
		}

		public override bool IsComplete {
			get {
				// Requires only the key, both foreign keys, Data and Status to be set;
				// LastModifiedByUid and LastModifiedDate are not checked.
				return !(Row["SmartChartActionUid"] is DBNull || Row["VisitSmartChartUid"] is DBNull || Row["SmartChartActionTypeUid"] is DBNull || Row["Data"] is DBNull || Row["Status"] is DBNull);
			}
		}
		#region EntityObject methods
		public override Object GetProperty(string propName) {
			switch (propName) {
				case "SmartChartActionUid": return SmartChartActionUid;
				case "VisitSmartChartUid": return VisitSmartChartUid;
				case "SmartChartActionTypeUid": return SmartChartActionTypeUid;
				// Nullable columns return null for DBNull instead of the typed getter's value;
				// Status is boxed as Object so the conditional can have a null branch.
				case "Data": return Row["Data"] is DBNull ? null : Data;
				case "Status": return Row["Status"] is DBNull ? null : (Object)Status;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] is DBNull ? null : (Object)LastModifiedDate;
				//relationships
				case "SmartChartActionType": return SmartChartActionType;
				case "VisitSmartChart": return VisitSmartChart;
				
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, Object value) {
			switch (propName) {
				case "SmartChartActionUid": 
					// A null value becomes Guid.Empty rather than DBNull, so this method never
					// clears the Guid columns.
					SmartChartActionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "VisitSmartChartUid": 
					VisitSmartChartUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SmartChartActionTypeUid": 
					SmartChartActionTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "Data": 
					if (value == null) {
						// Null is written as DBNull directly under the write lock, bypassing the
						// typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Data"] = DBNull.Value);
					} else {
						Data = (String)Convert.ChangeType(value, typeof(String));
					}
					break;
				case "Status": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Status"] = DBNull.Value);
					} else {
						// The value is converted to Int16 and then cast; for example, the string
						// "1" becomes 1 and then Statuss.Applied.
						Status = (Statuss)Convert.ChangeType(value, typeof(Int16));
					}
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate": 
					if (value == null) {
						// Writing DBNull directly skips the UTC conversion that the
						// LastModifiedDate setter would apply.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					} else {
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	#endregion
}
