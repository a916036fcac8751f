/*
 * Wraps one ListPrmCondition row as typed properties that read and write the row through
 * GetRowValue and SetRowValue. For a new row the constructor fills in a fresh key; it then builds
 * and registers the link-table relation. The two parent properties read their foreign key under
 * the table's read lock and hand the lookup to GetRelatedObject. The setters instead go through
 * SetRelatedObject, which takes the local and remote key column names.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrmConditionBase : EntityObject<ListPrmCondition>
    {
        /// <summary>
        /// Built once in the constructor, so the accessor at the end always returns this same
        /// instance.
        /// </summary>
        private readonly RelPrmRulePrmConditionRelation _RelPrmRulePrmConditionPrmCondition;

        public ListPrmConditionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only the key gets a default here, and only while it is still DBNull, so a key
            // already placed in the row is kept.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["PrmConditionUid"] == DBNull.Value)
                        Row["PrmConditionUid"] = Guid.NewGuid();
                });
            // The field is assigned before AddRelation so it is already set when the relation is
            // registered; the name must match a key in the map's relation table.
            _RelPrmRulePrmConditionPrmCondition = new RelPrmRulePrmConditionRelation(this, "RelPrmRulePrmConditionPrmCondition");
            AddRelation("RelPrmRulePrmConditionPrmCondition", emap.GetRelationInfo("RelPrmRulePrmConditionPrmCondition"), _RelPrmRulePrmConditionPrmCondition);
        }

        public virtual System.Guid PrmConditionUid
        {
            // The flag is true for the key, Name, PrmConditionAQN, Inactive, UserDefined and
            // LastModifiedDate, and false for the other columns.
            get { return GetRowValue<System.Guid>("PrmConditionUid", true); }
            set { SetRowValue<System.Guid>("PrmConditionUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual string PrmConditionAQN
        {
            get { return GetRowValue<string>("PrmConditionAQN", true); }
            set { SetRowValue<string>("PrmConditionAQN", value, true); }
        }

        public virtual System.Guid PrmRuleLevelUid
        {
            get { return GetRowValue<System.Guid>("PrmRuleLevelUid", false); }
            set { SetRowValue<System.Guid>("PrmRuleLevelUid", value, false); }
        }

        public virtual System.Guid UserDefinedControlGroupUid
        {
            get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
            set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, false); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual string UserDefinedControlParameters
        {
            get { return GetRowValue<string>("UserDefinedControlParameters", false); }
            set { SetRowValue<string>("UserDefinedControlParameters", value, false); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get { return GetRowValue<System.DateTime>("LastModifiedDate", true); }
            set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual ListPrmRuleLevel PrmRuleLevel
        {
            get
            {
                // Only the key read is locked; the related object is fetched after the lock is
                // released, and a DBNull key gives null without any lookup.
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PrmRuleLevelUid"]);
                return key == DBNull.Value ? null : (ListPrmRuleLevel)GetRelatedObject("ListPrmRuleLevel", key);
            }
            // Key column names are passed for both sides of the link, and both are
            // PrmRuleLevelUid.
            set { SetRelatedObject(value, "PrmRuleLevelUid", "PrmRuleLevelUid"); }
        }

        public virtual ListUserDefinedControlGroup UserDefinedControlGroup
        {
            get
            {
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserDefinedControlGroupUid"]);
                return key == DBNull.Value ? null : (ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", key);
            }
            set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
        }

        public virtual RelPrmRulePrmConditionRelation RelPrmRulePrmConditionPrmCondition => _RelPrmRulePrmConditionPrmCondition;
    }
}
