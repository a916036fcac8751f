/*
 * Wraps one DataRow of an interchange control record in typed properties that read and write its
 * columns. Date columns are stored as UTC and returned as local time, with DateTime.MinValue
 * passed through unchanged. For a newly created row, the constructor fills the Guid key and
 * LastModifiedDate under a write lock keyed by the table name. It also registers the
 * functional-group child relation. A relation class returns typed lists of these entities, and a
 * factory exposes typed lookups, qualifier searches and stored-procedure fetches.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    ///   Base entity class for ERAInterchangeControl entities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAInterchangeControlBase : EntityObject<ERAInterchangeControl> {
        /// <summary>
        /// Set once in the constructor and exposed read-only through
        /// ERAFunctionalGroupERAInterchangeControl.
        /// </summary>
        private readonly ERAFunctionalGroupRelation _ERAFunctionalGroupERAInterchangeControl;
        /// <summary>
        /// Defaults are written only when IsCreated is true, and only into columns that are still
        /// DBNull, so values already present in the row are kept. LastModifiedDate is filled with
        /// UtcNow because the date setters also store UTC.
        /// </summary>
        public ERAInterchangeControlBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if(this.IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    //initialize assigned pk
                    if (Row[@"ERAInterchangeControlUid"] == System.DBNull.Value) Row[@"ERAInterchangeControlUid"]=System.Guid.NewGuid();
                    //initialize column defaults
                    if (Row[@"LastModifiedDate"] == System.DBNull.Value) Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            // Passes Rule.None and Rule.Cascade to the relation. The relation name is passed
            // twice, to this constructor and to emap.GetRelationInfo, and both literals must stay
            // identical.
            _ERAFunctionalGroupERAInterchangeControl = new ERAFunctionalGroupRelation(this, @"ERAFunctionalGroupERAInterchangeControl", Rule.None, Rule.Cascade);
            AddRelation(@"ERAFunctionalGroupERAInterchangeControl", emap.GetRelationInfo("ERAFunctionalGroupERAInterchangeControl"), _ERAFunctionalGroupERAInterchangeControl);
        }

        public virtual System.Guid ERAInterchangeControlUid {
            get { return GetRowValue<System.Guid>(@"ERAInterchangeControlUid", false); }
            set { SetRowValue(@"ERAInterchangeControlUid", value); }
        }
        
        public virtual string SenderID {
            get { return GetRowValue<string>(@"SenderID", true); }
            set { SetRowValue(@"SenderID", value); }
        }
        
        public virtual string ReceiverID {
            get { return GetRowValue<string>(@"ReceiverID", true); }
            set { SetRowValue(@"ReceiverID", value); }
        }
        
        public virtual System.DateTime DateTime {
            // The column holds UTC. For example, a stored 12:00 reads back as 14:00 on a machine
            // at UTC+2. DateTime.MinValue is returned as it is, so an unset value is not shifted.
            get { 
                System.DateTime val = GetRowValue<System.DateTime>(@"DateTime", true);
                return (val == System.DateTime.MinValue ? val : val.ToLocalTime());
             }
            // Converts local input to UTC before storing, the reverse of the getter, so a round
            // trip returns the same local time. MinValue is stored unchanged.
            set {
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue(@"DateTime", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()));
            }
        }
        
        public virtual string UsageIndicator {
            get { return GetRowValue<string>(@"UsageIndicator", true); }
            set { SetRowValue(@"UsageIndicator", value); }
        }
        
        /// <summary>
        /// Follows the same UTC-in-row, local-out convention as the DateTime property.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get { 
                System.DateTime val = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                return (val == System.DateTime.MinValue ? val : val.ToLocalTime());
             }
            set {
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue(@"LastModifiedDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()));
            }
        }
        
        public virtual string RawMessage {
            get { return GetRowValue<string>(@"RawMessage", false); }
            set { SetRowValue<string>(@"RawMessage", value, false); }
        }

        public ERAFunctionalGroupRelation ERAFunctionalGroupERAInterchangeControl { get { return _ERAFunctionalGroupERAInterchangeControl; } }

        /// <summary>
        /// Reads under the table's read lock. Unknown names return false instead of throwing.
        /// </summary>
        public override Boolean IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                switch(propName) { 
                    case @"ERAInterchangeControlUid": { return Row[@"ERAInterchangeControlUid"] == System.DBNull.Value; }
                    case @"SenderID": { return Row[@"SenderID"] == System.DBNull.Value; }
                    case @"ReceiverID": { return Row[@"ReceiverID"] == System.DBNull.Value; }
                    case @"DateTime": { return Row[@"DateTime"] == System.DBNull.Value; }
                    case @"UsageIndicator": { return Row[@"UsageIndicator"] == System.DBNull.Value; }
                    case @"LastModifiedDate": { return Row[@"LastModifiedDate"] == System.DBNull.Value; }
                    case @"RawMessage": { return Row[@"RawMessage"] == System.DBNull.Value; }
                    default: { break; }
                }
                return false;
            });
        }
        /// <summary>
        /// Checks five columns. LastModifiedDate and RawMessage are not required for completeness.
        /// </summary>
        public override Boolean IsComplete { 
            get { 
                return (Row[@"ERAInterchangeControlUid"] != System.DBNull.Value && Row[@"SenderID"] != System.DBNull.Value && Row[@"ReceiverID"] != System.DBNull.Value && Row[@"DateTime"] != System.DBNull.Value && Row[@"UsageIndicator"] != System.DBNull.Value && true == true); 
            }
        }

        /// <summary>
        /// DBNull columns return null before the typed getter is reached. ERAInterchangeControlUid
        /// has no such check. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) { 
                case @"ERAInterchangeControlUid": { return ERAInterchangeControlUid; }
                case @"SenderID": { if (Row[@"SenderID"] == System.DBNull.Value) return null; return SenderID; }
                case @"ReceiverID": { if (Row[@"ReceiverID"] == System.DBNull.Value) return null; return ReceiverID; }
                case @"DateTime": { if (Row[@"DateTime"] == System.DBNull.Value) return null; return DateTime; }
                case @"UsageIndicator": { if (Row[@"UsageIndicator"] == System.DBNull.Value) return null; return UsageIndicator; }
                case @"LastModifiedDate": { if (Row[@"LastModifiedDate"] == System.DBNull.Value) return null; return LastModifiedDate; }
                case @"RawMessage": { if (Row[@"RawMessage"] == System.DBNull.Value) return null; return RawMessage; }
                default: { break; }
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the table's write lock, bypassing
        /// the typed setter. Any other value is converted with Convert.ChangeType and then passed
        /// to the setter. For example, an int 42 for SenderID is stored as "42". A DateTime value
        /// still goes through the UTC conversion.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch(propName) { 
                // Null becomes Guid.Empty rather than DBNull. Other values must already be a Guid,
                // because Convert.ChangeType cannot turn other types, such as a string, into a
                // Guid.
                case @"ERAInterchangeControlUid": { ERAInterchangeControlUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break; }
                case @"SenderID": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"SenderID"] = System.DBNull.Value; });
                    } else {
                        SenderID = (string)Convert.ChangeType(value, typeof(string));
                    }
                           break;
                }
                case @"ReceiverID": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"ReceiverID"] = System.DBNull.Value; });
                    } else {
                        ReceiverID = (string)Convert.ChangeType(value, typeof(string));
                    }
                           break;
                }
                case @"DateTime": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"DateTime"] = System.DBNull.Value; });
                    } else {
                        DateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                           break;
                }
                case @"UsageIndicator": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"UsageIndicator"] = System.DBNull.Value; });
                    } else {
                        UsageIndicator = (string)Convert.ChangeType(value, typeof(string));
                    }
                           break;
                }
                case @"LastModifiedDate": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"LastModifiedDate"] = System.DBNull.Value; });
                    } else {
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                           break;
                }
                case @"RawMessage": { 
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row[@"RawMessage"] = System.DBNull.Value; });
                    } else {
                        RawMessage = (string)Convert.ChangeType(value, typeof(string));
                    }
                           break;
                }
                // Names not handled above are passed to the base class.
                default: { base.SetProperty(propName, value); break; }
            }
        }
    }
    /// <summary>
    ///   Relation class for ERAInterchangeControl entities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAInterchangeControlRelation : ObjectRelationBase<ERAInterchangeControl> { 
        public ERAInterchangeControlRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public ERAInterchangeControlRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Creates a new list from the context's EntityMapFactory on every call and fills it
        /// through CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ERAInterchangeControl> GetReadOnlyList() {
            IEntityObjectList<ERAInterchangeControl> toRet = ObjectContext.EntityMapFactory.CreateEntityList<ERAInterchangeControl>();
            CopyToListAndMakeReadOnly(toRet);
            return toRet;
        }

        /// <summary>
        /// Each GetSortedList overload builds a new list the same way and differs only in what is
        /// passed to CopyToListAndSort: one property, several properties or a comparer.
        /// </summary>
        public IEntityObjectList<ERAInterchangeControl> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ERAInterchangeControl> toRet = ObjectContext.EntityMapFactory.CreateEntityList<ERAInterchangeControl>();
            CopyToListAndSort(toRet, propName, dir);
            return toRet;
        }

        public IEntityObjectList<ERAInterchangeControl> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ERAInterchangeControl> toRet = ObjectContext.EntityMapFactory.CreateEntityList<ERAInterchangeControl>();
            CopyToListAndSort(toRet, propertyNames, dir);
            return toRet;
        }

        public IEntityObjectList<ERAInterchangeControl> GetSortedList(IComparer comparer) {
            IEntityObjectList<ERAInterchangeControl> toRet = ObjectContext.EntityMapFactory.CreateEntityList<ERAInterchangeControl>();
            CopyToListAndSort(toRet, comparer);
            return toRet;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list.
        /// </summary>
        public new IEntityObjectList<ERAInterchangeControl> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ERAInterchangeControl>)base.Find(qualifierFormat, parameters); }
    }

    /// <summary>
    ///   Factory class for ERAInterchangeControl entities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAInterchangeControlFactory : ObjectFactoryTable<ERAInterchangeControl> {
        public ERAInterchangeControlFactory(ObjectContext context) : base(context) { }

        public new ERAInterchangeControl CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }

        /// <summary>
        /// Delegates to the base ReloadObject with the given key.
        /// </summary>
        public new ERAInterchangeControl ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0); }
        public new ERAInterchangeControl FindObject(System.Guid arg0) { return base.FindObject(arg0); }
        public new IEntityObjectList<ERAInterchangeControl> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// Formats the qualifier from the format string and parameters, then searches the same way
        /// as Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ERAInterchangeControl> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through the base class and casts the result to the typed
        /// list.
        /// </summary>
        public IEntityObjectList<ERAInterchangeControl> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ERAInterchangeControl>)base.FindStoredProcedure(sSPName, args); } 

        public new IEntityObjectList<ERAInterchangeControl> FindAllObjects() { return (IEntityObjectList<ERAInterchangeControl>)base.FindAllObjects(); }

        /// <summary>
        /// Goes through the ObjectContext rather than the base factory and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ERAInterchangeControl> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ERAInterchangeControl>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Passes the row limit together with the formatted qualifier to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ERAInterchangeControl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ERAInterchangeControl>)base.FindWithLimit(limit, q);
        }
    }
}
