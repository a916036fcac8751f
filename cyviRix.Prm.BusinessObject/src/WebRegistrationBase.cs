/*
 * Exposes one WebRegistration data row as typed properties and as name-based
 * GetProperty/SetProperty access, all going through the Row held by the Neo entity base class. New
 * rows get a default key, flags and timestamps under the context's write lock. Date columns are
 * stored in UTC and returned in local time, with DateTime.MinValue passed through unchanged both
 * ways. Empty columns are represented by DBNull, which GetProperty turns into null and SetProperty
 * writes for a null value, except for the Guid columns, where null becomes Guid.Empty.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

// Base Class for BusinessObject
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class WebRegistrationBase : EntityObject<WebRegistration>
    {
        /// <summary>
        /// Only a newly created row is filled in, and only columns still DBNull get a value, so
        /// values already on the row are kept; PersonUid, EmailAddress, PhoneNumber, BirthDate and
        /// LastModifiedByUid are left empty here. Both timestamps use DateTime.UtcNow, matching the
        /// UTC storage the date setters use.
        /// </summary>
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Neo.Framework.EntityObjectLock,System.String,System.Func<!!0>):!!0")]
        public WebRegistrationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The lock is taken on emap.TableName, so the defaults are written under the same
                // lock name that the other row accesses in this class use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
        				if (Row["WebRegistrationUid"] == DBNull.Value)
        			       Row["WebRegistrationUid"] = Guid.NewGuid();
        				if (Row["CreatedDateTime"] == DBNull.Value)
        			       Row["CreatedDateTime"] = DateTime.UtcNow;
        				if (Row["IsExpired"] == DBNull.Value)
        			       Row["IsExpired"] = false;
        				if (Row["IsPasswordReset"] == DBNull.Value)
        			       Row["IsPasswordReset"] = false;
        				if (Row["LastModifiedDate"] == DBNull.Value)
        			       Row["LastModifiedDate"] = DateTime.UtcNow;
            		});
            }
        }

        public virtual Guid WebRegistrationUid
        {
            get
            {
                return GetRowValue<Guid>("WebRegistrationUid");
            }
            set
            {
                SetRowValue("WebRegistrationUid", value);
            }
        }
        public virtual Guid PersonUid
        {
            get
            {
                return GetRowValue<Guid>("PersonUid");
            }
            set
            {
                SetRowValue("PersonUid", value);
            }
        }
        public virtual String EmailAddress
        {
            get
            {
                return GetRowValue<String>("EmailAddress");
            }
            set
            {
                // The setters that pass false as the third argument are exactly those for the
                // columns the map marks AllowDBNull: EmailAddress, PhoneNumber, BirthDate and
                // LastModifiedByUid.
                SetRowValue("EmailAddress", value, false);
            }
        }
        public virtual String PhoneNumber
        {
            get
            {
                return GetRowValue<String>("PhoneNumber");
            }
            set
            {
                SetRowValue("PhoneNumber", value, false);
            }
        }
        public virtual DateTime BirthDate
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("BirthDate");

                // MinValue is returned as is, so a zero date is not shifted by the time zone; any
                // other stored value is treated as UTC and converted to local time, e.g. 10:00
                // stored reads back as 11:00 in a UTC+1 zone.
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // This is the reverse of the getter: a local value is turned into UTC before
                // storing, so 11:00 in UTC+1 is written as 10:00, while MinValue is stored
                // unchanged.
                SetRowValue("BirthDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), false);
            }
        }
        public virtual DateTime? BirthDateNull
        {
            [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework")]
            get
            {
                object v = null;
        		// A DBNull cell is read as null under the read lock; otherwise the value comes
        		// back through BirthDate, so it is already converted to local time.
        		return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate() {
    				v = Row["BirthDate"];
    				if (v == DBNull.Value)
    					return null;
            		return BirthDate;
        		});
            }
            set
            {
        		// A null value writes DBNull directly; a real date goes through the BirthDate
        		// setter, so it is still converted to UTC.
        		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
    				if (value == null) 
    					Row["BirthDate"] = DBNull.Value;
    				else 
    					BirthDate = value.Value;
        		});
            }
        }
        public virtual DateTime CreatedDateTime
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("CreatedDateTime", true);

                // This follows the same MinValue and UTC-to-local rule as BirthDate.
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("CreatedDateTime", date == DateTime.MinValue ? date : date.ToUniversalTime());
            }
        }
        public virtual Boolean IsExpired
        {
            get
            {
                return GetRowValue<Boolean>("IsExpired", true);
            }
            set
            {
                SetRowValue("IsExpired", value);
            }
        }
        public virtual Boolean IsPasswordReset
        {
            get
            {
                return GetRowValue<Boolean>("IsPasswordReset", true);
            }
            set
            {
                SetRowValue("IsPasswordReset", value);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid");
            }
            set
            {
                SetRowValue("LastModifiedByUid", value, false);
            }
        }
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);

                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime());
            }
        }

        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework")]
        public override bool IsDBNullValue(string propName)
        {
        	// Only this entity's ten column names are answered; any other name returns false
        	// rather than being passed to the base class.
        	return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
    			if (propName == "WebRegistrationUid") return Row["WebRegistrationUid"]==DBNull.Value;
    			if (propName == "PersonUid") return Row["PersonUid"]==DBNull.Value;
    			if (propName == "EmailAddress") return Row["EmailAddress"]==DBNull.Value;
    			if (propName == "PhoneNumber") return Row["PhoneNumber"]==DBNull.Value;
    			if (propName == "BirthDate") return Row["BirthDate"]==DBNull.Value;
    			if (propName == "CreatedDateTime") return Row["CreatedDateTime"]==DBNull.Value;
    			if (propName == "IsExpired") return Row["IsExpired"]==DBNull.Value;
    			if (propName == "IsPasswordReset") return Row["IsPasswordReset"]==DBNull.Value;
    			if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"]==DBNull.Value;
    			if (propName == "LastModifiedDate") return Row["LastModifiedDate"]==DBNull.Value;
            	return false;
    		});
        }

        public override bool IsComplete
        {
            get 
            { 
    				// Only five columns are checked: WebRegistrationUid, PersonUid,
    				// CreatedDateTime, IsExpired and IsPasswordReset. The trailing true only
    				// closes the chain of conditions.
    				return
    				Row["WebRegistrationUid"] != DBNull.Value &&
    				Row["PersonUid"] != DBNull.Value &&
    				Row["CreatedDateTime"] != DBNull.Value &&
    				Row["IsExpired"] != DBNull.Value &&
    				Row["IsPasswordReset"] != DBNull.Value &&
            		true;        }
        }
        public override object GetProperty(string propName)
        {
            // The three Guid columns are returned through their typed getters with no DBNull
            // check, while every other column yields null when its cell is DBNull. The object
            // casts let value-typed results share the ternary with null. Unknown names fall
            // through to the base class.
            if (propName == "WebRegistrationUid") 
    			return WebRegistrationUid;
    		if (propName == "PersonUid") 
    			return PersonUid;
    		if (propName == "EmailAddress") 
    			return(Row["EmailAddress"]==DBNull.Value ? null : EmailAddress);
    		if (propName == "PhoneNumber") 
    			return(Row["PhoneNumber"]==DBNull.Value ? null : PhoneNumber);
    		if (propName == "BirthDate") 
    			return(Row["BirthDate"]==DBNull.Value ? null : (object)BirthDate);
    		if (propName == "CreatedDateTime") 
    			return(Row["CreatedDateTime"]==DBNull.Value ? null : (object)CreatedDateTime);
    		if (propName == "IsExpired") 
    			return(Row["IsExpired"]==DBNull.Value ? null : (object)IsExpired);
    		if (propName == "IsPasswordReset") 
    			return(Row["IsPasswordReset"]==DBNull.Value ? null : (object)IsPasswordReset);
    		if (propName == "LastModifiedByUid") 
    			return LastModifiedByUid;
    		if (propName == "LastModifiedDate") 
    			return(Row["LastModifiedDate"]==DBNull.Value ? null : (object)LastModifiedDate);
        	return base.GetProperty(propName);
        }

        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework")]
        public override void SetProperty(string propName, object value)
        {
            // Guid columns treat null as Guid.Empty, so they never become DBNull through this
            // method; for example, SetProperty("PersonUid", null) stores Guid.Empty.
            if (propName == "WebRegistrationUid")
                WebRegistrationUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
            else if (propName == "PersonUid")
                PersonUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
            else if (propName == "EmailAddress")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    // For the non-Guid columns, a null clears the cell to DBNull under the write
                    // lock. Any other value is converted with Convert.ChangeType and passed to the
                    // typed setter, so SetProperty("IsExpired", "true") stores true, and an
                    // unconvertible value throws from Convert.ChangeType.
                    return Row["EmailAddress"] = DBNull.Value;
        			});
    			else
                    EmailAddress = (String) Convert.ChangeType(value, typeof(String));
            else if (propName == "PhoneNumber")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    return Row["PhoneNumber"] = DBNull.Value;
        			});
    			else
                    PhoneNumber = (String) Convert.ChangeType(value, typeof(String));
            else if (propName == "BirthDate")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    // BirthDate is cleared directly here. A non-null value such as the string
                    // "2020-05-01" is first parsed by Convert.ChangeType, then the BirthDate
                    // setter converts it to UTC.
                    return Row["BirthDate"] = DBNull.Value;
        			});
    			else
                    BirthDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            else if (propName == "CreatedDateTime")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    // Clearing CreatedDateTime makes IsComplete return false until the column is
                    // set again.
                    return Row["CreatedDateTime"] = DBNull.Value;
        			});
    			else
                    CreatedDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            else if (propName == "IsExpired")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    return Row["IsExpired"] = DBNull.Value;
        			});
    			else
                    IsExpired = (Boolean) Convert.ChangeType(value, typeof(Boolean));
            else if (propName == "IsPasswordReset")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    return Row["IsPasswordReset"] = DBNull.Value;
        			});
    			else
                    IsPasswordReset = (Boolean) Convert.ChangeType(value, typeof(Boolean));
            else if (propName == "LastModifiedByUid")
                LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
            else if (propName == "LastModifiedDate")
                if (value == null)
        			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    // Any name not matched by this or an earlier branch goes to base.SetProperty.
                    return Row["LastModifiedDate"] = DBNull.Value;
        			});
    			else
                    LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            else
                base.SetProperty(propName, value);
        }
    }
}
