/*
 * Wraps a single data row in an entity object with typed, lock-guarded properties and registers
 * six named relations to other entities. It also provides a relation collection type that copies
 * its members into new lists, and a factory that creates or finds these entities by one Guid key
 * or by a formatted qualifier. When an object is flagged as newly created, its constructor fills
 * default values first and then builds the relations. Name-based access through GetProperty,
 * SetProperty and IsDBNullValue maps DBNull to null and null to DBNull. The typed property setters
 * handle all other writes to the row.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Entity base class whose typed properties read and write columns of the wrapped DataRow
    /// through GetRowValue and SetRowValue; the attribute removes it from code coverage
    /// measurement.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListAccountTypeBase : EntityObject<ListAccountType>
    {
        /// <summary>
        /// Each relation field is created once in the constructor and is readonly, so the public
        /// relation properties always return that same instance for the object's whole lifetime.
        /// </summary>
        private readonly AccountPeriodRelation _AccountPeriodAccountType;
        private readonly InsuranceCarrierRelation _InsuranceCarrierAccountType;
        private readonly InsurancePlanRelation _InsurancePlanAccountType;
        private readonly ViewClaimedSuperbillHistoryExtendedRelation _ViewClaimedSuperbillHistoryExtendedAccountType;
        private readonly ViewSuperbillFullInsuranceRelation _ViewSuperbillFullInsuranceAccountType;
        private readonly ViewSuperbillPayerCurrentCarrierExtendedRelation _ViewSuperbillPayerCurrentCarrierExtendedAccountType;
        /// <summary>
        /// Defaults are written before the relations are built, and only when IsCreated is set;
        /// rows loaded as existing objects are left exactly as they came in.
        /// </summary>
        public ListAccountTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if(this.IsCreated)
            {
                // The defaults are written under the context's write lock for this table, so no
                // other thread sees the row while it is half filled.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each column is filled only when it still holds DBNull, so values a caller
                    // already placed in the new row are kept; for example, a preset AccountTypeUid
                    // is not replaced with a new Guid.
                    if (aRow["AccountTypeUid"] == DBNull.Value) aRow["AccountTypeUid"] = System.Guid.NewGuid();
                    if (aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
                    // The default timestamp is stored as UTC, which matches the LastModifiedDate
                    // setter, and the getter converts it back to local time.
                    if (aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = System.DateTime.UtcNow;
                    // Stores 1 for UserDefined, which the typed property reads back as a short.
                    if (aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = 1;
                });
            }
            // The relation name passed here has to be the same as the one passed to AddRelation
            // and GetRelationInfo on the next line, because the entity map looks up the relation's
            // metadata by that string. Both the update rule and the delete rule are
            // System.Data.Rule.None.
            _AccountPeriodAccountType = new AccountPeriodRelation(this, "AccountPeriodAccountType", Rule.None, Rule.None);
            this.AddRelation<AccountPeriod>("AccountPeriodAccountType", this.EntityMap.GetRelationInfo("AccountPeriodAccountType"), _AccountPeriodAccountType);
            _InsuranceCarrierAccountType = new InsuranceCarrierRelation(this, "InsuranceCarrierAccountType", Rule.None, Rule.None);
            this.AddRelation<InsuranceCarrier>("InsuranceCarrierAccountType", this.EntityMap.GetRelationInfo("InsuranceCarrierAccountType"), _InsuranceCarrierAccountType);
            _InsurancePlanAccountType = new InsurancePlanRelation(this, "InsurancePlanAccountType", Rule.None, Rule.None);
            this.AddRelation<InsurancePlan>("InsurancePlanAccountType", this.EntityMap.GetRelationInfo("InsurancePlanAccountType"), _InsurancePlanAccountType);
            _ViewClaimedSuperbillHistoryExtendedAccountType = new ViewClaimedSuperbillHistoryExtendedRelation(this, "ViewClaimedSuperbillHistoryExtendedAccountType", Rule.None, Rule.None);
            this.AddRelation<ViewClaimedSuperbillHistoryExtended>("ViewClaimedSuperbillHistoryExtendedAccountType", this.EntityMap.GetRelationInfo("ViewClaimedSuperbillHistoryExtendedAccountType"), _ViewClaimedSuperbillHistoryExtendedAccountType);
            _ViewSuperbillFullInsuranceAccountType = new ViewSuperbillFullInsuranceRelation(this, "ViewSuperbillFullInsuranceAccountType", Rule.None, Rule.None);
            this.AddRelation<ViewSuperbillFullInsurance>("ViewSuperbillFullInsuranceAccountType", this.EntityMap.GetRelationInfo("ViewSuperbillFullInsuranceAccountType"), _ViewSuperbillFullInsuranceAccountType);
            _ViewSuperbillPayerCurrentCarrierExtendedAccountType = new ViewSuperbillPayerCurrentCarrierExtendedRelation(this, "ViewSuperbillPayerCurrentCarrierExtendedAccountType", Rule.None, Rule.None);
            this.AddRelation<ViewSuperbillPayerCurrentCarrierExtended>("ViewSuperbillPayerCurrentCarrierExtendedAccountType", this.EntityMap.GetRelationInfo("ViewSuperbillPayerCurrentCarrierExtendedAccountType"), _ViewSuperbillPayerCurrentCarrierExtendedAccountType);
        }
        /// <summary>
        /// When the row has no value here, the constructor writes a new Guid for a newly created
        /// object. The factory's CreateObject, ReplaceObject and FindObject each take a single Guid
        /// as their key.
        /// </summary>
        public virtual System.Guid AccountTypeUid
        {
            get => this.GetRowValue<System.Guid>("AccountTypeUid", false);
            set => this.SetRowValue<System.Guid>("AccountTypeUid", value, true);
        }
        public virtual string ExternalID
        {
            get => this.GetRowValue<string>("ExternalID", false);
            set => this.SetRowValue<string>("ExternalID", value, false);
        }
        public virtual string Name
        {
            get => this.GetRowValue<string>("Name", true);
            set => this.SetRowValue<string>("Name", value, true);
        }
        public virtual string ANSICode
        {
            get => this.GetRowValue<string>("ANSICode", false);
            set => this.SetRowValue<string>("ANSICode", value, false);
        }
        public virtual string Notes
        {
            get => this.GetRowValue<string>("Notes", false);
            set => this.SetRowValue<string>("Notes", value, false);
        }
        public virtual bool Inactive
        {
            get => this.GetRowValue<bool>("Inactive", true);
            set => this.SetRowValue<bool>("Inactive", value, true);
        }
        public virtual System.Guid LastModifiedByUid
        {
            get => this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            set => this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
        }
        /// <summary>
        /// The row holds UTC and callers see local time. Reads convert the stored value to local
        /// time, and writes convert the given value back to UTC.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get {
                var dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned without conversion, so a MinValue placeholder
                // still compares equal to DateTime.MinValue after it is read instead of shifting
                // by the local offset.
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            // The value is converted to UTC unless it equals DateTime.MinValue, which is stored
            // unchanged so that a read gives MinValue back.
            set => this.SetRowValue<System.DateTime>("LastModifiedDate", (DateTime)(Convert.ChangeType(value,typeof(DateTime))) == DateTime.MinValue ? ((DateTime)(Convert.ChangeType(value,typeof(DateTime)))) : ((DateTime)(Convert.ChangeType(value,typeof(DateTime)))).ToUniversalTime(), true);
        }
        public virtual short UserDefined
        {
            get => this.GetRowValue<short>("UserDefined", true);
            set => this.SetRowValue<short>("UserDefined", value, true);
        }
        public AccountPeriodRelation AccountPeriodAccountType => _AccountPeriodAccountType;
        public InsuranceCarrierRelation InsuranceCarrierAccountType => _InsuranceCarrierAccountType;
        public InsurancePlanRelation InsurancePlanAccountType => _InsurancePlanAccountType;
        public ViewClaimedSuperbillHistoryExtendedRelation ViewClaimedSuperbillHistoryExtendedAccountType => _ViewClaimedSuperbillHistoryExtendedAccountType;
        public ViewSuperbillFullInsuranceRelation ViewSuperbillFullInsuranceAccountType => _ViewSuperbillFullInsuranceAccountType;
        public ViewSuperbillPayerCurrentCarrierExtendedRelation ViewSuperbillPayerCurrentCarrierExtendedAccountType => _ViewSuperbillPayerCurrentCarrierExtendedAccountType;
        /// <summary>
        /// Answers under the table's read lock whether the named column holds DBNull. Names not
        /// listed here return false and are not passed to the base class, unlike GetProperty and
        /// SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
                    case "AccountTypeUid":
                        return (this.Row["AccountTypeUid"] == DBNull.Value);
                    case "ExternalID":
                        return (this.Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (this.Row["Name"] == DBNull.Value);
                    case "ANSICode":
                        return (this.Row["ANSICode"] == DBNull.Value);
                    case "Notes":
                        return (this.Row["Notes"] == DBNull.Value);
                    case "Inactive":
                        return (this.Row["Inactive"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (this.Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (this.Row["LastModifiedDate"] == DBNull.Value);
                    case "UserDefined":
                        return (this.Row["UserDefined"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// Checks AccountTypeUid, Name, Inactive and UserDefined. The constructor gives defaults to
        /// all of these except Name, so a new object stays incomplete until Name is set. Unlike
        /// IsDBNullValue, this read takes no lock.
        /// </summary>
        public override bool IsComplete
        {
            get {
                return this.Row["AccountTypeUid"] != DBNull.Value
                && this.Row["Name"] != DBNull.Value
                && this.Row["Inactive"] != DBNull.Value
                && this.Row["UserDefined"] != DBNull.Value;
            }
        }
        /// <summary>
        /// For most columns a DBNull value is returned as null, and any other value is boxed from
        /// the typed property, which applies local-time conversion to LastModifiedDate.
        /// AccountTypeUid and LastModifiedByUid are read through their typed properties without
        /// that DBNull check. Names not listed here go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "AccountTypeUid":
                    return this.AccountTypeUid;
                case "ExternalID":
                    return (this.Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID);
                case "Name":
                    return (this.Row["Name"] == DBNull.Value ? null : (object)this.Name);
                case "ANSICode":
                    return (this.Row["ANSICode"] == DBNull.Value ? null : (object)this.ANSICode);
                case "Notes":
                    return (this.Row["Notes"] == DBNull.Value ? null : (object)this.Notes);
                case "Inactive":
                    return (this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive);
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return (this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
                case "UserDefined":
                    return (this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined);
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock and skips the
        /// typed setter. A non-null value goes through Convert.ChangeType and then the typed
        /// setter, so input that cannot be converted throws. For example, "5" given for UserDefined
        /// becomes the short 5, while "70000" throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "AccountTypeUid":
                    // Null is turned into Guid.Empty, so this column is never set to DBNull here.
                    // Convert.ChangeType only passes through a value that is already a Guid; a
                    // Guid in string form is not parsed and throws InvalidCastException.
                    this.AccountTypeUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)));
                    break;
                case "ExternalID":
                    // Null clears the column to DBNull, while an empty string is stored as an
                    // empty string, so the two stay distinct to IsDBNullValue and GetProperty.
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["ExternalID"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        this.ExternalID = (string)(Convert.ChangeType(value,typeof(string)));
                    }
                    break;
                case "Name":
                    // Clearing Name to DBNull makes IsComplete return false until a new name is
                    // set.
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["Name"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        this.Name = (string)(Convert.ChangeType(value,typeof(string)));
                    }
                    break;
                case "ANSICode":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["ANSICode"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        this.ANSICode = (string)(Convert.ChangeType(value,typeof(string)));
                    }
                    break;
                case "Notes":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["Notes"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        this.Notes = (string)(Convert.ChangeType(value,typeof(string)));
                    }
                    break;
                case "Inactive":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["Inactive"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType accepts numbers, where 0 becomes false and any other
                        // number true, and the strings "true" and "false"; a string such as "1"
                        // throws FormatException.
                        this.Inactive = (bool)(Convert.ChangeType(value,typeof(bool)));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with AccountTypeUid, null becomes Guid.Empty instead of DBNull, and only
                    // values that are already Guids convert.
                    this.LastModifiedByUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)));
                    break;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["LastModifiedDate"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        // The value goes through the LastModifiedDate setter and is stored as UTC,
                        // so callers pass local time, the same form that GetProperty returns.
                        this.LastModifiedDate = (DateTime)(Convert.ChangeType(value,typeof(DateTime)));
                    }
                    break;
                case "UserDefined":
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            this.Row["UserDefined"] = DBNull.Value;
                            return DBNull.Value;
                        });
                    }
                    else
                    {
                        // Numeric values are narrowed to short with range checking, so anything
                        // outside -32768 to 32767 throws OverflowException and does not wrap
                        // around.
                        this.UserDefined = (short)(Convert.ChangeType(value,typeof(short)));
                    }
                    break;
                default:
                    // Property names that this class does not map are handled by the base
                    // implementation.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    /// <summary>
    /// A relation whose members are ListAccountType entities. Each list method gets a new empty
    /// list from the entity map factory and fills it from the relation, so the caller gets a
    /// separate list object each time.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListAccountTypeRelation : ObjectRelationBase<ListAccountType>
    {
        /// <summary>
        /// This constructor passes no update or delete rule, so the base class applies whatever it
        /// uses by default.
        /// </summary>
        public ListAccountTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListAccountTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Copies the relation's current members into a new list that is made read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAccountType> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListAccountType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListAccountType>();
            this.CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        /// <summary>
        /// Sorts the copy by a single property name in the given direction; the overload below
        /// sorts by several names, and the one after it uses a caller-supplied comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAccountType> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListAccountType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListAccountType>();
            this.CopyToListAndSort(aList,propName,dir);
            return aList;
        }
        public Neo.Core.IEntityObjectList<ListAccountType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListAccountType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListAccountType>();
            this.CopyToListAndSort(aList,propertyNames,dir);
            return aList;
        }
        public Neo.Core.IEntityObjectList<ListAccountType> GetSortedList(IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListAccountType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListAccountType>();
            this.CopyToListAndSort(aList,comparer);
            return aList;
        }
        /// <summary>
        /// Calls the base search with a format string and its parameters, then casts the result to
        /// the typed list interface.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAccountType> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListAccountType>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Factory for ListAccountType objects keyed by a single Guid. Every keyed method wraps that
    /// Guid in a one-element array before calling the general object-array method.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListAccountTypeFactory : ObjectFactoryTable<ListAccountType>
    {
        public ListAccountTypeFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Creates a new object with the given key by calling the array overload of CreateObject.
        /// </summary>
        public ListAccountType CreateObject(System.Guid pkvalue)
        {
            return this.CreateObject(new object[] {pkvalue});
        }
        /// <summary>
        /// Passes the key to ReloadObject rather than to a method named ReplaceObject.
        /// </summary>
        public ListAccountType ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(new object[] {arg0});
        }
        /// <summary>
        /// Calls the object-array overload of FindObject with the one-element key array; overload
        /// resolution picks it because the argument is an array and not a Guid.
        /// </summary>
        public ListAccountType FindObject(System.Guid arg0)
        {
            return this.FindObject(new object[] {arg0});
        }
        public Neo.Core.IEntityObjectList<ListAccountType> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<ListAccountType> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier with Qualifier.Format and then follows the same base Find path
            // as the overload that takes a Qualifier directly.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure through this factory's FindStoredProcedure, passing args
        /// unchanged.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAccountType> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListAccountType>)this.FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<ListAccountType> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListAccountType>)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike FetchEntityList, this sends the stored procedure call to the context's
        /// ReplaceEntityList and not to the factory.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAccountType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListAccountType>)this.Context.ReplaceEntityList(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<ListAccountType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built in the same way as in Find; limit is passed along with it to
            // the base FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListAccountType>)base.FindWithLimit(limit, q);
        }
    }
}
