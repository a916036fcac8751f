/*
 * Wraps one DataRow as a typed message entity: each property reads or writes its column through
 * GetRowValue/SetRowValue, and direct row access is done inside the context's table-wide read or
 * write lock keyed by the entity map's table name. When the row is newly created, the constructor
 * fills in a fresh Guid key and a UTC modification time if those columns are still empty. The
 * eRxWSPrescriberUid column doubles as the link to a ListeRxWSPrescriber record, which can be
 * fetched through two relation properties. String-keyed GetProperty, SetProperty and IsDBNullValue
 * route by column name to the same properties and columns, turning DBNull into null on the way out
 * and null into DBNull or Guid.Empty on the way in.
 */
#pragma warning disable IDE0079
#pragma warning disable IDE1006

using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ExcludeFromCodeCoverage()]
    public class eRxWSInboundMessageBase : EntityObject<eRxWSInboundMessage>
    {
        public eRxWSInboundMessageBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if(IsCreated)
            {
                // Both defaults are set under one write lock and only where the column is still
                // DBNull, so a key or date already placed on the new row is kept rather than
                // overwritten.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if(Row["eRxWSInboundMessageUid"] == DBNull.Value) {
                            Row["eRxWSInboundMessageUid"] = Guid.NewGuid();
                        }

                        if (Row["LastModifiedDate"] == DBNull.Value) {
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    }
                );
            }

			// Registered on every instance, not only new ones, so the eRxWSPrescriber relation is
			// available to loaded rows too.
			AddRelation("eRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSPrescriber"));
		}

 
        public virtual System.Guid eRxWSInboundMessageUid {
        	get {
				return GetRowValue<System.Guid>("eRxWSInboundMessageUid", false);
			}
        	set {
				SetRowValue<System.Guid>("eRxWSInboundMessageUid", value, true);
			}
        }

        public virtual System.Guid eRxWSPrescriberUid {
        	get {
				return GetRowValue<System.Guid>("eRxWSPrescriberUid", false);
			}
        	set {
				SetRowValue<System.Guid>("eRxWSPrescriberUid", value, true);
			}
        }

        public virtual System.String ReceiverID {
        	get {
				return GetRowValue<System.String>("ReceiverID", true);
			}
        	set {
				SetRowValue<System.String>("ReceiverID", value, true);
			}
        }

        public virtual System.String SenderID {
        	get {
				return GetRowValue<System.String>("SenderID", true);
			}
        	set {
				SetRowValue<System.String>("SenderID", value, true);
			}
        }

        public virtual System.String MessageID {
        	get {
				return GetRowValue<System.String>("MessageID", true);
			}
        	set {
				SetRowValue<System.String>("MessageID", value, true);
			}
        }

        public virtual System.String RelatesToMessageID {
        	get {
				return GetRowValue<System.String>("RelatesToMessageID", true);
			}
        	set {
				SetRowValue<System.String>("RelatesToMessageID", value, true);
			}
        }

        public virtual PrmDateTime DateTimeReceived {
        	get {
				return new PrmDateTime(GetRowValue<System.DateTime>("DateTimeReceived", false));
			}
        	set {
				// Both null and PrmDateTime.Min are stored as DBNull; any other value is converted
				// to System.DateTime before it reaches the row.
				SetRowValue<PrmDateTime>("DateTimeReceived", ((value == null || value == PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime))), false);
			}
        }

        public virtual System.String MessageReceived {
        	get {
				return GetRowValue<System.String>("MessageReceived", true);
			}
        	set {
				SetRowValue<System.String>("MessageReceived", value, true);
			}
        }

        public virtual PrmDateTime LastModifiedDate {
        	get {
				return new PrmDateTime(GetRowValue<System.DateTime>("LastModifiedDate", true));
			}
        	set {
				// Same mapping as DateTimeReceived: null or PrmDateTime.Min clears the column,
				// anything else is converted to System.DateTime.
				SetRowValue<PrmDateTime>("LastModifiedDate", ((value == null || value == PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime))), true);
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


        public virtual ListeRxWSPrescriber eRxWSPrescriber {
            
        	get {
				// Only the foreign-key read happens under the read lock; the related object is
				// resolved afterwards, outside it, and a DBNull key yields null instead of a
				// lookup.
				object q = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSPrescriberUid"]);
				if(q != DBNull.Value) {
					return (ListeRxWSPrescriber) GetRelatedObject("ListeRxWSPrescriber", q);
				}

				return null;
			}
        	set {
				// Assigning the related object writes through SetRelatedObject, which is given the
				// same column name for both ends of the link.
				SetRelatedObject(value, "eRxWSPrescriberUid", "eRxWSPrescriberUid");
			}
        }

        /// <summary>
        /// Unlike eRxWSPrescriber, the whole lookup runs inside the read lock and goes through
        /// GetObjectFromTable with the Preferred and ForceReload load rules instead of
        /// GetRelatedObject.
        /// </summary>
        public virtual ListeRxWSPrescriber eRxWSPrescriberPreferred {
        	get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						object q = Row["eRxWSPrescriberUid"];
						return q == DBNull.Value ? null : Context.GetObjectFromTable<ListeRxWSPrescriber>(q, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					});
			}
        	set {
				// Shares its setter with eRxWSPrescriber, so either property rewrites the same
				// eRxWSPrescriberUid link.
				SetRelatedObject(value, "eRxWSPrescriberUid", "eRxWSPrescriberUid");
			}
        }

        #region IsNull / IsComplete / Item

        /// <summary>
        /// Checks the raw column for DBNull under a read lock; a name outside the ten mapped
        /// columns returns false rather than falling back to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    switch (propName)
                    {
                        case "eRxWSInboundMessageUid": return Row["eRxWSInboundMessageUid"] == DBNull.Value ;
                        case "eRxWSPrescriberUid": return Row["eRxWSPrescriberUid"] == DBNull.Value ;
                        case "ReceiverID": return Row["ReceiverID"] == DBNull.Value ;
                        case "SenderID": return Row["SenderID"] == DBNull.Value ;
                        case "MessageID": return Row["MessageID"] == DBNull.Value ;
                        case "RelatesToMessageID": return Row["RelatesToMessageID"] == DBNull.Value ;
                        case "DateTimeReceived": return Row["DateTimeReceived"] == DBNull.Value ;
                        case "MessageReceived": return Row["MessageReceived"] == DBNull.Value ;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value ;
                        default: break;
                    }
                    return false;
                }
                );
        }

        public override bool IsComplete
        {
            get 
            {
                // Requires seven columns; DateTimeReceived, LastModifiedDate and LastModifiedByUid
                // may still be DBNull on a complete row.
                return Row["eRxWSInboundMessageUid"] != DBNull.Value
                    && Row["eRxWSPrescriberUid"] != DBNull.Value
                    && Row["ReceiverID"] != DBNull.Value
                    && Row["SenderID"] != DBNull.Value
                    && Row["MessageID"] != DBNull.Value
                    && Row["RelatesToMessageID"] != DBNull.Value
                    && Row["MessageReceived"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable string and date columns come back as null when the row holds DBNull, while Guid
        /// columns always go through their typed property; "eRxWSPrescriber" returns the related
        /// object, and unknown names are passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) {
                case "eRxWSInboundMessageUid" : return eRxWSInboundMessageUid;
                case "eRxWSPrescriberUid" : return eRxWSPrescriberUid;
                case "ReceiverID" : return Row["ReceiverID"] == DBNull.Value ? null : ReceiverID;
                case "SenderID" : return Row["SenderID"] == DBNull.Value ? null : SenderID;
                case "MessageID" : return Row["MessageID"] == DBNull.Value ? null : MessageID;
                case "RelatesToMessageID" : return Row["RelatesToMessageID"] == DBNull.Value ? null : RelatesToMessageID;
                case "DateTimeReceived" : return Row["DateTimeReceived"] == DBNull.Value ? null : DateTimeReceived;
                case "MessageReceived" : return Row["MessageReceived"] == DBNull.Value ? null : MessageReceived;
                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate;
                case "LastModifiedByUid" : return LastModifiedByUid;
                case "eRxWSPrescriber" : return eRxWSPrescriber;
                default: return base.GetProperty(propName);
            }
        }

		/// <summary>
		/// A null value for a Guid column becomes Guid.Empty, whereas for string and date columns
		/// it writes DBNull straight into the row under a write lock, bypassing the typed setter;
		/// non-null values are converted with Convert.ChangeType or, for dates, new
		/// PrmDateTime(value).
		/// </summary>
		public override void SetProperty(string propName, object value)
        {
			switch(propName) {
                case "eRxWSInboundMessageUid" : eRxWSInboundMessageUid = (value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid))); break;
                case "eRxWSPrescriberUid" : eRxWSPrescriberUid = (value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid))); break;
                case "ReceiverID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReceiverID"] = DBNull.Value); else ReceiverID = (string) Convert.ChangeType(value, typeof(string)); break;
                case "SenderID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SenderID"] = DBNull.Value); else SenderID = (string) Convert.ChangeType(value, typeof(string)); break;
                case "MessageID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageID"] = DBNull.Value); else MessageID = (string) Convert.ChangeType(value, typeof(string)); break;
                case "RelatesToMessageID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelatesToMessageID"] = DBNull.Value); else RelatesToMessageID = (string) Convert.ChangeType(value, typeof(string)); break;
                // A non-null value goes through DateTimeReceived's setter, so an input that yields
                // PrmDateTime.Min is still stored as DBNull.
                case "DateTimeReceived" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateTimeReceived"] = DBNull.Value); else DateTimeReceived = new PrmDateTime(value); break;
                case "MessageReceived" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageReceived"] = DBNull.Value); else MessageReceived = (string) Convert.ChangeType(value, typeof(string)); break;
                case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = new PrmDateTime(value); break;
                // Unlike the string columns, clearing this Guid leaves Guid.Empty in the row
                // rather than DBNull.
                case "LastModifiedByUid" : LastModifiedByUid = (value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid))); break;
				default: base.SetProperty(propName, value); break;
			}
        }
		#endregion
    }
}
