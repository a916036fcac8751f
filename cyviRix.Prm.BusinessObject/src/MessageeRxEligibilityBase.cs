/*
 * Entity base class for a MessageeRxEligibility row, exposing its DataRow columns as typed
 * properties through GetRowValue and SetRowValue. Navigation properties read a stored Guid key and
 * resolve the linked eRxEligibilityOutbound, eRxInbound or Message object. GetProperty and
 * SetProperty give access to the same values by name. The navigation getters, IsDBNullValue and
 * the null branches of SetProperty reach the row under the context's EntityObjectLock, keyed by
 * the map's table name. LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageeRxEligibilityBase : EntityObject<MessageeRxEligibility> {
		
		/// <summary>
		/// Only for a newly created row, and under the write lock, LastModifiedDate is set to the
		/// current UTC time if it is still DBNull, so a value set earlier is kept. The three
		/// relations are then registered under the names the entity map resolves. The Message
		/// relation gets explicit rules: None for update and Cascade for delete.
		/// </summary>
		public MessageeRxEligibilityBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext) {
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("eRxEligibilityOutbound", EntityMap.GetRelationInfo("eRxEligibilityOutbound"));
			AddRelation("eRxInbound", EntityMap.GetRelationInfo("eRxInbound"));
			AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", System.Data.Rule.None, System.Data.Rule.Cascade));
		}
		
		public virtual System.Guid MessageUid {
			get {
				return GetRowValue<System.Guid>("MessageUid", false);
			}
			set {
				SetRowValue<System.Guid>("MessageUid", value, true);
			}
		}
		
		public virtual string Body {
			get {
				return GetRowValue<string>("Body", false);
			}
			set {
				SetRowValue<string>("Body", value, false);
			}
		}
		
		public virtual System.Guid eRxEligibilityOutboundUid {
			get {
				return GetRowValue<System.Guid>("eRxEligibilityOutboundUid", false);
			}
			set {
				SetRowValue<System.Guid>("eRxEligibilityOutboundUid", value, false);
			}
		}
		
		public virtual System.Guid eRxInboundUid {
			get {
				return GetRowValue<System.Guid>("eRxInboundUid", false);
			}
			set {
				SetRowValue<System.Guid>("eRxInboundUid", value, false);
			}
		}
		
		/// <summary>
		/// The row holds UTC and the getter converts it to local time, except for
		/// DateTime.MinValue, which is passed through unchanged. For example, a stored 12:00 UTC
		/// reads back as 14:00 in a UTC+2 zone.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (value==DateTime.MinValue?value:value.ToLocalTime());
			}
			// ToUniversalTime shifts a Local or Unspecified value but leaves a value of Utc kind
			// as it is. For example, 14:00 local in UTC+2 is stored as 12:00, while MinValue is
			// stored as given.
			set {
				System.DateTime utcDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				SetRowValue<System.DateTime>("LastModifiedDate", (utcDateTime==DateTime.MinValue? utcDateTime: utcDateTime.ToUniversalTime()), true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// The key is read under the read lock, but the related object is looked up with
		/// GetRelatedObject after the lock is released. DBNull gives null, whereas Guid.Empty is
		/// not DBNull and is passed on to the lookup.
		/// </summary>
		public virtual eRxEligibilityOutbound eRxEligibilityOutbound {
			get {
				object obj = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["eRxEligibilityOutboundUid"]; });
				if (obj != DBNull.Value) {
					return ((eRxEligibilityOutbound)(GetRelatedObject("eRxEligibilityOutbound", obj)));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid");
			}
		}

		/// <summary>
		/// Forces another query of the database to get this object.
		/// </summary>          
		public virtual eRxEligibilityOutbound eRxEligibilityOutboundPreferred {
			// Unlike the eRxEligibilityOutbound getter, this one runs the Preferred-rule table
			// lookup while the read lock is still held.
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<eRxEligibilityOutbound>(emap.TableName, () => {
                    object value = Row["eRxEligibilityOutboundUid"];
				    if(value != DBNull.Value) {
					    return Context.GetObjectFromTable<eRxEligibilityOutbound>(value, (ObjectContext.LoadRules.Preferred));
				    }
                    return null;
                });
			}
			set {
				SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid");
			}
		}
		
		/// <summary>
		/// Works the same way as eRxEligibilityOutbound, but uses the eRxInboundUid column and the
		/// eRxInbound relation.
		/// </summary>
		public virtual eRxInbound eRxInbound {
			get {
				object obj = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["eRxInboundUid"]; });
				if (obj != DBNull.Value) {
					return ((eRxInbound)(GetRelatedObject("eRxInbound", obj)));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
			}
		}

		/// <summary>
		/// Forces another query of the database to get this object.
		/// </summary>          
		public virtual eRxInbound eRxInboundPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<eRxInbound>(emap.TableName, () => {
                    object value = Row["eRxInboundUid"];
				    if(value != DBNull.Value) {
					    return Context.GetObjectFromTable<eRxInbound>(value, (ObjectContext.LoadRules.Preferred));
				    }
                    return null;
                });
			}
			set {
				SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
			}
		}
		
		/// <summary>
		/// MessageUid serves as both this row's key column and the link to Message, so assigning a
		/// Message through SetRelatedObject writes to MessageUid.
		/// </summary>
		public virtual Message Message {
			get {
				object obj = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["MessageUid"]; });
				if (obj != DBNull.Value) {
					return ((Message)(GetRelatedObject("Message", obj)));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// Forces another query of the database to get this object.
		/// </summary>          
		public virtual Message MessagePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Message>(emap.TableName, () => {
                    object value = Row["MessageUid"];
				    if(value != DBNull.Value) {
					    return Context.GetObjectFromTable<Message>(value, (ObjectContext.LoadRules.Preferred));
				    }
                    return null;
                });
			}
			set {
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}
		
		/// <summary>
		/// An unknown property name returns false instead of throwing, so this cannot be used to
		/// check whether a property exists.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
			    if (propName == "MessageUid") return (Row["MessageUid"] == DBNull.Value);
			    if (propName == "Body") return (Row["Body"] == DBNull.Value);
			    if (propName == "eRxEligibilityOutboundUid") return (Row["eRxEligibilityOutboundUid"] == DBNull.Value);
			    if (propName == "eRxInboundUid") return (Row["eRxInboundUid"] == DBNull.Value);
			    if (propName == "LastModifiedDate") return (Row["LastModifiedDate"] == DBNull.Value);
			    if (propName == "LastModifiedByUid") return (Row["LastModifiedByUid"] == DBNull.Value);
                return false;
            });
		}
        
        /// <summary>
        /// Only MessageUid is checked, and it is read without taking the lock.
        /// </summary>
        public override bool IsComplete {
            get {
                if (Row["MessageUid"] == DBNull.Value) return false;
                return true;
            }
        }
		
		/// <summary>
		/// Body and LastModifiedDate return null when their column is DBNull. The Guid columns go
		/// straight to their getters. Relation names return the related objects, and any other name
		/// is passed to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			if (propName == "MessageUid") {
				return MessageUid;
			}
			if (propName == "Body") {
				if(Row["Body"] == DBNull.Value) return null;
				return Body;
			}
			if (propName == "eRxEligibilityOutboundUid") {
				return eRxEligibilityOutboundUid;
			}
			if (propName == "eRxInboundUid") {
				return eRxInboundUid;
			}
			if (propName == "LastModifiedDate") {
				if(Row["LastModifiedDate"] == DBNull.Value) return null;
				return LastModifiedDate;
			}
			if (propName == "LastModifiedByUid") {
				return LastModifiedByUid;
			}
			if (propName == "eRxEligibilityOutbound") {
				return this.eRxEligibilityOutbound;
			}
			if (propName == "eRxInbound") {
				return this.eRxInbound;
			}
			if (propName == "Message") {
				return this.Message;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// For a Guid column, null is stored as Guid.Empty rather than DBNull, and a non-null value
		/// must already be a Guid or the cast throws. Body and LastModifiedDate store DBNull for
		/// null. Otherwise they are converted with Convert.ChangeType, so an int 5 becomes the
		/// string "5", and a date still goes through the setter's UTC conversion.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			if (propName == "MessageUid") {
				MessageUid = (value == null)? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "Body") {
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["Body"] = DBNull.Value; return DBNull.Value; });
				else  		    Body = ((string)(Convert.ChangeType(value, typeof(string))));
				return ;
			}
			if (propName == "eRxEligibilityOutboundUid") {
				eRxEligibilityOutboundUid = (value == null)? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "eRxInboundUid") {
				eRxInboundUid = (value == null)? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			if (propName == "LastModifiedDate") {
				if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["LastModifiedDate"] = DBNull.Value; return DBNull.Value; });
				else  		    LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
				return ;
			}
			if (propName == "LastModifiedByUid") {
				LastModifiedByUid = (value == null)? System.Guid.Empty: ((System.Guid)(value));
				return ;
			}
			base.SetProperty(propName, value);
		}
	}
}
