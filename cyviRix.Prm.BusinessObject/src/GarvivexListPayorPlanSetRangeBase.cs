/*
 * Wraps one DataRow of a payor plan set range table as a typed entity object. Its properties read
 * and write the row's columns through the base class's row helpers. Five related objects are
 * reached through foreign-key Guid columns. Row access is guarded by read and write locks keyed on
 * the table name from emap. A newly created row gets its defaults in the constructor, which then
 * registers five named relations matching the five related-object properties. IsDBNullValue,
 * GetProperty and SetProperty mirror the typed properties by column name, with null standing for
 * DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Keeps the class out of code coverage measurement.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListPayorPlanSetRangeBase : EntityObject<GarvivexListPayorPlanSetRange>
    {
        /// <summary>
        /// Wraps an existing row in the given context. Defaults are applied only when the base
        /// reports the row as newly created, while the relation registrations at the end run for
        /// every row, loaded or new.
        /// </summary>
        public GarvivexListPayorPlanSetRangeBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
                        
            if (IsCreated)
            {
                // Each column is filled only if it is still DBNull, so values already in the row
                // before construction survive. The whole fill runs under one write lock on the
                // table, so readers that take the table's read lock see either none or all of the
                // defaults.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                { if (Row["PayorPlanSetRangeUid"] == DBNull.Value) Row["PayorPlanSetRangeUid"] = System.Guid.NewGuid();
if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
if (Row["Minimum"] == DBNull.Value) Row["Minimum"] = 0;
if (Row["Maximum"] == DBNull.Value) Row["Maximum"] = 0;
if (Row["StopLoss"] == DBNull.Value) Row["StopLoss"] = 0;
if (Row["Pct"] == DBNull.Value) Row["Pct"] = 0;
if (Row["MinVsPct"] == DBNull.Value) Row["MinVsPct"] = 0;
if (Row["Each"] == DBNull.Value) Row["Each"] = false;
if (Row["AggPayorPlanType"] == DBNull.Value) Row["AggPayorPlanType"] = false;
// UserDefined is the only default set to 1 rather than 0 or false, so a range created here counts
// as user defined unless the caller changes it.
if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
// Stored as UTC to match the LastModifiedDate setter, which converts to universal time before
// writing; the getter turns it back into local time.
if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow; });
                
            }
            // Each relation is looked up from the entity map under the same name it is registered
            // with. The five names are the ones GetProperty answers for besides plain columns.
            AddRelation("PayorPlanSet", EntityMap.GetRelationInfo("PayorPlanSet"));
            AddRelation("PayorPlanType", EntityMap.GetRelationInfo("PayorPlanType"));
            AddRelation("FrRevenueGroup", EntityMap.GetRelationInfo("FrRevenueGroup"));
            AddRelation("ToRevenueGroup", EntityMap.GetRelationInfo("ToRevenueGroup"));
            AddRelation("ToProcedure", EntityMap.GetRelationInfo("ToProcedure"));

        }

        #region Public Properties

        /// <summary>
        /// The setter passes true as its last flag, as do the setters of every column IsComplete
        /// requires and of LastModifiedDate; the getter passes false, as all the Guid getters do.
        /// </summary>
        public virtual System.Guid PayorPlanSetRangeUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayorPlanSetRangeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PayorPlanSetRangeUid", value, true);
            }
        }

        /// <summary>
        /// This is the foreign key read by the PayorPlanSet and PayorPlanSetPreferred getters, so
        /// writing it changes which set those getters return.
        /// </summary>
        public virtual System.Guid PayorPlanSetUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayorPlanSetUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PayorPlanSetUid", value, false);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        public virtual string Name
        {
            get
            {
                return GetRowValue<System.String>("Name", false);
            }
            set
            {
                SetRowValue<System.String>("Name", value, false);
            }
        }

        /// <summary>
        /// IsComplete requires this column, but the constructor gives it no default. A created row
        /// therefore stays incomplete until RangeType is set or was already present in the row.
        /// </summary>
        public virtual short RangeType
        {
            get
            {
                return GetRowValue<System.Int16>("RangeType", true);
            }
            set
            {
                SetRowValue<System.Int16>("RangeType", value, true);
            }
        }

        /// <summary>
        /// Unlike ToProcedureUid, this key has no related-object property and no registered
        /// relation; it is only a raw Guid column.
        /// </summary>
        public virtual System.Guid FrProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("FrProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FrProcedureUid", value, false);
            }
        }

        /// <summary>
        /// This is the foreign key behind ToProcedure and ToProcedurePreferred, whose setters map
        /// it to ProcedureUid on the procedure side.
        /// </summary>
        public virtual System.Guid ToProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("ToProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ToProcedureUid", value, false);
            }
        }

        /// <summary>
        /// FrRevenueGroupUid and ToRevenueGroupUid both point at the same revenue group type, and
        /// the related-object setters map each of them to that type's RevenueGroupUid.
        /// </summary>
        public virtual System.Guid FrRevenueGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("FrRevenueGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FrRevenueGroupUid", value, false);
            }
        }

        public virtual System.Guid ToRevenueGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("ToRevenueGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ToRevenueGroupUid", value, false);
            }
        }

        public virtual System.Guid PayorPlanTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayorPlanTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PayorPlanTypeUid", value, false);
            }
        }

        /// <summary>
        /// Minimum, Maximum and StopLoss are decimals defaulted to 0 on creation. The setters store
        /// any decimal as given, and this class does not relate Minimum to Maximum.
        /// </summary>
        public virtual decimal Minimum
        {
            get
            {
                return GetRowValue<System.Decimal>("Minimum", true);
            }
            set
            {
                SetRowValue<System.Decimal>("Minimum", value, true);
            }
        }

        public virtual decimal Maximum
        {
            get
            {
                return GetRowValue<System.Decimal>("Maximum", true);
            }
            set
            {
                SetRowValue<System.Decimal>("Maximum", value, true);
            }
        }

        public virtual decimal StopLoss
        {
            get
            {
                return GetRowValue<System.Decimal>("StopLoss", true);
            }
            set
            {
                SetRowValue<System.Decimal>("StopLoss", value, true);
            }
        }

        /// <summary>
        /// Pct is stored as Int32, while MinVsPct is Int16. SetProperty converts with
        /// Convert.ChangeType, which rounds half to even: a double 12.7 becomes 13 and 12.5 becomes
        /// 12.
        /// </summary>
        public virtual int Pct
        {
            get
            {
                return GetRowValue<System.Int32>("Pct", true);
            }
            set
            {
                SetRowValue<System.Int32>("Pct", value, true);
            }
        }

        /// <summary>
        /// Through SetProperty, a value outside -32768..32767, such as 40000, makes
        /// Convert.ChangeType throw OverflowException rather than clip the value.
        /// </summary>
        public virtual short MinVsPct
        {
            get
            {
                return GetRowValue<System.Int16>("MinVsPct", true);
            }
            set
            {
                SetRowValue<System.Int16>("MinVsPct", value, true);
            }
        }

        public virtual bool Each
        {
            get
            {
                return GetRowValue<System.Boolean>("Each", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Each", value, true);
            }
        }

        public virtual bool AggPayorPlanType
        {
            get
            {
                return GetRowValue<System.Boolean>("AggPayorPlanType", true);
            }
            set
            {
                SetRowValue<System.Boolean>("AggPayorPlanType", value, true);
            }
        }

        public virtual string Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// The constructor does not default this column, so it stays DBNull on a created row until
        /// it is assigned.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Kept in UTC in the row and shown in local time. DateTime.MinValue passes through
        /// unchanged in both directions, so the sentinel is not shifted by the offset. Example at
        /// UTC+2: setting 10:00 local stores 08:00, and reading 08:00 back returns 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // ToLocalTime treats a value of Unspecified kind, as a DataRow may hand back, as
                // UTC, which fits the column's UTC storage.
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats an Unspecified kind as local time and leaves a Utc kind
                // unchanged, so a caller passing a UTC value should mark it as Utc.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Reads the foreign key under the table's read lock, then resolves it outside the lock
        /// through GetRelatedObject using the related type's name. A DBNull key gives null without
        /// any lookup.
        /// </summary>
        public virtual GarvivexListPayorPlanSet PayorPlanSet
        {
            get
            {
                var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PayorPlanSetUid"]; });
                return objectUid != DBNull.Value ? (GarvivexListPayorPlanSet)GetRelatedObject("GarvivexListPayorPlanSet", objectUid) : null;
            }
            set
            {
                // Passes the local key column first, then the key column name on the related type.
                // Assigning null reaches SetRelatedObject as null.
                SetRelatedObject(value as IEntityObject, "PayorPlanSetUid", "PayorPlanSetUid");
            }
        }

        /// <summary>
        /// Unlike PayorPlanSet, the lookup runs inside the read lock and goes straight to the
        /// context's table fetch with LoadRules.Preferred instead of the registered relation. The
        /// setter is identical to PayorPlanSet's.
        /// </summary>
        public virtual GarvivexListPayorPlanSet PayorPlanSetPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var objectUid = Row["PayorPlanSetUid"];
                    return objectUid != DBNull.Value ? Context.GetObjectFromTable<GarvivexListPayorPlanSet>(objectUid, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "PayorPlanSetUid", "PayorPlanSetUid");
            }
        }

        /// <summary>
        /// Follows the same pattern as PayorPlanSet, keyed by PayorPlanTypeUid.
        /// </summary>
        public virtual GarvivexListPayorPlanType PayorPlanType
        {
            get
            {
                var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PayorPlanTypeUid"]; });
                return objectUid != DBNull.Value ? (GarvivexListPayorPlanType)GetRelatedObject("GarvivexListPayorPlanType", objectUid) : null;
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "PayorPlanTypeUid", "PayorPlanTypeUid");
            }
        }

        public virtual GarvivexListPayorPlanType PayorPlanTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var objectUid = Row["PayorPlanTypeUid"];
                    return objectUid != DBNull.Value ? Context.GetObjectFromTable<GarvivexListPayorPlanType>(objectUid, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "PayorPlanTypeUid", "PayorPlanTypeUid");
            }
        }

        /// <summary>
        /// The local column is FrRevenueGroupUid, but the setter names RevenueGroupUid as the key
        /// on the related side.
        /// </summary>
        public virtual GarvivexListRevenueGroup FrRevenueGroup
        {
            get
            {
                var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FrRevenueGroupUid"]; });
                return objectUid != DBNull.Value ? (GarvivexListRevenueGroup)GetRelatedObject("GarvivexListRevenueGroup", objectUid) : null;
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "FrRevenueGroupUid", "RevenueGroupUid");
            }
        }

        public virtual GarvivexListRevenueGroup FrRevenueGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var objectUid = Row["FrRevenueGroupUid"];
                    return objectUid != DBNull.Value ? Context.GetObjectFromTable<GarvivexListRevenueGroup>(objectUid, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "FrRevenueGroupUid", "RevenueGroupUid");
            }
        }

        /// <summary>
        /// Resolves to the same revenue group type as FrRevenueGroup, but through
        /// ToRevenueGroupUid.
        /// </summary>
        public virtual GarvivexListRevenueGroup ToRevenueGroup
        {
            get
            {
                var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ToRevenueGroupUid"]; });
                return objectUid != DBNull.Value ? (GarvivexListRevenueGroup)GetRelatedObject("GarvivexListRevenueGroup", objectUid) : null;
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "ToRevenueGroupUid", "RevenueGroupUid");
            }
        }

        public virtual GarvivexListRevenueGroup ToRevenueGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var objectUid = Row["ToRevenueGroupUid"];
                    return objectUid != DBNull.Value ? Context.GetObjectFromTable<GarvivexListRevenueGroup>(objectUid, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "ToRevenueGroupUid", "RevenueGroupUid");
            }
        }

        /// <summary>
        /// Resolves to ListProcedure rather than one of the Garvivex list types; the key on that
        /// side is ProcedureUid.
        /// </summary>
        public virtual ListProcedure ToProcedure
        {
            get
            {
                var objectUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ToProcedureUid"]; });
                return objectUid != DBNull.Value ? (ListProcedure)GetRelatedObject("ListProcedure", objectUid) : null;
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "ToProcedureUid", "ProcedureUid");
            }
        }

        /// <summary>
        /// Works like the other Preferred getters: the table fetch with LoadRules.Preferred runs
        /// inside the read lock.
        /// </summary>
        public virtual ListProcedure ToProcedurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var objectUid = Row["ToProcedureUid"];
                    return objectUid != DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(objectUid, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value as IEntityObject, "ToProcedureUid", "ProcedureUid");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Answers by column name under the read lock. Only the twenty-two column names are
        /// recognised. Relation names such as PayorPlanSet, and any unknown name, return false
        /// instead of reaching the base class, unlike GetProperty and SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
                    case "PayorPlanSetRangeUid":
                        return Row["PayorPlanSetRangeUid"] == DBNull.Value;
                    case "PayorPlanSetUid":
                        return Row["PayorPlanSetUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "RangeType":
                        return Row["RangeType"] == DBNull.Value;
                    case "FrProcedureUid":
                        return Row["FrProcedureUid"] == DBNull.Value;
                    case "ToProcedureUid":
                        return Row["ToProcedureUid"] == DBNull.Value;
                    case "FrRevenueGroupUid":
                        return Row["FrRevenueGroupUid"] == DBNull.Value;
                    case "ToRevenueGroupUid":
                        return Row["ToRevenueGroupUid"] == DBNull.Value;
                    case "PayorPlanTypeUid":
                        return Row["PayorPlanTypeUid"] == DBNull.Value;
                    case "Minimum":
                        return Row["Minimum"] == DBNull.Value;
                    case "Maximum":
                        return Row["Maximum"] == DBNull.Value;
                    case "StopLoss":
                        return Row["StopLoss"] == DBNull.Value;
                    case "Pct":
                        return Row["Pct"] == DBNull.Value;
                    case "MinVsPct":
                        return Row["MinVsPct"] == DBNull.Value;
                    case "Each":
                        return Row["Each"] == DBNull.Value;
                    case "AggPayorPlanType":
                        return Row["AggPayorPlanType"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    // An unrecognised name reports false, the same answer as a column that holds a
                    // value.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when all eleven required columns are non-null: the ten the constructor
        /// defaults besides LastModifiedDate, plus RangeType. Example: a created row whose
        /// RangeType is DBNull reports false, and setting RangeType to 0 makes it true. Text
        /// columns, the Guid foreign keys and LastModifiedDate are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["PayorPlanSetRangeUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["RangeType"] != DBNull.Value && Row["Minimum"] != DBNull.Value && Row["Maximum"] != DBNull.Value && Row["StopLoss"] != DBNull.Value && Row["Pct"] != DBNull.Value && Row["MinVsPct"] != DBNull.Value && Row["Each"] != DBNull.Value && Row["AggPayorPlanType"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns boxed values by name. Non-Guid columns return null when the row holds DBNull.
        /// The Guid columns and the five relation names go straight to their properties, so they
        /// yield whatever those getters give. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "PayorPlanSetRangeUid":
                    return PayorPlanSetRangeUid;
                case "PayorPlanSetUid":
                    return PayorPlanSetUid;
                case "ExternalID":
                    // The DBNull test reads Row directly, and only a non-null column goes on to
                    // the typed getter.
                    if(Row["ExternalID"] == DBNull.Value) return null; else return this.ExternalID;
                case "Inactive":
                    if(Row["Inactive"] == DBNull.Value) return null; else return this.Inactive;
                case "Name":
                    if(Row["Name"] == DBNull.Value) return null; else return this.Name;
                case "RangeType":
                    if(Row["RangeType"] == DBNull.Value) return null; else return this.RangeType;
                case "FrProcedureUid":
                    return FrProcedureUid;
                case "ToProcedureUid":
                    return ToProcedureUid;
                case "FrRevenueGroupUid":
                    return FrRevenueGroupUid;
                case "ToRevenueGroupUid":
                    return ToRevenueGroupUid;
                case "PayorPlanTypeUid":
                    return PayorPlanTypeUid;
                case "Minimum":
                    if(Row["Minimum"] == DBNull.Value) return null; else return this.Minimum;
                case "Maximum":
                    if(Row["Maximum"] == DBNull.Value) return null; else return this.Maximum;
                case "StopLoss":
                    if(Row["StopLoss"] == DBNull.Value) return null; else return this.StopLoss;
                case "Pct":
                    if(Row["Pct"] == DBNull.Value) return null; else return this.Pct;
                case "MinVsPct":
                    if(Row["MinVsPct"] == DBNull.Value) return null; else return this.MinVsPct;
                case "Each":
                    if(Row["Each"] == DBNull.Value) return null; else return this.Each;
                case "AggPayorPlanType":
                    if(Row["AggPayorPlanType"] == DBNull.Value) return null; else return this.AggPayorPlanType;
                case "Notes":
                    if(Row["Notes"] == DBNull.Value) return null; else return this.Notes;
                case "UserDefined":
                    if(Row["UserDefined"] == DBNull.Value) return null; else return this.UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // Returns local time, as the typed property does, not the UTC value stored in
                    // the row.
                    if(Row["LastModifiedDate"] == DBNull.Value) return null; else return this.LastModifiedDate;
                case "PayorPlanSet":
                    return PayorPlanSet;
                case "PayorPlanType":
                    return PayorPlanType;
                case "FrRevenueGroup":
                    return FrRevenueGroup;
                case "ToRevenueGroup":
                    return ToRevenueGroup;
                case "ToProcedure":
                    return ToProcedure;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Converts an untyped value with Convert.ChangeType and assigns it through the typed
        /// setter. For non-Guid columns, null is written as DBNull straight to the row under the
        /// write lock, bypassing the setter. For Guid columns, null becomes Guid.Empty, so those
        /// columns cannot be cleared to DBNull here. Unknown names, including relation names, go to
        /// the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "PayorPlanSetRangeUid":
                    // Convert.ChangeType returns a Guid unchanged. A string holding a Guid's text
                    // throws InvalidCastException, because the string's IConvertible has no
                    // conversion to Guid.
                    PayorPlanSetRangeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PayorPlanSetUid":
                    PayorPlanSetUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    // Conversion to Boolean accepts "true"/"false" strings and numbers, where any
                    // non-zero number is true; a string such as "1" throws FormatException.
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Name":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); else Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "RangeType":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RangeType"] = DBNull.Value; }); else RangeType = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "FrProcedureUid":
                    FrProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ToProcedureUid":
                    ToProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "FrRevenueGroupUid":
                    FrRevenueGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ToRevenueGroupUid":
                    ToRevenueGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PayorPlanTypeUid":
                    PayorPlanTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Minimum":
                    // String input is parsed with the current culture, so "12,5" yields 12.5 only
                    // under a culture that uses a comma as its decimal separator.
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Minimum"] = DBNull.Value; }); else Minimum = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;
                case "Maximum":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Maximum"] = DBNull.Value; }); else Maximum = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;
                case "StopLoss":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["StopLoss"] = DBNull.Value; }); else StopLoss = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;
                case "Pct":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Pct"] = DBNull.Value; }); else Pct = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "MinVsPct":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MinVsPct"] = DBNull.Value; }); else MinVsPct = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "Each":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Each"] = DBNull.Value; }); else Each = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "AggPayorPlanType":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AggPayorPlanType"] = DBNull.Value; }); else AggPayorPlanType = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Notes":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); else Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "UserDefined":
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the typed setter, so it is converted to UTC
                    // before being stored; null writes DBNull with no conversion.
                    if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    // Names not handled here, such as the relation names, are left to the base
                    // class to set or reject.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }
}
