/*
 * Wraps one DataRow of the EDDTableRequest table as an entity object with nine typed properties
 * and name-keyed GetProperty and SetProperty access. When IsCreated is true, the constructor fills
 * missing cells under the context's write lock. It writes new Guids for the key and ProfileUid,
 * false for ChangeDetected and Inactive, 0 for TableModelType, and the current UTC time for
 * LastModifiedDateUid. LastModifiedDateUid is stored in UTC and read back in local time. Through
 * SetProperty, the two Guid columns cannot be cleared to DBNull, while the other seven can.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class EDDTableRequestBase : EntityObject<EDDTableRequest>
    {
        #region Private Fields

        #endregion

        /// <summary>
        /// Only DBNull cells are filled, so values already present in aRow are kept. AppserverName,
        /// Filter and TableName get no default and stay DBNull until they are set.
        /// </summary>
        public EDDTableRequestBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["EDDTableRequestUid"] == DBNull.Value) Row["EDDTableRequestUid"] = System.Guid.NewGuid();
                    if (Row["ChangeDetected"] == DBNull.Value) Row["ChangeDetected"] = false;
                    // ProfileUid also gets a fresh random Guid rather than Guid.Empty, so two new
                    // rows differ in this column unless it is set explicitly.
                    if (Row["ProfileUid"] == DBNull.Value) Row["ProfileUid"] = System.Guid.NewGuid();
                    if (Row["TableModelType"] == DBNull.Value) Row["TableModelType"] = 0;
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["LastModifiedDateUid"] == DBNull.Value) Row["LastModifiedDateUid"] = DateTime.UtcNow;
                });
            }
        }

        #region Public Properties
        
        public virtual System.Guid EDDTableRequestUid 
        {
            get
            {
                return GetRowValue<Guid>("EDDTableRequestUid", false);
            }
            set
            {
                SetRowValue<Guid>("EDDTableRequestUid", value, true);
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

        public virtual System.String Filter 
        {
            get
            {
                // Filter is read and written with false as the second argument, unlike the other
                // string properties, and IsComplete does not check it.
                return GetRowValue<String>("Filter", false);
            }
            set
            {
                SetRowValue<String>("Filter", value, false);
            }
        }

        public virtual System.Boolean ChangeDetected 
        {
            get
            {
                return GetRowValue<Boolean>("ChangeDetected", true);
            }
            set
            {
                SetRowValue<Boolean>("ChangeDetected", value, true);
            }
        }

        public virtual System.Guid ProfileUid 
        {
            get
            {
                return GetRowValue<Guid>("ProfileUid", false);
            }
            set
            {
                SetRowValue<Guid>("ProfileUid", value, true);
            }
        }

        public virtual System.Int16 TableModelType 
        {
            get
            {
                // The column holds a 16-bit value, from -32768 to 32767, and the constructor
                // default is 0.
                return GetRowValue<Int16>("TableModelType", true);
            }
            set
            {
                SetRowValue<Int16>("TableModelType", value, true);
            }
        }

        public virtual System.String TableName 
        {
            get
            {
                return GetRowValue<String>("TableName", true);
            }
            set
            {
                SetRowValue<String>("TableName", value, true);
            }
        }

        public virtual System.Boolean Inactive 
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<Boolean>("Inactive", value, true);
            }
        }

        public virtual System.DateTime LastModifiedDateUid 
        {
            get
            {
                DateTime localValue = GetRowValue<DateTime>("LastModifiedDateUid", true);
                // MinValue is returned unconverted as the unset marker. Other values pass through
                // ToLocalTime: for example, a stored 08:00 read in a UTC-5 zone returns 03:00.
                return (localValue == DateTime.MinValue) ? localValue : localValue.ToLocalTime();
            }
            set
            {
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Non-MinValue values are written in UTC, so a Local-kind 03:00 set in UTC-5 is
                // stored as 08:00.
                SetRowValue<DateTime>("LastModifiedDateUid", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
            }
        }
        #endregion


        /// <summary>
        /// The raw cell is checked under the table's read lock, and unlisted names report false.
        /// </summary>
        public override bool IsDBNullValue(string propName) => Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName)
            {
            case "EDDTableRequestUid": return Row["EDDTableRequestUid"] == DBNull.Value;
            case "AppserverName": return Row["AppserverName"] == DBNull.Value;
            case "Filter": return Row["Filter"] == DBNull.Value;
            case "ChangeDetected": return Row["ChangeDetected"] == DBNull.Value;
            case "ProfileUid": return Row["ProfileUid"] == DBNull.Value;
            case "TableModelType": return Row["TableModelType"] == DBNull.Value;
            case "TableName": return Row["TableName"] == DBNull.Value;
            case "Inactive": return Row["Inactive"] == DBNull.Value;
            case "LastModifiedDateUid": return Row["LastModifiedDateUid"] == DBNull.Value;
                default: return false;
            }
        });
        
        public override bool IsComplete
        {
            get
            {
                // Filter is the only one of the nine columns left out, so a row whose Filter is
                // DBNull still counts as complete.
                return (Row["EDDTableRequestUid"] != DBNull.Value && 
 Row["AppserverName"] != DBNull.Value && 
 Row["ChangeDetected"] != DBNull.Value && 
 Row["ProfileUid"] != DBNull.Value && 
 Row["TableModelType"] != DBNull.Value && 
 Row["TableName"] != DBNull.Value && 
 Row["Inactive"] != DBNull.Value && 
 Row["LastModifiedDateUid"] != DBNull.Value
                );
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Both Guid columns, this one and ProfileUid, come straight from their getters
                // with no DBNull check. The other columns map DBNull to null.
                case "EDDTableRequestUid": return EDDTableRequestUid;
                case "AppserverName": return Row["AppserverName"] == DBNull.Value ? null : AppserverName;
                case "Filter": return Row["Filter"] == DBNull.Value ? null : Filter;
                // Value-type results are cast to object so the conditional can return null when
                // the cell is DBNull.
                case "ChangeDetected": return Row["ChangeDetected"] == DBNull.Value ? null : (object)ChangeDetected;
                case "ProfileUid": return ProfileUid;
                case "TableModelType": return Row["TableModelType"] == DBNull.Value ? null : (object)TableModelType;
                case "TableName": return Row["TableName"] == DBNull.Value ? null : TableName;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "LastModifiedDateUid": return Row["LastModifiedDateUid"] == DBNull.Value ? null : (object)LastModifiedDateUid;
            }
            // Names not listed above fall through to the base GetProperty.
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Null becomes Guid.Empty before conversion, so the key is never set to DBNull
                // here. ProfileUid below follows the same rule.
                case "EDDTableRequestUid": EDDTableRequestUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "AppserverName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppserverName"] = DBNull.Value); else AppserverName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "Filter": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Filter"] = DBNull.Value); else Filter = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                // Convert.ChangeType parses strings such as "true" and turns numbers into booleans
                // by treating any nonzero value as true. An unparseable string such as "1" throws
                // FormatException.
                case "ChangeDetected": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ChangeDetected"] = DBNull.Value); else ChangeDetected = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
                case "ProfileUid": ProfileUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // Conversion to Int16 throws OverflowException outside the range -32768 to 32767;
                // for example, 40000 fails here before anything reaches the row.
                case "TableModelType": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TableModelType"] = DBNull.Value); else TableModelType = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
                case "TableName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TableName"] = DBNull.Value); else TableName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "Inactive": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
                // Null writes DBNull directly under the lock. The property setter converts the value to UTC
                // and handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
                case "LastModifiedDateUid": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDateUid"] = DBNull.Value); else LastModifiedDateUid = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Names outside the nine mapped columns are handed to the base SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }

    }
}
