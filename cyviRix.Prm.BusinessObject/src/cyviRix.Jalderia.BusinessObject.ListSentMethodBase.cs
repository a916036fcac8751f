/*
 * Wraps one DataRow of the ListSentMethod table as an entity with typed properties that read and
 * write row cells through GetRowValue and SetRowValue. When the entity is newly created, the
 * constructor fills defaults into the cells that are still DBNull. This runs under the context's
 * write lock for the table name. The constructor then attaches the PatientRecordReleaseSentMethod
 * relation using the relation info from the entity map. GetProperty and SetProperty give access by
 * name, mapping DBNull to null and back. LastModifiedDate is stored in UTC and returned in local
 * time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListSentMethodBase : EntityObject<ListSentMethod>
    {
        /// <summary>
        /// Created once in the constructor and returned as the same instance by the
        /// PatientRecordReleaseSentMethod property.
        /// </summary>
        private readonly PatientRecordReleaseRelation _PatientRecordReleaseSentMethod;

        public ListSentMethodBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {

            // Defaults apply only to created entities and only to cells still DBNull, so values
            // already placed in the row are kept.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["SentMethodUid"] == DBNull.Value) 
                        Row["SentMethodUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) 
                        Row["Inactive"] = false;
                    // A new row defaults UserDefined to 1.
                    if (Row["UserDefined"] == DBNull.Value) 
                        Row["UserDefined"] = 1;
                    // The default is stored in UTC because the LastModifiedDate getter converts
                    // the stored value to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) 
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // The relation name must match a relation info key in the entity map, because
            // AddRelation receives EntityMap.GetRelationInfo for the same name.
            _PatientRecordReleaseSentMethod = new PatientRecordReleaseRelation(this, "PatientRecordReleaseSentMethod", Rule.None, Rule.None);
            AddRelation("PatientRecordReleaseSentMethod", EntityMap.GetRelationInfo("PatientRecordReleaseSentMethod"), _PatientRecordReleaseSentMethod);
            
        }
        public virtual Guid SentMethodUid 
        {
            get { return GetRowValue<Guid>("SentMethodUid", false); }
            set { SetRowValue<Guid>("SentMethodUid", (object)value, true); }
        }

        public virtual string ExternalID 
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", (object)value, false); }
        }

        public virtual bool Inactive 
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", (object)value, true); }
        }

        public virtual string Name 
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", (object)value, true); }
        }

        public virtual string Notes 
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", (object)value, false); }
        }

        public virtual short UserDefined 
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", (object)value, true); }
        }

        public virtual Guid LastModifiedByUid 
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", (object)value, false); }
        }

        public virtual DateTime LastModifiedDate 
        {
            get 
            {
                DateTime utc = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unchanged, so an unset date is not shifted by the
                // local offset.
                return utc != DateTime.MinValue ? utc.ToLocalTime() : utc;
            }
            set 
            {
                DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // A non-MinValue date is stored in UTC. For example, 10:00 local time at UTC+2 is
                // stored as 08:00. ToUniversalTime treats an Unspecified kind as local time and
                // leaves a Utc kind unchanged.
                SetRowValue<DateTime>("LastModifiedDate", (object)(utc != DateTime.MinValue ? utc.ToUniversalTime() : utc), true);
            }
        }

        public PatientRecordReleaseRelation PatientRecordReleaseSentMethod 
        {
            get { return _PatientRecordReleaseSentMethod; }
        }

        public override bool IsDBNullValue(string propName)
        {
            // Runs under the table's read lock. It checks only the eight known columns; any other
            // name returns false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName switch
            { 
                "SentMethodUid"    => Row["SentMethodUid"]    == DBNull.Value ,
                "ExternalID"    => Row["ExternalID"]    == DBNull.Value ,
                "Inactive"      => Row["Inactive"]      == DBNull.Value ,
                "Name"          => Row["Name"]          == DBNull.Value ,
                "Notes"         => Row["Notes"]         == DBNull.Value ,
                "UserDefined"   => Row["UserDefined"]   == DBNull.Value ,
                "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value ,
                "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value ,
                _                         => false
            });
        }

        public override bool IsComplete
        {
            get { 
                // True only when SentMethodUid, Inactive, Name and UserDefined all hold a value;
                // the other columns do not affect the result.
                return Row["SentMethodUid"]    != DBNull.Value 
                   &&  Row["Inactive"]      != DBNull.Value 
                   &&  Row["Name"]          != DBNull.Value 
                   &&  Row["UserDefined"]   != DBNull.Value;
            }
        }

        /// <summary>
        /// For most columns, a DBNull cell returns null and anything else returns the typed
        /// getter's value. The (object) casts let a value type and null share the conditional's
        /// type. SentMethodUid and LastModifiedByUid go straight through their getters without a
        /// DBNull check. LastModifiedDate comes back in local time.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SentMethodUid":
                    return SentMethodUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : Name;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "SentMethodUid":
                    // Null becomes Guid.Empty and is written through the setter, so this column
                    // never receives DBNull from this path.
                    SentMethodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ExternalID":
                    // Null writes DBNull straight into the cell under the write lock, bypassing
                    // the property setter. Other values go through Convert.ChangeType, which
                    // throws for input it cannot convert.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = DBNull.Value); 
                    else ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); 
                    else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = DBNull.Value); 
                    else Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Notes":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value); 
                    else Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); 
                    else UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
