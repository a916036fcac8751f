/*
 * Entity object for one row of RelPatientCP_HealthConcern_PatientProblemDiagnosis, which links a
 * PatientCP_HealthConcernHistory to a PatientProblemDiagnosisHistory. The constructor fills the
 * key and timestamp of new rows and registers the two relations by name. Typed properties read and
 * write the row, with LastModifiedDate stored in UTC and shown in local time. Navigation
 * properties turn a foreign-key column into the related object. Row access is wrapped in the
 * context's read or write lock for this table. GetProperty and SetProperty route property names to
 * the typed members and pass anything else to the base class.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientProblemDiagnosisBase : EntityObject<RelPatientCP_HealthConcern_PatientProblemDiagnosis> {
		/// <summary>
		/// For a newly created row, an empty key gets a new Guid and an empty LastModifiedDate gets
		/// the current UTC time. Values already set, such as a key passed to the factory's
		/// CreateObject, are kept. The relation names must match the keys in the map's
		/// GetRelationInfos.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisBase(System.Data.DataRow aRow , Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) {
			if (this.IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"] == System.DBNull.Value) {
						Row["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"] = Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			AddRelation("PatientCP_HealthConcernHistory", this.EntityMap.GetRelationInfo("PatientCP_HealthConcernHistory"));
			AddRelation("PatientProblemDiagnosisHistory", this.EntityMap.GetRelationInfo("PatientProblemDiagnosisHistory"));
		}
		/// <summary>
		/// The third argument of SetRowValue is true for the key, both foreign keys and
		/// LastModifiedDate, and false for LastModifiedByUid. This follows the map's IsRequired
		/// flags.
		/// </summary>
		public virtual System.Guid RelPatientCP_HealthConcern_PatientProblemDiagnosisUid {
			get {
				return this.GetRowValue<System.Guid>("RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", value, true);
			}
		}
		public virtual System.Guid PatientCP_HealthConcernHistoryUid {
			get {
				return this.GetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", value, true);
			}
		}
		public virtual System.Guid PatientProblemDiagnosisHistoryUid {
			get {
				return this.GetRowValue<System.Guid>("PatientProblemDiagnosisHistoryUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("PatientProblemDiagnosisHistoryUid", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid {
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Stored as UTC and returned in local time. DateTime.MinValue passes through unconverted
		/// both ways, so that value survives a round trip. For example, in a UTC+2 zone, setting
		/// 10:00 local stores 08:00 and reads back as 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime ret = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (ret == DateTime.MinValue) return ret;
				return ret.ToLocalTime();
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Reads the foreign key under the read lock. DBNull gives null, and otherwise the object
		/// is resolved through the relation registered in the constructor. The setter writes the
		/// related object's key into PatientCP_HealthConcernHistoryUid.
		/// </summary>
		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistory {
			get {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["PatientCP_HealthConcernHistoryUid"];
				});
				if (pk != System.DBNull.Value) {
					return ((PatientCP_HealthConcernHistory)(GetRelatedObject("PatientCP_HealthConcernHistory", pk)));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			}
		}
		/// <summary>
		/// Unlike PatientCP_HealthConcernHistory, this loads the parent straight from the context's
		/// table with the Preferred load rule, and the whole lookup runs inside the read lock. The
		/// setter is the same as the plain property's.
		/// </summary>
		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistoryPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object pk = Row["PatientCP_HealthConcernHistoryUid"];
					if (pk != System.DBNull.Value) {
						return this.Context.GetObjectFromTable<PatientCP_HealthConcernHistory>(pk, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			}
		}
		/// <summary>
		/// Same pattern as PatientCP_HealthConcernHistory, applied to the
		/// PatientProblemDiagnosisHistoryUid column and relation.
		/// </summary>
		public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistory {
			get {
				object pk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["PatientProblemDiagnosisHistoryUid"];
				});
				if (pk != System.DBNull.Value) {
					return ((PatientProblemDiagnosisHistory)(GetRelatedObject("PatientProblemDiagnosisHistory", pk)));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
			}
		}
		public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistoryPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object pk = Row["PatientProblemDiagnosisHistoryUid"];
					if (pk != System.DBNull.Value) {
						return this.Context.GetObjectFromTable<PatientProblemDiagnosisHistory>(pk, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
			}
		}
		/// <summary>
		/// Checks DBNull for the five known columns under the read lock. Any other name gives false
		/// without consulting the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName) {
				case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
					return (Row["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"] == System.DBNull.Value);
				case "PatientCP_HealthConcernHistoryUid":
					return (Row["PatientCP_HealthConcernHistoryUid"] == System.DBNull.Value);
				case "PatientProblemDiagnosisHistoryUid":
					return (Row["PatientProblemDiagnosisHistoryUid"] == System.DBNull.Value);
				case "LastModifiedByUid":
					return (Row["LastModifiedByUid"] == System.DBNull.Value);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value);
				}
				return false;
			});
		}
		/// <summary>
		/// A row counts as complete once its key and both foreign keys are set. LastModifiedByUid
		/// and LastModifiedDate are not checked. Since the constructor fills the key, a new row
		/// becomes complete when both foreign keys are assigned.
		/// </summary>
		public override bool IsComplete {
			get {
				return ((((Row["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"] != System.DBNull.Value) 
							&& (Row["PatientCP_HealthConcernHistoryUid"] != System.DBNull.Value)) 
							&& (Row["PatientProblemDiagnosisHistoryUid"] != System.DBNull.Value)));
			}
		}
		/// <summary>
		/// LastModifiedDate comes back as null, not DateTime.MinValue, when the column is DBNull.
		/// The two relation names return the related objects, not their keys.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				return this.RelPatientCP_HealthConcern_PatientProblemDiagnosisUid;
			case "PatientCP_HealthConcernHistoryUid":
				return this.PatientCP_HealthConcernHistoryUid;
			case "PatientProblemDiagnosisHistoryUid":
				return this.PatientProblemDiagnosisHistoryUid;
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
				return this.LastModifiedDate;
			case "PatientCP_HealthConcernHistory":
				return this.PatientCP_HealthConcernHistory;
			case "PatientProblemDiagnosisHistory":
				return this.PatientProblemDiagnosisHistory;
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// For the Guid properties, a null value is stored as Guid.Empty rather than DBNull.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
			case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
				this.RelPatientCP_HealthConcern_PatientProblemDiagnosisUid = (System.Guid)Convert.ChangeType((value==null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "PatientCP_HealthConcernHistoryUid":
				this.PatientCP_HealthConcernHistoryUid = (System.Guid)Convert.ChangeType((value==null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "PatientProblemDiagnosisHistoryUid":
				this.PatientProblemDiagnosisHistoryUid = (System.Guid)Convert.ChangeType((value==null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value==null ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "LastModifiedDate":
				// A null date writes DBNull directly under the write lock and skips the UTC
				// conversion in the setter. Any other value goes through LastModifiedDate.
				if (value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
					break;
				}					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
			// Names not handled here, including the two relation names, go to the base class.
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
