using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Object representation of the RelPatientCP_HealthConcern_PatientHistory table in the database.
	/// Status: Columns synchnonized, Missing relations
	/// Do not make changes to this class.  Instead, change the source in the /EntityDesign folder.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class RelPatientCP_HealthConcern_PatientHistoryBase : EntityObject<RelPatientCP_HealthConcern_PatientHistory> {

		/// <summary>
		/// New rows get a Guid key and a UTC modification time only when the caller has not already
		/// set them; the write lock keeps the row from changing under other threads while these
		/// defaults are filled in.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientHistoryBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			if(IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if(Row["RelPatientCP_HealthConcern_PatientHistoryUid"] == DBNull.Value) {
						Row["RelPatientCP_HealthConcern_PatientHistoryUid"] = Guid.NewGuid();
					}
					if(Row["LastModifiedDate"] == DBNull.Value) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// The relation names must match the keys the entity map returns from GetRelationInfo.
			AddRelation("PatientCP_HealthConcernHistory",EntityMap.GetRelationInfo("PatientCP_HealthConcernHistory"));
			AddRelation("PatientHistoryDetail",EntityMap.GetRelationInfo("PatientHistoryDetail"));
		}

		public virtual System.Guid RelPatientCP_HealthConcern_PatientHistoryUid { 
			// The key and the link columns are written with the flag set to true, but
			// LastModifiedByUid with false; the flag is passed straight to SetRowValue.
			get { return GetRowValue<System.Guid>("RelPatientCP_HealthConcern_PatientHistoryUid",false);}
			set { SetRowValue<System.Guid>("RelPatientCP_HealthConcern_PatientHistoryUid",value,true); }
		}
		public virtual System.Guid PatientCP_HealthConcernHistoryUid { 
			get { return GetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid",false);}
			set { SetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid",value,true); }
		}
		public virtual System.Guid PatientHistoryDetailUid { 
			get { return GetRowValue<System.Guid>("PatientHistoryDetailUid",false);}
			set { SetRowValue<System.Guid>("PatientHistoryDetailUid",value,true); }
		}
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid",value,false);}
		}
		public virtual System.DateTime LastModifiedDate { 
			// LastModifiedDate is typically stored in the database as UTC time
			// and is converted to local time when accessed through this property.
			get { System.DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true); return (time == DateTime.MinValue) ? time : time.ToLocalTime(); }
			//  All DateTime values are stored in the database  as UTC time
			//  and converted to UTC time.
			set {  DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (time==DateTime.MinValue) ? time : time.ToUniversalTime(), true); }
		}
		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistory { 
			get {   
				// Only the read of the row is locked; the related-object lookup runs outside the
				// lock.
				object Id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientCP_HealthConcernHistoryUid"]);
				// A null foreign key gives a null related object instead of a lookup.
				if(Id != DBNull.Value)
					return (PatientCP_HealthConcernHistory)GetRelatedObject("PatientCP_HealthConcernHistory", Id);
				else
					return ((PatientCP_HealthConcernHistory)null);
			}
			set {
					SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			}
		}
		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistoryPreferred {
			get {
			// Unlike the plain property, the whole lookup runs inside the read lock and loads by
			// the Preferred load rule instead of through the relation.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {   
				object Id = Row["PatientCP_HealthConcernHistoryUid"];
				if(Id != DBNull.Value)
					return Context.GetObjectFromTable<PatientCP_HealthConcernHistory>(Id, ObjectContext.LoadRules.Preferred);
				else
					return (PatientCP_HealthConcernHistory) null;
			});
			}
			set {
					SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
			}
		}
		public virtual PatientHistoryDetail PatientHistoryDetail { 
			get {   
				object Id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientHistoryDetailUid"]);
				if(Id != DBNull.Value)
					return (PatientHistoryDetail)GetRelatedObject("PatientHistoryDetail", Id);
				else
					return ((PatientHistoryDetail)null);
			}
			set {
					SetRelatedObject(value, "PatientHistoryDetailUid", "PatientHistoryDetailUid");
			}
		}
		public virtual PatientHistoryDetail PatientHistoryDetailPreferred {
			get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {   
				object Id = Row["PatientHistoryDetailUid"];
				if(Id != DBNull.Value)
					return Context.GetObjectFromTable<PatientHistoryDetail>(Id, ObjectContext.LoadRules.Preferred);
				else
					return (PatientHistoryDetail) null;
			});
			}
			set {
					SetRelatedObject(value, "PatientHistoryDetailUid", "PatientHistoryDetailUid");
			}
		}
		/// <summary>
		/// Returns true if the property name is DBNull.
		/// Note: Not all properties will be in the Row (if not all columns were selected).  
		/// This method will return true if the property does not exist or if the value is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			// Unknown property names return false, even though the summary says they return true.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "RelPatientCP_HealthConcern_PatientHistoryUid": return Row["RelPatientCP_HealthConcern_PatientHistoryUid"] == DBNull.Value;
					case "PatientCP_HealthConcernHistoryUid": return Row["PatientCP_HealthConcernHistoryUid"] == DBNull.Value;
					case "PatientHistoryDetailUid": return Row["PatientHistoryDetailUid"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Returns true if all the properties are not DBNull values.
		/// Note: Not all properties will be in the Row (if not all columns were selected).  
		/// This method will return false if the property does not exist or if the value is DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
			// Only the key and the two link columns are checked; LastModifiedByUid and
			// LastModifiedDate may still be null. This read takes no lock.
			return	Row["RelPatientCP_HealthConcern_PatientHistoryUid"] != DBNull.Value
					&&	Row["PatientCP_HealthConcernHistoryUid"] != DBNull.Value
					&&	Row["PatientHistoryDetailUid"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName) {
			switch(propName) {
				case "RelPatientCP_HealthConcern_PatientHistoryUid" : return RelPatientCP_HealthConcern_PatientHistoryUid;
				case "PatientCP_HealthConcernHistoryUid" : return PatientCP_HealthConcernHistoryUid;
				case "PatientHistoryDetailUid" : return PatientHistoryDetailUid;
				case "LastModifiedByUid" : return LastModifiedByUid;
				// A null date comes back as null instead of DateTime.MinValue, so callers can tell
				// it apart from a stored value.
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "PatientCP_HealthConcernHistory" : return PatientCP_HealthConcernHistory;
				case "PatientHistoryDetail" : return PatientHistoryDetail;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value) {
			switch(propName) {
				// A null Guid value is stored as Guid.Empty, not DBNull; only LastModifiedDate can
				// be cleared to null through this method.
				case "RelPatientCP_HealthConcern_PatientHistoryUid": RelPatientCP_HealthConcern_PatientHistoryUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
				case "PatientCP_HealthConcernHistoryUid": PatientCP_HealthConcernHistoryUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
				case "PatientHistoryDetailUid": PatientHistoryDetailUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
				case "LastModifiedDate": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; } LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); return;
			}
			base.SetProperty(propName, value);
		}

	}
}
