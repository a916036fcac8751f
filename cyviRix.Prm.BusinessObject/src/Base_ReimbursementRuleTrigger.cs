/**
*   This file is auto-generated, so code changes done here will get overwritten in the next build.
*   Place your business logic in the root folder, e.g. "ReimbursementRuleTrigger.cs"
**/
using System;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed entity for a reimbursement-rule trigger. Each scalar property reads and writes a
    /// named column of the DataRow given to the constructor. Foreign-key columns are paired with
    /// navigation properties that resolve the referenced object through the context, and five
    /// relation objects expose child collections. Raw row access is wrapped in the context's
    /// entity-object lock keyed by emap.TableName, except in IsComplete and in GetProperty's own
    /// DBNull checks, which read Row directly.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReimbursementRuleTriggerBase : EntityObject<ReimbursementRuleTrigger>
    {
        /// <summary>
        /// The typed child relations are created once in the constructor. Because they are
        /// readonly, the matching public properties return the same instances for the object's
        /// whole lifetime.
        /// </summary>
        readonly RelReimbursementRuleDiagnosisRelation _RelReimbursementRuleDiagnosisReimbursementRuleTrigger;
        readonly RelReimbursementRuleEnforcedRelation _RelReimbursementRuleEnforcedReimbursementRuleTrigger;
        readonly RelReimbursementRuleLetterModelRelation _RelReimbursementRuleLetterModelReimbursementRuleTrigger;
        readonly RelReimbursementRuleProcedureRelation _RelReimbursementRuleProcedureReimbursementRuleTrigger;
        readonly VisitProcedureRelation _VisitProcedureReimbursementRuleTrigger;

        
        /// <summary>
        /// Fills defaults for new rows first, then registers every relation this entity exposes.
        /// Relations are registered on every construction, whether or not defaults were applied.
        /// </summary>
        public ReimbursementRuleTriggerBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, and only to columns that are still
            // DBNull. Values placed in the row before construction are therefore kept.
            if (IsCreated)
            {
                // All six check-and-set pairs run inside a single PerformUsingWriteLock call on
                // the table name rather than one call per column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh Guid becomes the row key unless one is already present. GetProperty
                    // and the Guid property read it back without any DBNull check.
                    if (Row["ReimbursementRuleTriggerUid"] == DBNull.Value)
                        Row["ReimbursementRuleTriggerUid"] = Guid.NewGuid();
                    if (Row["PositiveTest"] == DBNull.Value)
                        Row["PositiveTest"] = false;
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // UserDefined is stored here as the int 1, while the UserDefined property
                    // reads and writes it as a short.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    if (Row["ProcedureRequiresDiagnosis"] == DBNull.Value)
                        Row["ProcedureRequiresDiagnosis"] = false;
                    // The default is taken in UTC. This matches the LastModifiedDate setter, which
                    // converts to universal time before storing, and the getter, which converts
                    // back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }

            // Rule arguments per relation: diagnosis, letter-model and procedure relations pass
            // Cascade twice. The enforced relation passes None then Cascade, and visit procedures
            // pass None for both.
            _RelReimbursementRuleDiagnosisReimbursementRuleTrigger = new RelReimbursementRuleDiagnosisRelation(this, "RelReimbursementRuleDiagnosisReimbursementRuleTrigger", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            // The same relation name appears three times: as the relation object's name, as the
            // AddRelation key and as the EntityMap.GetRelationInfo key. Keep all three identical
            // when renaming.
            AddRelation<RelReimbursementRuleDiagnosis>("RelReimbursementRuleDiagnosisReimbursementRuleTrigger",  EntityMap.GetRelationInfo("RelReimbursementRuleDiagnosisReimbursementRuleTrigger"), _RelReimbursementRuleDiagnosisReimbursementRuleTrigger);
            _RelReimbursementRuleEnforcedReimbursementRuleTrigger = new RelReimbursementRuleEnforcedRelation(this, "RelReimbursementRuleEnforcedReimbursementRuleTrigger", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelReimbursementRuleEnforced>("RelReimbursementRuleEnforcedReimbursementRuleTrigger",  EntityMap.GetRelationInfo("RelReimbursementRuleEnforcedReimbursementRuleTrigger"), _RelReimbursementRuleEnforcedReimbursementRuleTrigger);
            _RelReimbursementRuleLetterModelReimbursementRuleTrigger = new RelReimbursementRuleLetterModelRelation(this, "RelReimbursementRuleLetterModelReimbursementRuleTrigger", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            AddRelation<RelReimbursementRuleLetterModel>("RelReimbursementRuleLetterModelReimbursementRuleTrigger",  EntityMap.GetRelationInfo("RelReimbursementRuleLetterModelReimbursementRuleTrigger"), _RelReimbursementRuleLetterModelReimbursementRuleTrigger);
            _RelReimbursementRuleProcedureReimbursementRuleTrigger = new RelReimbursementRuleProcedureRelation(this, "RelReimbursementRuleProcedureReimbursementRuleTrigger", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            AddRelation<RelReimbursementRuleProcedure>("RelReimbursementRuleProcedureReimbursementRuleTrigger",  EntityMap.GetRelationInfo("RelReimbursementRuleProcedureReimbursementRuleTrigger"), _RelReimbursementRuleProcedureReimbursementRuleTrigger);
            _VisitProcedureReimbursementRuleTrigger = new VisitProcedureRelation(this, "VisitProcedureReimbursementRuleTrigger", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitProcedure>("VisitProcedureReimbursementRuleTrigger",  EntityMap.GetRelationInfo("VisitProcedureReimbursementRuleTrigger"), _VisitProcedureReimbursementRuleTrigger);
            // Gender, ReimbursementRule and LastModified are registered without a relation object.
            // They back the navigation properties of the same names, each of which resolves a
            // single object from a foreign-key column.
            AddRelation("Gender",  EntityMap.GetRelationInfo("Gender"));
            AddRelation("ReimbursementRule",  EntityMap.GetRelationInfo("ReimbursementRule"));
            AddRelation("LastModified",  EntityMap.GetRelationInfo("LastModified"));
        }

       
        public virtual System.Guid ReimbursementRuleTriggerUid
        {
            get
            {
                return GetRowValue<System.Guid>("ReimbursementRuleTriggerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ReimbursementRuleTriggerUid", value, true);
            }
        }
       
        /// <summary>
        /// Foreign key read by ReimbursementRule and ReimbursementRulePreferred. Changing it
        /// changes which rule those properties resolve on the next read.
        /// </summary>
        public virtual System.Guid ReimbursementRuleUid
        {
            get
            {
                return GetRowValue<System.Guid>("ReimbursementRuleUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ReimbursementRuleUid", value, false);
            }
        }
        
        public virtual string Message
        {
            get
            {
                return GetRowValue<string>( "Message", false);
            }
            set
            {
                SetRowValue<string>("Message", value, false);
            }
        }
        
        public virtual bool PositiveTest
        {
            get
            {
                return GetRowValue<bool>("PositiveTest", true);
            }
            set
            {
                SetRowValue<bool>("PositiveTest", value, true);
            }
        }
        
        /// <summary>
        /// The column may hold DBNull, which this int accessor cannot express. Use
        /// DaysSinceLastTestNull to tell a missing value apart from a stored number or to clear the
        /// column.
        /// </summary>
        public virtual int DaysSinceLastTest
        {
            get
            {
                return GetRowValue<int>("DaysSinceLastTest", false);
            }
            set
            {
                SetRowValue<int>("DaysSinceLastTest", value, false);
            }
        }

        /// <summary>
        /// Nullable view of DaysSinceLastTest. The getter checks the raw column under the read lock
        /// and returns null for DBNull, otherwise the typed value: a stored 30 gives 30, DBNull
        /// gives null. The setter writes DBNull for null and routes any other value through the
        /// typed setter.
        /// </summary>
        public virtual int? DaysSinceLastTestNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["DaysSinceLastTest"];
                    // The DBNull check must come before the typed read, so a missing value
                    // surfaces as null rather than whatever the typed getter yields for DBNull.
                    if (v == DBNull.Value)
                        return (int?) null;
                    return this.DaysSinceLastTest;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Clearing writes DBNull straight into the row, because the int setter has no
                    // way to express a missing value.
                    if (value == null)
                        Row["DaysSinceLastTest"] = DBNull.Value;
                    else
                        this.DaysSinceLastTest = value.Value;
                });
            }            
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// Stored as short. The constructor defaults it to 1, and SetProperty converts incoming
        /// values to short, so out-of-range numbers fail there.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// Lower age bound. This class stores it independently of AgeRangeTo and does not compare
        /// the two, and either bound may be DBNull.
        /// </summary>
        public virtual int AgeRangeFrom
        {
            get
            {
                return GetRowValue<int>("AgeRangeFrom", false);
            }
            set
            {
                SetRowValue<int>("AgeRangeFrom", value, false);
            }
        }

        /// <summary>
        /// Same pattern as DaysSinceLastTestNull: null maps to DBNull in both directions, and
        /// non-null values pass through the typed AgeRangeFrom accessor.
        /// </summary>
        public virtual int? AgeRangeFromNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["AgeRangeFrom"];
                    if (v == DBNull.Value)
                        return (int?) null;
                    return this.AgeRangeFrom;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["AgeRangeFrom"] = DBNull.Value;
                    else
                        this.AgeRangeFrom = value.Value;
                });
            }            
        }
        
        public virtual int AgeRangeTo
        {
            get
            {
                return GetRowValue<int>("AgeRangeTo", false);
            }
            set
            {
                SetRowValue<int>("AgeRangeTo", value, false);
            }
        }

        /// <summary>
        /// Same pattern for the upper bound. A null from this getter and from AgeRangeFromNull
        /// means the row carries no age limit in that column.
        /// </summary>
        public virtual int? AgeRangeToNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["AgeRangeTo"];
                    if (v == DBNull.Value)
                        return (int?) null;
                    return this.AgeRangeTo;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["AgeRangeTo"] = DBNull.Value;
                    else
                        this.AgeRangeTo = value.Value;
                });
            }            
        }
        
        /// <summary>
        /// Foreign key read by Gender and GenderPreferred. SetProperty turns null into Guid.Empty
        /// rather than DBNull, so clearing it that way leaves a non-DBNull key, and Gender then
        /// still passes that key to GetRelatedObject.
        /// </summary>
        public virtual System.Guid GenderUid
        {
            get
            {
                return GetRowValue<System.Guid>("GenderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("GenderUid", value, false);
            }
        }
        
        public virtual string DiagnosisSearchDefinition
        {
            get
            {
                return GetRowValue<string>( "DiagnosisSearchDefinition", false);
            }
            set
            {
                SetRowValue<string>("DiagnosisSearchDefinition", value, false);
            }
        }
        
        public virtual bool ProcedureRequiresDiagnosis
        {
            get
            {
                return GetRowValue<bool>("ProcedureRequiresDiagnosis", true);
            }
            set
            {
                SetRowValue<bool>("ProcedureRequiresDiagnosis", value, true);
            }
        }
        
        public virtual System.Guid LastModifiedUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedUid", value, false);
            }
        }
        
        /// <summary>
        /// Stored in UTC and presented in local time. Example with a local offset of +02:00:
        /// assigning 12:00 local stores 10:00, and reading it back returns 12:00 again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted, so an unset or minimal date stays
                // equal to DateTime.MinValue instead of being shifted by the local offset.
                return t == System.DateTime.MinValue ? t : t.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime returns it unchanged. ToUniversalTime then
                // treats Local and Unspecified kinds as local time and leaves Utc values as they
                // are.
                System.DateTime t = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored as is, mirroring the getter, so it round-trips unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", t == System.DateTime.MinValue ? t : t.ToUniversalTime(), true);
            }
        }
        
        
        /// <summary>
        /// Reads GenderUid under the read lock, then resolves the object after the lock is
        /// released, using GetRelatedObject with the table name ListGender. DBNull yields null.
        /// </summary>
        public virtual ListGender Gender
        {
            get
            {
                object oUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return Row["GenderUid"];
                });

                if (oUid != DBNull.Value)
                    return (ListGender)GetRelatedObject("ListGender", oUid);
                return null;
            }
            set
            {
                // Both column names given to SetRelatedObject are GenderUid. LastModified is the
                // only navigation property here that passes a different second name.
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

        /// <summary>
        /// Variant of Gender that resolves the object inside the read lock through
        /// GetObjectFromTable with the Preferred and LocalOnly load rules combined. The setter is
        /// identical to Gender's.
        /// </summary>
        public virtual ListGender GenderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object oUid = Row["GenderUid"];
                    if (oUid != DBNull.Value)
                        return Context.GetObjectFromTable<ListGender>(oUid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.LocalOnly);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        
        
        /// <summary>
        /// Resolves the rule from ReimbursementRuleUid the same way Gender does: key read under the
        /// lock, lookup in ListReimbursementRule after it, null for DBNull.
        /// </summary>
        public virtual ListReimbursementRule ReimbursementRule
        {
            get
            {
                object oUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return Row["ReimbursementRuleUid"];
                });

                if (oUid != DBNull.Value)
                    return (ListReimbursementRule)GetRelatedObject("ListReimbursementRule", oUid);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
            }
        }

        /// <summary>
        /// Same lookup as ReimbursementRule, but done through GetObjectFromTable with Preferred and
        /// LocalOnly while the read lock is held.
        /// </summary>
        public virtual ListReimbursementRule ReimbursementRulePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object oUid = Row["ReimbursementRuleUid"];
                    if (oUid != DBNull.Value)
                        return Context.GetObjectFromTable<ListReimbursementRule>(oUid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.LocalOnly);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
            }
        }
        
        
        /// <summary>
        /// Resolves a UserPRM from LastModifiedUid, with the same null-for-DBNull rule as the other
        /// navigation properties.
        /// </summary>
        public virtual UserPRM LastModified
        {
            get
            {
                object oUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return Row["LastModifiedUid"];
                });

                if (oUid != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", oUid);
                return null;
            }
            set
            {
                // Unlike the other navigation setters, the second column name differs from the
                // local one: LastModifiedUid is paired with PersonUid.
                SetRelatedObject(value, "LastModifiedUid", "PersonUid");
            }
        }

        /// <summary>
        /// Preferred and LocalOnly variant of LastModified. Assigning through it has the same
        /// effect as assigning LastModified.
        /// </summary>
        public virtual UserPRM LastModifiedPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object oUid = Row["LastModifiedUid"];
                    if (oUid != DBNull.Value)
                        return Context.GetObjectFromTable<UserPRM>(oUid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.LocalOnly);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LastModifiedUid", "PersonUid");
            }
        }
        
        

        /// <summary>
        /// Returns the relation instance built in the constructor; no new object is created per
        /// call.
        /// </summary>
        public RelReimbursementRuleDiagnosisRelation RelReimbursementRuleDiagnosisReimbursementRuleTrigger
        {
            get
            {
                return _RelReimbursementRuleDiagnosisReimbursementRuleTrigger;
            }
        }

        public RelReimbursementRuleEnforcedRelation RelReimbursementRuleEnforcedReimbursementRuleTrigger
        {
            get
            {
                return _RelReimbursementRuleEnforcedReimbursementRuleTrigger;
            }
        }

        public RelReimbursementRuleLetterModelRelation RelReimbursementRuleLetterModelReimbursementRuleTrigger
        {
            get
            {
                return _RelReimbursementRuleLetterModelReimbursementRuleTrigger;
            }
        }

        public RelReimbursementRuleProcedureRelation RelReimbursementRuleProcedureReimbursementRuleTrigger
        {
            get
            {
                return _RelReimbursementRuleProcedureReimbursementRuleTrigger;
            }
        }

        public VisitProcedureRelation VisitProcedureReimbursementRuleTrigger
        {
            get
            {
                return _VisitProcedureReimbursementRuleTrigger;
            }
        }


        /// <summary>
        /// Checks one column for DBNull under the read lock. Names not listed, including the
        /// navigation names Gender, ReimbursementRule and LastModified, return false instead of
        /// throwing. For example, "Gender" gives false even when GenderUid is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                { 
                    case "ReimbursementRuleTriggerUid": return this.Row["ReimbursementRuleTriggerUid"] == DBNull.Value;
                    case "ReimbursementRuleUid": return this.Row["ReimbursementRuleUid"] == DBNull.Value;
                    case "Message": return this.Row["Message"] == DBNull.Value;
                    case "PositiveTest": return this.Row["PositiveTest"] == DBNull.Value;
                    case "DaysSinceLastTest": return this.Row["DaysSinceLastTest"] == DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                    case "AgeRangeFrom": return this.Row["AgeRangeFrom"] == DBNull.Value;
                    case "AgeRangeTo": return this.Row["AgeRangeTo"] == DBNull.Value;
                    case "GenderUid": return this.Row["GenderUid"] == DBNull.Value;
                    case "DiagnosisSearchDefinition": return this.Row["DiagnosisSearchDefinition"] == DBNull.Value;
                    case "ProcedureRequiresDiagnosis": return this.Row["ProcedureRequiresDiagnosis"] == DBNull.Value;
                    case "LastModifiedUid": return this.Row["LastModifiedUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    // Unlike GetProperty and SetProperty, unknown names are not forwarded to the
                    // base class.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when the key and the four flag columns are all non-DBNull. These are the
        /// columns the constructor defaults, apart from LastModifiedDate, which is defaulted but
        /// not required here. The row is read without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["ReimbursementRuleTriggerUid"] != DBNull.Value
                    && Row["PositiveTest"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    && Row["ProcedureRequiresDiagnosis"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Name-based read used by generic callers. Nullable columns map DBNull to null, so callers
        /// never receive a typed default for a missing value. The four Guid columns are returned
        /// through their typed getters without a DBNull check. Navigation names return the resolved
        /// object or null, and any other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ReimbursementRuleTriggerUid": return this.ReimbursementRuleTriggerUid;
                case "ReimbursementRuleUid": return this.ReimbursementRuleUid;
                // Example: a DBNull Message gives null, while "abc" is returned as the string
                // itself.
                case "Message": if (Row["Message"] == DBNull.Value) return null; return this.Message;
                case "PositiveTest": if (Row["PositiveTest"] == DBNull.Value) return null; return this.PositiveTest;
                case "DaysSinceLastTest": if (Row["DaysSinceLastTest"] == DBNull.Value) return null; return this.DaysSinceLastTest;
                case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; return this.Inactive;
                case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; return this.UserDefined;
                case "AgeRangeFrom": if (Row["AgeRangeFrom"] == DBNull.Value) return null; return this.AgeRangeFrom;
                case "AgeRangeTo": if (Row["AgeRangeTo"] == DBNull.Value) return null; return this.AgeRangeTo;
                // GenderUid, like the other Guid columns, is not checked for DBNull here, so the
                // result comes from the typed getter even when the column is empty.
                case "GenderUid": return this.GenderUid;
                case "DiagnosisSearchDefinition": if (Row["DiagnosisSearchDefinition"] == DBNull.Value) return null; return this.DiagnosisSearchDefinition;
                case "ProcedureRequiresDiagnosis": if (Row["ProcedureRequiresDiagnosis"] == DBNull.Value) return null; return this.ProcedureRequiresDiagnosis;
                case "LastModifiedUid": return this.LastModifiedUid;
                // The date goes through the LastModifiedDate getter, so the boxed value is already
                // converted to local time.
                case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return this.LastModifiedDate;
                case "Gender": return this.Gender;
                case "ReimbursementRule": return this.ReimbursementRule;
                case "LastModified": return this.LastModified;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write using Convert.ChangeType, so a string "12" for DaysSinceLastTest is
        /// stored as 12. Values that cannot convert throw FormatException or InvalidCastException.
        /// An out-of-range value, such as 40000 for the short UserDefined, throws
        /// OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ReimbursementRuleTriggerUid":
                    // Null becomes Guid.Empty rather than DBNull. Only Guid values convert here:
                    // Convert.ChangeType does not parse Guid text and throws InvalidCastException
                    // for a string.
                    this.ReimbursementRuleTriggerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ReimbursementRuleUid":
                    this.ReimbursementRuleUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Message":
                    // Null writes DBNull directly under the write lock, bypassing the typed
                    // setter. Any other value is converted first and then stored through the
                    // property.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Message"] = DBNull.Value);
                    else
                        this.Message = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "PositiveTest":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PositiveTest"] = DBNull.Value);
                    else
                        this.PositiveTest = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "DaysSinceLastTest":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DaysSinceLastTest"] = DBNull.Value);
                    else
                        this.DaysSinceLastTest = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "AgeRangeFrom":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AgeRangeFrom"] = DBNull.Value);
                    else
                        this.AgeRangeFrom = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "AgeRangeTo":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AgeRangeTo"] = DBNull.Value);
                    else
                        this.AgeRangeTo = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "GenderUid":
                    // As with the other Guid columns, null is stored as Guid.Empty, so
                    // IsDBNullValue("GenderUid") is false afterwards.
                    this.GenderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "DiagnosisSearchDefinition":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiagnosisSearchDefinition"] = DBNull.Value);
                    else
                        this.DiagnosisSearchDefinition = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ProcedureRequiresDiagnosis":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcedureRequiresDiagnosis"] = DBNull.Value);
                    else
                        this.ProcedureRequiresDiagnosis = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "LastModifiedUid":
                    this.LastModifiedUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    // Names not handled here, including the navigation names, are passed to the
                    // base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }


    /// <summary>
    /// Typed collection of ReimbursementRuleTrigger objects hanging off another entity. It adds
    /// typed list builders and a typed Find over the untyped base operations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReimbursementRuleTriggerRelation : Neo.Framework.ObjectRelationBase<ReimbursementRuleTrigger>
    {
        public ReimbursementRuleTriggerRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        /// <summary>
        /// Adds the update and delete rules to the owner and relation name; the two-argument form
        /// passes neither.
        /// </summary>
        public ReimbursementRuleTriggerRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// Creates an IEntityObjectList out of the Relation but does not remove EntityState.Deleted items.
        /// </summary>
        /// <returns>A typed ReadOnly IEntityObjectList copy of this Relation where EntityState!=Deleted</returns>
        public IEntityObjectList<ReimbursementRuleTrigger> GetReadOnlyList()
        {
            // A new list is created through the factory on every call, so separate calls never
            // share a result list.
            IEntityObjectList<ReimbursementRuleTrigger> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReimbursementRuleTrigger>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Creates an IEntityObjectList out of the Relation using Active items only.
        /// </summary>
        /// <param name="propName">The Property you want sorted by</param>
        /// <param name="dir">Sort direction: Ascending / Descending</param>
        /// <returns>An IEntityObjectList reference of ReimbursementRuleTrigger</returns>
        public IEntityObjectList<ReimbursementRuleTrigger> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // Both the list creation and the sort run on each call; nothing is cached between
            // calls.
            IEntityObjectList<ReimbursementRuleTrigger> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReimbursementRuleTrigger>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Creates an IEntityObjectList out of the Relation using Active items only.
        /// </summary>
        /// <param name="propertyNames">List of properties to sort. All properties will use the same given sort direction.</param>
        /// <param name="dir">Sort direction: Ascending / Descending</param>
        /// <returns>An IEntityObjectList reference of ReimbursementRuleTrigger</returns>
        public IEntityObjectList<ReimbursementRuleTrigger> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ReimbursementRuleTrigger> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReimbursementRuleTrigger>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Creates an IEntityObjectList out of the Relation using Active items only.
        /// </summary>
        /// <param name="comparer">An IComparer instance to use for sorting</param>
        /// <returns>An IEntityObjectList reference of ReimbursementRuleTrigger</returns>
        public IEntityObjectList<ReimbursementRuleTrigger> GetSortedList(System.Collections.IComparer comparer)
        {
            // The comparer receives the relation's items as untyped objects, since it is a
            // non-generic IComparer.
            IEntityObjectList<ReimbursementRuleTrigger> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReimbursementRuleTrigger>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Note: The Qualifier must not return rows marked as deleted.
        ///       To accomplish: always start the Qualifier string with either:  ReimbursementRuleTrigger.RowState &lt;&gt; 'Deleted'  -or-  ISNULL(ReimbursementRuleTrigger.RowState, '') &lt;&gt; 'Deleted'
        /// </summary>
        public Neo.Core.IEntityObjectList<ReimbursementRuleTrigger> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier and parameters are forwarded unchanged, and the base result is cast to
            // the typed list. The deleted-row requirement in the summary is left to the caller.
            return (Neo.Core.IEntityObjectList<ReimbursementRuleTrigger>)base.Find(qualifierFormat, parameters);
        }
    }
}
