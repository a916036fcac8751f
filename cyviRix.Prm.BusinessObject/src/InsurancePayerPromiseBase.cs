/*
 * Wraps one DataRow as a promise record from an insurance payer. Typed properties read and write
 * named columns through the base class's GetRowValue and SetRowValue, and navigation properties
 * turn stored Guid keys into InsurancePayerContact, ListUserGroup and Person objects. The
 * constructor fills defaults into a newly created row under the table's write lock. It then
 * registers two relation collections and five key-based relations by name, so those names must
 * exist in the entity map. GetProperty, SetProperty and IsDBNullValue give string-keyed access to
 * the same columns: null maps to DBNull for nullable columns and to Guid.Empty for Guid keys.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The scalar properties keep no fields of their own; they read and write Row, so the row is
    /// where this object's column values live.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InsurancePayerPromiseBase : EntityObject<InsurancePayerPromise>
    {
        /// <summary>
        /// Built once in the constructor and handed out unchanged by the
        /// InsurancePayerPromiseSuperbillInsurancePromise property.
        /// </summary>
        private readonly InsurancePayerPromiseSuperbillRelation _InsurancePayerPromiseSuperbillInsurancePromise;
        /// <summary>
        /// Built once in the constructor and handed out unchanged by the
        /// MessageCollectionInsurancePromise property.
        /// </summary>
        private readonly MessageCollectionRelation _MessageCollectionInsurancePromise;
    
        /// <summary>
        /// The body uses Row, Context, emap and EntityMap, which it takes from the base class once
        /// the base constructor has run with the given row and context.
        /// </summary>
        public InsurancePayerPromiseBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {
    
            // Defaults are written only for newly created rows. Rows loaded from storage keep any
            // DBNull values, which IsDBNullValue and GetProperty then report as empty or null.
            if (IsCreated)
            {
                // The defaults are written while holding the write lock for this table name, the
                // same name the getters below use for their read lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is applied only when the column is still DBNull, so a value the
                    // caller already put in the row is kept.
                    if (Row["Amount"] == DBNull.Value) Row["Amount"] = 0; // Assert Value Type is not DBNull
                    // PromiseMade defaults to local DateTime.Now; LastModifiedDate below is
                    // written as UTC, as its setter stores it.
                    if (Row["PromiseMade"] == DBNull.Value) Row["PromiseMade"] = DateTime.Now; // Assert Value Type is not DBNull
                    if (Row["IsCompleted"] == DBNull.Value) Row["IsCompleted"] = false; // Assert Value Type is not DBNull
                    if (Row["IsBroken"] == DBNull.Value) Row["IsBroken"] = false; // Assert Value Type is not DBNull
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; // Assert Value Type is not DBNull
                });
            }
            // Each relation object is assigned before its AddRelation call because AddRelation
            // receives it through the public property, which returns the field. Registering first
            // would pass null.
            _InsurancePayerPromiseSuperbillInsurancePromise = new InsurancePayerPromiseSuperbillRelation(this,"InsurancePayerPromiseSuperbillInsurancePromise", Rule.None, Rule.None);
            AddRelation("InsurancePayerPromiseSuperbillInsurancePromise", EntityMap.GetRelationInfo("InsurancePayerPromiseSuperbillInsurancePromise"), InsurancePayerPromiseSuperbillInsurancePromise);
            _MessageCollectionInsurancePromise = new MessageCollectionRelation(this,"MessageCollectionInsurancePromise", Rule.None, Rule.None);
            AddRelation("MessageCollectionInsurancePromise", EntityMap.GetRelationInfo("MessageCollectionInsurancePromise"), MessageCollectionInsurancePromise);
            // These five relations are registered with map info only and no collection object. The
            // navigation getters below fetch their targets on demand from the stored key.
            AddRelation("InsurancePayerContact", EntityMap.GetRelationInfo("InsurancePayerContact"));
            AddRelation("UnpaidMessageRecipientUserGroup", EntityMap.GetRelationInfo("UnpaidMessageRecipientUserGroup"));
            AddRelation("PaidMessageRecipientUserGroup", EntityMap.GetRelationInfo("PaidMessageRecipientUserGroup"));
            AddRelation("UnpaidMessageRecipientUser", EntityMap.GetRelationInfo("UnpaidMessageRecipientUser"));
            AddRelation("PaidMessageRecipientUser", EntityMap.GetRelationInfo("PaidMessageRecipientUser"));
        }

        #region Public Properties

/// <summary>
/// Like the other Guid columns, this one has no null path. SetProperty turns null into Guid.Empty,
/// and GetProperty returns the getter's result without a DBNull check. It has no constructor
/// default and is one of the columns IsComplete requires.
/// </summary>
public virtual Guid InsurancePromiseUid
{
    get { return GetRowValue<Guid>("InsurancePromiseUid"); }
    set { SetRowValue<Guid>("InsurancePromiseUid", value, true); }
}

public virtual String ExternalID
{
    get { return GetRowValue<String>("ExternalID"); }
    set { SetRowValue<String>("ExternalID", value); }
}

/// <summary>
/// Defaulted to 0 for new rows. SetProperty with null writes DBNull straight into the row,
/// bypassing this setter, after which GetProperty returns null.
/// </summary>
public virtual Decimal Amount
{
    get { return GetRowValue<Decimal>("Amount", true); }
    set { SetRowValue<Decimal>("Amount", value, true); }
}

/// <summary>
/// The setter stores only value.DateTime, not the NeoDate itself.
/// </summary>
public virtual NeoDate PromiseMade
{
    get { return GetRowValue<NeoDate>("PromiseMade"); }
    set { SetRowValue<NeoDate>("PromiseMade", value.DateTime, true); }
}

/// <summary>
/// Has no constructor default, so on a new row it stays DBNull until set, and IsComplete stays
/// false until then.
/// </summary>
public virtual NeoDate PromisedBy
{
    get { return GetRowValue<NeoDate>("PromisedBy"); }
    set { SetRowValue<NeoDate>("PromisedBy", value.DateTime, true); }
}

/// <summary>
/// Key read by both InsurancePayerContact navigation properties. It is not defaulted and IsComplete
/// requires it, so it must be set before a new row counts as complete.
/// </summary>
public virtual Guid InsurancePayerContactUid
{
    get { return GetRowValue<Guid>("InsurancePayerContactUid"); }
    set { SetRowValue<Guid>("InsurancePayerContactUid", value, true); }
}

/// <summary>
/// The user recipients and the user-group recipients are separate columns for the paid and unpaid
/// cases. IsComplete checks none of these four keys.
/// </summary>
public virtual Guid PaidMessageRecipientUserUid
{
    get { return GetRowValue<Guid>("PaidMessageRecipientUserUid"); }
    set { SetRowValue<Guid>("PaidMessageRecipientUserUid", value); }
}

public virtual Guid PaidMessageRecipientUserGroupUid
{
    get { return GetRowValue<Guid>("PaidMessageRecipientUserGroupUid"); }
    set { SetRowValue<Guid>("PaidMessageRecipientUserGroupUid", value); }
}

public virtual Guid UnpaidMessageRecipientUserUid
{
    get { return GetRowValue<Guid>("UnpaidMessageRecipientUserUid"); }
    set { SetRowValue<Guid>("UnpaidMessageRecipientUserUid", value); }
}

public virtual Guid UnpaidMessageRecipientUserGroupUid
{
    get { return GetRowValue<Guid>("UnpaidMessageRecipientUserGroupUid"); }
    set { SetRowValue<Guid>("UnpaidMessageRecipientUserGroupUid", value); }
}

public virtual String Notes
{
    get { return GetRowValue<String>("Notes"); }
    set { SetRowValue<String>("Notes", value); }
}

/// <summary>
/// Defaulted to false on creation and required by IsComplete. SetProperty with null still writes
/// DBNull into it.
/// </summary>
public virtual Boolean IsCompleted
{
    get { return GetRowValue<Boolean>("IsCompleted", true); }
    set { SetRowValue<Boolean>("IsCompleted", value, true); }
}

/// <summary>
/// Defaulted to false on creation and set independently of IsCompleted.
/// </summary>
public virtual Boolean IsBroken
{
    get { return GetRowValue<Boolean>("IsBroken", true); }
    set { SetRowValue<Boolean>("IsBroken", value, true); }
}

/// <summary>
/// Stored in UTC and returned in local time. DateTime.MinValue passes through unchanged in both
/// directions, so an unset value is not shifted by the time-zone offset.
/// </summary>
public virtual DateTime LastModifiedDate
{
    get
    {
        DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
        // For example, at a local offset of +02:00, a stored 10:00 UTC comes back as 12:00, while
        // MinValue comes back as MinValue.
        return value == DateTime.MinValue ? value : value.ToLocalTime();
    }
    set
    {
        DateTime param = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        // ToUniversalTime treats a value of Kind Local or Unspecified as local time. So at +02:00,
        // 12:00 is stored as 10:00, and MinValue is stored unchanged.
        SetRowValue<DateTime>("LastModifiedDate", param == DateTime.MinValue ? param : param.ToUniversalTime(), true);
    }
}

public virtual Guid LastModifiedByUid
{
    get { return GetRowValue<Guid>("LastModifiedByUid"); }
    set { SetRowValue<Guid>("LastModifiedByUid", value); }
}

/// <summary>
/// Reads the raw key under the read lock, then calls GetRelatedObject outside it. A DBNull key
/// yields null, while a Guid.Empty key, which SetProperty writes for null, is passed on to
/// GetRelatedObject.
/// </summary>
public virtual InsurancePayerContact InsurancePayerContact
{
    get
    {
        Object key = Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () => { return Row["InsurancePayerContactUid"]; });
        return (key != DBNull.Value) ? (InsurancePayerContact)GetRelatedObject("InsurancePayerContact", key) : null;
    }
    // Names the local key column and the column on the related object it is matched to. Null
    // handling is left to SetRelatedObject.
    set { SetRelatedObject(value, "InsurancePayerContactUid", "InsurancePayerContactUid"); }
}

/// <summary>
/// Unlike InsurancePayerContact, this loads through Context.GetObjectFromTable with
/// LoadRules.Preferred and does the lookup inside the read lock. The setter is the same as the
/// plain property's.
/// </summary>
public virtual InsurancePayerContact InsurancePayerContactPreferred
{
    get
    {
        return Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () =>
            {
                Object key = Row["InsurancePayerContactUid"];
                return (key != DBNull.Value) ? Context.GetObjectFromTable<InsurancePayerContact>(key, ObjectContext.LoadRules.Preferred) : null;
            });
    }
    set { SetRelatedObject(value, "InsurancePayerContactUid", "InsurancePayerContactUid"); }
}

/// <summary>
/// Same pattern as InsurancePayerContact, but GetRelatedObject is called with the type name
/// ListUserGroup, and the setter matches against the group's UserGroupUid column.
/// </summary>
public virtual ListUserGroup UnpaidMessageRecipientUserGroup
{
    get
    {
        Object key = Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () => { return Row["UnpaidMessageRecipientUserGroupUid"]; });
        return (key != DBNull.Value) ? (ListUserGroup)GetRelatedObject("ListUserGroup", key) : null;
    }
    set { SetRelatedObject(value, "UnpaidMessageRecipientUserGroupUid", "UserGroupUid"); }
}

public virtual ListUserGroup UnpaidMessageRecipientUserGroupPreferred
{
    get
    {
        return Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () =>
            {
                Object key = Row["UnpaidMessageRecipientUserGroupUid"];
                return (key != DBNull.Value) ? Context.GetObjectFromTable<ListUserGroup>(key, ObjectContext.LoadRules.Preferred) : null;
            });
    }
    set { SetRelatedObject(value, "UnpaidMessageRecipientUserGroupUid", "UserGroupUid"); }
}

/// <summary>
/// Same as the unpaid group property except that it reads PaidMessageRecipientUserGroupUid.
/// </summary>
public virtual ListUserGroup PaidMessageRecipientUserGroup
{
    get
    {
        Object key = Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () => { return Row["PaidMessageRecipientUserGroupUid"]; });
        return (key != DBNull.Value) ? (ListUserGroup)GetRelatedObject("ListUserGroup", key) : null;
    }
    set { SetRelatedObject(value, "PaidMessageRecipientUserGroupUid", "UserGroupUid"); }
}

public virtual ListUserGroup PaidMessageRecipientUserGroupPreferred
{
    get
    {
        return Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () =>
            {
                Object key = Row["PaidMessageRecipientUserGroupUid"];
                return (key != DBNull.Value) ? Context.GetObjectFromTable<ListUserGroup>(key, ObjectContext.LoadRules.Preferred) : null;
            });
    }
    set { SetRelatedObject(value, "PaidMessageRecipientUserGroupUid", "UserGroupUid"); }
}

/// <summary>
/// The user recipients resolve to Person through GetRelatedObject("Person"), and the setters match
/// against PersonUid. The Paid and Unpaid variants differ only in the key column.
/// </summary>
public virtual Person UnpaidMessageRecipientUser
{
    get
    {
        Object key = Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () => { return Row["UnpaidMessageRecipientUserUid"]; });
        return (key != DBNull.Value) ? (Person)GetRelatedObject("Person", key) : null;
    }
    set { SetRelatedObject(value, "UnpaidMessageRecipientUserUid", "PersonUid"); }
}

public virtual Person UnpaidMessageRecipientUserPreferred
{
    get
    {
        return Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () =>
            {
                Object key = Row["UnpaidMessageRecipientUserUid"];
                return (key != DBNull.Value) ? Context.GetObjectFromTable<Person>(key, ObjectContext.LoadRules.Preferred) : null;
            });
    }
    set { SetRelatedObject(value, "UnpaidMessageRecipientUserUid", "PersonUid"); }
}

public virtual Person PaidMessageRecipientUser
{
    get
    {
        Object key = Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () => { return Row["PaidMessageRecipientUserUid"]; });
        return (key != DBNull.Value) ? (Person)GetRelatedObject("Person", key) : null;
    }
    set { SetRelatedObject(value, "PaidMessageRecipientUserUid", "PersonUid"); }
}

public virtual Person PaidMessageRecipientUserPreferred
{
    get
    {
        return Context.EntityObjectLock
            .PerformUsingReadLock(emap.TableName, () =>
            {
                Object key = Row["PaidMessageRecipientUserUid"];
                return (key != DBNull.Value) ? Context.GetObjectFromTable<Person>(key, ObjectContext.LoadRules.Preferred) : null;
            });
    }
    set { SetRelatedObject(value, "PaidMessageRecipientUserUid", "PersonUid"); }
}

/// <summary>
/// Returns the same instance built in the constructor each time; there is no setter.
/// </summary>
public InsurancePayerPromiseSuperbillRelation InsurancePayerPromiseSuperbillInsurancePromise
{
    get { return _InsurancePayerPromiseSuperbillInsurancePromise; }
}

public MessageCollectionRelation MessageCollectionInsurancePromise
{
    get { return _MessageCollectionInsurancePromise; }
}

        #endregion
        #region Override Methods
        
        /// <summary>
        /// Checks the named column for DBNull under the read lock. Any name not listed, including
        /// the navigation property names, returns false without consulting the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "InsurancePromiseUid": return (Row["InsurancePromiseUid"] == DBNull.Value);
                    case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
                    case "Amount": return (Row["Amount"] == DBNull.Value);
                    case "PromiseMade": return (Row["PromiseMade"] == DBNull.Value);
                    case "PromisedBy": return (Row["PromisedBy"] == DBNull.Value);
                    case "InsurancePayerContactUid": return (Row["InsurancePayerContactUid"] == DBNull.Value);
                    case "PaidMessageRecipientUserUid": return (Row["PaidMessageRecipientUserUid"] == DBNull.Value);
                    case "PaidMessageRecipientUserGroupUid": return (Row["PaidMessageRecipientUserGroupUid"] == DBNull.Value);
                    case "UnpaidMessageRecipientUserUid": return (Row["UnpaidMessageRecipientUserUid"] == DBNull.Value);
                    case "UnpaidMessageRecipientUserGroupUid": return (Row["UnpaidMessageRecipientUserGroupUid"] == DBNull.Value);
                    case "Notes": return (Row["Notes"] == DBNull.Value);
                    case "IsCompleted": return (Row["IsCompleted"] == DBNull.Value);
                    case "IsBroken": return (Row["IsBroken"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    default: return false;
                }
            });
        }
        
        /// <summary>
        /// True only when all seven listed columns hold values. For a new row, the constructor has
        /// already filled Amount, PromiseMade, IsCompleted and IsBroken, so InsurancePromiseUid,
        /// PromisedBy and InsurancePayerContactUid decide the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (
                    Row["InsurancePromiseUid"] != DBNull.Value &&
                    Row["Amount"] != DBNull.Value &&
                    Row["PromiseMade"] != DBNull.Value &&
                    Row["PromisedBy"] != DBNull.Value &&
                    Row["InsurancePayerContactUid"] != DBNull.Value &&
                    Row["IsCompleted"] != DBNull.Value &&
                    Row["IsBroken"] != DBNull.Value
                );
            }
        }
        
        /// <summary>
        /// Nullable columns are checked for DBNull first and return null, so callers see null
        /// rather than whatever the typed getter yields for an empty column. Guid columns skip that
        /// check. Value types come back boxed as object.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "InsurancePromiseUid": return InsurancePromiseUid;
                case "ExternalID": return (Row["ExternalID"] != DBNull.Value) ? ExternalID : null;
                case "Amount": return (Row["Amount"] != DBNull.Value) ? Amount : null;
                case "PromiseMade": return (Row["PromiseMade"] != DBNull.Value) ? PromiseMade : null;
                case "PromisedBy": return (Row["PromisedBy"] != DBNull.Value) ? PromisedBy : null;
                case "InsurancePayerContactUid": return InsurancePayerContactUid;
                case "PaidMessageRecipientUserUid": return PaidMessageRecipientUserUid;
                case "PaidMessageRecipientUserGroupUid": return PaidMessageRecipientUserGroupUid;
                case "UnpaidMessageRecipientUserUid": return UnpaidMessageRecipientUserUid;
                case "UnpaidMessageRecipientUserGroupUid": return UnpaidMessageRecipientUserGroupUid;
                case "Notes": return (Row["Notes"] != DBNull.Value) ? Notes : null;
                case "IsCompleted": return (Row["IsCompleted"] != DBNull.Value) ? IsCompleted : null;
                case "IsBroken": return (Row["IsBroken"] != DBNull.Value) ? IsBroken : null;
                // A non-null value comes through the LastModifiedDate getter, so it is already in
                // local time.
                case "LastModifiedDate": return (Row["LastModifiedDate"] != DBNull.Value) ? LastModifiedDate : null;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Navigation names return the related object, or null when its key column is
                // DBNull.
                case "InsurancePayerContact": return InsurancePayerContact;
                case "UnpaidMessageRecipientUserGroup": return UnpaidMessageRecipientUserGroup;
                case "PaidMessageRecipientUserGroup": return PaidMessageRecipientUserGroup;
                case "UnpaidMessageRecipientUser": return UnpaidMessageRecipientUser;
                case "PaidMessageRecipientUser": return PaidMessageRecipientUser;
                // Names not handled here fall through to base.GetProperty.
                default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Converts the boxed value with Convert.ChangeType, which throws for input it cannot
        /// convert, such as "abc" for Amount. For nullable columns, null writes DBNull under the
        /// write lock and skips the typed setter; for Guid columns, null becomes Guid.Empty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Guid does not implement IConvertible, so Convert.ChangeType succeeds here only
                // when value already is a Guid. A Guid string, for example, throws
                // InvalidCastException.
                case "InsurancePromiseUid": InsurancePromiseUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); else ExternalID = (String)Convert.ChangeType(value, typeof(String)); break;
                case "Amount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Amount"] = DBNull.Value; }); else Amount = (Decimal)Convert.ChangeType(value, typeof(Decimal)); break;
                // A non-null value is wrapped with new NeoDate(value) and goes through the setter,
                // which stores its DateTime.
                case "PromiseMade": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PromiseMade"] = DBNull.Value; }); else PromiseMade = new NeoDate(value); break;
                case "PromisedBy": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PromisedBy"] = DBNull.Value; }); else PromisedBy = new NeoDate(value); break;
                case "InsurancePayerContactUid": InsurancePayerContactUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "PaidMessageRecipientUserUid": PaidMessageRecipientUserUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "PaidMessageRecipientUserGroupUid": PaidMessageRecipientUserGroupUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "UnpaidMessageRecipientUserUid": UnpaidMessageRecipientUserUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "UnpaidMessageRecipientUserGroupUid": UnpaidMessageRecipientUserGroupUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); else Notes = (String)Convert.ChangeType(value, typeof(String)); break;
                case "IsCompleted": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsCompleted"] = DBNull.Value; }); else IsCompleted = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                case "IsBroken": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsBroken"] = DBNull.Value; }); else IsBroken = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                // Unlisted names, including the navigation property names that GetProperty answers
                // itself, are passed to base.SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion
    }
}
