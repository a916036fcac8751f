/*
 * Wraps one row of the MessageVaccineAdministration table as a typed entity: each property reads
 * or writes a named column of the shared DataRow through GetRowValue and SetRowValue, and direct
 * Row access runs inside the context's per-table read or write lock. MessageUid serves both as
 * this row's key and as the link to a Message, which the Message and MessagePreferred properties
 * resolve. LastModifiedDate is kept in UTC in the row and shown in local time. GetProperty,
 * SetProperty and IsDBNullValue give access by name to the same columns, mapping DBNull to and
 * from null.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class MessageVaccineAdministrationBase : EntityObject<MessageVaccineAdministration>
    {
        public MessageVaccineAdministrationBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
        {
            // Only a newly created row is touched: LastModifiedDate gets the current UTC time if
            // nothing has set it yet, under the table's write lock, so loaded rows keep their
            // stored value.
            if(IsCreated)
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;    
            });
            // Registers the Message relation with update rule None and delete rule Cascade, the
            // same rules the map uses in GetRelationInfos and WriteRelations.
            AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>((IEntityObject)this, "Message", Rule.None, Rule.Cascade));
        }
        /// <summary>
        /// AP: messageUid
        /// </summary>
        public virtual Guid MessageUid { 
            get { return GetRowValue<Guid>("MessageUid", false); }
            set { SetRowValue<Guid>("MessageUid", value, true); } 
        }
        
        /// <summary>
        /// AP: messageXml
        /// </summary>
        public virtual String MessageXml 
        { 
            get { return GetRowValue<String>("MessageXml", false); }
            set { SetRowValue<String>("MessageXml", value, false); } 
        }
        
        /// <summary>
        /// AP: lastModifiedByUid
        /// </summary>
        public virtual Guid LastModifiedByUid { 
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); } 
        }
        
        /// <summary>
        /// AP: lastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate { 
            get 
        { 
		// The row holds UTC, and the getter converts to local time, except for DateTime.MinValue,
		// which passes through so an unset value stays recognisable. Example: 12:00 stored, read
		// in a zone at UTC+2, returns 14:00. If the stored Kind is Unspecified, ToLocalTime treats
		// it as UTC.
		var dt = GetRowValue<DateTime>("LastModifiedDate", true);
		return dt==DateTime.MinValue ? dt : dt.ToLocalTime();
        }
	        set
         { 

		// This mirrors the getter: the value is turned back into UTC before it is stored, and
		// MinValue is stored unchanged. ToUniversalTime treats a value whose Kind is Unspecified
		// as local.
		var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
        } 
        }
        
        /// <summary>
        /// AP: note
        /// </summary>
        public virtual String Note 
        { 
            get { return GetRowValue<String>("Note", false); }
            set { SetRowValue<String>("Note", value, false); } 
        }
        
        /// <summary>
        /// AP: Message
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Message Message
        { 
            get { 
                // Reads the raw key under the read lock. A DBNull key means there is no linked
                // Message, so null is returned without a lookup.
                Object entityRef = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                if(entityRef != System.DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Message)GetRelatedObject("Message", entityRef);
                
                return null;
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }	
        
        public virtual cyviRix.Prm.BusinessObject.Message MessagePreferred
        {
            get
            {
                // Unlike Message, both the null check and the load through GetObjectFromTable with
                // LoadRules.Preferred happen inside a single read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                   Object pkref = Row["MessageUid"];
                   if(pkref!=System.DBNull.Value)
                   {
                      return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Message>(pkref, ObjectContext.LoadRules.Preferred);
                                      }
                   return null;

                });
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }
        
        /// <summary>
        /// Checks the wether or not property is null
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            // Names that are not listed fall through to false, so an unknown name or a relation
            // name such as Message never reports null.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                propName == "MessageUid" ? Row["MessageUid"] == DBNull.Value :
                propName == "MessageXml" ? Row["MessageXml"] == DBNull.Value :
                propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                propName == "Note" ? Row["Note"] == DBNull.Value
            : false

            );

        }
        
		public override bool IsComplete
		{
			get
			{
				// The entity counts as complete once the key column holds a value, and no other
				// column is checked. This read does not take the lock.
				return Row["MessageUid"]!=DBNull.Value;
			}
		}
		
		                                                                         
        /// <summary>
        /// Returns property value
        /// </summary>
	    public override Object GetProperty(String propName)
	    {
        
            switch(propName)
		    {
                                    case "MessageUid": 
                // The Guid columns go straight through their typed getters. The nullable columns
                // below are checked for DBNull first so that a missing value comes back as null.
                return MessageUid;
                                case "MessageXml": 
                if(Row["MessageXml"] == DBNull.Value) return null;
                return MessageXml;
                                case "LastModifiedByUid": 
                return LastModifiedByUid;
                                case "LastModifiedDate": 
                // A missing date returns null instead of MinValue, and a present one comes back in
                // local time.
                if(Row["LastModifiedDate"] == DBNull.Value) return null;
                return LastModifiedDate;
                                case "Note": 
                if(Row["Note"] == DBNull.Value) return null;
                return Note;
                                
                case "Message": 
                return Message;
                
                default:  
                    return base.GetProperty(propName);
            }        
	    }	
	     /// <summary>
	     /// Sets property value
	     /// </summary>
		public override void SetProperty(String propName, Object value)
		{
		    
            switch(propName)
		    {
                                    case "MessageUid": 
                // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType accepts only a
                // value that already is a Guid; a string, for example, raises
                // InvalidCastException.
                MessageUid = value == null ? (Guid)Convert.ChangeType(System.Guid.Empty, typeof(Guid)) : (Guid)Convert.ChangeType(value, typeof(Guid)); 
                break;
                                case "MessageXml": 
                if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageXml"] = DBNull.Value);
                else MessageXml = (String)Convert.ChangeType(value, typeof(String)); 
                break;
                                case "LastModifiedByUid": 
                LastModifiedByUid = value == null ? (Guid)Convert.ChangeType(System.Guid.Empty, typeof(Guid)) : (Guid)Convert.ChangeType(value, typeof(Guid)); 
                break;
                                case "LastModifiedDate": 
                // Null clears the column directly and skips the UTC conversion. Any other value
                // goes through the setter and is stored as UTC.
                if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                break;
                                case "Note": 
                if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Note"] = DBNull.Value);
                else Note = (String)Convert.ChangeType(value, typeof(String)); 
                break;
                
                default:  
                    base.SetProperty(propName, value);
                    break;
            }
		}
	}
}
