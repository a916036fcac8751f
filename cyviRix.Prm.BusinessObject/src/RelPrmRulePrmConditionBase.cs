/*
 * Wraps one DataRow of the RelPrmRulePrmCondition table as a typed entity that links a rule to a
 * condition through two Guid keys, with order, flag, text and timestamp columns beside them. The
 * constructor fills defaults into a newly created row under the context's write lock, then
 * registers the PrmCondition and PrmRule relations taken from the entity map. Typed properties
 * read and write the row through GetRowValue and SetRowValue. GetProperty and SetProperty route
 * access by name to those properties, turning DBNull into null on read and null into DBNull on
 * write for every column except the three keys. Lock calls are keyed by emap.TableName.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    /// <summary>
    /// This object represents the properties and methods of a RelPrmRulePrmCondition.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPrmRulePrmConditionBase: EntityObject<RelPrmRulePrmCondition>
    {
        /// <summary>
        /// Initializes a new instance of the RelPrmRulePrmConditionBase class.
        /// </summary>
        /// <param name="aRow">The associated data row.</param>
        /// <param name="aContext">The associated object context.</param>
        /// <exclude/>
        public RelPrmRulePrmConditionBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated holds, and each column is filled only while
            // it is still DBNull, so any value already in the row is kept.
            if (IsCreated)
            {
                // All default writes run inside one write lock on the table-name key, the same key
                // the read-lock calls below use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["RelPrmRulePrmConditionUid"] == System.DBNull.Value)
                    {
                        // Only the entity's own key gets a generated value; PrmRuleUid and
                        // PrmConditionUid stay DBNull until the caller sets them.
                        Row["RelPrmRulePrmConditionUid"] = Guid.NewGuid();
                    }
                    
                    // ConditionValue, UserDefined, CaseOrder and DisplayOrder are required by
                    // IsComplete, so each gets a default here: true, 1, 0 and 0.
                    if (Row["ConditionValue"] == System.DBNull.Value)
                    {
                        Row["ConditionValue"] = true;
                    }
                    
                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        Row["UserDefined"] = 1;
                    }
                    
                    if (Row["CaseOrder"] == System.DBNull.Value)
                    {
                        Row["CaseOrder"] = 0;
                    }
                    
                    if (Row["DisplayOrder"] == System.DBNull.Value)
                    {
                        Row["DisplayOrder"] = 0;
                    }
                    
                    // The timestamp is written as UTC, matching the LastModifiedDate setter, which
                    // stores universal time, and the getter, which converts back to local time.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Relations are registered for every instance, whether created or loaded, and are
            // looked up by name in the entity map.
            AddRelation("PrmCondition", EntityMap.GetRelationInfo("PrmCondition"));
            AddRelation("PrmRule", EntityMap.GetRelationInfo("PrmRule"));
        }
        
        /// <summary>
        /// Gets or sets the RelPrmRulePrmConditionUid.
        /// </summary>
        public virtual System.Guid RelPrmRulePrmConditionUid
        {
            get { return GetRowValue<System.Guid>("RelPrmRulePrmConditionUid", false); }
            set { SetRowValue<System.Guid>("RelPrmRulePrmConditionUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the PrmRuleUid.
        /// </summary>
        public virtual System.Guid PrmRuleUid
        {
            get { return GetRowValue<System.Guid>("PrmRuleUid", false); }
            set { SetRowValue<System.Guid>("PrmRuleUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the PrmConditionUid.
        /// </summary>
        public virtual System.Guid PrmConditionUid
        {
            get { return GetRowValue<System.Guid>("PrmConditionUid", false); }
            set { SetRowValue<System.Guid>("PrmConditionUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the UserDefinedControlParameters.
        /// </summary>
        public virtual System.String UserDefinedControlParameters
        {
            get { return GetRowValue<System.String>("UserDefinedControlParameters", false); }
            set { SetRowValue<System.String>("UserDefinedControlParameters", value, false); }
        }

        /// <summary>
        /// Gets or sets the ConditionValue.
        /// </summary>
        public virtual System.Boolean ConditionValue
        {
            get { return GetRowValue<System.Boolean>("ConditionValue", true); }
            set { SetRowValue<System.Boolean>("ConditionValue", value, true); }
        }

        /// <summary>
        /// Gets or sets the UserDefined.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the CaseOrder.
        /// </summary>
        public virtual System.Int32 CaseOrder
        {
            get { return GetRowValue<System.Int32>("CaseOrder", true); }
            set { SetRowValue<System.Int32>("CaseOrder", value, true); }
        }

        /// <summary>
        /// Gets or sets the DisplayOrder.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
            set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
            { 
                // The stored value is UTC and is returned as local time. For example, 12:00 stored
                // and read in a UTC+2 zone gives 14:00. DateTime.MinValue is passed through
                // unchanged, so an unset date is not shifted by the offset.
                DateTime uniVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return uniVal == DateTime.MinValue ? uniVal : uniVal.ToLocalTime();
            }
            set 
            { 
                // Convert.ChangeType leaves a DateTime as it is. ToUniversalTime then treats a
                // Local or Unspecified value as local time, so 14:00 set in a UTC+2 zone is stored
                // as 12:00. MinValue is stored as is.
                DateTime uniVal = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", uniVal == DateTime.MinValue ? uniVal : uniVal.ToUniversalTime(), true); 
            }
        }

        /// <summary>
        /// Gets or sets the parent ListPrmCondition of the RelPrmRulePrmCondition.
        /// </summary>
        public virtual ListPrmCondition PrmCondition
        {
            get
            {
                // Only the foreign-key read runs under the read lock, and GetRelatedObject runs
                // after the lock is released. A DBNull key returns null without any lookup.
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PrmConditionUid"]; });
                return uid != System.DBNull.Value ? (ListPrmCondition)GetRelatedObject("ListPrmCondition", uid) : null;
            }
            // Assignment goes through SetRelatedObject with PrmConditionUid named as the column on
            // both sides of the link.
            set { SetRelatedObject(value, "PrmConditionUid", "PrmConditionUid"); }
        }

        /// <summary>
        /// Gets or sets the preferred parent ListPrmCondition of the RelPrmRulePrmCondition.
        /// </summary>
        public virtual ListPrmCondition PrmConditionPreferred
        {
            // Unlike PrmCondition, this resolves the parent directly with
            // Context.GetObjectFromTable and LoadRules.Preferred rather than through the
            // registered relation. The whole lookup runs inside the read lock.
            get { return Context.EntityObjectLock.PerformUsingReadLock<ListPrmCondition>(emap.TableName, () =>
                {
                    var obj = Row["PrmConditionUid"];
                    return obj != System.DBNull.Value ? Context.GetObjectFromTable<ListPrmCondition>(obj, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "PrmConditionUid", "PrmConditionUid"); }
        }

        /// <summary>
        /// Gets or sets the parent ListPrmRule of the RelPrmRulePrmCondition.
        /// </summary>
        public virtual ListPrmRule PrmRule
        {
            get
            {
                // Same pattern as PrmCondition: the key is read under the lock, and DBNull gives
                // null.
                object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PrmRuleUid"]; });
                return uid != System.DBNull.Value ? (ListPrmRule)GetRelatedObject("ListPrmRule", uid) : null;
            }
            set { SetRelatedObject(value, "PrmRuleUid", "PrmRuleUid"); }
        }

        /// <summary>
        /// Gets or sets the preferred parent ListPrmRule of the RelPrmRulePrmCondition.
        /// </summary>
        public virtual ListPrmRule PrmRulePreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock<ListPrmRule>(emap.TableName, () =>
                {
                    var obj = Row["PrmRuleUid"];
                    // A DBNull PrmRuleUid returns null. Otherwise the rule is fetched from its
                    // table with the Preferred load rule while the read lock is still held.
                    return obj != System.DBNull.Value ? Context.GetObjectFromTable<ListPrmRule>(obj, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "PrmRuleUid", "PrmRuleUid"); }
        }

        /// <summary>
        /// Returns whether a property column is a DBNull value.
        /// </summary>
        /// <param name="propName">The property to evaluate.</param>
        /// <returns>Returns whether a property is null or not.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Only the nine column names are checked. Any other name, including the relation names
            // PrmCondition and PrmRule, reports false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                switch (propName)
                {
                    case "RelPrmRulePrmConditionUid":
                        return Row["RelPrmRulePrmConditionUid"] == System.DBNull.Value;
                    case "PrmRuleUid":
                        return Row["PrmRuleUid"] == System.DBNull.Value;
                    case "PrmConditionUid":
                        return Row["PrmConditionUid"] == System.DBNull.Value;
                    case "UserDefinedControlParameters":
                        return Row["UserDefinedControlParameters"] == System.DBNull.Value;
                    case "ConditionValue":
                        return Row["ConditionValue"] == System.DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == System.DBNull.Value;
                    case "CaseOrder":
                        return Row["CaseOrder"] == System.DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }
        
        /// <summary>
        /// Gets or sets complete value.
        /// </summary>
        /// <exclude/>
        public override bool IsComplete
        {
            get
            {
                // Reads the row without taking the lock. LastModifiedDate and
                // UserDefinedControlParameters are not needed for completeness. With the
                // constructor defaults, a new object becomes complete once both PrmRuleUid and
                // PrmConditionUid are set.
                return Row["RelPrmRulePrmConditionUid"] != System.DBNull.Value && Row["PrmRuleUid"] != System.DBNull.Value && Row["PrmConditionUid"] != System.DBNull.Value && Row["ConditionValue"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value && Row["CaseOrder"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value;
            }
        }
        
        /// <summary>
        /// Returns a property value for the given property name.
        /// </summary>
        /// <param name="propName">The property name to evaluate</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // The three Guid keys are returned straight from their typed getters. The other
            // columns are checked for DBNull first, so a null column yields null rather than the
            // value-type default a typed getter would give. Relation names return the parent
            // objects, and unknown names fall through to the base.
            switch (propName)
            {
                case "RelPrmRulePrmConditionUid":
                    return this.RelPrmRulePrmConditionUid;
                case "PrmRuleUid":
                    return this.PrmRuleUid;
                case "PrmConditionUid":
                    return this.PrmConditionUid;
                case "UserDefinedControlParameters":
                    return Row["UserDefinedControlParameters"] != System.DBNull.Value ? this.UserDefinedControlParameters : null;
                case "ConditionValue":
                    return Row["ConditionValue"] != System.DBNull.Value ? (object)this.ConditionValue : null;
                case "UserDefined":
                    return Row["UserDefined"] != System.DBNull.Value ? (object)this.UserDefined : null;
                case "CaseOrder":
                    return Row["CaseOrder"] != System.DBNull.Value ? (object)this.CaseOrder : null;
                case "DisplayOrder":
                    return Row["DisplayOrder"] != System.DBNull.Value ? (object)this.DisplayOrder : null;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] != System.DBNull.Value ? (object)this.LastModifiedDate : null;
                case "PrmCondition":
                    return this.PrmCondition;
                case "PrmRule":
                    return this.PrmRule;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets a property value for the given property name.
        /// </summary>
        /// <param name="propName">The property name to evaluate</param>
        /// <param name="value">The value to set.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPrmRulePrmConditionUid":
                    // A null value becomes Guid.Empty, not DBNull, so SetProperty never clears a
                    // key column; SetProperty("PrmRuleUid", null) stores Guid.Empty. Callers must
                    // pass a Guid, because Convert.ChangeType does not parse a Guid string and
                    // throws InvalidCastException for one.
                    this.RelPrmRulePrmConditionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PrmRuleUid":
                    this.PrmRuleUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PrmConditionUid":
                    this.PrmConditionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "UserDefinedControlParameters":
                    // For non-key columns, null is written as DBNull directly under the write lock
                    // and bypasses the typed setter. Non-null values are converted first; for
                    // example the string "5" becomes 5 for CaseOrder.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["UserDefinedControlParameters"] = System.DBNull.Value;});
                    }
                    else
                    {
                        this.UserDefinedControlParameters = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "ConditionValue":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["ConditionValue"] = System.DBNull.Value;});
                    }
                    else
                    {
                        this.ConditionValue = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["UserDefined"] = System.DBNull.Value;});
                    }
                    else
                    {
                        // Convert.ChangeType throws OverflowException for numbers outside -32768
                        // to 32767, and FormatException for non-numeric strings.
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                case "CaseOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["CaseOrder"] = System.DBNull.Value;});
                    }
                    else
                    {
                        this.CaseOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    }
                    break;
                case "DisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["DisplayOrder"] = System.DBNull.Value;});
                    }
                    else
                    {
                        this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["LastModifiedDate"] = System.DBNull.Value;});
                    }
                    else
                    {
                        // Non-null dates go through the property setter, so they are converted to
                        // UTC before they are stored.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                default:
                    // Names that are not columns or relations of this entity are handled by the
                    // base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
