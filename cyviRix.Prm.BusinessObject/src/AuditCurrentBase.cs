/*
 * Exposes one AuditCurrent data row as typed properties, reading and writing through GetRowValue
 * and SetRowValue and through the context's lock for the map's table name. A newly created object
 * gets a GUID key and UTC timestamps in the constructor; the two date properties are stored in UTC
 * and returned in local time. GetProperty and SetProperty give access by name and translate
 * between DBNull and null. AuditCurrentRelation copies, sorts and filters a relation's members
 * into new typed lists. AuditCurrentFactory creates, finds and reloads AuditCurrent objects by
 * GUID key, qualifier or stored procedure, casting the base results to typed lists.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// BusinessObject class for AuditCurrent.
    /// </summary>

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class AuditCurrentBase : Neo.Framework.EntityObject<AuditCurrent>
    {
        /// <summary>
        /// For a newly created row, fills the key with a new GUID and both timestamps with the
        /// current UTC time, each only while the column is still DBNull, so values already placed
        /// in the row are kept; the writes run under the context's write lock for this table.
        /// </summary>
        public AuditCurrentBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                    {
                        if (Row["AuditUid"] == DBNull.Value) Row["AuditUid"] = System.Guid.NewGuid();
                        if (Row["ChangeDate"] == DBNull.Value) Row["ChangeDate"] = System.DateTime.UtcNow;
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
            }

            // Runs for loaded objects as well as new ones, so the Patient relation is registered
            // on every instance.
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
        }


        /// <summary>
        /// Value from 'AuditUid' column. Not Null: True. Primary key: True
        /// </summary>
        /// <exception cref="Neo.Core.PrimaryKeyChangedException"/>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.Guid AuditUid
        {
            get { return GetRowValue<Guid>("AuditUid", false); }
            set { SetRowValue("AuditUid", value, true); }
        }

        /// <summary>
        /// Value from 'Type' column. Not Null: True. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.RequiredColumnIsNullException"/>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.String Type
        {
            get { return GetRowValue<System.String>("Type", true); }
            set { SetRowValue("Type", value, true); }
        }

        /// <summary>
        /// Value from 'TableName' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.String TableName
        {
            get { return GetRowValue<System.String>("TableName", false); }
            set { SetRowValue("TableName", value, false); }
        }

        /// <summary>
        /// Value from 'RowPrimaryUid' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.Guid RowPrimaryUid
        {
            get { return GetRowValue<Guid>("RowPrimaryUid", false); }
            set { SetRowValue("RowPrimaryUid", value, false); }
        }

        /// <summary>
        /// Value from 'Changes' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.String Changes
        {
            get { return GetRowValue<System.String>("Changes", false); }
            set { SetRowValue("Changes", value, false); }
        }

        /// <summary>
        /// Value from 'Workstation' column. Not Null: True. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.RequiredColumnIsNullException"/>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.String Workstation
        {
            get { return GetRowValue<System.String>("Workstation", true); }
            set { SetRowValue("Workstation", value, true); }
        }

        /// <summary>
        /// Value from 'UserUid' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.Guid UserUid
        {
            get { return GetRowValue<Guid>("UserUid", false); }
            set { SetRowValue("UserUid", value, false); }
        }

        /// <summary>
        /// Value from 'ChangeDate' column. Not Null: True. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.RequiredColumnIsNullException"/>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.DateTime ChangeDate
        {
            // The stored value is treated as UTC and shown in local time; for example 12:00
            // stored, read on a UTC+2 machine, returns 14:00. ToLocalTime also treats an
            // Unspecified kind as UTC. DateTime.MinValue is passed through untouched so it is not
            // shifted or clamped.
            get { DateTime dt = GetRowValue<DateTime>("ChangeDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
            // The mirror of the getter: Local or Unspecified values are shifted to UTC before
            // storing, so 14:00 set on a UTC+2 machine is stored as 12:00; a Utc value is stored
            // unchanged and DateTime.MinValue is kept as is.
            set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("ChangeDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Value from 'PatientUid' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid", false); }
            set { SetRowValue("PatientUid", value, false); }
        }

        /// <summary>
        /// Value from 'Description' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.String Description
        {
            get { return GetRowValue<System.String>("Description", false); }
            set { SetRowValue("Description", value, false); }
        }

        /// <summary>
        /// Value from 'LastModifiedDate' column. Not Null: True. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.RequiredColumnIsNullException"/>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.DateTime LastModifiedDate
        {
            // Same UTC-in-storage, local-on-read rule and MinValue exception as ChangeDate.
            get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
            set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Value from 'LastModifiedByUid' column. Not Null: False. Primary key: False
        /// </summary>
        /// <exception cref="Neo.Core.ColumnValueOutOfRangeException"/>
        /// <exception cref="System.InvalidCastException"/>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }


        /// <summary>
        /// Navigates from the 'PatientUid' column to the 'PersonUid' column.
        /// May return null if the 'PatientUid' column is null.
        /// </summary>
        public virtual Person Patient
        {
            get
            {
                // Only the column read happens under the read lock; the Person lookup by key runs
                // after the lock is released. A DBNull PatientUid gives null without any lookup.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return Row["PatientUid"]; });
                if (val != DBNull.Value)
                {
                    return (Person)GetRelatedObject("Person", val);
                }
                return null;
            }
            set
            {
                // Links through the Person's PersonUid written into PatientUid, the same call as
                // the PatientPreferred setter.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        /// <summary>
        /// Navigates from the 'PatientUid' column to the 'PersonUid' column, loading the
        /// resulting object from any version location. May return null if the 'PatientUid' column
        /// is null.
        /// </summary>
        public virtual Person PatientPreferred
        {
            get
            {
                // Unlike Patient, the whole lookup runs inside the read lock and loads the Person
                // directly from the context with the Preferred load rule instead of going through
                // the registered relation.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
                {
                    object val = Row["PatientUid"];
                    if (val != DBNull.Value)
                    {
                        return (Person)Context.GetObjectFromTable<Person>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
               SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
		
        public override bool IsDBNullValue(string propName)
        {
            // Tests only the twelve column names; any other name, even "Patient", returns false
            // rather than throwing, so a false result does not prove the name exists.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return (propName == "AuditUid") ? Row["AuditUid"] == DBNull.Value : (propName == "Type") ? Row["Type"] == DBNull.Value : (propName == "TableName") ? Row["TableName"] == DBNull.Value : (propName == "RowPrimaryUid") ? Row["RowPrimaryUid"] == DBNull.Value : (propName == "Changes") ? Row["Changes"] == DBNull.Value : (propName == "Workstation") ? Row["Workstation"] == DBNull.Value : (propName == "UserUid") ? Row["UserUid"] == DBNull.Value : (propName == "ChangeDate") ? Row["ChangeDate"] == DBNull.Value : (propName == "PatientUid") ? Row["PatientUid"] == DBNull.Value : (propName == "Description") ? Row["Description"] == DBNull.Value : (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value : (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value : false; });
        }

        /// <summary>
        /// Counts as complete once AuditUid, Type, Workstation and ChangeDate all hold values;
        /// LastModifiedDate and the nullable columns are not part of the test.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["AuditUid"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["Workstation"] != DBNull.Value && Row["ChangeDate"] != DBNull.Value;
            }
        }

        /// <summary>
        /// String and date columns return null for DBNull instead of calling the getter, while Guid
        /// columns always go through their getter; "Patient" returns the related Person, and any
        /// other name is passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "AuditUid": return this.AuditUid;
                case "Type": return Row["Type"] == DBNull.Value ? null : (object)this.Type;
                case "TableName": return Row["TableName"] == DBNull.Value ? null : (object)this.TableName;
                case "RowPrimaryUid": return this.RowPrimaryUid;
                case "Changes": return Row["Changes"] == DBNull.Value ? null : (object)this.Changes;
                case "Workstation": return Row["Workstation"] == DBNull.Value ? null : (object)this.Workstation;
                case "UserUid": return this.UserUid;
                case "ChangeDate": return Row["ChangeDate"] == DBNull.Value ? null : (object)this.ChangeDate;
                case "PatientUid": return this.PatientUid;
                case "Description": return Row["Description"] == DBNull.Value ? null : (object)this.Description;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "Patient": return this.Patient;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Guid columns turn a null value into Guid.Empty and write it through the property, so
        /// this method never sets them to DBNull. String and date columns instead write DBNull
        /// straight into the row under the write lock, skipping the property setter; non-null
        /// values are converted with Convert.ChangeType, which throws for values that cannot be
        /// converted.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "AuditUid": this.AuditUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid)); break;
                case "Type":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Type"] = DBNull.Value; });
                    else
                        this.Type = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TableName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["TableName"] = DBNull.Value; });
                    else
                        this.TableName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "RowPrimaryUid": this.RowPrimaryUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid)); break;
                case "Changes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Changes"] = DBNull.Value; });
                    else
                        this.Changes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Workstation":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Workstation"] = DBNull.Value; });
                    else
                        this.Workstation = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserUid": this.UserUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid)); break;
                case "ChangeDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["ChangeDate"] = DBNull.Value; });
                    else
                        this.ChangeDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "PatientUid": this.PatientUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid)); break;
                case "Description":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["Description"] = DBNull.Value; });
                    else
                        this.Description = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(Guid)); break;
                // Names that are not columns, such as "Patient", are handled by the base class.
                default: base.SetProperty(propName, value); break;
            }
        }

    }

    /// <summary>
    /// Class for navigating relationships with AuditCurrent objects.
    /// </summary>
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AuditCurrentRelation : Neo.Framework.ObjectRelationBase<AuditCurrent>
    {
        /// <summary>
        /// Passes the owning entity and relation name straight to the base; the second constructor
        /// also hands over the update and delete rules.
        /// </summary>
        public AuditCurrentRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public AuditCurrentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Gets and returns a read-only copy of this relationship collection.
        /// </summary> 
        public Neo.Core.IEntityObjectList<AuditCurrent> GetReadOnlyList()
        {
            // Each call builds a new list from the entity map factory and fills it with this
            // relation's members, so later changes to the relation do not show in a list already
            // returned.
            Neo.Core.IEntityObjectList<AuditCurrent> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditCurrent>();
            CopyToListAndMakeReadOnly(eolist);
            return eolist;
        }

        /// <summary>
        /// Gets and returns a sorted copy of this relationship collection.
        /// </summary> 
        public Neo.Core.IEntityObjectList<AuditCurrent> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // Sorts by a single property in the given direction; the overloads below take several
            // property names or a custom comparer instead.
            Neo.Core.IEntityObjectList<AuditCurrent> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditCurrent>();
            CopyToListAndSort(eolist, propName, dir);
            return eolist;
        }

        /// <summary>
        /// Gets and returns a sorted copy of this relationship collection.
        /// </summary>
        public Neo.Core.IEntityObjectList<AuditCurrent> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<AuditCurrent> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditCurrent>();
            CopyToListAndSort(eolist, propertyNames, dir);
            return eolist;
        }

        /// <summary>
        /// Gets and returns a copy of this relationship collection sorted with the given comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<AuditCurrent> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<AuditCurrent> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditCurrent>();
            CopyToListAndSort(eolist, comparer);
            return eolist;
        }

        /// <summary>
        /// Hides the base Find only to give a typed result; the cast throws InvalidCastException if
        /// the base returns a list of another type.
        /// </summary>
        public new Neo.Core.IEntityObjectList<AuditCurrent> Find(string qualifierFormat, params Object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<AuditCurrent>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Class for creating <see cref="AuditCurrent"/> objects.
    /// </summary>
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AuditCurrentFactory : Neo.Framework.ObjectFactoryTable<AuditCurrent>
    {
        public AuditCurrentFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The single GUID key is wrapped in a one-element array, the form the base methods take
        /// for a key of any column count.
        /// </summary>
        public new AuditCurrent CreateObject(System.Guid pkvalue)
        {
                return (AuditCurrent)base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Reloads the object with the given key through the base ReloadObject.
        /// </summary>
        public new AuditCurrent ReplaceObject(System.Guid arg0)
        {
            return (AuditCurrent)base.ReloadObject(new object[] { arg0 });
        }

        public new AuditCurrent FindObject(System.Guid arg0)
        {
            return (AuditCurrent)base.FindObject(new object[] { arg0 });
        }

        public new Neo.Core.IEntityObjectList<AuditCurrent> Find(Neo.Core.Qualifier q)
        {
            // The base Find already returns a typed list here, so no cast is needed, unlike the
            // formatted overload.
            Neo.Core.IEntityObjectList<AuditCurrent> l = base.Find(q);
            return l;
        }

        /// <summary>
        /// Finds the objects matching the formatted qualifier.
        /// </summary>
        public new Neo.Core.IEntityObjectList<AuditCurrent> Find(string qualifierFormat, params Object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier first, and the search
            // then runs like Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

            Neo.Core.IEntityObjectList<AuditCurrent> l = (Neo.Core.IEntityObjectList<AuditCurrent>)base.Find(q);
            return l;
        }

        /// <summary>
        /// Fetches the entity list from the database by calling the stored procedure with the specified arguments.
        /// </summary>
        public new Neo.Core.IEntityObjectList<AuditCurrent> FetchEntityList(string sSPName, params Object[] args)
        {
            // Runs the named stored procedure with the given arguments through the base class and
            // casts the result.
            return (Neo.Core.IEntityObjectList<AuditCurrent>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Gets all objects from the data source.
        /// </summary>
        public new Neo.Core.IEntityObjectList<AuditCurrent> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<AuditCurrent>)base.FindAllObjects();
        }

        public new Neo.Core.IEntityObjectList<AuditCurrent> ReplaceEntityList(string sSPName, params Object[] args)
        {
            // Goes through the context's ReplaceEntityList rather than a factory method, then
            // casts the result.
            return (Neo.Core.IEntityObjectList<AuditCurrent>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds the objects matching the formatted qualifier, with a limit.
        /// </summary>
        public new Neo.Core.IEntityObjectList<AuditCurrent> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
        {

            // The qualifier is built from the format and parameters, and the limit is passed on to
            // the base search with it.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            Neo.Core.IEntityObjectList<AuditCurrent> l = (Neo.Core.IEntityObjectList<AuditCurrent>)base.FindWithLimit(limit, q);
            return l;
        }
    }
}
