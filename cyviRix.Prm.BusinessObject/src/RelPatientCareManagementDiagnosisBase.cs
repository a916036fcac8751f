/*
 * Wraps one DataRow of the RelPatientCareManagementDiagnosis table and exposes each column as a
 * typed property that reads and writes the row through GetRowValue and SetRowValue. The nullable
 * numeric columns have companion "Null" properties, and GetProperty and SetProperty turn DBNull
 * into null and back by property name. Many direct row accesses run inside the context's read or
 * write lock, keyed by the entity map's table name. LastModifiedDate is kept in UTC in the row and
 * given back in local time. The PatientCareManagement parent is reached through the
 * PatientCareManagementUid foreign key.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelPatientCareManagementDiagnosisBase : EntityObject<RelPatientCareManagementDiagnosis>
    {
        /// <summary>
        /// Defaults are filled only for a newly created row, and only for columns still DBNull, so
        /// values already on the row are kept. The PatientCareManagement relation is registered for
        /// every instance, new or loaded.
        /// </summary>
        public RelPatientCareManagementDiagnosisBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new row gets a fresh Guid key, DisplayOrder 0 and the current UTC time,
                    // all written under the table's write lock.
                    if (Row["RelPatientCareManagementDiagnosisUid"] == DBNull.Value) Row["RelPatientCareManagementDiagnosisUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });

            AddRelation("PatientCareManagement", EntityMap.GetRelationInfo("PatientCareManagement"));

        }

        public virtual Guid RelPatientCareManagementDiagnosisUid
        { 
            get { return GetRowValue<Guid>("RelPatientCareManagementDiagnosisUid", false); }            
            set { SetRowValue<Guid>("RelPatientCareManagementDiagnosisUid", value, true); }
        }

        public virtual Guid PatientCareManagementUid
        { 
            get { return GetRowValue<Guid>("PatientCareManagementUid", false); }            
            set { SetRowValue<Guid>("PatientCareManagementUid", value, true); }
        }

        public virtual string Code9
        { 
            get { return GetRowValue<string>("Code9", false); }            
            set { SetRowValue<string>("Code9", value, false); }
        }

        public virtual string Code10
        { 
            get { return GetRowValue<string>("Code10", false); }            
            set { SetRowValue<string>("Code10", value, false); }
        }

        public virtual string CodeDescription
        { 
            get { return GetRowValue<string>("CodeDescription", false); }            
            set { SetRowValue<string>("CodeDescription", value, false); }
        }

        /// <summary>
        /// A DBNull column cannot be told apart through this non-nullable property.
        /// SnomedCTConceptIdNull or IsDBNullValue can make that distinction.
        /// </summary>
        public virtual Int64 SnomedCTConceptId
        { 
            get { return GetRowValue<Int64>("SnomedCTConceptId", false); }            
            set { SetRowValue<Int64>("SnomedCTConceptId", value, false); }
        }

        /// <summary>
        /// The getter checks for DBNull under the read lock and otherwise reads the value through
        /// SnomedCTConceptId inside that same lock. The setter writes DBNull directly for null, and
        /// otherwise goes through the typed setter under the write lock.
        /// </summary>
        public virtual Int64? SnomedCTConceptIdNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate
                {
                    o = Row["SnomedCTConceptId"];
                    if (o == DBNull.Value)
                        return (Int64?)null;
                    else
                        return (Int64?)SnomedCTConceptId;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["SnomedCTConceptId"] = DBNull.Value;
                    else
                    	SnomedCTConceptId = value.Value;
                });
            }
        }

        public virtual int DisplayOrder
        { 
            get { return GetRowValue<int>("DisplayOrder", false); }            
            set { SetRowValue<int>("DisplayOrder", value, false); }
        }

        /// <summary>
        /// Same pattern as SnomedCTConceptIdNull, for DisplayOrder. Read null and write null both
        /// map to DBNull in the row.
        /// </summary>
        public virtual int? DisplayOrderNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate
                {
                    o = Row["DisplayOrder"];
                    if (o == DBNull.Value)
                        return (int?)null;
                    else
                        return (int?)DisplayOrder;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["DisplayOrder"] = DBNull.Value;
                    else
                    	DisplayOrder = value.Value;
                });
            }
        }

        /// <summary>
        /// The row holds UTC. Reading converts to local time and writing converts to UTC, while
        /// DateTime.MinValue passes through unchanged both ways. For example, at UTC+2 a local
        /// value of 14:00 is stored as 12:00 and read back as 14:00. A value whose Kind is Utc is
        /// stored as given.
        /// </summary>
        public virtual DateTime LastModifiedDate
        { 
            get 
            {
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                if (dt != DateTime.MinValue)
                    return dt.ToLocalTime();
                else
                    return dt;
            }
            set 
            {
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }

        public virtual Guid LastModifiedByUid
        { 
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }            
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the parent through
        /// GetRelatedObject outside that lock. A DBNull key gives null. The setter hands the
        /// foreign-key column name to SetRelatedObject.
        /// </summary>
        public virtual PatientCareManagement PatientCareManagement
        {
            get 
            {
                object aguid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate
                    {
                        return Row["PatientCareManagementUid"];
                    });
                if (aguid != DBNull.Value)
                    return (PatientCareManagement)GetRelatedObject("PatientCareManagement", aguid);
                else
                    return null;
            }
            set { SetRelatedObject(value, "PatientCareManagementUid", "PatientCareManagementUid"); }
        }

        /// <summary>
        /// Unlike PatientCareManagement, this getter loads the parent through the context with
        /// LoadRules.Preferred, and does so inside the read lock. It shares the same setter.
        /// </summary>
        public virtual PatientCareManagement PatientCareManagementPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    delegate
                    {
                        object aguid = Row["PatientCareManagementUid"];
                        if (aguid != DBNull.Value)
                            return Context.GetObjectFromTable<PatientCareManagement>(aguid, ObjectContext.LoadRules.Preferred);
                        else
                            return null;
                    });
            }
            set { SetRelatedObject(value, "PatientCareManagementUid", "PatientCareManagementUid"); }
        }

        /// <summary>
        /// Checks each known column for DBNull under the read lock. Unknown names return false, not
        /// an error.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
            delegate
            {
                switch (propName)
                {
                    case "RelPatientCareManagementDiagnosisUid": return Row["RelPatientCareManagementDiagnosisUid"] == DBNull.Value;
                    case "PatientCareManagementUid": return Row["PatientCareManagementUid"] == DBNull.Value;
                    case "Code9": return Row["Code9"] == DBNull.Value;
                    case "Code10": return Row["Code10"] == DBNull.Value;
                    case "CodeDescription": return Row["CodeDescription"] == DBNull.Value;
                    case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Only the key and the parent foreign key must be present. Every other column may be
        /// DBNull. This check reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                {
                    return (this.Row["RelPatientCareManagementDiagnosisUid"] != DBNull.Value) &&
                           (this.Row["PatientCareManagementUid"] != DBNull.Value);
                }                
            }
        }

        /// <summary>
        /// The nullable columns give null when DBNull, so callers never see DBNull.Value. The key,
        /// the foreign key and LastModifiedByUid return their typed value directly.
        /// LastModifiedDate comes back in local time. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelPatientCareManagementDiagnosisUid" : return RelPatientCareManagementDiagnosisUid;
                case "PatientCareManagementUid" : return PatientCareManagementUid;
                case "Code9" : return (base.Row["Code9"] == System.DBNull.Value) ? null : Code9;
                case "Code10" : return (base.Row["Code10"] == System.DBNull.Value) ? null : Code10;
                case "CodeDescription" : return (base.Row["CodeDescription"] == System.DBNull.Value) ? null : CodeDescription;
                case "SnomedCTConceptId" : return (base.Row["SnomedCTConceptId"] == System.DBNull.Value) ? null : (object)SnomedCTConceptId;
                case "DisplayOrder" : return (base.Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)DisplayOrder;
                case "LastModifiedDate" : return (base.Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
                case "LastModifiedByUid" : return LastModifiedByUid;
                case "PatientCareManagement": return PatientCareManagement;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For the Guid properties, null becomes Guid.Empty, not DBNull. For the other columns,
        /// null writes DBNull under the write lock. Any other value is converted with
        /// Convert.ChangeType, so for DisplayOrder the string "42" becomes 42, and a string that
        /// cannot be parsed throws. Unknown names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPatientCareManagementDiagnosisUid" : RelPatientCareManagementDiagnosisUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
                case "PatientCareManagementUid" : PatientCareManagementUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
                case "Code9" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Code9"] = System.DBNull.Value);
                              else Code9 = (string)Convert.ChangeType(value, typeof(string));
                              break;
                case "Code10" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Code10"] = System.DBNull.Value);
                              else Code10 = (string)Convert.ChangeType(value, typeof(string));
                              break;
                case "CodeDescription" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CodeDescription"] = System.DBNull.Value);
                              else CodeDescription = (string)Convert.ChangeType(value, typeof(string));
                              break;
                case "SnomedCTConceptId" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SnomedCTConceptId"] = System.DBNull.Value);
                              else SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long));
                              break;
                case "DisplayOrder" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DisplayOrder"] = System.DBNull.Value);
                              else DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                              break;
                case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                              else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                              break;
                case "LastModifiedByUid" : LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
                default : base.SetProperty(propName, value); break;
            }
        }

    }

}
