/*
 * Wraps one DataRow of the ListQuestionCode table as a typed entity. For a newly created row, the
 * constructor fills in defaults under the context's write lock. The typed properties read and
 * write columns through GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue
 * expose the same columns to callers that work with property-name strings. In most columns those
 * members turn DBNull into null and null into DBNull, but the two Guid columns map null to
 * Guid.Empty instead. LastModifiedDate is kept in UTC in the row and returned in local time.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListQuestionCodeBase : EntityObject<ListQuestionCode>
    {
        #region Constructors
        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows loaded from the database are
        /// left untouched. Each default is written only if its column is still DBNull, which keeps
        /// any value already placed in the row.
        /// </summary>
        public ListQuestionCodeBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // any schema-mandated intialization of non-null values

            //QuestionCodeUid, GUID

            if (this.IsCreated)
            {
                // The default writes run inside the context's write lock for this table name. That
                // is the same lock IsDBNullValue takes for reading, so the writes are serialized
                // with that access.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Gives the primary key a fresh Guid when none was supplied.
                    if (Row["QuestionCodeUid"] == DBNull.Value)
                        Row["QuestionCodeUid"] = Guid.NewGuid();

                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;

                    // New codes get UserDefined = 1.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = (int)1;

                    // The default is stored as UtcNow because the LastModifiedDate getter treats
                    // the row value as UTC and converts it to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;

                });
            }
        }
        #endregion

        #region Public Properties

        //QuestionCodeUid, in table ListQuestionCode, of type GUID, is required, PK, auto-increment=false
        public virtual Guid QuestionCodeUid
        {
            get { return GetRowValue<Guid>("QuestionCodeUid", false); }
            set { SetRowValue<Guid>("QuestionCodeUid", value, true); }
        }

        //ExternalID, in table ListQuestionCode, of type STRING, is optional
        public virtual String ExternalID
        {
            get { return GetRowValue<String>("ExternalID", false); }
            set { SetRowValue<String>("ExternalID", value, false); }
        }

        //Name, in table ListQuestionCode, of type STRING, is required
        public virtual String Name
        {
            get { return GetRowValue<String>("Name", true); }
            set { SetRowValue<String>("Name", value, true); }
        }

        //Inactive, in table ListQuestionCode, of type bool, is required
        public virtual Boolean Inactive
        {
            get { return GetRowValue<Boolean>("Inactive", true); }
            set { SetRowValue<Boolean>("Inactive", value, true); }
        }

        //Notes, in table ListQuestionCode, of type STRING, is optional
        public virtual String Notes
        {
            get { return GetRowValue<String>("Notes", false); }
            set { SetRowValue<String>("Notes", value, false); }
        }

        //UserDefined, in table ListQuestionCode, of type Int16, is required
        public virtual Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true); }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        }

        //LastModifiedByUid, in table ListQuestionCode, of type GUID, is optional
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        //LastModifiedDate, in table ListQuestionCode, of type DATETIME, is required
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unconverted, so an unset date is not shifted by the
            // local offset. Any other value is treated as UTC and returned as local time. For
            // example, 12:00 stored in the row reads as 14:00 on a machine at UTC+2.
            get { DateTime t = GetRowValue<DateTime>("LastModifiedDate", true); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
            // Apart from MinValue, the value goes through ToUniversalTime before it is stored. A
            // local 14:00 on a machine at UTC+2 is stored as 12:00. A value whose Kind is already
            // Utc is stored unchanged.
            set { DateTime t = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); }
        }


        /// <summary>
        /// Checks a named column for DBNull under the table's read lock. Names that are not listed
        /// return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "QuestionCodeUid":
                        return Row["QuestionCodeUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when QuestionCodeUid, Name, Inactive and UserDefined are all non-null. The
        /// optional columns may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            //required non-null, nullable, primary key, or unique index columns must not be null
            get
            {
                return Row["QuestionCodeUid"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns the boxed column value, and returns null where the row holds DBNull. The two
        /// Guid columns go straight through their typed getters without a DBNull check. Names not
        /// listed fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                case "QuestionCodeUid":
                    return (object)QuestionCodeUid;

                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    else
                        return (object)ExternalID;

                case "Name":
                    if (Row["Name"] == DBNull.Value)
                        return null;
                    else
                        return (object)Name;

                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    else
                        return (object)Inactive;

                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    else
                        return (object)Notes;

                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    else
                        return (object)UserDefined;

                case "LastModifiedByUid":
                    return (object)LastModifiedByUid;

                // Goes through the property, so callers receive the local-time value rather than
                // the stored UTC value.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return (object)LastModifiedDate;


                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Mirrors GetProperty. A null value writes DBNull straight into the row under the write
        /// lock, bypassing the typed setter. Any other value is converted with Convert.ChangeType
        /// and assigned through the typed property. For example, an int 1 for UserDefined becomes
        /// Int16 1, and the string "abc" for Inactive makes Convert.ChangeType throw
        /// FormatException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "QuestionCodeUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType does not
                    // parse strings into Guid, so a string value throws InvalidCastException.
                    QuestionCodeUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
                    break;

                case "ExternalID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    break;

                case "Name":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else Name = (String)Convert.ChangeType(value, typeof(String));
                    break;

                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;

                case "Notes":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else Notes = (String)Convert.ChangeType(value, typeof(String));
                    break;

                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;

                case "LastModifiedByUid":
                    // Like the key, null is stored as Guid.Empty rather than DBNull.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
                    break;

                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter and is converted
                    // to UTC first. Null clears the column without any conversion.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;

                default:
                    // Property names that are not listed are handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
}
