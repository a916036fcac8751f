/*
 * Wraps one DataRow of the RelPlanProviderDiagnosis table as a typed entity. Each column property
 * reads or writes through GetRowValue and SetRowValue, and the three navigation properties turn
 * the ClinicCenterUid, PlanGroupUid and ProviderUid foreign keys into related objects. Direct row
 * reads and writes in the constructor, the navigation getters and IsDBNullValue run inside the
 * context's EntityObjectLock, keyed by the map's table name. The name-based GetProperty,
 * SetProperty and IsDBNullValue switch over the nine columns listed by
 * RelPlanProviderDiagnosisMap. LastModifiedDate is kept in UTC in the row and exposed in local
 * time.
 */
using System;
using System.Data;
using System.Linq;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPlanProviderDiagnosisBase : EntityObject<RelPlanProviderDiagnosis> {
		/// <summary>
		/// Only a newly created object gets defaults, under the table's write lock. A missing key
		/// becomes a fresh Guid and a missing LastModifiedDate becomes the current UTC time. A
		/// value already in the row is kept, and rows that were not just created are left
		/// untouched.
		/// </summary>
		public RelPlanProviderDiagnosisBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			if(this.IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (this.Row["RelPlanProviderDiagnosisUid"] == System.DBNull.Value) this.Row["RelPlanProviderDiagnosisUid"] = System.Guid.NewGuid();
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// These relation names must match the keys returned by the map's GetRelationInfos,
			// because each one is looked up there by name.
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
			AddRelation("PlanGroup", EntityMap.GetRelationInfo("PlanGroup"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		}
	
		/// <summary>
		/// The third SetRowValue argument is true only for this key, PlanGroupUid and
		/// LastModifiedDate, which are the same three properties the map's IsRequired reports as
		/// required.
		/// </summary>
		public virtual System.Guid RelPlanProviderDiagnosisUid { 
			get { return GetRowValue<System.Guid>("RelPlanProviderDiagnosisUid", false); }
			set {
				SetRowValue<System.Guid>("RelPlanProviderDiagnosisUid", value, true);
			}
		}
		public virtual System.Guid PlanGroupUid { 
			get { return GetRowValue<System.Guid>("PlanGroupUid", false); }
			set {
				SetRowValue<System.Guid>("PlanGroupUid", value, true);
			}
		}
		public virtual System.Guid ProviderUid { 
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set {
				SetRowValue<System.Guid>("ProviderUid", value, false);
			}
		}
		public virtual System.Guid ClinicCenterUid { 
			get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
			set {
				SetRowValue<System.Guid>("ClinicCenterUid", value, false);
			}
		}
		public virtual string DiagnosisCode9 { 
			get { return GetRowValue<string>("DiagnosisCode9", false); }
			set {
				SetRowValue<string>("DiagnosisCode9", value, false);
			}
		}
		public virtual string DiagnosisCode10 { 
			get { return GetRowValue<string>("DiagnosisCode10", false); }
			set {
				SetRowValue<string>("DiagnosisCode10", value, false);
			}
		}
		public virtual string DefaultValuesXML { 
			get { return GetRowValue<string>("DefaultValuesXML", false); }
			set {
				SetRowValue<string>("DefaultValuesXML", value, false);
			}
		}
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate { 
			// The row holds UTC, and the getter converts it to local time. DateTime.MinValue is
			// the exception and is returned as is. For example, 12:00 stored and read on a machine
			// at UTC+2 comes back as 14:00.
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set {
				// The setter reverses the getter: any value other than MinValue is converted to
				// UTC before it is stored, so the 14:00 local value above is written back as
				// 12:00.
				System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}
		}
	
		public virtual ListClinicCenter ClinicCenter { 
			get { 
				// Only the foreign-key read runs under the read lock; GetRelatedObject then
				// resolves the key outside it. A DBNull key yields null without any lookup.
				// PlanGroup and Provider follow the same pattern.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ClinicCenterUid"]; });
				if (value == DBNull.Value) 
					return null;
				return (cyviRix.Prm.BusinessObject.ListClinicCenter)GetRelatedObject("ListClinicCenter", value);
			}
			// Links through the ClinicCenterUid column on both sides of the relation.
			set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
		}
		
		/// <summary>
		/// Unlike ClinicCenter, the whole lookup runs under the read lock and loads through the
		/// table with LoadRules.Preferred.
		/// </summary>
		public virtual ListClinicCenter ClinicCenterPreferred { 
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = this.Row["ClinicCenterUid"];
					if (value == DBNull.Value)
						return null;
					return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListClinicCenter>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
		}
		public virtual ListPlanGroup PlanGroup { 
			get { 
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PlanGroupUid"]; });
				if (value == DBNull.Value) 
					return null;
				return (cyviRix.Prm.BusinessObject.ListPlanGroup)GetRelatedObject("ListPlanGroup", value);
			}
			set { SetRelatedObject(value, "PlanGroupUid", "PlanGroupUid"); }
		}
		
		/// <summary>
		/// Same as ClinicCenterPreferred, but loads a ListPlanGroup by PlanGroupUid.
		/// </summary>
		public virtual ListPlanGroup PlanGroupPreferred { 
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = this.Row["PlanGroupUid"];
					if (value == DBNull.Value)
						return null;
					return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPlanGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "PlanGroupUid", "PlanGroupUid"); }
		}
		public virtual Provider Provider { 
			get { 
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ProviderUid"]; });
				if (value == DBNull.Value) 
					return null;
				return (cyviRix.Prm.BusinessObject.Provider)GetRelatedObject("Provider", value);
			}
			// The Provider side is keyed by PersonUid, matching the Provider relation in the map,
			// so this row's ProviderUid pairs with the provider's PersonUid.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		
		public virtual Provider ProviderPreferred { 
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = this.Row["ProviderUid"];
					if (value == DBNull.Value)
						return null;
					return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Provider>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
	
		/// <summary>
		/// Names not in the switch, relation names included, report false here. Unlike GetProperty
		/// and SetProperty, they are not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "RelPlanProviderDiagnosisUid": return this.Row["RelPlanProviderDiagnosisUid"] == System.DBNull.Value;
					case "PlanGroupUid": return this.Row["PlanGroupUid"] == System.DBNull.Value;
					case "ProviderUid": return this.Row["ProviderUid"] == System.DBNull.Value;
					case "ClinicCenterUid": return this.Row["ClinicCenterUid"] == System.DBNull.Value;
					case "DiagnosisCode9": return this.Row["DiagnosisCode9"] == System.DBNull.Value;
					case "DiagnosisCode10": return this.Row["DiagnosisCode10"] == System.DBNull.Value;
					case "DefaultValuesXML": return this.Row["DefaultValuesXML"] == System.DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
					default: break;
				}
				return false;
			});
		}
	
		/// <summary>
		/// The object counts as complete once its key and PlanGroupUid are set; ProviderUid,
		/// ClinicCenterUid and the other columns may stay DBNull. LastModifiedDate is not checked
		/// here, though a created object gets it in the constructor.
		/// </summary>
		public override bool IsComplete { 
			get {
				return Row["RelPlanProviderDiagnosisUid"] != System.DBNull.Value && Row["PlanGroupUid"] != System.DBNull.Value;
			} 
		}
		
		/// <summary>
		/// The string and date columns are checked for DBNull first, so callers get null for an
		/// empty column. The Guid columns are returned through their getters without that check.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelPlanProviderDiagnosisUid": return this.RelPlanProviderDiagnosisUid;
				case "PlanGroupUid": return this.PlanGroupUid;
				case "ProviderUid": return this.ProviderUid;
				case "ClinicCenterUid": return this.ClinicCenterUid;
				case "DiagnosisCode9": return (Row["DiagnosisCode9"] == System.DBNull.Value) ? null : this.DiagnosisCode9;
				case "DiagnosisCode10": return (Row["DiagnosisCode10"] == System.DBNull.Value) ? null : this.DiagnosisCode10;
				case "DefaultValuesXML": return (Row["DefaultValuesXML"] == System.DBNull.Value) ? null : this.DefaultValuesXML;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				// The cast to object lets the conditional mix null with a DateTime. A non-null
				// result is the local time produced by the getter.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "ClinicCenter": return this.ClinicCenter;
				case "PlanGroup": return this.PlanGroup;
				case "Provider": return Provider;
				default: break;
			}
			return base.GetProperty(propName);
		}
		
		public override void SetProperty(string propName, object value) { 
			switch (propName) {
				// A null Guid becomes Guid.Empty, not DBNull, so these columns can't be cleared
				// through SetProperty. A non-null value must already be a Guid: Convert.ChangeType
				// passes a Guid through but throws for a string or other IConvertible value.
				case "RelPlanProviderDiagnosisUid": this.RelPlanProviderDiagnosisUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PlanGroupUid": this.PlanGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProviderUid": this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ClinicCenterUid": this.ClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// For the string and date columns, null is written straight to the row as DBNull
				// under the write lock, bypassing the property setter. Other values are converted,
				// so an int 42 is stored as "42".
				case "DiagnosisCode9": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DiagnosisCode9"] = DBNull.Value;}); else this.DiagnosisCode9 = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DiagnosisCode10": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DiagnosisCode10"] = DBNull.Value;}); else this.DiagnosisCode10 = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DefaultValuesXML": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DefaultValuesXML"] = DBNull.Value;}); else this.DefaultValuesXML = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A non-null date goes through the LastModifiedDate setter and is therefore stored
				// in UTC.
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value;}); else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				// Relation names such as Provider also reach the base class here, since only
				// column names have cases.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
