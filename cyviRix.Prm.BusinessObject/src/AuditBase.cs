using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>     
    /// 审计表
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AuditBase : Neo.Framework.EntityObject<Audit>
        
    {
        /// <summary>
        /// Registers the Patient relation so the Patient property can resolve PatientUid through
        /// GetRelatedObject.
        /// </summary>
        public AuditBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) 
            : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
        }
    
        /// <summary>
        /// Gets/Sets the AuditUid property. <para />
        /// Unique identifier of the Audit record 
        /// </summary>
        public virtual System.Guid AuditUid
        {
            get
            { return GetRowValue<System.Guid>("AuditUid", false); }
            set
            { SetRowValue<System.Guid>("AuditUid", value, true); }

        }

        /// <summary>
        /// Identifies the task and user have been working on 
        /// </summary>
        public virtual string Type
        {
            get
            { return GetRowValue<string>("Type", true); }
            set
            { SetRowValue<string>("Type", value, true); }

        }

        /// <summary>
        /// Gets/Sets the TableName property. <para />
        /// Refers to the dbml table name (e.g. ListState) 
        /// </summary>
        public virtual string TableName
        {
            get
            { return GetRowValue<string>("TableName", false); }
            set
            { SetRowValue<string>("TableName", value, false); }

        }

        /// <summary>
        /// Gets/Sets the RowPrimaryUid property. <para />
        /// Identifies the furthest child along the audit trail (e.g. a new school classroom name) 
        /// </summary>
        public virtual System.Guid RowPrimaryUid
        {
            get
            { return GetRowValue<System.Guid>("RowPrimaryUid", false); }
            set
            { SetRowValue<System.Guid>("RowPrimaryUid", value, false); }

        }

        /// <summary>
        /// Gets/Sets the Changes property. <para />
        /// Contains a serialized snapshot of the before and after property values of the records that are being changed. 
        /// </summary>
        public virtual string Changes
        {
            get
            { return GetRowValue<string>("Changes", false); }
            set
            { SetRowValue<string>("Changes", value, false); }

        }

        /// <summary>
        /// Gets/Sets the Workstation property. <para />
        /// Workstation that recorded the activity 
        /// </summary>
        public virtual string Workstation
        {
            get
            { return GetRowValue<string>("Workstation", true); }
            set
            { SetRowValue<string>("Workstation", value, true); }

        }

        /// <summary>
        /// Gets/Sets the UserUid property. <para />
        /// Refers to the system user ID 
        /// </summary>
        public virtual System.Guid UserUid
        {
            get
            { return GetRowValue<System.Guid>("UserUid", false); }
            set
            { SetRowValue<System.Guid>("UserUid", value, false); }

        }

        /// <summary>
        /// Gets/Sets the ChangeDate property. <para />
        /// Identifies the date when the audit was generated (WallTimeUtc) 
        /// </summary>
        public virtual System.DateTime ChangeDate
        {
            // Dates are stored in UTC and returned as local time. DateTime.MinValue is passed
            // through as is, so an unset value is not shifted by the time-zone offset.
            get
            {
                System.DateTime retVal = GetRowValue<System.DateTime>("ChangeDate", true);
                return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
            }
            // Converts to UTC before storing; MinValue is kept as is for the same reason as in the
            // getter.
            set
            {
                DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("ChangeDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
            }

        }

        /// <summary>
        /// Gets/Sets the PatientUid property. <para />
        /// Patient the record belongs to; Filled in with a trigger for quicker PatientUid. Semantically same as RelatedTable column, but specifically for PatientUid 
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            { return GetRowValue<System.Guid>("PatientUid", false); }
            set
            { SetRowValue<System.Guid>("PatientUid", value, false); }

        }

        /// <summary>
        /// Gets/Sets the Description property. <para />
        /// Contains a description about the task being performed by the user 
        /// </summary>
        public virtual string Description
        {
            get
            { return GetRowValue<string>("Description", false); }
            set
            { SetRowValue<string>("Description", value, false); }

        }

        /// <summary>
        /// Gets/Sets the LastModifiedDate property. <para />
        /// System column used to identify the operating system has modify time stamp 
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
            }
            set
            {
                DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
            }

        }

        /// <summary>
        /// Gets/Sets the LastModifiedByUid property. <para />
        /// A reference UID to the Person who last modified the Data 
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set
            { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }

        }

        /// <summary>
        /// Patient the Audit record belongs to. (mapped by PatientUid)
        /// </summary>
        public virtual Patient Patient
        {
            // The key is read under the table read lock, but the related object is fetched outside
            // it. A DBNull key gives null, never a lookup.
            get
            {
                object pkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PatientUid"]; });               
                if (pkval != DBNull.Value)
                {
                    return (Patient)GetRelatedObject("Patient", pkval);
                }
                else
                    return null;
            }
            set
            {
                // Copies the Patient's PersonUid into this row's PatientUid; the key names are
                // different.
                SetRelatedObject(value, @"PatientUid", @"PersonUid");
            }
        }

        /// <summary>
        /// Patient the Audit record belongs to. (mapped by PatientUid)
        /// </summary>

        public virtual Patient PatientPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object pkval = this.Row["PatientUid"];
                    if (pkval != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<Patient>(pkval, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, @"PatientUid", @"PersonUid");
            }
        }
        
        
        
        /// <summary>
        /// Tells whether a property is null in a data base, does not throw exceptions
        /// </summary>
        /// <param name="propName">name of the property to work with</param>
        /// <returns>true if the property is DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case @"AuditUid":
                        return Row["AuditUid"] == DBNull.Value;
                    case @"Type":
                        return Row["Type"] == DBNull.Value;
                    case @"TableName":
                        return Row["TableName"] == DBNull.Value;
                    case @"RowPrimaryUid":
                        return Row["RowPrimaryUid"] == DBNull.Value;
                    case @"Changes":
                        return Row["Changes"] == DBNull.Value;
                    case @"Workstation":
                        return Row["Workstation"] == DBNull.Value;
                    case @"UserUid":
                        return Row["UserUid"] == DBNull.Value;
                    case @"ChangeDate":
                        return Row["ChangeDate"] == DBNull.Value;
                    case @"PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case @"Description":
                        return Row["Description"] == DBNull.Value;
                    case @"LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case @"LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }

            });
        }

        /// <summary>
        /// Tells whether a dataobject has all required data populated to be saved to database
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if( Row["AuditUid"] == DBNull.Value
                 || Row["Type"] == DBNull.Value
                 || Row["Workstation"] == DBNull.Value
                 || Row["ChangeDate"] == DBNull.Value
                 )
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Gets the value of a property
        /// </summary>
        /// <param name="propName">name of the property to set</param>
        /// <returns>value of the property; null if value is DBNull</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case @"AuditUid":
                    return AuditUid;
                case @"Type":
                    return Row["Type"] == DBNull.Value ? null : Type;
                case @"TableName":
                    return Row["TableName"] == DBNull.Value ? null : TableName;
                case @"RowPrimaryUid":
                    return RowPrimaryUid;
                case @"Changes":
                    return Row["Changes"] == DBNull.Value ? null : Changes;
                case @"Workstation":
                    return Row["Workstation"] == DBNull.Value ? null : Workstation;
                case @"UserUid":
                    return UserUid;
                case @"ChangeDate":
                    // Cast to object so the conditional has a common type with null.
                    return Row["ChangeDate"] == DBNull.Value ? null : (object)ChangeDate;
                case @"PatientUid":
                    return PatientUid;
                case @"Description":
                    return Row["Description"] == DBNull.Value ? null : Description;
                case @"LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case @"LastModifiedByUid":
                    return LastModifiedByUid;
                case @"Patient":
                    return Patient;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of a property
        /// </summary>
        /// <param name="propName">name of the property to set</param>
        /// <param name="value">value to set the property to</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case @"AuditUid":
                    AuditUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case @"Type":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Type"] = DBNull.Value; });
                        return;
                    }
                    Type = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case @"TableName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TableName"] = DBNull.Value; });
                        return;
                    }
                    TableName = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case @"RowPrimaryUid":
                    RowPrimaryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case @"Changes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Changes"] = DBNull.Value; });
                        return;
                    }
                    Changes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case @"Workstation":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Workstation"] = DBNull.Value; });
                        return;
                    }
                    Workstation = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case @"UserUid":
                    UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case @"ChangeDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ChangeDate"] = DBNull.Value; });
                        return;
                    }
                    ChangeDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                case @"PatientUid":
                    PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case @"Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Description"] = DBNull.Value; });
                        return;
                    }
                    Description = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case @"LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                        return;
                    }
                    LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                case @"LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
