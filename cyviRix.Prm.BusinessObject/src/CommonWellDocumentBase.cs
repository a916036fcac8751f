/*
 * Wraps one DataRow of the CommonWellDocument table and exposes each column as a typed property.
 * On read, DBNull becomes Guid.Empty, null, DateTime.MinValue or a value from
 * HandleNullValueForProperty; on write, the empty form goes back to DBNull. The constructor
 * registers three named relations from EntityMap that the related-object getters resolve through
 * GetRelatedObject. The Preferred getters instead load straight from the context with the
 * Preferred load rule. IsDBNullValue, IsComplete, GetProperty and SetProperty give name-based
 * access to the same columns, and names they do not handle fall through to the base class.
 * LastModifiedDate is stored in UTC and read back in local time.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// High-level wrapper for a CommonWellDocument entity in the cyviRix database.
    /// </summary>
    public class CommonWellDocumentBase : EntityObject
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>CommonWellDocumentBase</b> class.
        /// </summary>
        public CommonWellDocumentBase(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
            // A newly created row starts with UserDefined set to 0 so that IsComplete, which
            // requires that column, is not blocked by it; a loaded row with a null UserDefined is
            // left as DBNull because the check runs only when IsCreated is true.
            if (IsCreated && Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = (short)(0); }

            // Each relation is registered under the given name with the relation info EntityMap
            // holds for that name; the related-object getters below pass a relation name and a key
            // to GetRelatedObject.
            AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
            AddRelation("CommonWellPatient", EntityMap.GetRelationInfo("CommonWellPatient"));
            AddRelation("CommonWellDocumentStatus", EntityMap.GetRelationInfo("CommonWellDocumentStatus"));
        }

        #endregion  Constructors

        #region Properties

        /// <summary>
        /// The CommonWellDocumentUid of the object.
        /// </summary> 
        public virtual System.Guid CommonWellDocumentUid
        {
            get
            {
                object val = Row["CommonWellDocumentUid"];
                // A null column reads as Guid.Empty, so a caller cannot tell an unset key from a
                // stored empty Guid; the setter mirrors this, so assigning Guid.Empty clears the
                // column to DBNull.
                return val != DBNull.Value ? (System.Guid)val : System.Guid.Empty;
            }
            set
            {
                // Casting value to object is needed so both branches of the conditional share one
                // type with DBNull.Value.
                Row["CommonWellDocumentUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value;
            }
        }

        /// <summary>
        /// The CommonWellPatientUid of the object.
        /// </summary> 
        public virtual System.Guid CommonWellPatientUid
        {
            get
            {
                object val = Row["CommonWellPatientUid"];
                return val != DBNull.Value ? (System.Guid)val : System.Guid.Empty;
            }
            set
            {
                Row["CommonWellPatientUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value;
            }
        }

        /// <summary>
        /// The DocumentId of the object.
        /// </summary> 
        public virtual string DocumentId
        {
            get
            {
                object val = Row["DocumentId"];
                // Unlike Notes, a null DocumentId is not returned as null here; the value comes
                // from HandleNullValueForProperty and is cast to string.
                return val != DBNull.Value ? (string)val : (string)HandleNullValueForProperty("DocumentId");
            }
            set
            {
                // Assigning null stores DBNull, which makes IsComplete false because DocumentId is
                // one of its required columns.
                Row["DocumentId"] = value == null ? DBNull.Value : (object)value;
            }
        }

        /// <summary>
        /// The CommonWellDocumentStatusUid of the object.
        /// </summary> 
        public virtual System.Guid CommonWellDocumentStatusUid
        {
            get
            {
                object val = Row["CommonWellDocumentStatusUid"];
                return val != DBNull.Value ? (System.Guid)val : System.Guid.Empty;
            }
            set
            {
                Row["CommonWellDocumentStatusUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value;
            }
        }

        /// <summary>
        /// The AttachmentUid of the object.
        /// </summary> 
        public virtual System.Guid AttachmentUid
        {
            get
            {
                object val = Row["AttachmentUid"];
                return val != DBNull.Value ? (System.Guid)val : System.Guid.Empty;
            }
            set
            {
                Row["AttachmentUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value;
            }
        }

        /// <summary>
        /// The Notes of the object.
        /// </summary> 
        public virtual string Notes
        {
            get
            {
                object val = Row["Notes"];
                // Notes is optional (IsComplete ignores it), so DBNull simply reads as null.
                return (val != DBNull.Value) ? (string)val : null;
            }
            set { Row["Notes"] = value == null ? DBNull.Value : (object)value; }
        }

        /// <summary>
        /// The UserDefined of the object.
        /// </summary> 
        public virtual short UserDefined
        {
            get
            {
                object val = Row["UserDefined"];
                // A null column is answered by HandleNullValueForProperty rather than by a fixed
                // default, and its result is cast to short.
                return val != DBNull.Value ? (short)val
                    : (short)HandleNullValueForProperty("UserDefined");
            }
            set
            {
                // Because short cannot be null, this setter always stores a value; clearing the
                // column to DBNull is done through SetProperty with a null value.
                Row["UserDefined"] = value;
            }
        }

        /// <summary>
        /// The LastModifiedDate of the object.
        /// </summary> 
        public virtual DateTime LastModifiedDate
        {
            get
            {
                object val = Row["LastModifiedDate"];
                // A null date reads as DateTime.MinValue; use LastModifiedDateNull to tell a
                // missing date apart from a real one.
                if (val == DBNull.Value)
                {
                    return DateTime.MinValue;
                }
                // The column holds UTC and is shown in local time: for example, a stored 14:00
                // reads as 16:00 on a machine at UTC+2.
                return ((DateTime)val).ToLocalTime();
            }
            // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
            // values unchanged, so 16:00 local at UTC+2 is stored as 14:00.
            set { Row["LastModifiedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); }
        }

        /// <summary>
        /// The LastModifiedDate of the object (nullable version).
        /// </summary> 
        public virtual Nullable<DateTime> LastModifiedDateNull
        {
            get
            {
                object val = Row["LastModifiedDate"];
                // The nullable form checks the raw column first, so DBNull gives null instead of
                // DateTime.MinValue.
                if (val == DBNull.Value)
                {
                    return null;
                }
                // A non-null value is read through LastModifiedDate, so it gets the same
                // local-time conversion.
                return LastModifiedDate;
            }
            set
            {
                // Null clears the column; any other value goes through the LastModifiedDate
                // setter, so it is converted to UTC in the same way.
                if (!value.HasValue)
                {
                    Row["LastModifiedDate"] = DBNull.Value;
                }
                else
                {
                    LastModifiedDate = value.Value;
                }
            }
        }

        /// <summary>
        /// The LastModifiedByUid of the object.
        /// </summary> 
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                object val = Row["LastModifiedByUid"];
                return val != DBNull.Value ? (System.Guid)val : System.Guid.Empty;
            }
            set
            {
                Row["LastModifiedByUid"] = value.Equals(System.Guid.Empty) ? DBNull.Value : (object)value;
            }
        }
        #endregion

        #region Related Properties

        /// <summary>
        /// The Attachment of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Attachment Attachment
        {
            get
            {
                // The raw key column is checked rather than the AttachmentUid property, so a null
                // key returns null instead of looking up Guid.Empty.
                object keyVal = Row["AttachmentUid"];
                if (keyVal != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.Attachment)GetRelatedObject("Attachment", keyVal);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // SetRelatedObject is given this row's foreign-key column and then the key column
                // of the related object, here both named AttachmentUid.
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }

        /// <summary>
        /// The preferred Attachment of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Attachment AttachmentPreferred
        {
            get
            {
                object keyVal = Row["AttachmentUid"];
                if (keyVal != DBNull.Value)
                {
                    // The Preferred getter bypasses the relation registered in the constructor and
                    // asks the context for the Attachment row by key, using the Preferred load
                    // rule.
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Attachment>(keyVal, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }

        /// <summary>
        /// The CommonWellPatient of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.CommonWellPatient CommonWellPatient
        {
            get
            {
                object keyVal = Row["CommonWellPatientUid"];
                if (keyVal != DBNull.Value)
                {
                    // The CommonWellPatient is resolved by the registered relation name together
                    // with the raw key value.
                    return (cyviRix.Prm.BusinessObject.CommonWellPatient)GetRelatedObject("CommonWellPatient", keyVal);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "CommonWellPatientUid", "CommonWellPatientUid");
            }
        }

        /// <summary>
        /// The preferred CommonWellPatient of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.CommonWellPatient CommonWellPatientPreferred
        {
            get
            {
                object keyVal = Row["CommonWellPatientUid"];
                if (keyVal != DBNull.Value)
                {
                    // The patient row is loaded by key straight from the context with the
                    // Preferred load rule, and a null key returns null first.
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.CommonWellPatient>(keyVal, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "CommonWellPatientUid", "CommonWellPatientUid");
            }
        }

        /// <summary>
        /// The CommonWellDocumentStatus of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListMisc CommonWellDocumentStatus
        {
            get
            {
                object keyVal = Row["CommonWellDocumentStatusUid"];
                if (keyVal != DBNull.Value)
                {
                    // The status key is resolved through the relation name ListMisc, and the
                    // result is cast to ListMisc.
                    return (cyviRix.Prm.BusinessObject.ListMisc)GetRelatedObject("ListMisc", keyVal);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Status rows are keyed by MiscUid, so this document's CommonWellDocumentStatusUid
                // is written from the MiscUid of the ListMisc given.
                SetRelatedObject(value, "CommonWellDocumentStatusUid", "MiscUid");
            }
        }

        /// <summary>
        /// The preferred CommonWellDocumentStatus of the object.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListMisc CommonWellDocumentStatusPreferred
        {
            get
            {
                object keyVal = Row["CommonWellDocumentStatusUid"];
                if (keyVal != DBNull.Value)
                {
                    return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListMisc>(keyVal, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "CommonWellDocumentStatusUid", "MiscUid");
            }
        }

        #endregion

        #region DBNull evaluation, IsComplete, GetProperty, and SetProperty

        /// <summary>
        /// Determine whether a property's value is DBNull in the database.
        /// </summary>
        /// <param name="propName">Property to be evaluated.</param>
        /// <returns>
        /// 'true' if value is DBNull in the database, 'false' otherwise.
        /// </returns>
        public override bool IsDBNullValue(string propName)
        {
            // Each branch tests the raw column, so Guid properties report true here even though
            // their getters return Guid.Empty.
            if (propName == "CommonWellDocumentUid")
            {
                return Row["CommonWellDocumentUid"] == DBNull.Value;
            }
            else if (propName == "CommonWellPatientUid")
            {
                return Row["CommonWellPatientUid"] == DBNull.Value;
            }
            else if (propName == "DocumentId")
            {
                return Row["DocumentId"] == DBNull.Value;
            }
            else if (propName == "CommonWellDocumentStatusUid")
            {
                return Row["CommonWellDocumentStatusUid"] == DBNull.Value;
            }
            else if (propName == "AttachmentUid")
            {
                return Row["AttachmentUid"] == DBNull.Value;
            }
            else if (propName == "Notes")
            {
                return Row["Notes"] == DBNull.Value;
            }
            else if (propName == "UserDefined")
            {
                return Row["UserDefined"] == DBNull.Value;
            }
            else if (propName == "LastModifiedDate")
            {
                return Row["LastModifiedDate"] == DBNull.Value;
            }
            else if (propName == "LastModifiedByUid")
            {
                return Row["LastModifiedByUid"] == DBNull.Value;
            }

            // Names that are not one of these nine columns, including the three relation names,
            // report false rather than falling through to the base class.
            return false;
        }

        /// <summary>
        /// Returns whether the object has all required fields to be saved.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Saving needs the document key, patient key, DocumentId, status key and
                // UserDefined; AttachmentUid, Notes and the two LastModified columns are optional.
                // For example, a new row with only the constructor's UserDefined of 0 set is still
                // incomplete.
                if (Row["CommonWellDocumentUid"] != DBNull.Value
                    && Row["CommonWellPatientUid"] != DBNull.Value
                    && Row["DocumentId"] != DBNull.Value
                    && Row["CommonWellDocumentStatusUid"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    )
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets value of a property for a String value corresponding to propName.
        /// </summary>
        /// <param name="propName">The property name for which the value is to be returned.</param>
        /// <returns>Object corresponding to the property.</returns>
        public override object GetProperty(string propName)
        {
            // Guid names return Guid.Empty for a null column, while the string, short and date
            // names return null for DBNull, so the null handlers and DateTime.MinValue are never
            // reached through this method.
            if (propName == "CommonWellDocumentUid")
            {
                return CommonWellDocumentUid;
            }
            else if (propName == "CommonWellPatientUid")
            {
                return CommonWellPatientUid;
            }
            else if (propName == "DocumentId")
            {
                if (Row["DocumentId"] == DBNull.Value) { return null; }
                return DocumentId;
            }
            else if (propName == "CommonWellDocumentStatusUid")
            {
                return CommonWellDocumentStatusUid;
            }
            else if (propName == "AttachmentUid")
            {
                return AttachmentUid;
            }
            else if (propName == "Notes")
            {
                if (Row["Notes"] == DBNull.Value) { return null; }
                return Notes;
            }
            else if (propName == "UserDefined")
            {
                if (Row["UserDefined"] == DBNull.Value) { return null; }
                return UserDefined;
            }
            else if (propName == "LastModifiedDate")
            {
                if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
                // When present, the date is returned in local time through the LastModifiedDate
                // getter.
                return LastModifiedDate;
            }
            else if (propName == "LastModifiedByUid")
            {
                return LastModifiedByUid;
            }

            // Relation names return the related object, or null when its key column is DBNull.
            if (propName == "Attachment") return Attachment;
            if (propName == "CommonWellPatient") return CommonWellPatient;
            if (propName == "CommonWellDocumentStatus") return CommonWellDocumentStatus;

            return base.GetProperty(propName);
        }

        /// <summary>
        /// Sets the value of the property specified on this object.
        /// </summary>
        /// <param name="propName">Name of the property being set.</param>
        /// <param name="value">Value to be set.</param>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "CommonWellDocumentUid")
            {
                // Null becomes Guid.Empty, which the property setter stores as DBNull;
                // Convert.ChangeType passes a Guid through unchanged and throws
                // InvalidCastException for types it cannot convert to Guid, such as a string.
                CommonWellDocumentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                return;
            }
            else if (propName == "CommonWellPatientUid")
            {
                CommonWellPatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                return;
            }
            else if (propName == "DocumentId")
            {
                if (value == null)
                {
                    Row["DocumentId"] = DBNull.Value;
                    return;
                }
                // Convert.ChangeType turns other IConvertible values into text, so an int 42 is
                // stored as "42".
                DocumentId = (string)Convert.ChangeType(value, typeof(string));
                return;
            }
            else if (propName == "CommonWellDocumentStatusUid")
            {
                CommonWellDocumentStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                return;
            }
            else if (propName == "AttachmentUid")
            {
                AttachmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                return;
            }
            else if (propName == "Notes")
            {
                if (value == null)
                {
                    Row["Notes"] = DBNull.Value;
                    return;
                }
                Notes = (string)Convert.ChangeType(value, typeof(string));
                return;
            }
            else if (propName == "UserDefined")
            {
                if (value == null)
                {
                    Row["UserDefined"] = DBNull.Value;
                    return;
                }
                // Convert.ChangeType narrows other numbers to short, so an int 5 becomes 5, while
                // 40000 throws OverflowException.
                UserDefined = (short)Convert.ChangeType(value, typeof(short));
                return;
            }
            else if (propName == "LastModifiedDate")
            {
                if (value == null)
                {
                    Row["LastModifiedDate"] = DBNull.Value;
                    return;
                }
                // The value is already UTC after this conversion, so the second ToUniversalTime in
                // the LastModifiedDate setter leaves it unchanged.
                LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                return;
            }
            else if (propName == "LastModifiedByUid")
            {
                LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                return;
            }

            // Names this class does not recognise are handled by the base entity.
            base.SetProperty(propName, value);
        }
        #endregion
    }
}
