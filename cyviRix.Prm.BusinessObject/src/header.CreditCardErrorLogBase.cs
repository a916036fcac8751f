/*
 * Wraps one DataRow as an error log entity, reading and writing each column through typed
 * properties. The constructor seeds defaults only for a newly created row, under a write lock
 * keyed by the table name. Date-time columns are stored in UTC and returned as local time, except
 * DateTime.MinValue, which passes through unchanged. GetProperty and SetProperty give access by
 * name: an empty column reads back as null, and writing null stores DBNull. The Guid columns are
 * the exception, since a null written to them becomes Guid.Empty.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// </summary>
    /// <remarks>
    /// The C# compiler emits the following compiler warnings for this class: 
    ///     CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'
    /// </remarks>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CreditCardErrorLogBase : EntityObject<CreditCardErrorLog>
    {
/// <summary>
/// Existing row values are never overwritten. Only ErrorLogUid, ErrorCode and LastModifiedDate are
/// filled, and each only while it still holds DBNull. For example, a created row whose ErrorCode is
/// empty gets -1, while one already set to 7 keeps 7.
/// </summary>
public CreditCardErrorLogBase(DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
            {
                if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                        // A key supplied before construction is kept, and a fresh Guid is
                        // generated only when none is present.
                        if (Row["ErrorLogUid"] == DBNull.Value)
                            Row["ErrorLogUid"] = System.Guid.NewGuid();
                        // Together with the key above, this means a freshly created row already
                        // satisfies both checks in IsComplete.
                        if (Row["ErrorCode"] == DBNull.Value)
                            Row["ErrorCode"] = -1;
                        // Stored as UTC to match what the LastModifiedDate setter writes, so the
                        // getter's conversion to local time applies to this default too.
                        if(Row["LastModifiedDate"]== DBNull.Value )
                            Row["LastModifiedDate"] = DateTime.UtcNow;
    
                        
                });
            }
        }
        #region Properties
        /// <summary>
        /// ErrorLogUid, ErrorCode and LastModifiedDate use the two-argument SetRowValue. Every
        /// other setter passes an extra false. These three are exactly the columns the constructor
        /// seeds.
        /// </summary>
        public virtual System.Guid ErrorLogUid
        {
            get { return GetRowValue<System.Guid>("ErrorLogUid"); }
            set
            {
                SetRowValue<System.Guid>("ErrorLogUid", value);
            }
        }
        public virtual string ModuleName
        {
            get { return GetRowValue<string>("ModuleName"); }
            set
            {
                SetRowValue<string>("ModuleName", value, false);
            }
        }
        public virtual string ModuleInArgs
        {
            get { return GetRowValue<string>("ModuleInArgs"); }
            set
            {
                SetRowValue<string>("ModuleInArgs", value, false);
            }
        }
        public virtual string ServiceMethodCall
        {
            get { return GetRowValue<string>("ServiceMethodCall"); }
            set
            {
                SetRowValue<string>("ServiceMethodCall", value, false);
            }
        }
        public virtual string DisplayErrorMessage
        {
            get { return GetRowValue<string>("DisplayErrorMessage"); }
            set
            {
                SetRowValue<string>("DisplayErrorMessage", value, false);
            }
        }
        public virtual string ResponseMessage
        {
            get { return GetRowValue<string>("ResponseMessage"); }
            set
            {
                SetRowValue<string>("ResponseMessage", value, false);
            }
        }
        public virtual string ErrorMessage
        {
            get { return GetRowValue<string>("ErrorMessage"); }
            set
            {
                SetRowValue<string>("ErrorMessage", value, false);
            }
        }
        public virtual int ErrorCode
        {
            // This getter and the LastModifiedDate getter pass true to GetRowValue, while the
            // other getters use the one-argument form.
            get { return GetRowValue<int>("ErrorCode", true); }
            set
            {
                SetRowValue<int>("ErrorCode", value);
            }
        }
        public virtual string ExceptionMessage
        {
            get { return GetRowValue<string>("ExceptionMessage"); }
            set
            {
                SetRowValue<string>("ExceptionMessage", value, false);
            }
        }
        public virtual string StackTrace
        {
            get { return GetRowValue<string>("StackTrace"); }
            set
            {
                SetRowValue<string>("StackTrace", value, false);
            }
        }
        public virtual string LastServiceEndPointName
        {
            get { return GetRowValue<string>("LastServiceEndPointName"); }
            set
            {
                SetRowValue<string>("LastServiceEndPointName", value, false);
            }
        }
        public virtual System.Guid LastServiceCallUid
        {
            get { return GetRowValue<System.Guid>("LastServiceCallUid"); }
            set
            {
                SetRowValue<System.Guid>("LastServiceCallUid", value, false);
            }
        }
        public virtual System.Guid UserPRMUid
        {
            get { return GetRowValue<System.Guid>("UserPRMUid"); }
            set
            {
                SetRowValue<System.Guid>("UserPRMUid", value, false);
            }
        }
        public virtual string RemoteSessionId
        {
            get { return GetRowValue<string>("RemoteSessionId"); }
            set
            {
                SetRowValue<string>("RemoteSessionId", value, false);
            }
        }
        /// <summary>
        /// The setter stores the wrapped DateTime taken from the NeoDate, not the NeoDate object
        /// itself.
        /// </summary>
        public virtual NeoDate SubmitDate
        {
            get { return GetRowValue<NeoDate>("SubmitDate"); }
            set
            {
                SetRowValue<NeoDate>("SubmitDate", value.DateTime,false);
            }
        }
        public virtual DateTime SubmitDateTime
        {
                // The column holds UTC, so the value is shifted to local time on read. For
                // example, a stored 12:00 becomes 14:00 in a UTC+2 zone. MinValue is returned as
                // is, so an unset value is not shifted out of range.
                get 
            {
                DateTime d = GetRowValue<System.DateTime>("SubmitDateTime");
                    if (d == DateTime.MinValue)
                        return d;
                        else
                            return d.ToLocalTime();
            }
            set
            {
                // The inverse of the getter: 14:00 local in a UTC+2 zone is stored as 12:00.
                // MinValue is stored unchanged so it still compares equal to MinValue when read
                // back.
                DateTime vNewValue = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                SetRowValue<System.DateTime>("SubmitDateTime", vNewValue==DateTime.MinValue ? vNewValue : vNewValue.ToUniversalTime(), false);
            }
        }
        /// <summary>
        /// A nullable view of SubmitDateTime. It reads null when the column holds DBNull, and
        /// otherwise returns the local-time value from SubmitDateTime.
        /// </summary>
        public virtual Nullable<DateTime> SubmitDateTimeNull
        {
            get
            {
                object objValue;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    objValue = Row["SubmitDateTime"];
                    return objValue == System.DBNull.Value ? (Nullable<System.DateTime>) null : SubmitDateTime;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        // Goes through SubmitDateTime so the value is converted to UTC like any
                        // direct assignment.
                        SubmitDateTime = (System.DateTime) value;
                    }
                    else
                    {
                        // A null cannot pass through the non-nullable DateTime property, so DBNull
                        // is written to the row directly.
                        Row["SubmitDateTime"] = DBNull.Value;
                    }
                });
            }
        }
        public virtual DateTime LastModifiedDate
        {
                get 
            {
                // Same UTC-to-local rule as SubmitDateTime, with MinValue returned unshifted.
                DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
                    if (d == DateTime.MinValue)
                        return d;
                        else
                            return d.ToLocalTime();
            }
            set
            {
                // Converted to UTC before storing, as in the SubmitDateTime setter.
                DateTime vNewValue = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", vNewValue==DateTime.MinValue ? vNewValue : vNewValue.ToUniversalTime());
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion // Properties

        #region Methods
    
        /// <summary>
        /// Checks the named column under a read lock on the table. An unknown property name returns
        /// false instead of being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
                    case "ErrorLogUid":
                        return (Row["ErrorLogUid"] == DBNull.Value);
                    case "ModuleName":
                        return (Row["ModuleName"] == DBNull.Value);
                    case "ModuleInArgs":
                        return (Row["ModuleInArgs"] == DBNull.Value);
                    case "ServiceMethodCall":
                        return (Row["ServiceMethodCall"] == DBNull.Value);
                    case "DisplayErrorMessage":
                        return (Row["DisplayErrorMessage"] == DBNull.Value);
                    case "ResponseMessage":
                        return (Row["ResponseMessage"] == DBNull.Value);
                    case "ErrorMessage":
                        return (Row["ErrorMessage"] == DBNull.Value);
                    case "ErrorCode":
                        return (Row["ErrorCode"] == DBNull.Value);
                    case "ExceptionMessage":
                        return (Row["ExceptionMessage"] == DBNull.Value);
                    case "StackTrace":
                        return (Row["StackTrace"] == DBNull.Value);
                    case "LastServiceEndPointName":
                        return (Row["LastServiceEndPointName"] == DBNull.Value);
                    case "LastServiceCallUid":
                        return (Row["LastServiceCallUid"] == DBNull.Value);
                    case "UserPRMUid":
                        return (Row["UserPRMUid"] == DBNull.Value);
                    case "RemoteSessionId":
                        return (Row["RemoteSessionId"] == DBNull.Value);
                    case "SubmitDate":
                        return (Row["SubmitDate"] == DBNull.Value);
                    case "SubmitDateTime":
                        return (Row["SubmitDateTime"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Indicates if all required properties have been initialized and/or loaded
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                
                // Only ErrorLogUid and ErrorCode are required. All other columns may stay DBNull
                // on a complete object.
                if(Row["ErrorLogUid"] == DBNull.Value)
                    return false;
                if (Row["ErrorCode"] == DBNull.Value)
                    return false;
                return true;
            }
        }


        /// <summary>
        /// Returns null for an empty column and otherwise the typed property value, boxed.
        /// ErrorLogUid, LastServiceCallUid, UserPRMUid and LastModifiedByUid skip the DBNull check,
        /// so what they return for an empty column is whatever GetRowValue gives. Names not listed
        /// here go to the base class.
        /// </summary>
        public override  object GetProperty( string propName)
        {
            switch(propName)
            {
                case "ErrorLogUid": return this.ErrorLogUid;
                case "ModuleName": return (Row["ModuleName"] == DBNull.Value) ? null : this.ModuleName;
                case "ModuleInArgs": return (Row["ModuleInArgs"] == DBNull.Value) ? null : this.ModuleInArgs;
                case "ServiceMethodCall": return (Row["ServiceMethodCall"] == DBNull.Value) ? null : this.ServiceMethodCall;
                case "DisplayErrorMessage": return (Row["DisplayErrorMessage"] == DBNull.Value) ? null : this.DisplayErrorMessage;
                case "ResponseMessage": return (Row["ResponseMessage"] == DBNull.Value) ? null : this.ResponseMessage;
                case "ErrorMessage": return (Row["ErrorMessage"] == DBNull.Value) ? null : this.ErrorMessage;
                // The cast to object lets the int share a conditional with null.
                case "ErrorCode": return (Row["ErrorCode"] == DBNull.Value) ? null : (object)this.ErrorCode;
                case "ExceptionMessage": return (Row["ExceptionMessage"] == DBNull.Value) ? null : this.ExceptionMessage;
                case "StackTrace": return (Row["StackTrace"] == DBNull.Value) ? null : this.StackTrace;
                case "LastServiceEndPointName": return (Row["LastServiceEndPointName"] == DBNull.Value) ? null : this.LastServiceEndPointName;
                case "LastServiceCallUid": return this.LastServiceCallUid;
                case "UserPRMUid": return this.UserPRMUid;
                case "RemoteSessionId": return (Row["RemoteSessionId"] == DBNull.Value) ? null : this.RemoteSessionId;
                case "SubmitDate": return (Row["SubmitDate"] == DBNull.Value) ? null : (object)this.SubmitDate;
                case "SubmitDateTime": return (Row["SubmitDateTime"] == DBNull.Value) ? null : (object)this.SubmitDateTime;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                default: return base.GetProperty(propName);
            }
        }

        
        /// <summary>
        /// Converts the value with Convert.ChangeType and assigns it through the typed property, so
        /// the property's rules still apply. For example, the string "42" for ErrorCode becomes 42.
        /// A value that cannot be converted makes Convert.ChangeType throw. A null stores DBNull
        /// under the table write lock, except for Guid columns.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                // A null becomes Guid.Empty rather than DBNull, so this path never leaves a Guid
                // column empty.
                case "ErrorLogUid": this.ErrorLogUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ModuleName": 
                    // For string columns, null is written as DBNull directly, so GetProperty later
                    // returns null rather than an empty string.
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ModuleName"]= System.DBNull.Value;});
                    else
                        this.ModuleName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ModuleInArgs": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ModuleInArgs"]= System.DBNull.Value;});
                    else
                        this.ModuleInArgs = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ServiceMethodCall": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ServiceMethodCall"]= System.DBNull.Value;});
                    else
                        this.ServiceMethodCall = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisplayErrorMessage": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DisplayErrorMessage"]= System.DBNull.Value;});
                    else
                        this.DisplayErrorMessage = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ResponseMessage": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ResponseMessage"]= System.DBNull.Value;});
                    else
                        this.ResponseMessage = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ErrorMessage": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ErrorMessage"]= System.DBNull.Value;});
                    else
                        this.ErrorMessage = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ErrorCode": 
                    // Writing null here leaves ErrorCode as DBNull, which makes IsComplete return
                    // false until a value is set again.
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ErrorCode"]= System.DBNull.Value;});
                    else
                        this.ErrorCode = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "ExceptionMessage": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExceptionMessage"]= System.DBNull.Value;});
                    else
                        this.ExceptionMessage = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "StackTrace": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["StackTrace"]= System.DBNull.Value;});
                    else
                        this.StackTrace = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastServiceEndPointName": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastServiceEndPointName"]= System.DBNull.Value;});
                    else
                        this.LastServiceEndPointName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastServiceCallUid": this.LastServiceCallUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "UserPRMUid": this.UserPRMUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "RemoteSessionId": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["RemoteSessionId"]= System.DBNull.Value;});
                    else
                        this.RemoteSessionId = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "SubmitDate": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SubmitDate"]= System.DBNull.Value;});
                    else
                        this.SubmitDate = new NeoDate(value);
                    break;
                case "SubmitDateTime": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SubmitDateTime"]= System.DBNull.Value;});
                    else
                        this.SubmitDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedDate": 
                    if (value == null)
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"]= System.DBNull.Value;});
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                // Unlisted names are handled by the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion // Methods
    }
}
