/*
 * Exposes one row of the VieweRxEligibilityOutbound view as a typed entity whose column properties
 * are getter-only. Each property reads its column from the entity's DataRow, and IsDBNullValue and
 * GetProperty let callers look up a column by name and tell DBNull apart from a default value.
 * Rows are filled by the stored procedure Run shown above: it copies columns from each
 * eRxEligibilityOutbound and adds the resolved patient, provider, clearinghouse and message type
 * names. UTC DateTime columns are turned to local time when read, while RequestDate is wrapped in
 * PrmDateTime unchanged.
 */
#pragma warning disable 1591
using System;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxEligibilityOutboundBase : Neo.Framework.EntityObject<VieweRxEligibilityOutbound> {
		public VieweRxEligibilityOutboundBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		bool init = IsCreated;
		// Registers the single relation, keyed by eRxEligibilityOutboundUid, from the map's
		// relation info. With Rule.None for both update and delete, a change here takes no action
		// on the outbound request.
		AddRelation<eRxEligibilityOutbound>("eRxEligibilityOutbound", emap.GetRelationInfo("eRxEligibilityOutbound"), new Neo.Framework.ObjectRelationBase<eRxEligibilityOutbound>(this, "eRxEligibilityOutbound", System.Data.Rule.None, System.Data.Rule.None));
}
		#region Object Properties
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable", MessageId = "PrmDateTime")]
		public virtual System.Guid eRxEligibilityOutboundUid {
			get { return GetRowValue<System.Guid>("eRxEligibilityOutboundUid", false); }
		}
		public virtual cyviRix.Framework.Types.PrmDateTime RequestDate {
			// No time-zone conversion is done here, unlike eRxSentDateTime and OrderDateTime; the
			// map gives this column the type name PRMDATETIMEUNCONVERTED.
			get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("RequestDate", true)); }
		}
		public virtual string Patient {
			get { return GetRowValue<string>("Patient", false); }
		}
		public virtual string Provider {
			get { return GetRowValue<string>("Provider", false); }
		}
		public virtual bool Successful {
			get { return GetRowValue<bool>("Successful", false); }
		}
		/// <summary>
		/// Returns null when the column holds DBNull, where Successful alone would give a plain
		/// bool. The DBNull check and the read both run under the table's read lock.
		/// </summary>
		public virtual bool? SuccessfulNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
		object val = Row["Successful"];
		return val == DBNull.Value ? (bool?)null : Successful;});
			}
		}
		public virtual DateTime eRxSentDateTime {
			get { 
			var utcDate=GetRowValue<System.DateTime>("eRxSentDateTime", true);
			// Run stores the request's LastModifiedDate here only when Processed is true, and
			// DBNull otherwise. DateTime.MinValue is returned unchanged as the empty value. Any
			// other value goes through ToLocalTime, so 14:00 stored in a zone at UTC-5 comes back
			// as 09:00.
			return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
			}
		}
		public virtual string SendResponse {
			get {
				return GetRowValue<string>("SendResponse", false);}
		}
		public virtual string ClearingHouse {
			get { return GetRowValue<string>("ClearingHouse", false); }
		}
		public virtual System.Guid PatientUid {
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}
		public virtual System.Guid ProviderUid {
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}
		public virtual string eRxMessageType {
			get { return GetRowValue<string>("eRxMessageType", false); }
		}
		public virtual string eRxMessageID {
			get {
				return GetRowValue<string>("eRxMessageID", false);}
		}
		public virtual string OrderNumber {
			get { return GetRowValue<string>("OrderNumber", false); }
		}
		public virtual DateTime OrderDateTime {
			get { 
			var utcDate=GetRowValue<System.DateTime>("OrderDateTime", false);
			// Same UTC-to-local rule as eRxSentDateTime: MinValue passes through, and every other
			// value is converted with ToLocalTime.
			return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
			}
		}
		/// <summary>
		/// Gives null for a DBNull OrderDateTime instead of the MinValue-or-local value that
		/// OrderDateTime returns.
		/// </summary>
		public virtual DateTime? OrderDateTimeNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
		object val = Row["OrderDateTime"];
		return val == DBNull.Value ? (DateTime?)null : OrderDateTime;});
			}
		}
		public virtual System.Guid eRxMessageTypeUid {
			get { return GetRowValue<System.Guid>("eRxMessageTypeUid", false); }
		}
		public virtual bool Processed {
			get { return GetRowValue<bool>("Processed", true); }
		}
		public virtual eRxEligibilityOutbound eRxEligibilityOutbound {
			get {
				// Only the key read runs under the read lock. The related object is fetched after
				// the lock is released, and a DBNull key yields null without a lookup.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> { return Row["eRxEligibilityOutboundUid"];});
				return (eRxEligibilityOutbound) (val != DBNull.Value ? GetRelatedObject("eRxEligibilityOutbound", val) : null);
			}
			// Writes the given object's eRxEligibilityOutboundUid into this row's key column.
			set { SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid"); }
		}
		public virtual eRxEligibilityOutbound eRxEligibilityOutboundPreferred {
			get { 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> { 
				object val = Row["eRxEligibilityOutboundUid"];
				// Loads the outbound request straight from the context with the Preferred load
				// rule, not through the registered relation. Here the read lock covers both the
				// key read and the load.
				return (eRxEligibilityOutbound) (val != DBNull.Value ? Context.GetObjectFromTable<eRxEligibilityOutbound>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred) : null);});
			}
			set { SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid"); }
		}
		#endregion Object Properties
		#region Object Methods
		/// <summary>
		/// Any name not listed returns false instead of throwing, so a misspelled property name
		/// reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
		switch (propName) {
			case "eRxEligibilityOutboundUid":return Row["eRxEligibilityOutboundUid"] == DBNull.Value ;
			case "RequestDate":return Row["RequestDate"] == DBNull.Value ;
			case "Patient":return Row["Patient"] == DBNull.Value ;
			case "Provider":return Row["Provider"] == DBNull.Value ;
			case "Successful":return Row["Successful"] == DBNull.Value ;
			case "eRxSentDateTime":return Row["eRxSentDateTime"] == DBNull.Value ;
			case "SendResponse":return Row["SendResponse"] == DBNull.Value ;
			case "ClearingHouse":return Row["ClearingHouse"] == DBNull.Value ;
			case "PatientUid":return Row["PatientUid"] == DBNull.Value ;
			case "ProviderUid":return Row["ProviderUid"] == DBNull.Value ;
			case "eRxMessageType":return Row["eRxMessageType"] == DBNull.Value ;
			case "eRxMessageID":return Row["eRxMessageID"] == DBNull.Value ;
			case "OrderNumber":return Row["OrderNumber"] == DBNull.Value ;
			case "OrderDateTime":return Row["OrderDateTime"] == DBNull.Value ;
			case "eRxMessageTypeUid":return Row["eRxMessageTypeUid"] == DBNull.Value ;
			case "Processed":return Row["Processed"] == DBNull.Value ;
				default: return false;
		}});
	}
		/// <summary>
		/// True only when all six columns that the map's IsRequired lists are non-DBNull.
		/// eRxSentDateTime is one of them, so every row Run builds for an unprocessed request
		/// counts as incomplete.
		/// </summary>
		public override bool IsComplete {	
			get {
				return
		Row["eRxEligibilityOutboundUid"] != DBNull.Value &&
		Row["RequestDate"] != DBNull.Value &&
		Row["eRxSentDateTime"] != DBNull.Value &&
		Row["PatientUid"] != DBNull.Value &&
		Row["ProviderUid"] != DBNull.Value &&
		Row["Processed"] != DBNull.Value &&
				true;
			}
		}
		/// <summary>
		/// Boxes each column for access by name. Nullable columns come back as a typed null for
		/// DBNull, and the three Guid key columns are returned without a DBNull check. The relation
		/// name returns the related object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
		switch(propName) {
			case "eRxEligibilityOutboundUid": return eRxEligibilityOutboundUid;
			case "RequestDate": return Row["RequestDate"] == DBNull.Value ? (cyviRix.Framework.Types.PrmDateTime?)null : RequestDate;
			case "Patient": return Row["Patient"] == DBNull.Value ? (string)null : Patient;
			case "Provider": return Row["Provider"] == DBNull.Value ? (string)null : Provider;
			case "Successful": return Row["Successful"] == DBNull.Value ? (bool?)null : Successful;
			case "eRxSentDateTime": return Row["eRxSentDateTime"] == DBNull.Value ? (System.DateTime?)null : eRxSentDateTime;
			case "SendResponse": return Row["SendResponse"] == DBNull.Value ? (string)null : SendResponse;
			case "ClearingHouse": return Row["ClearingHouse"] == DBNull.Value ? (string)null : ClearingHouse;
			case "PatientUid": return PatientUid;
			case "ProviderUid": return ProviderUid;
			case "eRxMessageType": return Row["eRxMessageType"] == DBNull.Value ? (string)null : eRxMessageType;
			case "eRxMessageID": return Row["eRxMessageID"] == DBNull.Value ? (string)null : eRxMessageID;
			case "OrderNumber": return Row["OrderNumber"] == DBNull.Value ? (string)null : OrderNumber;
			case "OrderDateTime": return Row["OrderDateTime"] == DBNull.Value ? (System.DateTime?)null : OrderDateTime;
			case "eRxMessageTypeUid": return eRxMessageTypeUid;
			case "Processed": return Row["Processed"] == DBNull.Value ? (bool?)null : Processed;
			case "eRxEligibilityOutbound":return this.eRxEligibilityOutbound;
			default: return base.GetProperty(propName);
		}
		}
		#endregion
	}
}
#pragma warning restore 1591
