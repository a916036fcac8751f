using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The base class for the <see cref="RelReimbursementRuleEnforced"/> class that represents the RelReimbursementRuleEnforced data object.  If customization of this object is required, please modify the 
    /// <see cref="RelReimbursementRuleEnforced"/>.  This object supports change tracking, data binding, and Xml 
    /// serialization.  It encapsulates access to the underlying ADO.NET data row.  
    /// Using xsd.exe against the Xml schema that can be produced by the GetSchemaDocument method.
    /// </summary>
    /// <remarks>
    /// Once created, objects of this class considered attached to the ObjectContext class that created it.  It cannot be attached to
    /// another ObjectContext, nor can it be deserialized.  To detatch an object from its ObjectContext, simply call 
    /// the <see cref="Detach"/> or <see cref="DetachWithCopy"/> method.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class RelReimbursementRuleEnforcedBase : EntityObject<RelReimbursementRuleEnforced>
    {
        /// <summary>
        /// New rows get defaults under the table write lock: a fresh Guid key, the current UTC
        /// time, UserDefined 1 and Inactive false. Values that are already set are kept.
        /// </summary>
        public RelReimbursementRuleEnforcedBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {
            if( IsCreated ) {
                Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
                    if( Row["RelReimbursementRuleEnforcedUid"] == DBNull.Value )
                        Row["RelReimbursementRuleEnforcedUid"] = System.Guid.NewGuid();
                    if( Row["LastModifiedDate"] == DBNull.Value )
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if( Row["UserDefined"] == DBNull.Value )
                        Row["UserDefined"] = 1;
                    if( Row["Inactive"] == DBNull.Value )
                        Row["Inactive"] = false;
                } );
            }
            // Registers the three parent relations for every instance, whether it is new or
            // loaded.
            AddRelation("LetterModel", EntityMap.GetRelationInfo("LetterModel"));
            AddRelation("ReimbursementRuleTrigger", EntityMap.GetRelationInfo("ReimbursementRuleTrigger"));
            AddRelation("VisitProcedure", EntityMap.GetRelationInfo("VisitProcedure"));
        }

        /// <summary>
        /// Gets or sets the RelReimbursementRuleEnforcedUid property.  This attribute represents the primary key.
        /// </summary>
        public virtual System.Guid RelReimbursementRuleEnforcedUid
        {
            // The true flag on the setter marks the column as required; optional Guid columns pass
            // false.
            get { return GetRowValue<System.Guid>("RelReimbursementRuleEnforcedUid", false); }
            set { SetRowValue<System.Guid>("RelReimbursementRuleEnforcedUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the ReimbursementRuleTriggerUid property.  This attribute is mandatory.
        /// </summary>
        public virtual System.Guid ReimbursementRuleTriggerUid
        {
            get { return GetRowValue<System.Guid>("ReimbursementRuleTriggerUid", false); }
            set { SetRowValue<System.Guid>("ReimbursementRuleTriggerUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the VisitProcedureUid property.  This attribute can be null.
        /// </summary>
        public virtual System.Guid VisitProcedureUid
        {
            // Although the column may be null, the property type is Guid; use IsDBNullValue to
            // tell null apart from a stored value.
            get { return GetRowValue<System.Guid>("VisitProcedureUid", false); }
            set { SetRowValue<System.Guid>("VisitProcedureUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the LetterModelUid property.  This attribute can be null.
        /// </summary>
        public virtual System.Guid LetterModelUid
        {
            get { return GetRowValue<System.Guid>("LetterModelUid", false); }
            set { SetRowValue<System.Guid>("LetterModelUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the Message property.  This attribute can be null.
        /// </summary>
        public virtual System.String Message
        {
            get { return GetRowValue<System.String>("Message", false); }
            set { SetRowValue<System.String>("Message", value, false); }
        }

        /// <summary>
        /// Gets or sets the LastModifiedByUid property.  This attribute can be null.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate property.  This attribute is mandatory.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // Values are stored in UTC and shown in local time. DateTime.MinValue is passed
            // through unchanged in both directions, so it can stand for an unset date without
            // shifting by the time zone offset.
            get
            {
                System.DateTime local = GetRowValue<System.DateTime>( "LastModifiedDate", true );
                return (local == DateTime.MinValue) ? local : local.ToLocalTime();
            }
            set
            {
                System.DateTime local = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (local == DateTime.MinValue) ? local : local.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets or sets the UserDefined property.  This attribute is mandatory.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the Inactive property.  This attribute is mandatory.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// Gets or sets a reference to the ListLetterModel object containing the the RelReimbursementRuleEnforcedUid identifier 
        /// in the <see cref="LetterModelUid"/> attribute.  If the LetterModelUid is DBNull, a null reference is returned.
        /// If the objects are not already contained by the current <see cref="ObjectContext"/>, another copy of this object
        /// will be contained by the same context.
        /// </summary>
        public virtual ListLetterModel LetterModel
        {
            get
            {
                // The key is read under the table read lock; a DBNull key means no letter template
                // and returns null.
                object lookupKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["LetterModelUid"] );
                if (lookupKey != DBNull.Value)
                    return (ListLetterModel)GetRelatedObject("ListLetterModel", lookupKey);
                return null;
            }
            set
            {
                SetRelatedObject(value, "LetterModelUid", "LetterModelUid" );
            }
        }

        /// <summary>
        /// The preferred version of the related LetterModel object.  This only differs
        /// from LetterModel when the preferAttached parameter is set to false 
        /// when calling one of the CreateObject, ReloadObject, FindObject methods on this instance's
        /// <see cref="RelReimbursementRuleEnforced.Factory">Factory</see>.
        /// </summary>
        public virtual ListLetterModel LetterModelPreferred
        {
            get
            {
                // Unlike LetterModel, this looks for an attached object first and then loads the
                // persistent one.
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object lookupKey = Row["LetterModelUid"];
                    if (lookupKey != DBNull.Value)
                        return Context.GetObjectFromTable<ListLetterModel>(lookupKey, ObjectContext.LoadRules.Preferred);
                    return null;
                } );
            }
            set
            {
                SetRelatedObject(value, "LetterModelUid", "LetterModelUid" );
            }
        }

        /// <summary>
        /// Gets or sets a reference to the ReimbursementRuleTrigger object containing the the RelReimbursementRuleEnforcedUid identifier 
        /// in the <see cref="ReimbursementRuleTriggerUid"/> attribute.  If the ReimbursementRuleTriggerUid is DBNull, a null reference is returned.
        /// If the objects are not already contained by the current <see cref="ObjectContext"/>, another copy of this object
        /// will be contained by the same context.
        /// </summary>
        public virtual ReimbursementRuleTrigger ReimbursementRuleTrigger
        {
            get
            {
                object lookupKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ReimbursementRuleTriggerUid"] );
                if (lookupKey != DBNull.Value)
                    return (ReimbursementRuleTrigger)GetRelatedObject("ReimbursementRuleTrigger", lookupKey);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid" );
            }
        }

        /// <summary>
        /// The preferred version of the related ReimbursementRuleTrigger object.  This only differs
        /// from ReimbursementRuleTrigger when the preferAttached parameter is set to false 
        /// when calling one of the CreateObject, ReloadObject, FindObject methods on this instance's
        /// <see cref="RelReimbursementRuleEnforced.Factory">Factory</see>.
        /// </summary>
        public virtual ReimbursementRuleTrigger ReimbursementRuleTriggerPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object lookupKey = Row["ReimbursementRuleTriggerUid"];
                    if (lookupKey != DBNull.Value)
                        return Context.GetObjectFromTable<ReimbursementRuleTrigger>(lookupKey, ObjectContext.LoadRules.Preferred);
                    return null;
                } );
            }
            set
            {
                SetRelatedObject(value, "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid" );
            }
        }

        /// <summary>
        /// Gets or sets a reference to the VisitProcedure object containing the the RelReimbursementRuleEnforcedUid identifier 
        /// in the <see cref="VisitProcedureUid"/> attribute.  If the VisitProcedureUid is DBNull, a null reference is returned.
        /// If the objects are not already contained by the current <see cref="ObjectContext"/>, another copy of this object
        /// will be contained by the same context.
        /// </summary>
        public virtual VisitProcedure VisitProcedure
        {
            get
            {
                object lookupKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["VisitProcedureUid"] );
                if (lookupKey != DBNull.Value)
                    return (VisitProcedure)GetRelatedObject("VisitProcedure", lookupKey);
                return null;
            }
            set
            {
                SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid" );
            }
        }

        /// <summary>
        /// The preferred version of the related VisitProcedure object.  This only differs
        /// from VisitProcedure when the preferAttached parameter is set to false 
        /// when calling one of the CreateObject, ReloadObject, FindObject methods on this instance's
        /// <see cref="RelReimbursementRuleEnforced.Factory">Factory</see>.
        /// </summary>
        public virtual VisitProcedure VisitProcedurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object lookupKey = Row["VisitProcedureUid"];
                    if (lookupKey != DBNull.Value)
                        return Context.GetObjectFromTable<VisitProcedure>(lookupKey, ObjectContext.LoadRules.Preferred);
                    return null;
                } );
            }
            set
            {
                SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid" );
            }
        }

        /// <summary>
        /// Determines whether the specified property has DBNull value.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>
        /// 	<c>true</c> if specified property column has DBNull value; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDBNullValue(string propName) {
            // Reads the column under the read lock; names not listed here give false.
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                switch( propName ) {
                    case "RelReimbursementRuleEnforcedUid":
                        return Row["RelReimbursementRuleEnforcedUid"] == DBNull.Value;
                    case "ReimbursementRuleTriggerUid":
                        return Row["ReimbursementRuleTriggerUid"] == DBNull.Value;
                    case "VisitProcedureUid":
                        return Row["VisitProcedureUid"] == DBNull.Value;
                    case "LetterModelUid":
                        return Row["LetterModelUid"] == DBNull.Value;
                    case "Message":
                        return Row["Message"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                }
                return false;
            } );
        }

        /// <summary>
        /// LastModifiedDate is not checked here, although the constructor fills it in for new rows.
        /// </summary>
        public override Boolean IsComplete {
            get {
                // These columns are read without taking the table lock.
                return (Row["RelReimbursementRuleEnforcedUid"] != DBNull.Value &&
                    Row["ReimbursementRuleTriggerUid"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Returns the value of the property specified.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>Property value.</returns>
        public override object GetProperty(string propName) {
            switch( propName ) {
                case "RelReimbursementRuleEnforcedUid":
                    return RelReimbursementRuleEnforcedUid;
                case "ReimbursementRuleTriggerUid":
                    return ReimbursementRuleTriggerUid;
                case "VisitProcedureUid":
                    return VisitProcedureUid;
                case "LetterModelUid":
                    return LetterModelUid;
                case "Message":
                    // Nullable columns return null for DBNull rather than a default value; Guid
                    // columns always return their property value.
                    return (Row["Message"] == DBNull.Value) ? null : (object) Message;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
                case "Inactive":
                    return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
                case "LetterModel":
                    return LetterModel;
                case "ReimbursementRuleTrigger":
                    return ReimbursementRuleTrigger;
                case "VisitProcedure":
                    return VisitProcedure;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Sets the specified property value.  This is a generic method and typically the data object class provides strongly
        /// typed properties to use instead.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <param name="value">The value to set. Must be of the correct <see cref="System.Type">Type</see> or an exception will result.</param>
        /// <exception cref="InvalidCastException">The value specified is not the correct type.</exception>
        /// <exception cref="ArgumentNullException">The value specified is null and the property does not allow nulls.</exception>
        public override void SetProperty(string propName, object value) {
            switch( propName ) {
                case "RelReimbursementRuleEnforcedUid":
                    // A null value becomes Guid.Empty, not DBNull, for every Guid column.
                    RelReimbursementRuleEnforcedUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ReimbursementRuleTriggerUid":
                    ReimbursementRuleTriggerUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "VisitProcedureUid":
                    VisitProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LetterModelUid":
                    LetterModelUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Message":
                    // A null value writes DBNull directly under the write lock, bypassing the
                    // typed setter.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => (Row["Message"] = DBNull.Value) ); else Message = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => (Row["LastModifiedDate"] = DBNull.Value) ); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => (Row["UserDefined"] = DBNull.Value) ); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => (Row["Inactive"] = DBNull.Value) ); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                default:
                    base.SetProperty(propName,value);
                    break;
            }
        }
    }
}
