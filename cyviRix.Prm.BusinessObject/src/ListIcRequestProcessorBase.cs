/*
 * Wraps one DataRow of the ListIcRequestProcessor table as typed properties, reading and writing
 * each column through GetRowValue and SetRowValue from the EntityObject base. A newly created
 * object gets defaults for UserDefined, Inactive and LastModifiedDate inside the context's write
 * lock keyed by the table name. GetProperty and SetProperty give access by name: they turn DBNull
 * into null and null into DBNull or Guid.Empty, then use the typed properties, and pass unknown
 * names to the base class. LastModifiedDate is kept in UTC in the row and turned into local time
 * when read.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core.Util;

    //
    // BASE BUSINESS OBJECT CLASS - ListIcRequestProcessor
    //

    /// <summary>
    /// A base class that provides base level features to constructed instances of ListIcRequestProcessor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListIcRequestProcessorBase : EntityObject<ListIcRequestProcessor>
    {
        /// <summary>
        /// Defaults are applied only when IsCreated is true; otherwise the constructor leaves the
        /// row exactly as the base constructor set it up.
        /// </summary>
        public ListIcRequestProcessorBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // All three defaults are written inside a single PerformUsingWriteLock call keyed
                // by emap.TableName, the same key that IsDBNullValue and the null branches of
                // SetProperty use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default fills only a DBNull cell, so a value already in the row wins;
                    // for example, a row with Inactive = true and UserDefined null keeps true and
                    // gets UserDefined = 1.
                    if (Row["UserDefined"] == System.DBNull.Value)
                        Row["UserDefined"] = (short)1;
                    if (Row["Inactive"] == System.DBNull.Value)
                        Row["Inactive"] = false;
                    // UtcNow is written straight into the cell, bypassing the LastModifiedDate
                    // setter, and is already in the UTC form that the setter would store.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                }
                );
            }
        }


        public virtual System.Guid IcRequestProcessorUid
        {
            get { return GetRowValue<System.Guid>("IcRequestProcessorUid", false); }
            set
            {
                SetRowValue<System.Guid>("IcRequestProcessorUid", value, true);
            }
        }

        public virtual System.String SendablePayload
        {
            get { return GetRowValue<System.String>("SendablePayload", true); }
            set
            {
                SetRowValue<System.String>("SendablePayload", value, true);
            }
        }

        public virtual System.String WebApiDirectory
        {
            get { return GetRowValue<System.String>("WebApiDirectory", false); }
            set
            {
                SetRowValue<System.String>("WebApiDirectory", value, false);
            }
        }

        public virtual System.String MessageCategory
        {
            get { return GetRowValue<System.String>("MessageCategory", false); }
            set
            {
                SetRowValue<System.String>("MessageCategory", value, false);
            }
        }

        public virtual System.String MessageName
        {
            get { return GetRowValue<System.String>("MessageName", false); }
            set
            {
                SetRowValue<System.String>("MessageName", value, false);
            }
        }

        public virtual System.String AdditionalParameters
        {
            get { return GetRowValue<System.String>("AdditionalParameters", false); }
            set
            {
                SetRowValue<System.String>("AdditionalParameters", value, false);
            }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        /// <summary>
        /// The row holds UTC and callers see local time; DateTime.MinValue is kept as it is in both
        /// directions instead of being shifted by the time zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);

                // Example: with a local offset of +02:00, a stored 10:00 is read back as 12:00.
                if (val == DateTime.MinValue)
                    return val;
                else
                    return val.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime returns it unchanged. ToUniversalTime then
                // shifts a Local or Unspecified value, so 12:00 local at +02:00 is stored as
                // 10:00, while a value whose Kind is already Utc is stored unchanged.
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));

                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Checks the raw cell for the named column under the table's read lock. A name that
        /// matches none of the columns gives false instead of going to the base class.
        /// </summary>
        public override bool IsDBNullValue(System.String propName)
        {
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            return	propName == "IcRequestProcessorUid" ? Row["IcRequestProcessorUid"] == System.DBNull.Value :
					propName == "SendablePayload" ? Row["SendablePayload"] == System.DBNull.Value :
					propName == "WebApiDirectory" ? Row["WebApiDirectory"] == System.DBNull.Value :
					propName == "MessageCategory" ? Row["MessageCategory"] == System.DBNull.Value :
					propName == "MessageName" ? Row["MessageName"] == System.DBNull.Value :
					propName == "AdditionalParameters" ? Row["AdditionalParameters"] == System.DBNull.Value :
					propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
					propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
					propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
                    false;
            } );
        }

        /// <summary>
        /// True only when IcRequestProcessorUid, SendablePayload, UserDefined and Inactive are all
        /// non-null. The other columns, including LastModifiedDate, may stay DBNull. This reads Row
        /// without taking the entity lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["IcRequestProcessorUid"] != System.DBNull.Value
                && Row["SendablePayload"] != System.DBNull.Value
                && Row["UserDefined"] != System.DBNull.Value
                && Row["Inactive"] != System.DBNull.Value
                ;
            }
        }

        /// <summary>
        /// Reads a value by name. Nullable columns report DBNull as null before the typed getter
        /// runs, and value types come back boxed; for example, UserDefined 1 comes back as a boxed
        /// short.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two Guid columns have no DBNull check here and go straight to the typed
                // getter and GetRowValue.
                case "IcRequestProcessorUid":
                    return IcRequestProcessorUid;
                case "SendablePayload":
                    if (Row["SendablePayload"] == System.DBNull.Value)
                        return null;
                    return SendablePayload;
                case "WebApiDirectory":
                    if (Row["WebApiDirectory"] == System.DBNull.Value)
                        return null;
                    return WebApiDirectory;
                case "MessageCategory":
                    if (Row["MessageCategory"] == System.DBNull.Value)
                        return null;
                    return MessageCategory;
                case "MessageName":
                    if (Row["MessageName"] == System.DBNull.Value)
                        return null;
                    return MessageName;
                case "AdditionalParameters":
                    if (Row["AdditionalParameters"] == System.DBNull.Value)
                        return null;
                    return AdditionalParameters;
                case "Notes":
                    if (Row["Notes"] == System.DBNull.Value)
                        return null;
                    return Notes;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value)
                        return null;
                    return UserDefined;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value)
                        return null;
                    return Inactive;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // Names that are not columns of this table are passed to the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Writes a value by name. Each value is converted with Convert.ChangeType to the column's
        /// .NET type and assigned through the typed setter, so setter handling such as the UTC
        /// conversion of LastModifiedDate still applies. Bad input makes ChangeType throw; for
        /// example, 70000 for UserDefined throws OverflowException because it is outside the Int16
        /// range.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "IcRequestProcessorUid":

          					// null becomes Guid.Empty rather than DBNull. ChangeType returns a
          					// value that is already a Guid as it is, but a string makes it throw
          					// InvalidCastException, so callers must pass a real Guid.
          					IcRequestProcessorUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "SendablePayload":
                    // null writes DBNull straight into the cell under the write lock, skipping the
                    // typed setter and its SetRowValue call.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendablePayload"] = System.DBNull.Value);
                        return;
                    }
          					SendablePayload = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "WebApiDirectory":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["WebApiDirectory"] = System.DBNull.Value);
                        return;
                    }
          					WebApiDirectory = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "MessageCategory":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageCategory"] = System.DBNull.Value);
                        return;
                    }
          					MessageCategory = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "MessageName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageName"] = System.DBNull.Value);
                        return;
                    }
          					MessageName = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "AdditionalParameters":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AdditionalParameters"] = System.DBNull.Value);
                        return;
                    }
          					AdditionalParameters = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                        return;
                    }
          					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                        return;
                    }
          					// For example, the string "5" or the int 5 both become (short)5.
          					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    return;
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                        return;
                    }
          					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                        return;
                    }

                    // ToUniversalTime returns a value whose Kind is Utc, so the setter's own
                    // ToUniversalTime call leaves it unchanged and the date is shifted only once.
                    LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    return;
                case "LastModifiedByUid":

          					// This follows the same null-to-Guid.Empty rule as
          					// IcRequestProcessorUid, so this column cannot be set to DBNull
          					// through SetProperty.
          					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                // Names that are not columns of this table are passed to base.SetProperty, which
                // decides whether they are valid.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }

    }
}
