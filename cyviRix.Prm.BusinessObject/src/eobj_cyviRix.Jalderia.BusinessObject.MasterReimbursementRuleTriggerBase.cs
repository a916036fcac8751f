/*
 * Wraps one DataRow of a reimbursement rule trigger record as an entity. Typed properties read and
 * write named columns through the base GetRowValue and SetRowValue, and nullable companions turn
 * DBNull into null. The last-modified time is kept in UTC in the row and shown as local time. The
 * constructor fills defaults for newly created rows and registers four relations, two of them
 * backed by child relation objects kept in fields. GetProperty and SetProperty dispatch by name to
 * those same properties and hand any other name to the base class. Raw cell reads use the
 * context's read lock for this entity's table and raw writes use its write lock.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Reflection;

    using Neo.Framework;
    using Neo.Core;

    [ExcludeFromCodeCoverage]
    public class MasterReimbursementRuleTriggerBase : EntityObject<MasterReimbursementRuleTrigger> {
        /// <summary>
        /// Relation to diagnosis rows that point at this trigger. It is built once in the
        /// constructor and returned as is by the public property, so callers always share this one
        /// instance.
        /// </summary>
        private readonly MasterRelReimbursementRuleDiagnosisRelation _MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger;
        /// <summary>
        /// Same arrangement as the diagnosis field, for procedure rows.
        /// </summary>
        private readonly MasterRelReimbursementRuleProcedureRelation _MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger;
        
        /// <summary>
        /// Defaults are applied only when IsCreated is true, and each only where the cell is still
        /// DBNull, so values the caller already placed in the row are kept and rows that are not
        /// newly created are left untouched. Relations are registered afterwards for every row.
        /// </summary>
        public MasterReimbursementRuleTriggerBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
            if (IsCreated) {
                // The three check-and-set steps run inside one write lock on this table's name, so
                // they happen as one step for other users of that lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["MasterReimbursementRuleTriggerUid"] == DBNull.Value) {
                        // Each created trigger gets a fresh key; IsComplete needs this column to
                        // be non-null.
                        Row["MasterReimbursementRuleTriggerUid"] = System.Guid.NewGuid();;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        // Stored as UTC, matching what the LastModifiedDate setter writes and what
                        // its getter converts back to local time.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if (Row["UserDefined"] == DBNull.Value) {
                        // IsComplete also needs UserDefined to be non-null, so a created row
                        // starts with 1 here.
                        Row["UserDefined"] = (short) 1;
                    }
                });
            }

            // The relation name string is used three times: for the relation object, as the
            // AddRelation key and for the emap lookup, so a rename must change all three together.
            // Both rules are passed as Rule.None.
            _MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger = new MasterRelReimbursementRuleDiagnosisRelation(this, "MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger", Rule.None, Rule.None);
            AddRelation("MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger", emap.GetRelationInfo("MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger"), _MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger);

            _MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger = new MasterRelReimbursementRuleProcedureRelation(this, "MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger", Rule.None, Rule.None);
            AddRelation("MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger", emap.GetRelationInfo("MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger"), _MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger);
            // Gender and MasterReimbursementRule get no relation object; the entity properties
            // further down resolve them from the GenderUid and MasterReimbursementRuleUid columns.
            AddRelation("Gender", emap.GetRelationInfo("Gender"));
            AddRelation("MasterReimbursementRule", emap.GetRelationInfo("MasterReimbursementRule"));
        }

        public virtual System.Guid MasterReimbursementRuleTriggerUid {
            get { return GetRowValue<System.Guid>("MasterReimbursementRuleTriggerUid", false); }
            set { SetRowValue("MasterReimbursementRuleTriggerUid", value, true); }
        }
        public virtual System.Guid MasterReimbursementRuleUid {
            get { return GetRowValue<System.Guid>("MasterReimbursementRuleUid", false); }
            set { SetRowValue("MasterReimbursementRuleUid", value, true); }
        }
        public virtual System.Guid GenderUid {
            get { return GetRowValue<System.Guid>("GenderUid", false); }
            set { SetRowValue("GenderUid", value, false); }
        }
        /// <summary>
        /// The plain int view cannot express DBNull; use AgeRangeFromNull or GetProperty when the
        /// column may be empty.
        /// </summary>
        public virtual int AgeRangeFrom {
            get { return GetRowValue<int>("AgeRangeFrom", false); }
            set { SetRowValue("AgeRangeFrom", value, false); }
        }
        /// <summary>
        /// Nullable view of the same column. The getter reads the cell under the read lock and
        /// returns null for DBNull, otherwise the AgeRangeFrom value. The setter writes DBNull for
        /// null and otherwise hands the number to the AgeRangeFrom setter while holding the write
        /// lock. For example, setting 18 and then reading gives 18, and setting null and then
        /// reading gives null.
        /// </summary>
        public virtual System.Nullable<int> AgeRangeFromNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var v = Row["AgeRangeFrom"];
                    if (v == DBNull.Value) {
                        return (System.Nullable<int>)null;
                    }

                    return new System.Nullable<int>(AgeRangeFrom);
                });
             }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["AgeRangeFrom"] = DBNull.Value;
                    } else {
                        AgeRangeFrom = value.Value;
                    }
                });
             }
        }
        /// <summary>
        /// Pairs with AgeRangeToNull below, which reports DBNull as null.
        /// </summary>
        public virtual int AgeRangeTo {
            get { return GetRowValue<int>("AgeRangeTo", false); }
            set { SetRowValue("AgeRangeTo", value, false); }
        }
        /// <summary>
        /// Same pattern as AgeRangeFromNull: DBNull maps to null both ways, and a non-null value
        /// goes through the AgeRangeTo setter inside the write lock.
        /// </summary>
        public virtual System.Nullable<int> AgeRangeToNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var v = Row["AgeRangeTo"];
                    if (v == DBNull.Value) {
                        return (System.Nullable<int>)null;
                    }

                    return new System.Nullable<int>(AgeRangeTo);
                });
             }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["AgeRangeTo"] = DBNull.Value;
                    } else {
                        AgeRangeTo = value.Value;
                    }
                });
             }
        }
        public virtual int DaysSinceLastTest {
            get { return GetRowValue<int>("DaysSinceLastTest", false); }
            set { SetRowValue("DaysSinceLastTest", value, false); }
        }
        /// <summary>
        /// Same null mapping as the age companions, for the DaysSinceLastTest column.
        /// </summary>
        public virtual System.Nullable<int> DaysSinceLastTestNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var v = Row["DaysSinceLastTest"];
                    if (v == DBNull.Value) {
                        return (System.Nullable<int>)null;
                    }

                    return new System.Nullable<int>(DaysSinceLastTest);
                });
             }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["DaysSinceLastTest"] = DBNull.Value;
                    } else {
                        DaysSinceLastTest = value.Value;
                    }
                });
             }
        }
        /// <summary>
        /// The row holds UTC; the getter converts to local time and the setter converts back.
        /// DateTime.MinValue passes through unchanged in both directions, so the empty minimum is
        /// not shifted by a time-zone offset. For example, 12:00 UTC in the row reads as 14:00 on a
        /// machine at UTC+2, and writing 14:00 local there stores 12:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                var v = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return v == System.DateTime.MinValue ? v : v.ToLocalTime();
            }
            set {
                var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue("LastModifiedDate", v == System.DateTime.MinValue ? v : v.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue("UserDefined", value, true); }
        }
        /// <summary>
        /// The GenderUid cell is read under the read lock, and the object is then resolved through
        /// GetRelatedObject outside the lock. A DBNull key yields null without any lookup. The
        /// setter delegates to SetRelatedObject with the GenderUid column names.
        /// </summary>
        public virtual ListGender Gender {
            get {
                var rowValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["GenderUid"];
                });
                if (rowValue != DBNull.Value) {
                    return (ListGender) GetRelatedObject("ListGender", rowValue);
                } 
                return null;
            }
            set {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        /// <summary>
        /// Loads the gender directly from the context table with LoadRules.Preferred, under the read
        /// lock, instead of going through GetRelatedObject.
        /// </summary>
        public virtual ListGender GenderPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    // A DBNull key returns null without touching the context table.
                    var key = Row["GenderUid"];
                    if (key != DBNull.Value) {
                        return this.Context.GetObjectFromTable<ListGender>(key, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        /// <summary>
        /// Works like Gender: the key is read under the read lock, a DBNull key yields null, and
        /// otherwise GetRelatedObject resolves the rule.
        /// </summary>
        public virtual MasterReimbursementRule MasterReimbursementRule {
            get {
                var rowValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["MasterReimbursementRuleUid"];
                });
                if (rowValue != DBNull.Value) {
                    return (MasterReimbursementRule) GetRelatedObject("MasterReimbursementRule", rowValue);
                } 
                return null;
            }
            set {
                SetRelatedObject(value, "MasterReimbursementRuleUid", "MasterReimbursementRuleUid");
            }
        }
        /// <summary>
        /// Same as MasterReimbursementRule, but fetched from the context table with LoadRules.Preferred.
        /// </summary>
        public virtual MasterReimbursementRule MasterReimbursementRulePreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = Row["MasterReimbursementRuleUid"];
                    if (key != DBNull.Value) {
                        return this.Context.GetObjectFromTable<MasterReimbursementRule>(key, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "MasterReimbursementRuleUid", "MasterReimbursementRuleUid");
            }
        }

        /// <summary>
        /// Returns the relation built in the constructor; it is never null once construction has
        /// finished.
        /// </summary>
        public MasterRelReimbursementRuleDiagnosisRelation MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger { get { return _MasterRelReimbursementRuleDiagnosisMasterReimbursementRuleTrigger; } }

        public MasterRelReimbursementRuleProcedureRelation MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger { get { return _MasterRelReimbursementRuleProcedureMasterReimbursementRuleTrigger; } }

        /// <summary>
        /// Compares the name against each data column in turn and reports whether that cell is
        /// DBNull, all under the read lock. Names that match no data column, including the relation
        /// names Gender and MasterReimbursementRule, return false rather than failing. So
        /// IsDBNullValue("Gender") is false even when GenderUid is empty.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                return (propName == "MasterReimbursementRuleTriggerUid" ? Row["MasterReimbursementRuleTriggerUid"] == DBNull.Value : 
                (propName == "MasterReimbursementRuleUid" ? Row["MasterReimbursementRuleUid"] == DBNull.Value : 
                (propName == "GenderUid" ? Row["GenderUid"] == DBNull.Value : 
                (propName == "AgeRangeFrom" ? Row["AgeRangeFrom"] == DBNull.Value : 
                (propName == "AgeRangeTo" ? Row["AgeRangeTo"] == DBNull.Value : 
                (propName == "DaysSinceLastTest" ? Row["DaysSinceLastTest"] == DBNull.Value : 
                (propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
                (propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
                (propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
                false)))))))));
            });
        }

        /// <summary>
        /// True only when the trigger key, the rule key and UserDefined are all non-null. The
        /// constructor fills the first and last of these for a created row but not
        /// MasterReimbursementRuleUid, so a new trigger stays incomplete until that key is set.
        /// </summary>
        public override bool IsComplete {
            get { return (Row["MasterReimbursementRuleTriggerUid"] != DBNull.Value) && 
(Row["MasterReimbursementRuleUid"] != DBNull.Value) && 
(Row["UserDefined"] != DBNull.Value); }
        }

        /// <summary>
        /// Returns boxed values by name. The nullable int columns, the date column and UserDefined
        /// check the cell first and return null for DBNull instead of a typed value. The Guid
        /// columns go straight through their typed properties. Gender and MasterReimbursementRule
        /// return the resolved objects, and any other name falls through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "MasterReimbursementRuleTriggerUid":
                    return MasterReimbursementRuleTriggerUid;
                case "MasterReimbursementRuleUid":
                    return MasterReimbursementRuleUid;
                case "GenderUid":
                    return GenderUid;
                case "AgeRangeFrom":
                    return this.Row["AgeRangeFrom"] == DBNull.Value ? null : (object) AgeRangeFrom;
                case "AgeRangeTo":
                    return this.Row["AgeRangeTo"] == DBNull.Value ? null : (object) AgeRangeTo;
                case "DaysSinceLastTest":
                    return this.Row["DaysSinceLastTest"] == DBNull.Value ? null : (object) DaysSinceLastTest;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "UserDefined":
                    return this.Row["UserDefined"] == DBNull.Value ? null : (object) (short) UserDefined;
                case "Gender":
                    return Gender;
                case "MasterReimbursementRule":
                    return MasterReimbursementRule;
            }

            return base.GetProperty(propName);
        }

        /// <summary>
        /// Converts a loosely typed value and assigns it through the typed property for that name.
        /// For the Guid columns null becomes Guid.Empty, so those cells never get DBNull here; for
        /// the other columns null writes DBNull under the write lock. Non-null values go through
        /// Convert.ChangeType, so a long 42 or the string "42" sets AgeRangeFrom to 42, while a
        /// number outside the target type's range throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "MasterReimbursementRuleTriggerUid": {
                        MasterReimbursementRuleTriggerUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                        return;
                    }
                case "MasterReimbursementRuleUid": {
                        MasterReimbursementRuleUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                        return;
                    }
                case "GenderUid": {
                        GenderUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                        return;
                    }
                case "AgeRangeFrom": {
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["AgeRangeFrom"] = DBNull.Value;});
                            return;
                        }
                        AgeRangeFrom = (int) Convert.ChangeType(value, typeof(int));
                        return;
                    }
                case "AgeRangeTo": {
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["AgeRangeTo"] = DBNull.Value;});
                            return;
                        }
                        AgeRangeTo = (int) Convert.ChangeType(value, typeof(int));
                        return;
                    }
                case "DaysSinceLastTest": {
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DaysSinceLastTest"] = DBNull.Value;});
                            return;
                        }
                        DaysSinceLastTest = (int) Convert.ChangeType(value, typeof(int));
                        return;
                    }
                case "LastModifiedDate": {
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
                            return;
                        }
                        // Going through the LastModifiedDate setter converts the value to UTC
                        // before it is stored; the null branch above writes DBNull without any
                        // conversion.
                        LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                        return;
                    }
                case "LastModifiedByUid": {
                        LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                        return;
                    }
                case "UserDefined": {
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value;});
                            return;
                        }
                        // An int 1 becomes (short)1 here, while 40000 is outside the short range
                        // and throws.
                        UserDefined = (short) Convert.ChangeType(value, typeof(short));
                        return;
                    }
            }
            // Names not handled above, including the relation names, go to the base class.
            base.SetProperty(propName, value);
        }
    }
}
