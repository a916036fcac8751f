/*
 * Wraps one DataRow of the PersistentMacroText table as a typed entity. Each property reads or
 * writes its same-named column through the base class row helpers. The string-keyed IsDBNullValue,
 * GetProperty and SetProperty switches let generic code reach the same seven columns by name. A
 * newly created instance fills its key and modification time before use. The constructor,
 * IsDBNullValue and the null branches of SetProperty touch the row inside the context's write or
 * read lock for the table named by the map. LastModifiedDate is held in UTC in the row and
 * returned in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ExcludeFromCodeCoverage]
    public class PersistentMacroTextBase : EntityObject <PersistentMacroText>
    {
        #region constructors
        /// <summary>
        /// Defaults are filled only when IsCreated is true, so rows loaded from storage keep the
        /// values they arrived with, DBNull included.
        /// </summary>
        public PersistentMacroTextBase( DataRow aRow, Neo.Core.ObjectContext aContext ): base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default applies only while the column is still DBNull, so a key or
                    // timestamp already placed in the row is not overwritten.
                    if (Row["PersistentMacroTextUid"]==DBNull.Value)
                        Row["PersistentMacroTextUid"] = Guid.NewGuid();
                    
                    // Stored as UtcNow to match the UTC convention of the LastModifiedDate
                    // property. For example, a row created at 14:00 local time in UTC+2 holds
                    // 12:00, and the getter returns 14:00.
                    if (Row["LastModifiedDate"]==DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                );
            }
        }
        #endregion properties
        public virtual Guid PersistentMacroTextUid 
        { 
            get
            {
                return GetRowValue<Guid>("PersistentMacroTextUid", false);
            }
            set
            {
                SetRowValue<Guid>("PersistentMacroTextUid", value, true);
            } 
        }
        public virtual Guid UserUid 
        { 
            get
            {
                return GetRowValue<Guid>("UserUid", false);
            }
            set
            {
                SetRowValue<Guid>("UserUid", value, true);
            } 
        }
        public virtual Guid PatientUid 
        { 
            get
            {
                return GetRowValue<Guid>("PatientUid", false);
            }
            set
            {
                SetRowValue<Guid>("PatientUid", value, false);
            } 
        }
        public virtual string EditorContext 
        { 
            get
            {
                return GetRowValue<string>("EditorContext", true);
            }
            set
            {
                SetRowValue<string>("EditorContext", value, true);
            } 
        }
        public virtual string TextData 
        { 
            get
            {
                return GetRowValue<string>("TextData", true);
            }
            set
            {
                SetRowValue<string>("TextData", value, true);
            } 
        }
        /// <summary>
        /// Converts between local time for callers and UTC in the row. DateTime.MinValue passes
        /// through unconverted in both directions, so the unset value is never shifted by the
        /// time-zone offset.
        /// </summary>
        public virtual DateTime LastModifiedDate 
        { 
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                // A value already typed DateTime comes back from Convert.ChangeType unchanged. Its
                // Kind then decides the conversion, since ToUniversalTime treats Unspecified
                // values as local time.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            } 
        }
        public virtual Guid LastModifiedByUid 
        { 
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            } 
        }
        /// <summary>
        /// Checks the raw column for DBNull under the table's read lock instead of going through
        /// the typed getters.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                switch (propName)
                {
                    case "PersistentMacroTextUid":
                        return  Row["PersistentMacroTextUid"]==DBNull.Value ;
                    case "UserUid":
                        return  Row["UserUid"]==DBNull.Value ;
                    case "PatientUid":
                        return  Row["PatientUid"]==DBNull.Value ;
                    case "EditorContext":
                        return  Row["EditorContext"]==DBNull.Value ;
                    case "TextData":
                        return  Row["TextData"]==DBNull.Value ;
                    case "LastModifiedDate":
                        return  Row["LastModifiedDate"]==DBNull.Value ;
                    case "LastModifiedByUid":
                        return  Row["LastModifiedByUid"]==DBNull.Value ;
                }
                // Names outside these seven columns give false rather than falling through to the
                // base implementation.
                return false;
            });
        }
        /// <summary>
        /// Requires the key, UserUid, EditorContext and TextData to be non-null. PatientUid,
        /// LastModifiedDate and LastModifiedByUid may be DBNull without making the row incomplete.
        /// This check reads the row without taking the table lock.
        /// </summary>
        public override bool IsComplete{
            get
            {
                return Row["PersistentMacroTextUid"]!=DBNull.Value && Row["UserUid"]!=DBNull.Value && Row["EditorContext"]!=DBNull.Value && Row["TextData"]!=DBNull.Value  ;
            }
        }
        /// <summary>
        /// Returns columns by name as boxed values; unrecognized names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PersistentMacroTextUid":
                    return PersistentMacroTextUid ;
                case "UserUid":
                    return UserUid ;
                case "PatientUid":
                    return PatientUid ;
                case "EditorContext":
                    // String and date columns report DBNull as null, so callers can tell an unset
                    // value apart. The Guid columns have no such branch and always go through
                    // their typed getter.
                    if(Row["EditorContext"]==DBNull.Value)
                        return null;
                    return EditorContext ;
                case "TextData":
                    if(Row["TextData"]==DBNull.Value)
                        return null;
                    return TextData ;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"]==DBNull.Value)
                        return null;
                    return LastModifiedDate ;
                case "LastModifiedByUid":
                    return LastModifiedByUid ;
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// Mirrors GetProperty: passing null is how a caller clears a string or date column by
        /// name.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PersistentMacroTextUid":
                    // For the Guid columns, null becomes Guid.Empty rather than DBNull, so this
                    // method cannot clear them to DBNull. A boxed Guid passes through
                    // Convert.ChangeType unchanged.
                    PersistentMacroTextUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid));
                    break;
                case "UserUid":
                    UserUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid));
                    break;
                case "PatientUid":
                    PatientUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid));
                    break;
                case "EditorContext":
                    // Null is written straight into the row as DBNull under the write lock,
                    // bypassing the typed setter. GetProperty then returns null for the column,
                    // and IsDBNullValue returns true.
                    if(value==null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["EditorContext"]=DBNull.Value);
                    }
                    else
                        EditorContext = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TextData":
                    if(value==null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["TextData"]=DBNull.Value);
                    }
                    else
                        TextData = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // A non-null value goes through the LastModifiedDate setter and is therefore
                // converted to UTC like any direct assignment.
                case "LastModifiedDate":
                    if(value==null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"]=DBNull.Value);
                    }
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid));
                    break;
                default:
                    // Unknown names are handed to the base class unchanged.
                    base.SetProperty (propName, value);
                    break;
            }
        }
    }
}
