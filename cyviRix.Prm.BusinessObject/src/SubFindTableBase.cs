/*
 * Wraps one DataRow of the SubFindTable table as an entity object inside an ObjectContext. Typed
 * properties read and write columns through GetRowValue and SetRowValue. GetProperty and
 * SetProperty map string names onto those properties, so callers can use either form. The
 * constructor first fills defaults into a newly created row under the table's write lock. It then
 * builds and registers five relation collections and the to-one FindTable relation. Row access in
 * IsDBNullValue, the FindTable getters and the null branches of SetProperty goes through
 * Context.EntityObjectLock, keyed by the table name. LastModifiedDate is stored in UTC and shown
 * in local time.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class SubFindTableBase : EntityObject<SubFindTable> 
    {
        /// <summary>
        /// The constructor creates each relation object once and registers it. These fields are
        /// readonly, and the matching public properties return them unchanged.
        /// </summary>
        private readonly AppointmentRelation _AppointmentPatientGroup;
        private readonly ListDpnNodeRelation _ListDpnNodeSubFindTable;
        private readonly ListPlanNodeRelation _ListPlanNodeSubFindTable;
        private readonly RelGroupAppointmentPatientRelation _RelGroupAppointmentPatientPatientGroup;
        private readonly SubFindTableItemRelation _SubFindTableItemSubFindTable;
        public SubFindTableBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, and each one only if its column is
            // still DBNull, so values already in the row are kept. The key gets a new Guid,
            // Inactive gets false, UserDefined gets (short)1 and LastModifiedDate gets
            // DateTime.UtcNow. UtcNow matches the UTC form that the LastModifiedDate setter
            // stores.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    if (Row["SubFindTableUid"] == DBNull.Value) Row["SubFindTableUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Each relation object takes Rule.None for both update and delete. The same name
            // string is passed to the relation object, to AddRelation and to emap.GetRelationInfo.
            _AppointmentPatientGroup = new AppointmentRelation(this, "AppointmentPatientGroup", Rule.None, Rule.None);
            AddRelation("AppointmentPatientGroup", emap.GetRelationInfo("AppointmentPatientGroup"), _AppointmentPatientGroup);
            _ListDpnNodeSubFindTable = new ListDpnNodeRelation(this, "ListDpnNodeSubFindTable", Rule.None, Rule.None);
            AddRelation("ListDpnNodeSubFindTable", emap.GetRelationInfo("ListDpnNodeSubFindTable"), _ListDpnNodeSubFindTable);
            _ListPlanNodeSubFindTable = new ListPlanNodeRelation(this, "ListPlanNodeSubFindTable", Rule.None, Rule.None);
            AddRelation("ListPlanNodeSubFindTable", emap.GetRelationInfo("ListPlanNodeSubFindTable"), _ListPlanNodeSubFindTable);
            _RelGroupAppointmentPatientPatientGroup = new RelGroupAppointmentPatientRelation(this, "RelGroupAppointmentPatientPatientGroup", Rule.None, Rule.None);
            AddRelation("RelGroupAppointmentPatientPatientGroup", emap.GetRelationInfo("RelGroupAppointmentPatientPatientGroup"), _RelGroupAppointmentPatientPatientGroup);
            _SubFindTableItemSubFindTable = new SubFindTableItemRelation(this, "SubFindTableItemSubFindTable", Rule.None, Rule.None);
            AddRelation("SubFindTableItemSubFindTable", emap.GetRelationInfo("SubFindTableItemSubFindTable"), _SubFindTableItemSubFindTable);
             // FindTable is registered with its relation info but with no relation object. It is a
             // to-one link, reached through the FindTable and FindTablePreferred properties by way
             // of the FindTableUid column.
             AddRelation("FindTable", emap.GetRelationInfo("FindTable"));
        }

        public virtual Guid SubFindTableUid { get { return GetRowValue<Guid>("SubFindTableUid", false); } set { SetRowValue<Guid>("SubFindTableUid", value, true); } }
        public virtual String ExternalID { get { return GetRowValue<String>("ExternalID", false); } set { SetRowValue<String>("ExternalID", value, false); } }
        public virtual Boolean Inactive { get { return GetRowValue<Boolean>("Inactive", true); } set { SetRowValue<Boolean>("Inactive", value, true); } }
        public virtual String Name { get { return GetRowValue<String>("Name", true); } set { SetRowValue<String>("Name", value, true); } }
        public virtual Guid FindTableUid { get { return GetRowValue<Guid>("FindTableUid", false); } set { SetRowValue<Guid>("FindTableUid", value, true); } }
        public virtual String Notes { get { return GetRowValue<String>("Notes", false); } set { SetRowValue<String>("Notes", value, false); } }
        public virtual Int16 UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } set { SetRowValue<Int16>("UserDefined", value, true); } }
        public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }
        /// <summary>
        /// The value is converted to UTC on write and back to local time on read. For example,
        /// setting 10:00 local at UTC+2 stores 08:00, and reading returns 10:00. DateTime.MinValue
        /// is passed through unchanged in both directions, so an unset date is not shifted.
        /// </summary>
        public virtual DateTime LastModifiedDate { get { DateTime d = GetRowValue<DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); } set { DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); } }
        /// <summary>
        /// FindTableUid is read under the read lock, and the related object is then resolved
        /// through GetRelatedObject outside the lock. A DBNull key returns null. The setter writes
        /// the related object's FindTableUid into this row's FindTableUid.
        /// </summary>
        public virtual ListFindTable FindTable { get { Object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FindTableUid"]); return o == DBNull.Value ? null : (ListFindTable)GetRelatedObject("ListFindTable", o); } set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); } }
        /// <summary>
        /// This uses the same key as FindTable, but the lookup runs inside the read lock through
        /// GetObjectFromTable with LoadRules.Preferred. A DBNull key still returns null.
        /// </summary>
        public virtual ListFindTable FindTablePreferred { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { Object o = Row["FindTableUid"]; return o == DBNull.Value ? null : Context.GetObjectFromTable<ListFindTable>(o, ObjectContext.LoadRules.Preferred); }); } set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); } }

        public AppointmentRelation AppointmentPatientGroup { get { return _AppointmentPatientGroup; } }
        public ListDpnNodeRelation ListDpnNodeSubFindTable { get { return _ListDpnNodeSubFindTable; } }
        public ListPlanNodeRelation ListPlanNodeSubFindTable { get { return _ListPlanNodeSubFindTable; } }
        public RelGroupAppointmentPatientRelation RelGroupAppointmentPatientPatientGroup { get { return _RelGroupAppointmentPatientPatientGroup; } }
        public SubFindTableItemRelation SubFindTableItemSubFindTable { get { return _SubFindTableItemSubFindTable; } }

        public override Boolean IsDBNullValue(String propName)
        {
            // The whole switch runs under a single read lock. A name that is not one of the nine
            // columns returns false rather than being treated as null.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName)
            {
            case "SubFindTableUid": return Row["SubFindTableUid"] == DBNull.Value;
            case "ExternalID": return Row["ExternalID"] == DBNull.Value;
            case "Inactive": return Row["Inactive"] == DBNull.Value;
            case "Name": return Row["Name"] == DBNull.Value;
            case "FindTableUid": return Row["FindTableUid"] == DBNull.Value;
            case "Notes": return Row["Notes"] == DBNull.Value;
            case "UserDefined": return Row["UserDefined"] == DBNull.Value;
            case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
            default: return false;
            }}); 
        }
        /// <summary>
        /// An object is complete when these five columns are non-null: the key, Inactive, Name,
        /// FindTableUid and UserDefined. ExternalID, Notes, LastModifiedByUid and LastModifiedDate
        /// are not checked.
        /// </summary>
        public override Boolean IsComplete { get { return Row["SubFindTableUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["FindTableUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; } }
        /// <summary>
        /// Nullable columns come back as a null of their type when the cell is DBNull, and as the
        /// typed value otherwise. The three Guid columns are not tested for DBNull here and go
        /// straight to their properties. "FindTable" returns the related object, and any other name
        /// goes to the base class.
        /// </summary>
        public override Object GetProperty(String propName)
        {
            switch (propName)
            {
            case "SubFindTableUid": return SubFindTableUid;
            case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (String)null : ExternalID;
            case "Inactive": return Row["Inactive"] == DBNull.Value ? (Boolean?)null : Inactive;
            case "Name": return Row["Name"] == DBNull.Value ? (String)null : Name;
            case "FindTableUid": return FindTableUid;
            case "Notes": return Row["Notes"] == DBNull.Value ? (String)null : Notes;
            case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (Int16?)null : UserDefined;
            case "LastModifiedByUid": return LastModifiedByUid;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
            case "FindTable": return FindTable;
            default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A non-null value is converted with Convert.ChangeType before the typed setter runs. For
        /// example, "1" for UserDefined becomes (short)1, while "abc" throws from Convert.
        /// </summary>
        public override void SetProperty(String propName, Object value)
        {
            switch (propName)
            {
            // For the three Guid columns, null becomes Guid.Empty and is assigned through the
            // property, so DBNull is never written for them.
            case "SubFindTableUid": SubFindTableUid = (Guid)Convert.ChangeType(value == null ? (Object)Guid.Empty : value, typeof(Guid)); break;
            // For the other columns, null writes DBNull under the write lock and returns early,
            // which skips the typed setter.
            case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); return; } ExternalID = (String)Convert.ChangeType(value, typeof(String)); break;
            case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); return; } Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
            case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); return; } Name = (String)Convert.ChangeType(value, typeof(String)); break;
            case "FindTableUid": FindTableUid = (Guid)Convert.ChangeType(value == null ? (Object)Guid.Empty : value, typeof(Guid)); break;
            case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); return; } Notes = (String)Convert.ChangeType(value, typeof(String)); break;
            case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); return; } UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
            case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (Object)Guid.Empty : value, typeof(Guid)); break;
            // A non-null date goes through the LastModifiedDate setter and is stored as UTC. Null
            // writes DBNull directly.
            case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; } LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
            default: base.SetProperty(propName, value); break;
            }
        }
    }
}
