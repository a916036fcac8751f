/*
 * Wraps one DataRow of the RelMessageVoiceAttachment table, a link row that pairs one Message with
 * one Attachment through the MessageUid and AttachmentUid foreign keys. The constructor gives a
 * newly created row its own Guid key and registers the two relations by the same names
 * RelMessageVoiceAttachmentMap uses in GetRelationInfos. Typed properties read and write the row's
 * columns. Direct Row access is wrapped in the context's EntityObjectLock, keyed by the table
 * name. LastModifiedDate is stored in UTC and shown in local time. GetProperty, SetProperty and
 * IsDBNullValue dispatch on property-name strings, and names they do not handle go to the base
 * class.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelMessageVoiceAttachmentBase : EntityObject<RelMessageVoiceAttachment>
    {
        /// <summary>
        /// IsCreated gates key generation, so a row loaded from the database keeps the key it
        /// already has. The DBNull check, done under the table's write lock, also keeps any key
        /// already placed in a new row. The relation names passed to AddRelation must match the
        /// keys built in RelMessageVoiceAttachmentMap.GetRelationInfos.
        /// </summary>
        public RelMessageVoiceAttachmentBase(DataRow aRow, ObjectContext aContext): base(aRow,aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelMessageVoiceAttachmentUid"] == System.DBNull.Value)
                    {
                        Row["RelMessageVoiceAttachmentUid"] = Guid.NewGuid();
                        
                    }
                });
            }
            AddRelation("Attachment", base.EntityMap.GetRelationInfo("Attachment"));
            AddRelation("Message", base.EntityMap.GetRelationInfo("Message"));
        }

        public virtual System.Guid RelMessageVoiceAttachmentUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("RelMessageVoiceAttachmentUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("RelMessageVoiceAttachmentUid", value, true);
            }
        }
        
        public virtual System.Guid MessageUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("MessageUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("MessageUid", value, true);
            }
        }
        
        public virtual System.Guid AttachmentUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("AttachmentUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AttachmentUid", value, true);
            }
        }
        
        /// <summary>
        /// The column holds UTC, and this property converts at the boundary in both directions. For
        /// example, at UTC+2 a setter value of 10:00 with Local or Unspecified kind is stored as
        /// 08:00, and the getter turns the stored 08:00 back into 10:00 local. DateTime.MinValue is
        /// left unconverted both ways, so a MinValue read comes back as MinValue rather than
        /// shifted by the offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime date = this.GetRowValue<System.DateTime>("LastModifiedDate", false);
                
                if(date!=System.DateTime.MinValue)
                {
                    return date.ToLocalTime();
                }
                else
                {
                    return date;
                }
            }
            set
            {
                System.DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                if(date!=System.DateTime.MinValue)
                {
                    date = date.ToUniversalTime();
                }
                this.SetRowValue<System.DateTime>("LastModifiedDate", date, false);
            }
        }
        
        /// <summary>
        /// Nullable view of LastModifiedDate. The getter returns null when the column is DBNull and
        /// otherwise goes through LastModifiedDate, so the local-time conversion still applies. The
        /// setter writes DBNull for null. A value goes through the LastModifiedDate setter, so it
        /// is stored in UTC.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate ()
                {
                    object o = Row["LastModifiedDate"];

                    if (o == System.DBNull.Value)
                        return null;
                    
                    else
                    {
                        return new DateTime?(this.LastModifiedDate);
                    }
                    
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["LastModifiedDate"] = System.DBNull.Value;
                    else
                        this.LastModifiedDate = value.Value;
                });
            }
        }

	    public virtual System.Guid LastModifiedByUid
	    {
		    get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
		    set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
	    }
	    	    
	    /// <summary>
	    /// Only the foreign key is read under the read lock. The related Attachment is then
	    /// resolved by GetRelatedObject through the "Attachment" relation registered in the
	    /// constructor. A DBNull key yields null instead of a lookup.
	    /// </summary>
	    public virtual Attachment Attachment
        {
		    get 
		    {
		        Object o = Context.EntityObjectLock.PerformUsingReadLock<Object>(emap.TableName, delegate () { return Row["AttachmentUid"]; });
		        
                if (o != System.DBNull.Value)
                    return (Attachment)GetRelatedObject("Attachment", o);
                else
                    return null;
		    }
            set
            {
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
	    }
	    
        /// <summary>
        /// Unlike Attachment, this getter loads the object straight from the context's table with
        /// LoadRules.Preferred, and it does so while still holding the read lock. The setter is the
        /// same as Attachment's: it writes the related object's AttachmentUid into this row's
        /// AttachmentUid.
        /// </summary>
        public virtual Attachment AttachmentPreferred
	    {
		    get
		    {
			    return Context.EntityObjectLock.PerformUsingReadLock<Attachment>(emap.TableName, delegate() { 
				    
				         Object o = Row["AttachmentUid"];
				        
                         if (o != System.DBNull.Value)
                         {
                             return this.Context.GetObjectFromTable<Attachment>(o, Neo.Core.ObjectContext.LoadRules.Preferred); 
                         }
                         else
                             return null;
				    
			    });
		    }
		    set
		    {
			    SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
		    }
	    }

	    /// <summary>
	    /// Same pattern as Attachment. MessageUid is read under the read lock and then resolved
	    /// through the "Message" relation. A DBNull key returns null.
	    /// </summary>
	    public virtual Message Message
        {
		    get 
		    {
		        Object o = Context.EntityObjectLock.PerformUsingReadLock<Object>(emap.TableName, delegate () { return Row["MessageUid"]; });
		        
                if (o != System.DBNull.Value)
                    return (Message)GetRelatedObject("Message", o);
                else
                    return null;
		    }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
	    }
	    
        /// <summary>
        /// Loads the Message with LoadRules.Preferred inside the read lock. The setter matches
        /// Message's setter and writes into MessageUid.
        /// </summary>
        public virtual Message MessagePreferred
	    {
		    get
		    {
			    return Context.EntityObjectLock.PerformUsingReadLock<Message>(emap.TableName, delegate() { 
				    
				         Object o = Row["MessageUid"];
				        
                         if (o != System.DBNull.Value)
                         {
                             return this.Context.GetObjectFromTable<Message>(o, Neo.Core.ObjectContext.LoadRules.Preferred); 
                         }
                         else
                             return null;
				    
			    });
		    }
		    set
		    {
			    SetRelatedObject(value, "MessageUid", "MessageUid");
		    }
	    }


	    

        /// <summary>
        /// Only the five column names are checked. Any other name, including the relation names
        /// "Attachment" and "Message", returns false rather than being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate () {
             
             switch (propName) {
                case "RelMessageVoiceAttachmentUid": 
                    return (Row["RelMessageVoiceAttachmentUid"] == System.DBNull.Value);
                case "MessageUid": 
                    return (Row["MessageUid"] == System.DBNull.Value);
                case "AttachmentUid": 
                    return (Row["AttachmentUid"] == System.DBNull.Value);
                case "LastModifiedDate": 
                    return (Row["LastModifiedDate"] == System.DBNull.Value);
                case "LastModifiedByUid":
                    return (Row["LastModifiedByUid"] == System.DBNull.Value);
                default: 
                    return false;
                }
            });
        }
        
        /// <summary>
        /// True only when the key and both foreign-key columns are non-null. The two LastModified
        /// columns are optional, which matches IsRequired in RelMessageVoiceAttachmentMap.
        /// </summary>
        public override bool IsComplete
        {
            get { 
                bool complete = true;
                
                complete &= Row["RelMessageVoiceAttachmentUid"] != System.DBNull.Value;
                complete &= Row["MessageUid"] != System.DBNull.Value;
                complete &= Row["AttachmentUid"] != System.DBNull.Value;

                return complete;
            }
        }

        /// <summary>
        /// LastModifiedDate is the one column that maps DBNull to null here; Guid columns return
        /// whatever the typed getter yields. The relation names return related objects through the
        /// Attachment and Message getters. Any other name falls through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) {
                case "RelMessageVoiceAttachmentUid": 
                    return this.RelMessageVoiceAttachmentUid;
                case "MessageUid": 
                    return this.MessageUid;
                case "AttachmentUid": 
                    return this.AttachmentUid;
                case "LastModifiedDate": 
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                          return null;
                    return this.LastModifiedDate;
                case "LastModifiedByUid": 
                    return this.LastModifiedByUid;
                case "Attachment": 
                    return Attachment;
                case "Message": 
                    return Message;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            
            // A null value for any Guid property becomes Guid.Empty and is not stored as DBNull.
            // Other values must already be Guid, because Convert.ChangeType cannot turn types such
            // as strings into a Guid.
            switch (propName) {
                case "RelMessageVoiceAttachmentUid": 
                    this.RelMessageVoiceAttachmentUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "MessageUid": 
                    this.MessageUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "AttachmentUid": 
                    this.AttachmentUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "LastModifiedDate": 
                    // Null clears the column to DBNull under the write lock and returns at once,
                    // skipping the UTC conversion in the LastModifiedDate setter.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; });
                        return;
                    }
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid": 
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                default: 
                    base.SetProperty(propName, value);
                    break;
            }
        }
        
        
        
    }
}
