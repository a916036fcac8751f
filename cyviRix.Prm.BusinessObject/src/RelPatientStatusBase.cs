/*
 * Base entity class for RelPatientStatus rows, which link a patient to a status by holding both
 * Guid keys plus audit fields. Each typed property reads or writes one column of the underlying
 * DataRow, and most row access runs inside the context's per-table read or write lock. The
 * constructor fills in the key and modified date of a newly created object. It also registers the
 * two relations that back the PatientStatus and Patient navigation properties. GetProperty,
 * SetProperty and IsDBNullValue give name-based access to the same columns, and of these columns
 * only LastModifiedDate maps null to DBNull.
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
    public class RelPatientStatusBase : EntityObject<RelPatientStatus>
    {
        /// <summary>
        /// For a new object, defaults are written under the table's write lock and only into
        /// columns that are still DBNull, so values already in the row are kept. The two relations
        /// are registered for every object, new or loaded, by looking them up in the entity map by
        /// name.
        /// </summary>
        public RelPatientStatusBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if ((this.IsCreated))
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                     {
                         if (((Row["RelPatientStatusUid"] == DBNull.Value)))
                         {
                             Row["RelPatientStatusUid"] = System.Guid.NewGuid();
                         }
                         if (((Row["LastModifiedDate"] == DBNull.Value)))
                         {
                             // Stored in UTC, matching the LastModifiedDate setter, which converts
                             // values to UTC before writing.
                             Row["LastModifiedDate"] = DateTime.UtcNow;
                         }
                     });
            }
            AddRelation("PatientStatus", EntityMap.GetRelationInfo("PatientStatus"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
        }

        public virtual System.Guid RelPatientStatusUid
        {
            get { return GetRowValue<System.Guid>("RelPatientStatusUid", false); }
            set { SetRowValue<System.Guid>("RelPatientStatusUid", value, true); }
        }

        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid", false); }
            set { SetRowValue<System.Guid>("PatientUid", value, true); }
        }

        public virtual System.Guid PatientStatusUid
        {
            get { return GetRowValue<System.Guid>("PatientStatusUid", false); }
            set { SetRowValue<System.Guid>("PatientStatusUid", value, false); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The column holds UTC. The getter converts to local time and the setter converts back.
        /// DateTime.MinValue passes through unchanged in both directions, so the empty value is not
        /// shifted by the time-zone offset. For example, in a UTC+2 zone, setting 10:00 local
        /// stores 08:00, and reading it back returns 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                    return (value == DateTime.MinValue) ? value : value.ToLocalTime(); }
            set { DateTime dateValue = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                    SetRowValue<DateTime>("LastModifiedDate", (dateValue == DateTime.MinValue) ? dateValue : dateValue.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the related status outside the
        /// lock through GetRelatedObject. A DBNull key returns null.
        /// </summary>
        public virtual ListPatientStatus PatientStatus
        {
            get
            {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PatientStatusUid"]; });
                if ((pkValue != DBNull.Value))
                    return ((ListPatientStatus)(GetRelatedObject("ListPatientStatus", pkValue)));
                return null;
            }
            set { SetRelatedObject(value, "PatientStatusUid", "PatientStatusUid"); }
        }

        /// <summary>
        /// Unlike PatientStatus, both the key read and the lookup run inside the read lock, and the
        /// object is fetched with LoadRules.Preferred.
        /// </summary>
        public virtual ListPatientStatus PatientStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListPatientStatus>(emap.TableName, () =>
                      {
                          object pkValue = Row["PatientStatusUid"];
                          if ((pkValue != DBNull.Value))
                              return (Context.GetObjectFromTable<ListPatientStatus>(
                                            pkValue, ObjectContext.LoadRules.Preferred));
                          return null;
                      });
            }
            set { SetRelatedObject(value, "PatientStatusUid", "PatientStatusUid"); }
        }

        public virtual Patient Patient
        {
            get
            {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PatientUid"]; });
                if ((pkValue != DBNull.Value))
                    return ((Patient)(GetRelatedObject("Patient", pkValue)));
                return null;
            }
            // Pairs the related Patient's PersonUid with this row's PatientUid column.
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        public virtual Patient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () =>
                      {
                          object pkValue = Row["PatientUid"];
                          if ((pkValue != DBNull.Value))
                              return (Context.GetObjectFromTable<Patient>(
                                            pkValue, ObjectContext.LoadRules.Preferred));
                          return null;
                      });
            }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        /// <summary>
        /// Checks the raw row value under the read lock. Names other than the five columns report
        /// false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
                            {
                                switch (((string)(propName)))
                                {
                                    case "RelPatientStatusUid":
                                        return (Row["RelPatientStatusUid"] == DBNull.Value);
                                    case "PatientUid":
                                        return (Row["PatientUid"] == DBNull.Value);
                                    case "PatientStatusUid":
                                        return (Row["PatientStatusUid"] == DBNull.Value);
                                    case "LastModifiedByUid":
                                        return (Row["LastModifiedByUid"] == DBNull.Value);
                                    case "LastModifiedDate":
                                        return (Row["LastModifiedDate"] == DBNull.Value);
                                }
                                return false;
                            });
        }

        /// <summary>
        /// True once both the key and PatientUid are set; PatientStatusUid and the audit columns
        /// may still be DBNull.
        /// </summary>
        public override bool IsComplete
        { 
            get { return ((Row["RelPatientStatusUid"] != DBNull.Value)
                        && ((Row["PatientUid"] != DBNull.Value))); 
            }
        }

        /// <summary>
        /// Guid properties are returned through their typed getters. LastModifiedDate returns null
        /// for DBNull and otherwise its local-time value. Relation names return the related object,
        /// and unknown names go to the base class.
        /// </summary>
        public override object GetProperty(System.String propName)
        {
            switch (((string)(propName)))
            {
                case ("RelPatientStatusUid"):
                    return this.RelPatientStatusUid;
                case ("PatientUid"):
                    return this.PatientUid;
                case ("PatientStatusUid"):
                    return this.PatientStatusUid;
                case ("LastModifiedByUid"):
                    return this.LastModifiedByUid;
                case ("LastModifiedDate"):
                    if ((Row["LastModifiedDate"] == DBNull.Value))
                        return null;
                    return this.LastModifiedDate;
                case ("PatientStatus"):
                    return this.PatientStatus;
                case ("Patient"):
                    return this.Patient;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Guid columns turn a null value into Guid.Empty, so this method cannot set them to
        /// DBNull. Only LastModifiedDate maps null to DBNull. Unknown names, including the relation
        /// names, go to the base class.
        /// </summary>
        public override void SetProperty(System.String propName, object value)
        {
            switch (((string)(propName)))
            {
                case ("RelPatientStatusUid"):
                    this.RelPatientStatusUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case ("PatientUid"):
                    this.PatientUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case ("PatientStatusUid"):
                    this.PatientStatusUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case ("LastModifiedByUid"):
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case ("LastModifiedDate"):
                    if ((value == null))
                    {
                        // Writes DBNull directly under the write lock, bypassing the property
                        // setter and its UTC conversion.
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                                {
                                    return this.Row["LastModifiedDate"] = DBNull.Value;
                                });
                        return;
                    }
                    // Non-null values go through the property setter, so they are converted to UTC
                    // before they are stored.
                    this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                    return;
            }
            base.SetProperty(propName, value);
        }
    }
}
