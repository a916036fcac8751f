/*
 * Wraps one row of the MessageERxRefillRequest table as an entity object bound to an
 * ObjectContext. Each column is exposed as a typed property and each foreign key as a
 * related-object property. The constructor fills defaults for newly created rows and registers the
 * relations that the nested emap class describes, which the related-object lookups then use.
 * Column reads and writes go through the base GetRowValue and SetRowValue, while the nullable
 * views, related-object getters and direct DBNull writes take Context.EntityObjectLock keyed by
 * emap.TableName. GetProperty, SetProperty and IsDBNullValue give name-based access to the same
 * columns, and the OutboundRequestXML column is held as a lazily built eRxRequestXML object that
 * Validate serializes back into the row.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.ComponentModel;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject {
    #region MessageERxRefillRequestBase

    /// <summary>
    /// Holds the column, relation and metadata code for the entity. The generic argument makes
    /// EntityObject work in terms of the derived MessageERxRefillRequest type, and the class also
    /// implements Neo.Core.IHasCustomType next to its one custom-typed column, OutboundRequestXML.
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class MessageERxRefillRequestBase : EntityObject<MessageERxRefillRequest>, Neo.Core.IHasCustomType {
    
        /// <summary>
        /// Cached eRxRequestXML wrapper for the OutboundRequestXML column. Null means none has been
        /// built since construction, since the last assignment or since the last ReloadProperties.
        /// While it is set it is the working copy that Validate writes back, so edits made through
        /// it reach the row only at validation.
        /// </summary>
        protected eRxRequestXML outboundRequestXML;
    
        #region Constructors
    
        /// <summary>
        /// The row and context go to the base first, so Row, Context and EntityMap are ready for
        /// the default filling and relation registration below.
        /// </summary>
        public MessageERxRefillRequestBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

            // Defaults are applied only to rows this object created; rows loaded from storage keep
            // the values they hold. The write lock keyed by the table name keeps the three checks
            // and writes together against other holders of the same lock.
            if (IsCreated) {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                    // MessageUid is the primary key and also the key of the one-to-one Message
                    // relation, so a new row gets a fresh Guid here rather than waiting for the
                    // newid() database default. A key set before this point is kept, because only
                    // DBNull is replaced.
                    if (Row["MessageUid"] == DBNull.Value)
                        Row["MessageUid"] = Guid.NewGuid();
                    // RefillQuantity is a not-null column and one of the two columns IsComplete
                    // checks, so filling it with 0, the same value as its database default, makes
                    // a new row complete from the start.
                    if (Row["RefillQuantity"] == DBNull.Value)
                        Row["RefillQuantity"] = 0;

                    // The time is stored in UTC, matching the getutcdate() default. The
                    // LastModifiedDate getter converts it to local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Every relation is registered whether the row is new or loaded. Each name must match
            // a relation defined in emap, because the info is fetched from
            // EntityMap.GetRelationInfo by that name.
            AddRelation("eRxInbound", EntityMap.GetRelationInfo("eRxInbound"));
            AddRelation("eRxOutbound", EntityMap.GetRelationInfo("eRxOutbound"));
            AddRelation("eRxMessageDenyReason", EntityMap.GetRelationInfo("eRxMessageDenyReason"));
            AddRelation("MasterPharmacy", EntityMap.GetRelationInfo("MasterPharmacy"));
            // Message is the only relation given an explicit ObjectRelationBase, built with
            // Rule.None and then Rule.Cascade. The others rely on the map info alone.
            AddRelation("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
            AddRelation("SubmitBy", EntityMap.GetRelationInfo("SubmitBy"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("RelVisitMedication", EntityMap.GetRelationInfo("RelVisitMedication"));
            AddRelation("RespondingProvider", EntityMap.GetRelationInfo("RespondingProvider"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("SupervisingProvider", EntityMap.GetRelationInfo("SupervisingProvider"));
            AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
        }
        #endregion
    
        #region Public Properties
        /// <summary>
        /// Gets or sets the object's MessageUid value. This is a required property.
        /// </summary>
        public virtual System.Guid MessageUid {
            // Reads the primary-key column; on a new row it holds the Guid the constructor filled
            // in.
            get {
                return GetRowValue<System.Guid>("MessageUid");
            }
            set {
                // The extra true argument is passed by the MessageUid, RefillQuantity and
                // LastModifiedDate setters, the not-null columns that have a map default. Changing
                // MessageUid changes this row's key and also which Message the Message property
                // resolves to.
                SetRowValue<System.Guid>("MessageUid", value, true);
            }
        }
        
        /// <summary>
        /// Gets or sets the object's Body value.
        /// </summary>
        public virtual System.String Body {
            get {
                return GetRowValue<System.String>("Body");
            }
            set {
                SetRowValue<System.String>("Body", value);
            }
        }
        
        /// <summary>
        /// Gets or sets the object's eRxInboundUid value.
        /// </summary>
        public virtual System.Guid eRxInboundUid {
            get {
                // The column allows null, but this Guid property cannot express that.
                // IsDBNullValue("eRxInboundUid") tells an empty column apart, and the eRxInbound
                // getter checks for DBNull itself before any lookup.
                return GetRowValue<System.Guid>("eRxInboundUid");
            }
            set {
                // SetProperty turns a null into Guid.Empty before reaching this setter, so
                // name-based writes do not store DBNull in this column; the same holds for every
                // Guid column in this class.
                SetRowValue<System.Guid>("eRxInboundUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's eRxOutboundUid value.
        /// </summary>
        public virtual System.Guid eRxOutboundUid {
            get {
                return GetRowValue<System.Guid>("eRxOutboundUid");
            }
            set {
                SetRowValue<System.Guid>("eRxOutboundUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's AcceptRefillRequest value.
        /// </summary>
        public virtual System.Int16 AcceptRefillRequest {
            // Non-nullable view of a nullable column. AcceptRefillRequestNull reads the same
            // column and can report an empty value as null.
            get {
                return GetRowValue<System.Int16>("AcceptRefillRequest");
            }
            set {
                SetRowValue<System.Int16>("AcceptRefillRequest", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's AcceptRefillRequest value.
        /// </summary>
        public virtual System.Nullable<System.Int16> AcceptRefillRequestNull {
            get {
            	// The DBNull test and the read through AcceptRefillRequest run under one read
            	// lock, so other users of the same lock cannot change the column between the two.
            	return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int16>>(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["AcceptRefillRequest"];
					if (temp == DBNull.Value) return null;
					return AcceptRefillRequest;
            	});
			}
			set {
				// A value goes through the AcceptRefillRequest setter, while null writes DBNull
				// straight into the row, since the Int16 setter cannot express an empty column.
				// For example, assigning null and then reading returns null, while assigning 2
				// stores 2 through SetRowValue.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					if (value.HasValue)
						AcceptRefillRequest = value.Value;
					else
						Row["AcceptRefillRequest"] = DBNull.Value;
				});
			}
		}

        /// <summary>
        /// Gets or sets the object's eRxMessageDenyReasonUid value.
        /// </summary>
        public virtual System.Guid eRxMessageDenyReasonUid {
            get {
                return GetRowValue<System.Guid>("eRxMessageDenyReasonUid");
            }
            set {
                SetRowValue<System.Guid>("eRxMessageDenyReasonUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's ResponseComment value.
        /// </summary>
        public virtual System.String ResponseComment {
            get {
                return GetRowValue<System.String>("ResponseComment");
            }
            set {
                SetRowValue<System.String>("ResponseComment", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's VisitUid value.
        /// </summary>
        public virtual System.Guid VisitUid {
            get {
                return GetRowValue<System.Guid>("VisitUid");
            }
            set {
                SetRowValue<System.Guid>("VisitUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's RelVisitMedicationUid value.
        /// </summary>
        public virtual System.Guid RelVisitMedicationUid {
            get {
                return GetRowValue<System.Guid>("RelVisitMedicationUid");
            }
            set {
                SetRowValue<System.Guid>("RelVisitMedicationUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's DAW value.
        /// </summary>
        public virtual System.Boolean DAW {
            // Non-nullable view of the DAW column, so an empty column and false cannot be told
            // apart here; DAWNull reports the empty case as null.
            get {
                return GetRowValue<System.Boolean>("DAW");
            }
            set {
                SetRowValue<System.Boolean>("DAW", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's DAW value.
        /// </summary>
        public virtual System.Nullable<System.Boolean> DAWNull {
            get {
            	// The DBNull check and the read happen under one read lock, as in
            	// AcceptRefillRequestNull.
            	return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Boolean>>(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["DAW"];
					if (temp == DBNull.Value) return null;
					return DAW;
            	});
			}
			set {
				// Assigning false stores false through the DAW setter, whereas null clears the
				// column to DBNull. Only DAWNull and IsDBNullValue can later tell the two apart.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					if (value.HasValue)
						DAW = value.Value;
					else
						Row["DAW"] = DBNull.Value;
				});
			}
		}

        /// <summary>
        /// Gets or sets the object's RefillQuantity value. This is a required property.
        /// </summary>
        public virtual System.Int16 RefillQuantity {
            get {
                // Required column, read with the same true flag its setter passes. The constructor
                // default means a new row reads 0 here.
                return GetRowValue<System.Int16>("RefillQuantity", true);
            }
            set {
                SetRowValue<System.Int16>("RefillQuantity", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the object's MessageID value.
        /// </summary>
        public virtual System.String MessageID {
            get {
                return GetRowValue<System.String>("MessageID");
            }
            set {
                SetRowValue<System.String>("MessageID", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's ProviderUid value.
        /// </summary>
        public virtual System.Guid ProviderUid {
            get {
                // This is the column the Provider and ProviderPreferred properties resolve,
                // matched against the PersonUid key of Provider.
                return GetRowValue<System.Guid>("ProviderUid");
            }
            set {
                SetRowValue<System.Guid>("ProviderUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's RespondingProviderUid value.
        /// </summary>
        public virtual System.Guid RespondingProviderUid {
            get {
                // This is the key the RespondingProvider properties resolve, also matched against
                // the PersonUid key of Provider.
                return GetRowValue<System.Guid>("RespondingProviderUid");
            }
            set {
                SetRowValue<System.Guid>("RespondingProviderUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's MasterPharmacyUid value.
        /// </summary>
        public virtual System.Guid MasterPharmacyUid {
            get {
                return GetRowValue<System.Guid>("MasterPharmacyUid");
            }
            set {
                SetRowValue<System.Guid>("MasterPharmacyUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's MessageReceived value.
        /// </summary>
        public virtual System.String MessageReceived {
            get {
                return GetRowValue<System.String>("MessageReceived");
            }
            set {
                SetRowValue<System.String>("MessageReceived", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's MessageXML value.
        /// </summary>
        public virtual System.String MessageXML {
            get {
                // A plain string column with no wrapper or serialization step, separate from the
                // OutboundRequestXML column.
                return GetRowValue<System.String>("MessageXML");
            }
            set {
                SetRowValue<System.String>("MessageXML", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's SubmitByUid value.
        /// </summary>
        public virtual System.Guid SubmitByUid {
            get {
                // This is the key the SubmitBy properties resolve against the PersonUid key of
                // Person.
                return GetRowValue<System.Guid>("SubmitByUid");
            }
            set {
                SetRowValue<System.Guid>("SubmitByUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's SupervisingProviderUid value.
        /// </summary>
        public virtual System.Guid SupervisingProviderUid {
            get {
                // This is the key the SupervisingProvider properties resolve against the PersonUid
                // key of Provider.
                return GetRowValue<System.Guid>("SupervisingProviderUid");
            }
            set {
                SetRowValue<System.Guid>("SupervisingProviderUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's ServiceSiteUid value.
        /// </summary>
        public virtual System.Guid ServiceSiteUid {
            get {
                return GetRowValue<System.Guid>("ServiceSiteUid");
            }
            set {
                SetRowValue<System.Guid>("ServiceSiteUid", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's RelatesToMessageID value.
        /// </summary>
        public virtual System.String RelatesToMessageID {
            get {
                return GetRowValue<System.String>("RelatesToMessageID");
            }
            set {
                SetRowValue<System.String>("RelatesToMessageID", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's RxReferenceNumber value.
        /// </summary>
        public virtual System.String RxReferenceNumber {
            get {
                return GetRowValue<System.String>("RxReferenceNumber");
            }
            set {
                SetRowValue<System.String>("RxReferenceNumber", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's PrescriberOrderNumber value.
        /// </summary>
        public virtual System.String PrescriberOrderNumber {
            get {
                return GetRowValue<System.String>("PrescriberOrderNumber");
            }
            set {
                SetRowValue<System.String>("PrescriberOrderNumber", value);
            }
        }

        /// <summary>
        /// Gets or sets the object's OutboundRequestXML value.
        /// </summary>
        public virtual eRxRequestXML OutboundRequestXML {
            get {
                // The wrapper is built on first access from this entity and the column name. Later
                // reads return the same instance until the setter or ReloadProperties drops it, so
                // edits made through it build up in memory.
                if (outboundRequestXML == null) {
                    outboundRequestXML = new eRxRequestXML(this, "OutboundRequestXML");
                }
                return outboundRequestXML;
            } 
            set {
                // Detaches this entity's handler from the wrapper being dropped, so later changes
                // to that old object raise nothing here.
                if (outboundRequestXML != null) {
                    outboundRequestXML.PropertyChanged -= CustomTypePropertyChanged;
                }
                // Clearing the cache makes the next read build a new wrapper from the text written
                // below. The assigned object is not kept, so later edits to it do not reach this
                // entity.
                outboundRequestXML = null;
                string val;
                // With eRxRequestXML deriving from XmlProperty, the assigned object serializes
                // itself, and a null assignment stores a null string.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(eRxRequestXML))) {
                    val = value == null ? null : value.Serialize();  
                } else { 
                    val = SerializationLib.ToXml(OutboundRequestXML);
                }
                // Only the serialized text is written to the row; the type argument names the
                // column's custom type.
                SetRowValue<eRxRequestXML>("OutboundRequestXML", val);
            }
        }
        
        /// <summary>
        /// Gets or sets the object's LastModifiedDate value. This is a required property.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                // Required column, read with the same true flag as the other required getters.
                DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unconverted, so the unset value stays MinValue
                // in every time zone. Any other value is turned from stored UTC to local time; for
                // example, a stored 14:00 reads as 16:00 on a machine at UTC+2.
                if (result == DateTime.MinValue)
                    return result;
                else
                    return result.ToLocalTime();
            }
            set {
                // Convert.ChangeType returns a DateTime unchanged. ToUniversalTime treats Local
                // and Unspecified kinds as local time and leaves the Utc kind alone, so 16:00
                // local at UTC+2 is stored as 14:00 and round-trips through the getter. MinValue
                // is stored as is.
                DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets or sets the object's LastModifiedByUid value. This is a required property.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                // Not-null column with no default in the map, and the constructor does not fill
                // it, so a new row depends on its creator to set it before saving.
                return GetRowValue<System.Guid>("LastModifiedByUid");
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value);
            }
        }
        #endregion
        
        #region Related Objects
        /// <summary>
        /// Gets the eRxInbound object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual eRxInbound eRxInbound {
            get {
            	// Only the key read is done under the read lock; the lookup runs after the lock is
            	// released. An empty key returns null without any lookup.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["eRxInboundUid"]);
				if (temp != DBNull.Value)
	                return (eRxInbound)GetRelatedObject("eRxInbound", temp);
				else
					return (eRxInbound)null;
            }
            set {
                // The two names are this row's key column and the related type's key column, as
                // SubmitBy's pair "SubmitByUid" and "PersonUid" shows. Both properties of each
                // pair write the same column.
                SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
            }
        }

        /// <summary>
        /// Gets the eRxInbound object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual eRxInbound eRxInboundPreferred {
            get {
            	// Unlike the plain getter, the whole lookup runs inside the read lock. It goes
            	// through Context.GetObjectFromTable with LoadRules.Preferred instead of the
            	// registered relation.
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["eRxInboundUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<eRxInbound>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (eRxInbound)null;
            	});
            }
            set {
                SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
            }
        }
        
        /// <summary>
        /// Gets the eRxOutbound object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual eRxOutbound eRxOutbound {
            get {
            	// Same pattern as eRxInbound, keyed on the eRxOutboundUid column.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["eRxOutboundUid"]);
				if (temp != DBNull.Value)
	                return (eRxOutbound)GetRelatedObject("eRxOutbound", temp);
				else
					return (eRxOutbound)null;
            }
            set {
                SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
            }
        }

        /// <summary>
        /// Gets the eRxOutbound object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual eRxOutbound eRxOutboundPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["eRxOutboundUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<eRxOutbound>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (eRxOutbound)null;
            	});
            }
            set {
                SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
            }
        }
        
        /// <summary>
        /// Gets the ListeRxMessageDenyReason object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual ListeRxMessageDenyReason eRxMessageDenyReason {
            get {
            	// The property and relation are named eRxMessageDenyReason, but the lookup passes
            	// the type name ListeRxMessageDenyReason.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["eRxMessageDenyReasonUid"]);
				if (temp != DBNull.Value)
	                return (ListeRxMessageDenyReason)GetRelatedObject("ListeRxMessageDenyReason", temp);
				else
					return (ListeRxMessageDenyReason)null;
            }
            set {
                SetRelatedObject(value, "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
            }
        }

        /// <summary>
        /// Gets the ListeRxMessageDenyReason object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual ListeRxMessageDenyReason eRxMessageDenyReasonPreferred {
            get {
            	// Reads eRxMessageDenyReasonUid and loads a ListeRxMessageDenyReason with it, all
            	// under the read lock.
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["eRxMessageDenyReasonUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<ListeRxMessageDenyReason>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (ListeRxMessageDenyReason)null;
            	});
            }
            set {
                SetRelatedObject(value, "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
            }
        }
        
        /// <summary>
        /// Gets the MasterPharmacy object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual MasterPharmacy MasterPharmacy {
            get {
            	// Keyed on MasterPharmacyUid; null when the column is empty.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["MasterPharmacyUid"]);
				if (temp != DBNull.Value)
	                return (MasterPharmacy)GetRelatedObject("MasterPharmacy", temp);
				else
					return (MasterPharmacy)null;
            }
            set {
                SetRelatedObject(value, "MasterPharmacyUid", "MasterPharmacyUid");
            }
        }

        /// <summary>
        /// Gets the MasterPharmacy object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual MasterPharmacy MasterPharmacyPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["MasterPharmacyUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<MasterPharmacy>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (MasterPharmacy)null;
            	});
            }
            set {
                SetRelatedObject(value, "MasterPharmacyUid", "MasterPharmacyUid");
            }
        }
        
        /// <summary>
        /// Gets the Message object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Message Message {
            get {
            	// MessageUid is this row's own primary key, so the Message is found by the same
            	// Guid that identifies this request, matching the one-to-one relation in the map.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["MessageUid"]);
				if (temp != DBNull.Value)
	                return (Message)GetRelatedObject("Message", temp);
				else
					return (Message)null;
            }
            set {
                // Assigning a Message writes its key into MessageUid, which changes this row's
                // primary key as well as the link.
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }

        /// <summary>
        /// Gets the Message object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Message MessagePreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["MessageUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Message>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Message)null;
            	});
            }
            set {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        
        /// <summary>
        /// Gets the Person object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Person SubmitBy {
            get {
            	// Resolves a Person whose PersonUid equals this row's SubmitByUid.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["SubmitByUid"]);
				if (temp != DBNull.Value)
	                return (Person)GetRelatedObject("Person", temp);
				else
					return (Person)null;
            }
            set {
                SetRelatedObject(value, "SubmitByUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Person object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Person SubmitByPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["SubmitByUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Person>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Person)null;
            	});
            }
            set {
                SetRelatedObject(value, "SubmitByUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets the Provider object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Provider Provider {
            get {
            	// Typed as Provider but keyed on PersonUid, so ProviderUid holds a person key.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ProviderUid"]);
				if (temp != DBNull.Value)
	                return (Provider)GetRelatedObject("Provider", temp);
				else
					return (Provider)null;
            }
            set {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Provider object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Provider ProviderPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["ProviderUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Provider)null;
            	});
            }
            set {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets the RelVisitMedication object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual RelVisitMedication RelVisitMedication {
            get {
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["RelVisitMedicationUid"]);
				if (temp != DBNull.Value)
	                return (RelVisitMedication)GetRelatedObject("RelVisitMedication", temp);
				else
					return (RelVisitMedication)null;
            }
            set {
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }

        /// <summary>
        /// Gets the RelVisitMedication object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual RelVisitMedication RelVisitMedicationPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["RelVisitMedicationUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<RelVisitMedication>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (RelVisitMedication)null;
            	});
            }
            set {
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }
        
        /// <summary>
        /// Gets the Provider object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Provider RespondingProvider {
            get {
            	// Uses the same Provider type and PersonUid key as Provider and
            	// SupervisingProvider; only the column read differs, so the three roles can name
            	// the same provider or different ones.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["RespondingProviderUid"]);
				if (temp != DBNull.Value)
	                return (Provider)GetRelatedObject("Provider", temp);
				else
					return (Provider)null;
            }
            set {
                SetRelatedObject(value, "RespondingProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Provider object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Provider RespondingProviderPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["RespondingProviderUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Provider)null;
            	});
            }
            set {
                SetRelatedObject(value, "RespondingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets the ListServiceSite object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual ListServiceSite ServiceSite {
            get {
            	// The relation is named ServiceSite, but the lookup passes the type name
            	// ListServiceSite.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ServiceSiteUid"]);
				if (temp != DBNull.Value)
	                return (ListServiceSite)GetRelatedObject("ListServiceSite", temp);
				else
					return (ListServiceSite)null;
            }
            set {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        /// <summary>
        /// Gets the ListServiceSite object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual ListServiceSite ServiceSitePreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["ServiceSiteUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<ListServiceSite>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (ListServiceSite)null;
            	});
            }
            set {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Gets the Provider object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Provider SupervisingProvider {
            get {
            	// Third provider role, read from SupervisingProviderUid.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["SupervisingProviderUid"]);
				if (temp != DBNull.Value)
	                return (Provider)GetRelatedObject("Provider", temp);
				else
					return (Provider)null;
            }
            set {
                SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Provider object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Provider SupervisingProviderPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["SupervisingProviderUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Provider)null;
            	});
            }
            set {
                SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets the Visit object.  If object is cached in context will return the cached instance.  If not in cache will try to load from database.
        /// </summary>   
        public virtual Visit Visit {
            get {
            	// Keyed on VisitUid; null when the column is empty.
            	object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["VisitUid"]);
				if (temp != DBNull.Value)
	                return (Visit)GetRelatedObject("Visit", temp);
				else
					return (Visit)null;
            }
            set {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Gets the Visit object, checks cache first but if not in cache will hit database to try to load it.
        /// </summary>   
        public virtual Visit VisitPreferred {
            get {
            	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object temp = Row["VisitUid"];
					if (temp != DBNull.Value)
	                	return Context.GetObjectFromTable<Visit>(temp, ObjectContext.LoadRules.Preferred);
					else
						return (Visit)null;
            	});
            }
            set {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        #endregion
        
        #region Public Methods
        public override bool IsDBNullValue(String propName) {
            // Each known property name maps to a DBNull test on its column under one read lock.
            // OutboundRequestXML reports false even when its column is empty, and any other name,
            // including relation names such as "Visit", falls through to false without calling the
            // base. For example, on a new row "DAW" gives true because the constructor leaves it
            // empty, while "RefillQuantity" gives false because it was filled with 0.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
                propName == "MessageUid" ? (Row["MessageUid"] == DBNull.Value ? true : false) : 
                propName == "Body" ? (Row["Body"] == DBNull.Value ? true : false) : 
                propName == "eRxInboundUid" ? (Row["eRxInboundUid"] == DBNull.Value ? true : false) : 
                propName == "eRxOutboundUid" ? (Row["eRxOutboundUid"] == DBNull.Value ? true : false) : 
                propName == "AcceptRefillRequest" ? (Row["AcceptRefillRequest"] == DBNull.Value ? true : false) : 
                propName == "eRxMessageDenyReasonUid" ? (Row["eRxMessageDenyReasonUid"] == DBNull.Value ? true : false) : 
                propName == "ResponseComment" ? (Row["ResponseComment"] == DBNull.Value ? true : false) : 
                propName == "VisitUid" ? (Row["VisitUid"] == DBNull.Value ? true : false) : 
                propName == "RelVisitMedicationUid" ? (Row["RelVisitMedicationUid"] == DBNull.Value ? true : false) : 
                propName == "DAW" ? (Row["DAW"] == DBNull.Value ? true : false) : 
                propName == "RefillQuantity" ? (Row["RefillQuantity"] == DBNull.Value ? true : false) : 
                propName == "MessageID" ? (Row["MessageID"] == DBNull.Value ? true : false) : 
                propName == "ProviderUid" ? (Row["ProviderUid"] == DBNull.Value ? true : false) : 
                propName == "RespondingProviderUid" ? (Row["RespondingProviderUid"] == DBNull.Value ? true : false) : 
                propName == "MasterPharmacyUid" ? (Row["MasterPharmacyUid"] == DBNull.Value ? true : false) : 
                propName == "MessageReceived" ? (Row["MessageReceived"] == DBNull.Value ? true : false) : 
                propName == "MessageXML" ? (Row["MessageXML"] == DBNull.Value ? true : false) : 
                propName == "SubmitByUid" ? (Row["SubmitByUid"] == DBNull.Value ? true : false) : 
                propName == "SupervisingProviderUid" ? (Row["SupervisingProviderUid"] == DBNull.Value ? true : false) : 
                propName == "ServiceSiteUid" ? (Row["ServiceSiteUid"] == DBNull.Value ? true : false) : 
                propName == "RelatesToMessageID" ? (Row["RelatesToMessageID"] == DBNull.Value ? true : false) : 
                propName == "RxReferenceNumber" ? (Row["RxReferenceNumber"] == DBNull.Value ? true : false) : 
                propName == "PrescriberOrderNumber" ? (Row["PrescriberOrderNumber"] == DBNull.Value ? true : false) : 
                propName == "OutboundRequestXML" ? false : 
                propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value ? true : false) : 
                propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == DBNull.Value ? true : false) : false);
        }
        
        public override bool IsComplete {
            get {
                // Only the two columns the constructor fills are required here. A new row is
                // complete at once and becomes incomplete only if one of them is cleared, for
                // example through SetProperty("RefillQuantity", null).
                return Row["MessageUid"] != DBNull.Value && Row["RefillQuantity"] != DBNull.Value;
            }
        }

        public override object GetProperty(String propName) {
            // Columns held as strings, Int16, Boolean or DateTime are checked for DBNull and
            // reported as null, while Guid columns go straight to their typed getters. Relation
            // names return related objects through the non-Preferred getters, and unknown names go
            // to the base.
            switch (propName) {
                case "MessageUid":
                    // No DBNull check here; on a new row the constructor has already filled this
                    // key.
                    return MessageUid;
                case "Body":
                    if (Row["Body"] == DBNull.Value)
                        return null;
                    else
                        return Body;
                case "eRxInboundUid":
                    return eRxInboundUid;
                case "eRxOutboundUid":
                    return eRxOutboundUid;
                case "AcceptRefillRequest":
                    if (Row["AcceptRefillRequest"] == DBNull.Value)
                        return null;
                    else
                        return AcceptRefillRequest;
                case "eRxMessageDenyReasonUid":
                    return eRxMessageDenyReasonUid;
                case "ResponseComment":
                    if (Row["ResponseComment"] == DBNull.Value)
                        return null;
                    else
                        return ResponseComment;
                case "VisitUid":
                    return VisitUid;
                case "RelVisitMedicationUid":
                    return RelVisitMedicationUid;
                case "DAW":
                    if (Row["DAW"] == DBNull.Value)
                        return null;
                    else
                        return DAW;
                case "RefillQuantity":
                    // Null is returned only if the column was cleared, since a new row starts at
                    // 0.
                    if (Row["RefillQuantity"] == DBNull.Value)
                        return null;
                    else
                        return RefillQuantity;
                case "MessageID":
                    if (Row["MessageID"] == DBNull.Value)
                        return null;
                    else
                        return MessageID;
                case "ProviderUid":
                    return ProviderUid;
                case "RespondingProviderUid":
                    return RespondingProviderUid;
                case "MasterPharmacyUid":
                    return MasterPharmacyUid;
                case "MessageReceived":
                    if (Row["MessageReceived"] == DBNull.Value)
                        return null;
                    else
                        return MessageReceived;
                case "MessageXML":
                    if (Row["MessageXML"] == DBNull.Value)
                        return null;
                    else
                        return MessageXML;
                case "SubmitByUid":
                    return SubmitByUid;
                case "SupervisingProviderUid":
                    return SupervisingProviderUid;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "RelatesToMessageID":
                    if (Row["RelatesToMessageID"] == DBNull.Value)
                        return null;
                    else
                        return RelatesToMessageID;
                case "RxReferenceNumber":
                    if (Row["RxReferenceNumber"] == DBNull.Value)
                        return null;
                    else
                        return RxReferenceNumber;
                case "PrescriberOrderNumber":
                    if (Row["PrescriberOrderNumber"] == DBNull.Value)
                        return null;
                    else
                        return PrescriberOrderNumber;
                case "OutboundRequestXML":
                    // Returns the cached wrapper, creating it on first use, so this case does not
                    // return null.
                    return OutboundRequestXML;
                case "LastModifiedDate":
                    // Returns the local-time value from the getter, not the stored UTC value.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // From here on, relation names return the related objects themselves, or null when
                // their key column is empty.
                case "eRxInbound":
                    return eRxInbound;
                case "eRxOutbound":
                    return eRxOutbound;
                case "eRxMessageDenyReason":
                    return eRxMessageDenyReason;
                case "MasterPharmacy":
                    return MasterPharmacy;
                case "Message":
                    return Message;
                case "SubmitBy":
                    return SubmitBy;
                case "Provider":
                    return Provider;
                case "RelVisitMedication":
                    return RelVisitMedication;
                case "RespondingProvider":
                    return RespondingProvider;
                case "ServiceSite":
                    return ServiceSite;
                case "SupervisingProvider":
                    return SupervisingProvider;
                case "Visit":
                    return Visit;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(String propName, object value) {
            // Guid columns turn null into Guid.Empty and write it through the typed setter, so
            // this method does not clear a Guid column to DBNull. The other columns write DBNull
            // directly under the write lock on null; otherwise they convert the value with
            // Convert.ChangeType and use the typed setter.
            switch (propName) {
                case "MessageUid":
                    // Convert.ChangeType returns a Guid unchanged but cannot turn a string into a
                    // Guid, so callers must pass a Guid or null. Null stores Guid.Empty.
                    this.MessageUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "Body":
                    // Null clears the column; any other value is converted to text, so an int 42
                    // is stored as "42".
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Body"] = DBNull.Value);
                    else
                        this.Body = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "eRxInboundUid":
                    this.eRxInboundUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "eRxOutboundUid":
                    this.eRxOutboundUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "AcceptRefillRequest":
					// Convert.ChangeType narrows to Int16 with a range check. An int 3 becomes 3,
					// while 40000 throws OverflowException before the row changes.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["AcceptRefillRequest"] = DBNull.Value);
					else
	                    this.AcceptRefillRequest = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "eRxMessageDenyReasonUid":
                    this.eRxMessageDenyReasonUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ResponseComment":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ResponseComment"] = DBNull.Value);
                    else
                        this.ResponseComment = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "VisitUid":
                    this.VisitUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "RelVisitMedicationUid":
                    this.RelVisitMedicationUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "DAW":
					// Convert.ChangeType accepts a bool, a number or text here. For example, 0
					// becomes false, any other number becomes true, and "True" becomes true.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DAW"] = DBNull.Value);
					else
	                    this.DAW = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "RefillQuantity":
					// Clearing RefillQuantity to DBNull makes IsComplete false until a value is
					// set again.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RefillQuantity"] = DBNull.Value);
					else
	                    this.RefillQuantity = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "MessageID":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["MessageID"] = DBNull.Value);
                    else
                        this.MessageID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ProviderUid":
                    this.ProviderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "RespondingProviderUid":
                    this.RespondingProviderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "MasterPharmacyUid":
                    this.MasterPharmacyUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "MessageReceived":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["MessageReceived"] = DBNull.Value);
                    else
                        this.MessageReceived = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "MessageXML":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["MessageXML"] = DBNull.Value);
                    else
                        this.MessageXML = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "SubmitByUid":
                    this.SubmitByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "SupervisingProviderUid":
                    this.SupervisingProviderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ServiceSiteUid":
                    this.ServiceSiteUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "RelatesToMessageID":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RelatesToMessageID"] = DBNull.Value);
                    else
                        this.RelatesToMessageID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "RxReferenceNumber":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RxReferenceNumber"] = DBNull.Value);
                    else
                        this.RxReferenceNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "PrescriberOrderNumber":
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PrescriberOrderNumber"] = DBNull.Value);
                    else
                        this.PrescriberOrderNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "OutboundRequestXML":
                    // Direct cast: a value of another type throws InvalidCastException, while null
                    // reaches the setter, which stores a null string.
                    this.OutboundRequestXML = (eRxRequestXML)value;
                    break;
                case "LastModifiedDate":
                    // A string value is parsed by Convert.ChangeType using the current culture,
                    // and the setter then converts the result to UTC.
                    if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    // LastModifiedByUid is not nullable in the map, and a null here stores
                    // Guid.Empty rather than DBNull.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                default:
                    // Unknown names, including relation names, go to the base implementation.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        
        public virtual void ReloadProperties() {
            // Detaches the handler and drops the cached wrapper so the next OutboundRequestXML
            // read rebuilds it from the row. Edits made to the old wrapper and not yet written by
            // Validate are lost. The other properties read the row on each access and hold no
            // cache to reset.
            if (outboundRequestXML != null) {
                outboundRequestXML.PropertyChanged -= CustomTypePropertyChanged;
                	outboundRequestXML = null;
            }
        }
        #endregion
    
        #region Column Limitations
        #endregion
        
        #region Validation
        public override void Validate() {
			// Copies the wrapper's current XML into the column before base validation, so
			// validation and saving see edits made through OutboundRequestXML. When no wrapper
			// exists, the column keeps its stored text.
			if (outboundRequestXML != null) {
				row["OutboundRequestXML"] = outboundRequestXML.Serialize();
			}

            // Base validation runs only after the flush above.
            base.Validate();
        }
        #endregion
        
        #region  Attributes
        /// <summary>
        /// Static metadata for the table: its name, stored-procedure prefix and class name, one
        /// EntityMapColumn per column and one EntityMapRelation per relation. emap.TableName is
        /// also the key for every EntityObjectLock call in this class.
        /// </summary>
        [EntityMap(TableName="MessageERxRefillRequest", StoredProcedurePrefix="MessageERxRefillRequest", CSharpClassName="MessageERxRefillRequest")] 
        public class emap { 
            public static readonly string TableName = "MessageERxRefillRequest"; 
            public static readonly string StoredProcedurePrefix = "MessageERxRefillRequest"; 
            public static readonly string CSharpClassName = "MessageERxRefillRequest"; 
            
            /// <summary>
            /// This is the only primary-key column. The constructor fills the same kind of value as
            /// the newid() default for new rows.
            /// </summary>
            public static readonly EntityMapColumn MessageUid = new EntityMapColumn() { ColumnName="MessageUid", PropertyName="MessageUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = false, IsPrimaryKey = true, IsHidden = false, IsCalculated = false, DefaultValue = "newid()" };
            public static readonly EntityMapColumn Body = new EntityMapColumn() { ColumnName="Body", PropertyName="Body", DbType="varchar", CSharpType="System.String", MaxLength=1, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn eRxInboundUid = new EntityMapColumn() { ColumnName="eRxInboundUid", PropertyName="eRxInboundUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn eRxOutboundUid = new EntityMapColumn() { ColumnName="eRxOutboundUid", PropertyName="eRxOutboundUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// A tinyint column surfaced as Int16 in C#. Its default of 0 is set only on the
            /// database side; the constructor leaves it empty.
            /// </summary>
            public static readonly EntityMapColumn AcceptRefillRequest = new EntityMapColumn() { ColumnName="AcceptRefillRequest", PropertyName="AcceptRefillRequest", DbType="tinyint", CSharpType="System.Int16", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "0" };
            public static readonly EntityMapColumn eRxMessageDenyReasonUid = new EntityMapColumn() { ColumnName="eRxMessageDenyReasonUid", PropertyName="eRxMessageDenyReasonUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn ResponseComment = new EntityMapColumn() { ColumnName="ResponseComment", PropertyName="ResponseComment", DbType="varchar", CSharpType="System.String", MaxLength=500, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn VisitUid = new EntityMapColumn() { ColumnName="VisitUid", PropertyName="VisitUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn RelVisitMedicationUid = new EntityMapColumn() { ColumnName="RelVisitMedicationUid", PropertyName="RelVisitMedicationUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// The false default is database-side only; a new object starts with DBNull here, which
            /// DAWNull reports as null.
            /// </summary>
            public static readonly EntityMapColumn DAW = new EntityMapColumn() { ColumnName="DAW", PropertyName="DAW", DbType="bit", CSharpType="System.Boolean", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "false" };
            /// <summary>
            /// Not null with default 0, which the constructor also applies, and one of the two
            /// columns IsComplete tests.
            /// </summary>
            public static readonly EntityMapColumn RefillQuantity = new EntityMapColumn() { ColumnName="RefillQuantity", PropertyName="RefillQuantity", DbType="smallint", CSharpType="System.Int16", MaxLength=0, AllowNull = false, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "0" };
            public static readonly EntityMapColumn MessageID = new EntityMapColumn() { ColumnName="MessageID", PropertyName="MessageID", DbType="varchar", CSharpType="System.String", MaxLength=50, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn ProviderUid = new EntityMapColumn() { ColumnName="ProviderUid", PropertyName="ProviderUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn RespondingProviderUid = new EntityMapColumn() { ColumnName="RespondingProviderUid", PropertyName="RespondingProviderUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn MasterPharmacyUid = new EntityMapColumn() { ColumnName="MasterPharmacyUid", PropertyName="MasterPharmacyUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn MessageReceived = new EntityMapColumn() { ColumnName="MessageReceived", PropertyName="MessageReceived", DbType="varchar", CSharpType="System.String", MaxLength=50, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// MaxLength equals Int32.MaxValue, as for the OutboundRequestXML column.
            /// </summary>
            public static readonly EntityMapColumn MessageXML = new EntityMapColumn() { ColumnName="MessageXML", PropertyName="MessageXML", DbType="varchar", CSharpType="System.String", MaxLength=2147483647, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn SubmitByUid = new EntityMapColumn() { ColumnName="SubmitByUid", PropertyName="SubmitByUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn SupervisingProviderUid = new EntityMapColumn() { ColumnName="SupervisingProviderUid", PropertyName="SupervisingProviderUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn ServiceSiteUid = new EntityMapColumn() { ColumnName="ServiceSiteUid", PropertyName="ServiceSiteUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn RelatesToMessageID = new EntityMapColumn() { ColumnName="RelatesToMessageID", PropertyName="RelatesToMessageID", DbType="varchar", CSharpType="System.String", MaxLength=50, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn RxReferenceNumber = new EntityMapColumn() { ColumnName="RxReferenceNumber", PropertyName="RxReferenceNumber", DbType="varchar", CSharpType="System.String", MaxLength=255, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            public static readonly EntityMapColumn PrescriberOrderNumber = new EntityMapColumn() { ColumnName="PrescriberOrderNumber", PropertyName="PrescriberOrderNumber", DbType="varchar", CSharpType="System.String", MaxLength=50, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// Stored with the xml database type but surfaced as eRxRequestXML. The
            /// OutboundRequestXML property converts between the two, and IsDBNullValue reports this
            /// column as not null.
            /// </summary>
            public static readonly EntityMapColumn OutboundRequestXML = new EntityMapColumn() { ColumnName="OutboundRequestXML", PropertyName="OutboundRequestXML", DbType="xml", CSharpType="eRxRequestXML", MaxLength=2147483647, AllowNull = true, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// datetime2 with a getutcdate() default, matching the UTC storage the LastModifiedDate
            /// property converts to and from.
            /// </summary>
            public static readonly EntityMapColumn LastModifiedDate = new EntityMapColumn() { ColumnName="LastModifiedDate", PropertyName="LastModifiedDate", DbType="datetime2", CSharpType="System.DateTime", MaxLength=0, AllowNull = false, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "getutcdate()" };
            /// <summary>
            /// Not null with an empty default, so neither the map nor the constructor supplies a
            /// value.
            /// </summary>
            public static readonly EntityMapColumn LastModifiedByUid = new EntityMapColumn() { ColumnName="LastModifiedByUid", PropertyName="LastModifiedByUid", DbType="uniqueidentifier", CSharpType="System.Guid", MaxLength=0, AllowNull = false, IsPrimaryKey = false, IsHidden = false, IsCalculated = false, DefaultValue = "" };
            /// <summary>
            /// EntityMapMember names this table, its key column, the related type, that type's key
            /// column and this table's column again; most relations here share one column name on
            /// both sides.
            /// </summary>
            public static readonly EntityMapRelation eRxInbound = new EntityMapRelation () { Name="eRxInbound", CSharpType = "eRxInbound", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "eRxInboundUid", "eRxInbound", "eRxInboundUid", "eRxInboundUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation eRxOutbound = new EntityMapRelation () { Name="eRxOutbound", CSharpType = "eRxOutbound", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "eRxOutboundUid", "eRxOutbound", "eRxOutboundUid", "eRxOutboundUid", ColumnType.PrimaryKey) }; 
            /// <summary>
            /// The relation name eRxMessageDenyReason differs from its type,
            /// ListeRxMessageDenyReason.
            /// </summary>
            public static readonly EntityMapRelation eRxMessageDenyReason = new EntityMapRelation () { Name="eRxMessageDenyReason", CSharpType = "ListeRxMessageDenyReason", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "eRxMessageDenyReasonUid", "ListeRxMessageDenyReason", "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation MasterPharmacy = new EntityMapRelation () { Name="MasterPharmacy", CSharpType = "MasterPharmacy", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "MasterPharmacyUid", "MasterPharmacy", "MasterPharmacyUid", "MasterPharmacyUid", ColumnType.PrimaryKey) }; 
            /// <summary>
            /// This is the only one-to-one relation, and both sides use MessageUid, which is this
            /// table's primary key.
            /// </summary>
            public static readonly EntityMapRelation Message = new EntityMapRelation () { Name="Message", CSharpType = "Message", RelationType="one-to-one", MapMember=new EntityMapMember(TableName, "MessageUid", "Message", "MessageUid", "MessageUid", ColumnType.PrimaryKey) }; 
            /// <summary>
            /// Pairs SubmitByUid with PersonUid on Person, the mapping behind the SubmitBy
            /// properties.
            /// </summary>
            public static readonly EntityMapRelation SubmitBy = new EntityMapRelation () { Name="SubmitBy", CSharpType = "Person", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "SubmitByUid", "Person", "PersonUid", "SubmitByUid", ColumnType.PrimaryKey) }; 
            /// <summary>
            /// Provider, RespondingProvider and SupervisingProvider all map a different column of
            /// this table to the PersonUid key of Provider.
            /// </summary>
            public static readonly EntityMapRelation Provider = new EntityMapRelation () { Name="Provider", CSharpType = "Provider", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "ProviderUid", "Provider", "PersonUid", "ProviderUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation RelVisitMedication = new EntityMapRelation () { Name="RelVisitMedication", CSharpType = "RelVisitMedication", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "RelVisitMedicationUid", "RelVisitMedication", "RelVisitMedicationUid", "RelVisitMedicationUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation RespondingProvider = new EntityMapRelation () { Name="RespondingProvider", CSharpType = "Provider", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "RespondingProviderUid", "Provider", "PersonUid", "RespondingProviderUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation ServiceSite = new EntityMapRelation () { Name="ServiceSite", CSharpType = "ListServiceSite", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "ServiceSiteUid", "ListServiceSite", "ServiceSiteUid", "ServiceSiteUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation SupervisingProvider = new EntityMapRelation () { Name="SupervisingProvider", CSharpType = "Provider", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "SupervisingProviderUid", "Provider", "PersonUid", "SupervisingProviderUid", ColumnType.PrimaryKey) }; 
            public static readonly EntityMapRelation Visit = new EntityMapRelation () { Name="Visit", CSharpType = "Visit", RelationType="many-to-one", MapMember=new EntityMapMember(TableName, "VisitUid", "Visit", "VisitUid", "VisitUid", ColumnType.PrimaryKey) }; 
        }
        #endregion
    }
    #endregion
    
    /* MessageERxRefillRequest is intentionally split into 2 classes
       (MessageERxRefillRequest and MessageERxRefillRequestBase) to
       make it easier for users to modify default data object
       behavior. Add all customizations to this class. To take advantage
       of the new stored procedures and map changes, please make sure 
       the class extends from MessageERxRefillRequestBase. */
    #region MessageERxRefillRequest

    #endregion
}
