/*
 * Wraps one System.Data.DataRow as a Neo entity that links a PlanGroup and a PlanNode, can point
 * to a parent row of its own type, and can refer to an age group, a gender and a SNOMED
 * description. The constructor fills defaults into a newly created row and then registers the
 * entity's relations with the base class. Typed properties read and write the row's columns.
 * Navigation properties turn a stored key into a related object, and name-based access
 * (GetProperty, SetProperty, IsDBNullValue) maps column names onto those properties and converts
 * between null and DBNull. Most row access written out here runs inside Context.EntityObjectLock,
 * keyed on emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every column and relation accessor is virtual, so a derived type can override them.
    /// GetProperty and SetProperty go through these same properties, so an override also applies to
    /// access by name. The generic argument, and the casts in the parent accessors, use
    /// RelPlanGroupPlanNode as the concrete entity type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPlanGroupPlanNodeBase : Neo.Framework.EntityObject<RelPlanGroupPlanNode>
    {
        /// <summary>
        /// This is a relation object over RelPlanGroupPlanNode, the same type as this entity. It is
        /// built once in the constructor, handed to AddRelation, and then exposed read-only through
        /// RelPlanGroupPlanNodeParentRelPlanGroupPlanNode. It is the only relation here that gets
        /// its own relation object. The others are registered with relation info alone.
        /// </summary>
        private readonly cyviRix.Prm.BusinessObject.RelPlanGroupPlanNodeRelation _RelPlanGroupPlanNodeParentRelPlanGroupPlanNode;
        
        /// <summary>
        /// Construction has two steps that must stay in this order. First, defaults are filled in
        /// for a newly created row. Second, the relations are registered, and this step runs
        /// whether or not the row is new. Rows that already exist are wrapped as they are, with no
        /// column changed.
        /// </summary>
        public RelPlanGroupPlanNodeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true. Each column is filled only while
            // it still holds DBNull, so values the caller already put on the row survive.
            // PlanGroupUid and PlanNodeUid get no default. A new object therefore stays
            // incomplete, as IsComplete judges it, until both are set.
            if ((this.IsCreated == true))
            {
                // All the default writes happen inside one write-lock call for this table. Another
                // holder of the same lock never sees the row with only some of its defaults filled
                // in.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A new row gets a fresh random Guid as its own key. That key is the value
                    // that other rows store in ParentRelPlanGroupPlanNodeUid when they point to
                    // this one.
                    if ((base.Row["RelPlanGroupPlanNodeUid"] == System.DBNull.Value))
                    {
                        base.Row["RelPlanGroupPlanNodeUid"] = System.Guid.NewGuid();
                    }
                    if ((base.Row["NodeLevel"] == System.DBNull.Value))
                    {
                        base.Row["NodeLevel"] = 0;
                    }
                    if ((base.Row["IsNodeLeaf"] == System.DBNull.Value))
                    {
                        base.Row["IsNodeLeaf"] = true;
                    }
                    if ((base.Row["DisplayOrder"] == System.DBNull.Value))
                    {
                        base.Row["DisplayOrder"] = 0;
                    }
                    if ((base.Row["PreSelected"] == System.DBNull.Value))
                    {
                        base.Row["PreSelected"] = false;
                    }
                    if ((base.Row["DefaultFlag"] == System.DBNull.Value))
                    {
                        base.Row["DefaultFlag"] = false;
                    }
                    if ((base.Row["UserDefined"] == System.DBNull.Value))
                    {
                        // The UserDefined property reads and writes this column as a short, so the
                        // default of 1 is read back as (short)1.
                        base.Row["UserDefined"] = 1;
                    }
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // The default timestamp is stored in UTC. The LastModifiedDate getter
                        // converts it to local time when read, so callers never see the raw stored
                        // value.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if ((base.Row["IsMultiSelect"] == System.DBNull.Value))
                    {
                        base.Row["IsMultiSelect"] = true;
                    }
                    if ((base.Row["RequiredFlag"] == System.DBNull.Value))
                    {
                        base.Row["RequiredFlag"] = false;
                    }
                });
            }
            // The relation object is built before it is registered on the next line, because
            // AddRelation needs the instance. It takes two System.Data.Rule.None values, the
            // ADO.NET rule meaning that no action is taken on related rows.
            this._RelPlanGroupPlanNodeParentRelPlanGroupPlanNode = new cyviRix.Prm.BusinessObject.RelPlanGroupPlanNodeRelation(((Neo.Core.IEntityObject)(this)), "RelPlanGroupPlanNodeParentRelPlanGroupPlanNode", System.Data.Rule.None, System.Data.Rule.None);
            // This is the only typed registration. The relation info for this name comes from the
            // base EntityMap, and it is registered together with the relation object built above.
            this.AddRelation<RelPlanGroupPlanNode>("RelPlanGroupPlanNodeParentRelPlanGroupPlanNode", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("RelPlanGroupPlanNodeParentRelPlanGroupPlanNode"))), ((Neo.Framework.ObjectRelationBase<RelPlanGroupPlanNode>)(this._RelPlanGroupPlanNodeParentRelPlanGroupPlanNode)));
            // Each of these relations is looked up by name in the EntityMap. The names match the
            // navigation-property names that GetProperty also answers to.
            this.AddRelation("AgeGroup", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("AgeGroup"))));
            this.AddRelation("Gender", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("Gender"))));
            this.AddRelation("SnomedDescription", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("SnomedDescription"))));
            this.AddRelation("ParentRelPlanGroupPlanNode", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("ParentRelPlanGroupPlanNode"))));
            this.AddRelation("PlanGroup", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("PlanGroup"))));
            this.AddRelation("PlanNode", ((Neo.Core.Util.RelationInfo)(base.EntityMap.GetRelationInfo("PlanNode"))));
        }
        
        /// <summary>
        /// This is the row's own key, filled with a new Guid when the row is created. The setter
        /// passes true as SetRowValue's last flag. That flag is true for exactly the columns
        /// IsComplete requires, plus LastModifiedDate.
        /// </summary>
        public virtual System.Guid RelPlanGroupPlanNodeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("RelPlanGroupPlanNodeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("RelPlanGroupPlanNodeUid", ((System.Guid)(value)), true);
            }
        }
        
        /// <summary>
        /// The setter passes false as SetRowValue's last flag, in line with the optional key
        /// columns. The parent column is not among those IsComplete requires, so a row without a
        /// parent still counts as complete.
        /// </summary>
        public virtual System.Guid ParentRelPlanGroupPlanNodeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ParentRelPlanGroupPlanNodeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ParentRelPlanGroupPlanNodeUid", ((System.Guid)(value)), false);
            }
        }
        
        /// <summary>
        /// This column is required by IsComplete, but the constructor gives it no default. The
        /// caller must set it, or assign PlanGroup, before the row counts as complete.
        /// </summary>
        public virtual System.Guid PlanGroupUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PlanGroupUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PlanGroupUid", ((System.Guid)(value)), true);
            }
        }
        
        /// <summary>
        /// Like PlanGroupUid, this column has no default and is required by IsComplete. It can be
        /// set directly, or through the PlanNode and PlanNodePreferred setters, which write the
        /// same column.
        /// </summary>
        public virtual System.Guid PlanNodeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PlanNodeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PlanNodeUid", ((System.Guid)(value)), true);
            }
        }
        
        /// <summary>
        /// A new row defaults to 0. GetProperty returns null for this name when the column holds
        /// DBNull, without calling this getter.
        /// </summary>
        public virtual int NodeLevel
        {
            get
            {
                return this.GetRowValue<int>("NodeLevel", true);
            }
            set
            {
                this.SetRowValue<int>("NodeLevel", ((int)(value)), true);
            }
        }
        
        /// <summary>
        /// A new row defaults to true. SetProperty with a null value writes DBNull straight into
        /// the column and skips this setter. After that, IsComplete reports false.
        /// </summary>
        public virtual bool IsNodeLeaf
        {
            get
            {
                return this.GetRowValue<bool>("IsNodeLeaf", true);
            }
            set
            {
                this.SetRowValue<bool>("IsNodeLeaf", ((bool)(value)), true);
            }
        }
        
        public virtual int DisplayOrder
        {
            get
            {
                return this.GetRowValue<int>("DisplayOrder", true);
            }
            set
            {
                this.SetRowValue<int>("DisplayOrder", ((int)(value)), true);
            }
        }
        
        /// <summary>
        /// This is an optional key. It is not checked by IsComplete, its setter passes false as the
        /// last flag, and a row with DBNull here makes the AgeGroup getters return null.
        /// </summary>
        public virtual System.Guid AgeGroupUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("AgeGroupUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AgeGroupUid", ((System.Guid)(value)), false);
            }
        }
        
        public virtual System.Guid GenderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("GenderUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("GenderUid", ((System.Guid)(value)), false);
            }
        }
        
        public virtual bool PreSelected
        {
            get
            {
                return this.GetRowValue<bool>("PreSelected", true);
            }
            set
            {
                this.SetRowValue<bool>("PreSelected", ((bool)(value)), true);
            }
        }
        
        public virtual bool DefaultFlag
        {
            get
            {
                return this.GetRowValue<bool>("DefaultFlag", true);
            }
            set
            {
                this.SetRowValue<bool>("DefaultFlag", ((bool)(value)), true);
            }
        }
        
        public virtual System.Guid SnomedDescriptionUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("SnomedDescriptionUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("SnomedDescriptionUid", ((System.Guid)(value)), false);
            }
        }
        
        /// <summary>
        /// This is an optional string column. GetProperty returns null for it when the column holds
        /// DBNull, and SetProperty(null) writes DBNull.
        /// </summary>
        public virtual string SnomedConceptID
        {
            get
            {
                return this.GetRowValue<string>("SnomedConceptID", false);
            }
            set
            {
                this.SetRowValue<string>("SnomedConceptID", ((string)(value)), false);
            }
        }
        
        /// <summary>
        /// The column is stored and read as a short, and new rows default to 1. SetProperty
        /// converts to short with Convert.ChangeType. A value outside the short range, such as
        /// 40000, throws an OverflowException there.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", ((short)(value)), true);
            }
        }
        
        public virtual string ClinicCenterOverride
        {
            get
            {
                return this.GetRowValue<string>("ClinicCenterOverride", false);
            }
            set
            {
                this.SetRowValue<string>("ClinicCenterOverride", ((string)(value)), false);
            }
        }
        
        public virtual string ProviderOverride
        {
            get
            {
                return this.GetRowValue<string>("ProviderOverride", false);
            }
            set
            {
                this.SetRowValue<string>("ProviderOverride", ((string)(value)), false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", ((System.Guid)(value)), false);
            }
        }
        
        /// <summary>
        /// The row holds this time in UTC, and the property works in local time. For example, in a
        /// UTC+2 zone, setting 14:00 local stores 12:00, and reading it back gives 14:00 again.
        /// DateTime.MinValue is passed through unchanged in both directions.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime utcValue = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // The MinValue sentinel is returned without conversion. Shifting it by the local
                // offset would give a value that no longer compares equal to DateTime.MinValue.
                if ((utcValue == System.DateTime.MinValue))
                {
                    return utcValue;
                }
                return utcValue.ToLocalTime();
            }
            set
            {
                System.DateTime localValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                // MinValue is stored unshifted so that the getter's MinValue check still
                // recognises it. Any other value is turned into UTC before it reaches the row.
                this.SetRowValue<System.DateTime>("LastModifiedDate", (localValue == System.DateTime.MinValue) ? localValue : localValue.ToUniversalTime(), true);
            }
        }
        
        public virtual bool IsMultiSelect
        {
            get
            {
                return this.GetRowValue<bool>("IsMultiSelect", true);
            }
            set
            {
                this.SetRowValue<bool>("IsMultiSelect", ((bool)(value)), true);
            }
        }
        
        public virtual bool RequiredFlag
        {
            get
            {
                return this.GetRowValue<bool>("RequiredFlag", true);
            }
            set
            {
                this.SetRowValue<bool>("RequiredFlag", ((bool)(value)), true);
            }
        }
        
        /// <summary>
        /// The key is read under the read lock, but the lookup itself runs after the lock is
        /// released. A DBNull key yields null without any lookup. Otherwise GetRelatedObject
        /// resolves the key by the entity name ListAgeGroup.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListAgeGroup AgeGroup
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["AgeGroupUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.ListAgeGroup)((object)(this.GetRelatedObject("ListAgeGroup", uid)));
                }
                return null;
            }
            set
            {
                // SetRelatedObject takes first the column on this row (AgeGroupUid) and then the
                // key column name of the related entity. Both names are the same here, but they
                // differ for the SnomedDescription relation.
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "AgeGroupUid", "AgeGroupUid");
            }
        }
        
        /// <summary>
        /// The result can differ from AgeGroup because it loads through Context.GetObjectFromTable
        /// using the Preferred load rule, instead of through GetRelatedObject. Both the key read
        /// and the load run inside the read lock. The setter is the same as the AgeGroup setter.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListAgeGroup AgeGroupPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["AgeGroupUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListAgeGroup>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "AgeGroupUid", "AgeGroupUid");
            }
        }
        
        /// <summary>
        /// This follows the same pattern as AgeGroup, with the GenderUid column and the ListGender
        /// entity. A DBNull key returns null, and any other key is resolved through
        /// GetRelatedObject.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListGender Gender
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["GenderUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.ListGender)((object)(this.GetRelatedObject("ListGender", uid)));
                }
                return null;
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "GenderUid", "GenderUid");
            }
        }
        
        /// <summary>
        /// This is the Preferred-load counterpart of Gender. The lookup runs inside the read lock,
        /// through the context's GetObjectFromTable with LoadRules.Preferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListGender GenderPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["GenderUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListGender>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "GenderUid", "GenderUid");
            }
        }
        
        /// <summary>
        /// The key on this row is SnomedDescriptionUid, and it is resolved as a
        /// MasterSnomedDescription. SnomedConceptID is a separate string column, and these
        /// navigation properties neither read nor write it.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.MasterSnomedDescription SnomedDescription
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["SnomedDescriptionUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.MasterSnomedDescription)((object)(this.GetRelatedObject("MasterSnomedDescription", uid)));
                }
                return null;
            }
            set
            {
                // This is the one relation whose two column names differ. This row's
                // SnomedDescriptionUid is paired with DescriptionUid on the related entity.
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "SnomedDescriptionUid", "DescriptionUid");
            }
        }
        
        public virtual cyviRix.Prm.BusinessObject.MasterSnomedDescription SnomedDescriptionPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["SnomedDescriptionUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.MasterSnomedDescription>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "SnomedDescriptionUid", "DescriptionUid");
            }
        }
        
        /// <summary>
        /// This resolves another RelPlanGroupPlanNode through ParentRelPlanGroupPlanNodeUid. The
        /// row can therefore point to a row of its own type, and a DBNull parent key returns null.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.RelPlanGroupPlanNode ParentRelPlanGroupPlanNode
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["ParentRelPlanGroupPlanNodeUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.RelPlanGroupPlanNode)((object)(this.GetRelatedObject("RelPlanGroupPlanNode", uid)));
                }
                return null;
            }
            set
            {
                // Assigning a parent pairs this row's ParentRelPlanGroupPlanNodeUid with the
                // parent's RelPlanGroupPlanNodeUid, which is the key the constructor generates for
                // new rows.
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "ParentRelPlanGroupPlanNodeUid", "RelPlanGroupPlanNodeUid");
            }
        }
        
        /// <summary>
        /// This is the Preferred-load counterpart of ParentRelPlanGroupPlanNode. Its setter writes
        /// the same parent column as the plain property.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.RelPlanGroupPlanNode ParentRelPlanGroupPlanNodePreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["ParentRelPlanGroupPlanNodeUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.RelPlanGroupPlanNode>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "ParentRelPlanGroupPlanNodeUid", "RelPlanGroupPlanNodeUid");
            }
        }
        
        /// <summary>
        /// This resolves PlanGroupUid as a ListPlanGroup. PlanGroupUid is required by IsComplete,
        /// so on a complete row this getter looks up an object instead of returning null.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPlanGroup PlanGroup
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["PlanGroupUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.ListPlanGroup)((object)(this.GetRelatedObject("ListPlanGroup", uid)));
                }
                return null;
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "PlanGroupUid", "PlanGroupUid");
            }
        }
        
        public virtual cyviRix.Prm.BusinessObject.ListPlanGroup PlanGroupPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["PlanGroupUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPlanGroup>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "PlanGroupUid", "PlanGroupUid");
            }
        }
        
        /// <summary>
        /// This resolves PlanNodeUid as a ListPlanNode. Both this setter and the PlanNodePreferred
        /// setter write the same PlanNodeUid column.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListPlanNode PlanNode
        {
            get
            {
                object uid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["PlanNodeUid"]; });
                if (uid != System.DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.ListPlanNode)((object)(this.GetRelatedObject("ListPlanNode", uid)));
                }
                return null;
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "PlanNodeUid", "PlanNodeUid");
            }
        }
        
        public virtual cyviRix.Prm.BusinessObject.ListPlanNode PlanNodePreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object uid = base.Row["PlanNodeUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPlanNode>(uid, ((Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred)));
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(((Neo.Core.IEntityObject)(value)), "PlanNodeUid", "PlanNodeUid");
            }
        }
        
        /// <summary>
        /// This returns the relation object the constructor created and registered. It is the same
        /// instance for the whole life of the entity.
        /// </summary>
        public cyviRix.Prm.BusinessObject.RelPlanGroupPlanNodeRelation RelPlanGroupPlanNodeParentRelPlanGroupPlanNode
        {
            get
            {
                return this._RelPlanGroupPlanNodeParentRelPlanGroupPlanNode;
            }
        }
        
        /// <summary>
        /// All the checks run under one read lock. The name is matched against column names with
        /// exact, case-sensitive comparison. Unlike GetProperty and SetProperty, it does not fall
        /// back to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                if ((propName == "RelPlanGroupPlanNodeUid"))
                {
                    return (base.Row["RelPlanGroupPlanNodeUid"] == System.DBNull.Value);
                }
                if ((propName == "ParentRelPlanGroupPlanNodeUid"))
                {
                    return (base.Row["ParentRelPlanGroupPlanNodeUid"] == System.DBNull.Value);
                }
                if ((propName == "PlanGroupUid"))
                {
                    return (base.Row["PlanGroupUid"] == System.DBNull.Value);
                }
                if ((propName == "PlanNodeUid"))
                {
                    return (base.Row["PlanNodeUid"] == System.DBNull.Value);
                }
                if ((propName == "NodeLevel"))
                {
                    return (base.Row["NodeLevel"] == System.DBNull.Value);
                }
                if ((propName == "IsNodeLeaf"))
                {
                    return (base.Row["IsNodeLeaf"] == System.DBNull.Value);
                }
                if ((propName == "DisplayOrder"))
                {
                    return (base.Row["DisplayOrder"] == System.DBNull.Value);
                }
                if ((propName == "AgeGroupUid"))
                {
                    return (base.Row["AgeGroupUid"] == System.DBNull.Value);
                }
                if ((propName == "GenderUid"))
                {
                    return (base.Row["GenderUid"] == System.DBNull.Value);
                }
                if ((propName == "PreSelected"))
                {
                    return (base.Row["PreSelected"] == System.DBNull.Value);
                }
                if ((propName == "DefaultFlag"))
                {
                    return (base.Row["DefaultFlag"] == System.DBNull.Value);
                }
                if ((propName == "SnomedDescriptionUid"))
                {
                    return (base.Row["SnomedDescriptionUid"] == System.DBNull.Value);
                }
                if ((propName == "SnomedConceptID"))
                {
                    return (base.Row["SnomedConceptID"] == System.DBNull.Value);
                }
                if ((propName == "UserDefined"))
                {
                    return (base.Row["UserDefined"] == System.DBNull.Value);
                }
                if ((propName == "ClinicCenterOverride"))
                {
                    return (base.Row["ClinicCenterOverride"] == System.DBNull.Value);
                }
                if ((propName == "ProviderOverride"))
                {
                    return (base.Row["ProviderOverride"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate"))
                {
                    return (base.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                if ((propName == "IsMultiSelect"))
                {
                    return (base.Row["IsMultiSelect"] == System.DBNull.Value);
                }
                if ((propName == "RequiredFlag"))
                {
                    return (base.Row["RequiredFlag"] == System.DBNull.Value);
                }
                // Any name that is not one of this row's columns, including navigation names such
                // as AgeGroup, gets false here, never an exception.
                return false;
            });
        }
        
        /// <summary>
        /// The required set is the own key, PlanGroupUid, PlanNodeUid and the eight non-key columns
        /// that the constructor defaults. The optional keys, the two override strings,
        /// SnomedConceptID and the two LastModified columns can stay DBNull. A freshly created row
        /// fails this check only because PlanGroupUid and PlanNodeUid are still missing.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((((((((((((base.Row["RelPlanGroupPlanNodeUid"] != System.DBNull.Value) 
                            && (base.Row["PlanGroupUid"] != System.DBNull.Value)) 
                            && (base.Row["PlanNodeUid"] != System.DBNull.Value)) 
                            && (base.Row["NodeLevel"] != System.DBNull.Value)) 
                            && (base.Row["IsNodeLeaf"] != System.DBNull.Value)) 
                            && (base.Row["DisplayOrder"] != System.DBNull.Value)) 
                            && (base.Row["PreSelected"] != System.DBNull.Value)) 
                            && (base.Row["DefaultFlag"] != System.DBNull.Value)) 
                            && (base.Row["UserDefined"] != System.DBNull.Value)) 
                            && (base.Row["IsMultiSelect"] != System.DBNull.Value)) 
                            && (base.Row["RequiredFlag"] != System.DBNull.Value)));
            }
        }
        
        /// <summary>
        /// This returns a column or a navigation object by name, through the virtual properties.
        /// For non-Guid columns, a DBNull value comes back as null. Any name not matched here is
        /// passed to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The Guid columns have no DBNull check here. Their value comes straight from the
            // property, and so from GetRowValue, even when the column is DBNull.
            if ((propName == "RelPlanGroupPlanNodeUid"))
            {
                return this.RelPlanGroupPlanNodeUid;
            }
            if ((propName == "ParentRelPlanGroupPlanNodeUid"))
            {
                return this.ParentRelPlanGroupPlanNodeUid;
            }
            if ((propName == "PlanGroupUid"))
            {
                return this.PlanGroupUid;
            }
            if ((propName == "PlanNodeUid"))
            {
                return this.PlanNodeUid;
            }
            // DBNull is checked before the getter is called, so a missing value comes back as null
            // rather than as whatever GetRowValue yields for the int type.
            if ((propName == "NodeLevel"))
            {
                if ((base.Row["NodeLevel"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.NodeLevel;
            }
            if ((propName == "IsNodeLeaf"))
            {
                if ((base.Row["IsNodeLeaf"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.IsNodeLeaf;
            }
            if ((propName == "DisplayOrder"))
            {
                if ((base.Row["DisplayOrder"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.DisplayOrder;
            }
            if ((propName == "AgeGroupUid"))
            {
                return this.AgeGroupUid;
            }
            if ((propName == "GenderUid"))
            {
                return this.GenderUid;
            }
            if ((propName == "PreSelected"))
            {
                if ((base.Row["PreSelected"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.PreSelected;
            }
            if ((propName == "DefaultFlag"))
            {
                if ((base.Row["DefaultFlag"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.DefaultFlag;
            }
            if ((propName == "SnomedDescriptionUid"))
            {
                return this.SnomedDescriptionUid;
            }
            if ((propName == "SnomedConceptID"))
            {
                if ((base.Row["SnomedConceptID"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.SnomedConceptID;
            }
            if ((propName == "UserDefined"))
            {
                if ((base.Row["UserDefined"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.UserDefined;
            }
            if ((propName == "ClinicCenterOverride"))
            {
                if ((base.Row["ClinicCenterOverride"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.ClinicCenterOverride;
            }
            if ((propName == "ProviderOverride"))
            {
                if ((base.Row["ProviderOverride"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.ProviderOverride;
            }
            if ((propName == "LastModifiedByUid"))
            {
                return this.LastModifiedByUid;
            }
            // A stored time comes back through the property, so callers get local time. DBNull and
            // MinValue are handled as the getter describes.
            if ((propName == "LastModifiedDate"))
            {
                if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.LastModifiedDate;
            }
            if ((propName == "IsMultiSelect"))
            {
                if ((base.Row["IsMultiSelect"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.IsMultiSelect;
            }
            if ((propName == "RequiredFlag"))
            {
                if ((base.Row["RequiredFlag"] == System.DBNull.Value))
                {
                    return null;
                }
                return this.RequiredFlag;
            }
            // Navigation names return the related object, or null when its key column is DBNull,
            // through the same non-Preferred lookup as the properties.
            if ((propName == "AgeGroup"))
            {
                return this.AgeGroup;
            }
            if ((propName == "Gender"))
            {
                return this.Gender;
            }
            if ((propName == "SnomedDescription"))
            {
                return this.SnomedDescription;
            }
            if ((propName == "ParentRelPlanGroupPlanNode"))
            {
                return this.ParentRelPlanGroupPlanNode;
            }
            if ((propName == "PlanGroup"))
            {
                return this.PlanGroup;
            }
            if ((propName == "PlanNode"))
            {
                return this.PlanNode;
            }
            else
            {
                // This else belongs only to the PlanNode check, but every name matched earlier has
                // already returned, so it simply catches all remaining names.
                return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// This is the inverse of GetProperty. A non-null value is converted with
        /// Convert.ChangeType and assigned through the typed property, so the setters' flags and
        /// the UTC conversion still apply. For a non-Guid column, null writes DBNull directly.
        /// Unknown names go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if ((propName == "RelPlanGroupPlanNodeUid"))
            {
                // For the Guid columns, null becomes Guid.Empty and is passed to the setter,
                // instead of DBNull being written as in the other branches. A value that is
                // already a Guid passes through ChangeType unchanged, and values of other types go
                // through Convert.ChangeType.
                this.RelPlanGroupPlanNodeUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
            }
            else
            {
                if ((propName == "ParentRelPlanGroupPlanNodeUid"))
                {
                    this.ParentRelPlanGroupPlanNodeUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                }
                else
                {
                    if ((propName == "PlanGroupUid"))
                    {
                        this.PlanGroupUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                    }
                    else
                    {
                        if ((propName == "PlanNodeUid"))
                        {
                            this.PlanNodeUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                        }
                        else
                        {
                            if ((propName == "NodeLevel"))
                            {
                                if ((value == null))
                                {
                                    // Null writes DBNull under the write lock and skips the
                                    // NodeLevel setter and SetRowValue. After this, IsDBNullValue
                                    // reports true for this name and IsComplete reports false. The
                                    // lambda returns the assigned value, and the call discards it.
                                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["NodeLevel"] = System.DBNull.Value; });
                                }
                                else
                                {
                                    // Convert.ChangeType accepts any convertible numeric or string
                                    // value. For example, 3L or "3" both store 3, and a long
                                    // beyond the int range throws an OverflowException.
                                    this.NodeLevel = ((int)(System.Convert.ChangeType(value, typeof(int))));
                                }
                            }
                            else
                            {
                                if ((propName == "IsNodeLeaf"))
                                {
                                    if ((value == null))
                                    {
                                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["IsNodeLeaf"] = System.DBNull.Value; });
                                    }
                                    else
                                    {
                                        // Convert.ChangeType turns the value into a bool. A string
                                        // such as "true" or "False" is parsed, and a number is
                                        // true when non-zero.
                                        this.IsNodeLeaf = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                    }
                                }
                                else
                                {
                                    if ((propName == "DisplayOrder"))
                                    {
                                        if ((value == null))
                                        {
                                            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["DisplayOrder"] = System.DBNull.Value; });
                                        }
                                        else
                                        {
                                            this.DisplayOrder = ((int)(System.Convert.ChangeType(value, typeof(int))));
                                        }
                                    }
                                    else
                                    {
                                        if ((propName == "AgeGroupUid"))
                                        {
                                            this.AgeGroupUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                                        }
                                        else
                                        {
                                            if ((propName == "GenderUid"))
                                            {
                                                this.GenderUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                                            }
                                            else
                                            {
                                                if ((propName == "PreSelected"))
                                                {
                                                    if ((value == null))
                                                    {
                                                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["PreSelected"] = System.DBNull.Value; });
                                                    }
                                                    else
                                                    {
                                                        this.PreSelected = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                                    }
                                                }
                                                else
                                                {
                                                    if ((propName == "DefaultFlag"))
                                                    {
                                                        if ((value == null))
                                                        {
                                                            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["DefaultFlag"] = System.DBNull.Value; });
                                                        }
                                                        else
                                                        {
                                                            this.DefaultFlag = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((propName == "SnomedDescriptionUid"))
                                                        {
                                                            this.SnomedDescriptionUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                                                        }
                                                        else
                                                        {
                                                            if ((propName == "SnomedConceptID"))
                                                            {
                                                                if ((value == null))
                                                                {
                                                                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["SnomedConceptID"] = System.DBNull.Value; });
                                                                }
                                                                else
                                                                {
                                                                    // Converting a non-null value to a string goes
                                                                    // through Convert.ChangeType, so a number such as
                                                                    // 123 is stored as "123".
                                                                    this.SnomedConceptID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((propName == "UserDefined"))
                                                                {
                                                                    if ((value == null))
                                                                    {
                                                                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["UserDefined"] = System.DBNull.Value; });
                                                                    }
                                                                    else
                                                                    {
                                                                        // This narrows to short. For example, a value of 2
                                                                        // stores (short)2, and 40000 throws an
                                                                        // OverflowException before the setter runs.
                                                                        this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if ((propName == "ClinicCenterOverride"))
                                                                    {
                                                                        if ((value == null))
                                                                        {
                                                                            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["ClinicCenterOverride"] = System.DBNull.Value; });
                                                                        }
                                                                        else
                                                                        {
                                                                            this.ClinicCenterOverride = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((propName == "ProviderOverride"))
                                                                        {
                                                                            if ((value == null))
                                                                            {
                                                                                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["ProviderOverride"] = System.DBNull.Value; });
                                                                            }
                                                                            else
                                                                            {
                                                                                this.ProviderOverride = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((propName == "LastModifiedByUid"))
                                                                            {
                                                                                this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? ((object)(System.Guid.Empty)) : value, typeof(System.Guid))));
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((propName == "LastModifiedDate"))
                                                                                {
                                                                                    if ((value == null))
                                                                                    {
                                                                                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // The value is converted to DateTime and then passed
                                                                                        // through the LastModifiedDate setter, which turns
                                                                                        // it into UTC unless it is MinValue. A null skips
                                                                                        // that setter and writes DBNull.
                                                                                        this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((propName == "IsMultiSelect"))
                                                                                    {
                                                                                        if ((value == null))
                                                                                        {
                                                                                            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["IsMultiSelect"] = System.DBNull.Value; });
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            this.IsMultiSelect = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((propName == "RequiredFlag"))
                                                                                        {
                                                                                            if ((value == null))
                                                                                            {
                                                                                                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return base.Row["RequiredFlag"] = System.DBNull.Value; });
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                this.RequiredFlag = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Any name not matched above, including navigation
                                                                                            // names such as PlanGroup, is handed to the base
                                                                                            // class unchanged. This method never assigns related
                                                                                            // objects itself.
                                                                                            base.SetProperty(propName, value);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
