/*
 * Wraps one DataRow of the EDDCleanupStoredProcedure table as an entity object. Its four columns
 * are exposed both as typed properties and through name-keyed GetProperty and SetProperty. For a
 * newly created row, the constructor fills a missing key and timestamp under the context's write
 * lock for the mapped table. LastModifiedDateUid is held in UTC in the row and returned in local
 * time. IsDBNullValue and IsComplete look at raw row cells for DBNull rather than at the typed
 * getters' results.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class EDDCleanupStoredProcedureBase : EntityObject<EDDCleanupStoredProcedure>
    {
        #region Private Fields

        #endregion

        /// <summary>
        /// Defaults apply only when IsCreated is true. Both checks run inside one write-lock
        /// callback on emap.TableName, and each fills a cell only if it is still DBNull, so values
        /// already present in aRow are kept.
        /// </summary>
        public EDDCleanupStoredProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["EDDCleanupStoredProcedureUid"] == DBNull.Value) Row["EDDCleanupStoredProcedureUid"] = System.Guid.NewGuid();
                    // The row receives DateTime.UtcNow directly, which matches the UTC form the
                    // LastModifiedDateUid setter stores.
                    if (Row["LastModifiedDateUid"] == DBNull.Value) Row["LastModifiedDateUid"] = DateTime.UtcNow;
                });
            }
        }

        #region Public Properties
        
        public virtual System.Guid EDDCleanupStoredProcedureUid 
        {
            get
            {
                return GetRowValue<Guid>("EDDCleanupStoredProcedureUid", false);
            }
            set
            {
                SetRowValue<Guid>("EDDCleanupStoredProcedureUid", value, true);
            }
        }

        public virtual System.String AppserverName 
        {
            get
            {
                return GetRowValue<String>("AppserverName", true);
            }
            set
            {
                SetRowValue<String>("AppserverName", value, true);
            }
        }

        public virtual System.String StoredProcedureName 
        {
            get
            {
                return GetRowValue<String>("StoredProcedureName", true);
            }
            set
            {
                SetRowValue<String>("StoredProcedureName", value, true);
            }
        }

        public virtual System.DateTime LastModifiedDateUid 
        {
            get
            {
                DateTime localValue = GetRowValue<DateTime>("LastModifiedDateUid", true);
                // DateTime.MinValue is returned unconverted, so the unset marker does not shift by
                // the local offset. Any other value goes through ToLocalTime: for example, a
                // stored 12:00 read in a UTC+2 zone returns 14:00.
                return (localValue == DateTime.MinValue) ? localValue : localValue.ToLocalTime();
            }
            set
            {
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Non-MinValue values are stored through ToUniversalTime, so a Local-kind 14:00
                // set in a UTC+2 zone is written as 12:00.
                SetRowValue<DateTime>("LastModifiedDateUid", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
            }
        }
        #endregion


        /// <summary>
        /// The check runs under the table's read lock. Names not listed fall to the default branch
        /// and report false, so an unknown property never reads as null.
        /// </summary>
        public override bool IsDBNullValue(string propName) => Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName)
            {
            case "EDDCleanupStoredProcedureUid": return Row["EDDCleanupStoredProcedureUid"] == DBNull.Value;
            case "AppserverName": return Row["AppserverName"] == DBNull.Value;
            case "StoredProcedureName": return Row["StoredProcedureName"] == DBNull.Value;
            case "LastModifiedDateUid": return Row["LastModifiedDateUid"] == DBNull.Value;
                default: return false;
            }
        });
        
        public override bool IsComplete
        {
            get
            {
                // This is true only when all four cells hold a value. Unlike IsDBNullValue, it
                // reads the row without taking the entity lock.
                return (Row["EDDCleanupStoredProcedureUid"] != DBNull.Value && 
 Row["AppserverName"] != DBNull.Value && 
 Row["StoredProcedureName"] != DBNull.Value && 
 Row["LastModifiedDateUid"] != DBNull.Value
                );
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The key comes straight from its typed getter with no DBNull check, while the
                // other columns map DBNull to null. Unlisted names fall through to
                // base.GetProperty.
                case "EDDCleanupStoredProcedureUid": return EDDCleanupStoredProcedureUid;
                case "AppserverName": return Row["AppserverName"] == DBNull.Value ? null : AppserverName;
                case "StoredProcedureName": return Row["StoredProcedureName"] == DBNull.Value ? null : StoredProcedureName;
                // The cast to object boxes the DateTime so the conditional can also yield null. A
                // present value comes back in the local-time form produced by the getter.
                case "LastModifiedDateUid": return Row["LastModifiedDateUid"] == DBNull.Value ? null : (object)LastModifiedDateUid;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value is replaced by Guid.Empty before conversion, so this path cannot
                // set the key cell to DBNull.
                case "EDDCleanupStoredProcedureUid": EDDCleanupStoredProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // Convert.ChangeType turns a non-string argument into its string form; for
                // example, the int 5 is stored as "5".
                case "AppserverName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppserverName"] = DBNull.Value); else AppserverName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "StoredProcedureName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StoredProcedureName"] = DBNull.Value); else StoredProcedureName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                // Setting null writes DBNull directly under the write lock. Property setters would instead
                // store a type default. The property setter converts the value to UTC and handles
                // DateTime.MinValue (the unset marker) itself, so it is not converted here.
                case "LastModifiedDateUid": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDateUid"] = DBNull.Value); else LastModifiedDateUid = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Names outside the four mapped columns are handed to the base SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }

    }
}
