/*
 * Wraps rows of one mapped table as FormularyCopaySummary entity objects, and adds a typed
 * relation collection and a typed factory for them. FormularyCopaySummaryBase reads and writes
 * columns of its DataRow through typed properties, and exposes the same columns by string name
 * through GetProperty, SetProperty and IsDBNullValue. Access that touches the row directly is
 * wrapped in the context's EntityObjectLock, keyed by the table name from EntityMap. Date columns
 * are kept in UTC in the row and handed out in local time. The relation class and the factory
 * create typed lists from ObjectContext.EntityMapFactory and let their base classes fill them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Each scalar property maps to a column of the same name through GetRowValue and SetRowValue,
    /// and the two relation properties turn foreign key columns into related objects. GetProperty
    /// and SetProperty expose these columns by string name for callers that do not know the type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopaySummaryBase : EntityObject<FormularyCopaySummary>
    {
        /// <summary>
        /// Hands the row and context to the base first, so that Row, Context, EntityMap and
        /// IsCreated are set up before the defaulting below uses them. The two relations are
        /// registered for every instance, created or loaded.
        /// </summary>
        public FormularyCopaySummaryBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when the base reports the object as created, and each
            // default is written only if its column is still DBNull. Values already in the row are
            // never overwritten.
            if (this.IsCreated)
            {
                // Takes the write lock on the table name, the same key that the getters and
                // IsDBNullValue read under, so the three default writes are made together under a
                // single lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                    {
                        if (this.Row["FormularyCopaySummaryUid"] == DBNull.Value)
                        {
                            // Both this column and ImportedVersion are among those IsComplete
                            // requires, so seeding them leaves only the foreign keys, ProductType,
                            // PharmacyType and ListEffectiveDate for the caller to fill.
                            this.Row["FormularyCopaySummaryUid"] = Guid.NewGuid();
                        }

                        if (this.Row["ImportedVersion"] == DBNull.Value)
                        {
                            // A new row starts at version 1.
                            this.Row["ImportedVersion"] = 1;
                        }

                        if (this.Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // The value is written raw in UTC, which matches what the
                            // LastModifiedDate setter stores. The getter converts it back to local
                            // time when it is read.
                            this.Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    });
            }

            // The relation details come from the entity map under the same name that the
            // FormularyCopayOrg getter passes to GetRelatedObject.
            AddRelation("FormularyCopayOrg", this.EntityMap.GetRelationInfo("FormularyCopayOrg"));
            // Registers the second relation in the same way, with its details also taken from the
            // entity map.
            AddRelation("FormularyProdFormuStat", this.EntityMap.GetRelationInfo("FormularyProdFormuStat"));
        }

        /// <summary>
        /// Required by IsComplete. Note that SetProperty turns null into Guid.Empty for this column
        /// rather than into DBNull.
        /// </summary>
        public virtual Guid FormularyCopaySummaryUid
        {
            get
            {
                return this.GetRowValue<Guid>("FormularyCopaySummaryUid", false);
            }

            set
            {
                this.SetRowValue<Guid>("FormularyCopaySummaryUid", value, true);
            }
        }

        /// <summary>
        /// The foreign key that both FormularyCopayOrg and FormularyCopayOrgPreferred read.
        /// Changing it directly changes what those getters resolve.
        /// </summary>
        public virtual Guid FormularyCopayOrgUid
        {
            get
            {
                return this.GetRowValue<Guid>("FormularyCopayOrgUid", false);
            }

            set
            {
                this.SetRowValue<Guid>("FormularyCopayOrgUid", value, true);
            }
        }

        /// <summary>
        /// The foreign key that both FormularyProdFormuStat and FormularyProdFormuStatPreferred
        /// read.
        /// </summary>
        public virtual Guid FormularyProdFormuStatUid
        {
            get
            {
                return this.GetRowValue<Guid>("FormularyProdFormuStatUid", false);
            }

            set
            {
                this.SetRowValue<Guid>("FormularyProdFormuStatUid", value, true);
            }
        }

        /// <summary>
        /// Required by IsComplete, as is PharmacyType. The only way to clear it to DBNull is
        /// SetProperty with null.
        /// </summary>
        public virtual string ProductType
        {
            get
            {
                return this.GetRowValue<String>("ProductType", true);
            }

            set
            {
                this.SetRowValue<String>("ProductType", value, true);
            }
        }

        public virtual string PharmacyType
        {
            get
            {
                return this.GetRowValue<String>("PharmacyType", true);
            }

            set
            {
                this.SetRowValue<String>("PharmacyType", value, true);
            }
        }

        /// <summary>
        /// The range bounds and the copay amounts below are held as strings. This class never
        /// parses them, so it enforces neither numeric format nor the order of start and end.
        /// </summary>
        public virtual string OutOfPocketRangeStart
        {
            get
            {
                return this.GetRowValue<String>("OutOfPocketRangeStart", false);
            }

            set
            {
                this.SetRowValue<String>("OutOfPocketRangeStart", value, false);
            }
        }

        public virtual string OutOfPocketRangeEnd
        {
            get
            {
                return this.GetRowValue<String>("OutOfPocketRangeEnd", false);
            }

            set
            {
                this.SetRowValue<String>("OutOfPocketRangeEnd", value, false);
            }
        }

        /// <summary>
        /// Stored as text exactly as given. If SetProperty is passed a number, it is converted to
        /// its string form first.
        /// </summary>
        public virtual string FlatCopayAmount
        {
            get
            {
                return this.GetRowValue<String>("FlatCopayAmount", false);
            }

            set
            {
                this.SetRowValue<String>("FlatCopayAmount", value, false);
            }
        }

        /// <summary>
        /// A text column with no format checked here. None of the copay columns from here to
        /// MaximumCopayTier is required by IsComplete.
        /// </summary>
        public virtual string PercentCopayRate
        {
            get
            {
                return this.GetRowValue<String>("PercentCopayRate", false);
            }

            set
            {
                this.SetRowValue<String>("PercentCopayRate", value, false);
            }
        }

        public virtual string FirstCopayTerm
        {
            get
            {
                return this.GetRowValue<String>("FirstCopayTerm", false);
            }

            set
            {
                this.SetRowValue<String>("FirstCopayTerm", value, false);
            }
        }

        public virtual string MinimumCopay
        {
            get
            {
                return this.GetRowValue<String>("MinimumCopay", false);
            }

            set
            {
                this.SetRowValue<String>("MinimumCopay", value, false);
            }
        }

        public virtual string MaximumCopay
        {
            get
            {
                return this.GetRowValue<String>("MaximumCopay", false);
            }

            set
            {
                this.SetRowValue<String>("MaximumCopay", value, false);
            }
        }

        /// <summary>
        /// SetProperty("DaysSupplyPerCopay", 30) stores "30", because Convert.ChangeType formats
        /// the int as a string.
        /// </summary>
        public virtual string DaysSupplyPerCopay
        {
            get
            {
                return this.GetRowValue<String>("DaysSupplyPerCopay", false);
            }

            set
            {
                this.SetRowValue<String>("DaysSupplyPerCopay", value, false);
            }
        }

        public virtual string CopayTier
        {
            get
            {
                return this.GetRowValue<String>("CopayTier", false);
            }

            set
            {
                this.SetRowValue<String>("CopayTier", value, false);
            }
        }

        public virtual string MaximumCopayTier
        {
            get
            {
                return this.GetRowValue<String>("MaximumCopayTier", false);
            }

            set
            {
                this.SetRowValue<String>("MaximumCopayTier", value, false);
            }
        }

        /// <summary>
        /// Optional free text. It is not part of IsComplete and has no default.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return this.GetRowValue<String>("Description", false);
            }

            set
            {
                this.SetRowValue<String>("Description", value, false);
            }
        }

        /// <summary>
        /// Kept in UTC in the row and returned in local time. For example, in a UTC+2 zone, setting
        /// 10:00 local stores 08:00, and reading it back gives 10:00 local again.
        /// </summary>
        public virtual DateTime ListEffectiveDate
        {
            get
            {
                var retvalue = this.GetRowValue<DateTime>("ListEffectiveDate", true);
                // DateTime.MinValue is passed through without conversion, so that empty value
                // comes back unchanged instead of being shifted by the zone offset.
                if (retvalue != DateTime.MinValue)
                {
                    return retvalue.ToLocalTime();
                }
                else
                {
                    return retvalue;
                }
            }

            set
            {
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // The MinValue test runs on the value before conversion, so only MinValue itself
                // skips ToUniversalTime. A Kind of Unspecified is treated as local time by
                // ToUniversalTime.
                this.SetRowValue<DateTime>("ListEffectiveDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// The constructor seeds this as 1 for created rows, and IsComplete requires it. Nothing in
        /// this class increments it.
        /// </summary>
        public virtual long ImportedVersion
        {
            get
            {
                return this.GetRowValue<long>("ImportedVersion", true);
            }

            set
            {
                this.SetRowValue<long>("ImportedVersion", value, true);
            }
        }

        /// <summary>
        /// Uses the same UTC-in and local-out conversion as ListEffectiveDate. In this class the
        /// value is set only by the constructor default or by callers, and is not refreshed when
        /// other properties change.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var retvalue = this.GetRowValue<DateTime>("LastModifiedDate", true);
                if (retvalue != DateTime.MinValue)
                {
                    return retvalue.ToLocalTime();
                }
                else
                {
                    return retvalue;
                }
            }

            set
            {
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Not seeded and not required by IsComplete. SetProperty stores Guid.Empty for null, so
        /// the column then holds a value rather than DBNull.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }

            set
            {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Resolves the foreign key to the related FormularyCopayOrg, or returns null when the key
        /// column is DBNull.
        /// </summary>
        public virtual FormularyCopayOrg FormularyCopayOrg
        {
            get
            {
                // The read lock is held only while the raw key is read. GetRelatedObject is called
                // after the lock is released.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return this.Row["FormularyCopayOrgUid"]; });
                return value != DBNull.Value 
                ? (FormularyCopayOrg)this.GetRelatedObject("FormularyCopayOrg", value)
                : null;
            }

            // Shares its setter form with FormularyCopayOrgPreferred, so setting either property
            // updates the same FormularyCopayOrgUid column.
            set
            {
                this.SetRelatedObject(value, "FormularyCopayOrgUid", "FormularyCopayOrgUid");
            }
        }

        /// <summary>
        /// The same key is used here, but the object is fetched with Context.GetObjectFromTable and
        /// LoadRules.Preferred instead of through the registered relation. Both the key read and
        /// the fetch run inside the read lock.
        /// </summary>
        public virtual FormularyCopayOrg FormularyCopayOrgPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { var value = this.Row["FormularyCopayOrgUid"];
                return value != DBNull.Value 
                    ? this.Context.GetObjectFromTable<FormularyCopayOrg>(value, ObjectContext.LoadRules.Preferred)
                    : null; });
            }

            set
            {
                this.SetRelatedObject(value, "FormularyCopayOrgUid", "FormularyCopayOrgUid");
            }
        }

        /// <summary>
        /// The relation name passed to GetRelatedObject here is "ListFormularyProdFormuStat", and
        /// the result is cast to ListFormularyProdFormuStat.
        /// </summary>
        public virtual ListFormularyProdFormuStat FormularyProdFormuStat
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return this.Row["FormularyProdFormuStatUid"]; });
                return value != DBNull.Value 
                ? (ListFormularyProdFormuStat)this.GetRelatedObject("ListFormularyProdFormuStat", value)
                : null;
            }

            set
            {
                this.SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
            }
        }

        /// <summary>
        /// The Preferred counterpart, which fetches the object from the context table while still
        /// holding the read lock.
        /// </summary>
        public virtual ListFormularyProdFormuStat FormularyProdFormuStatPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { var value = this.Row["FormularyProdFormuStatUid"];
                return value != DBNull.Value 
                    ? this.Context.GetObjectFromTable<ListFormularyProdFormuStat>(value, ObjectContext.LoadRules.Preferred)
                    : null; });
            }

            set
            {
                this.SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
            }
        }

        /// <summary>
        /// Reports whether the raw column for a property name is DBNull, checked under the read
        /// lock. Names not listed return false and are not passed to the base. For example,
        /// IsDBNullValue("FormularyCopayOrg") returns false even when its key column is DBNull,
        /// because only column names are matched.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => {
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    return this.Row["FormularyCopaySummaryUid"] == DBNull.Value;
                case "FormularyCopayOrgUid":
                    return this.Row["FormularyCopayOrgUid"] == DBNull.Value;
                case "FormularyProdFormuStatUid":
                    return this.Row["FormularyProdFormuStatUid"] == DBNull.Value;
                case "ProductType":
                    return this.Row["ProductType"] == DBNull.Value;
                case "PharmacyType":
                    return this.Row["PharmacyType"] == DBNull.Value;
                case "OutOfPocketRangeStart":
                    return this.Row["OutOfPocketRangeStart"] == DBNull.Value;
                case "OutOfPocketRangeEnd":
                    return this.Row["OutOfPocketRangeEnd"] == DBNull.Value;
                case "FlatCopayAmount":
                    return this.Row["FlatCopayAmount"] == DBNull.Value;
                case "PercentCopayRate":
                    return this.Row["PercentCopayRate"] == DBNull.Value;
                case "FirstCopayTerm":
                    return this.Row["FirstCopayTerm"] == DBNull.Value;
                case "MinimumCopay":
                    return this.Row["MinimumCopay"] == DBNull.Value;
                case "MaximumCopay":
                    return this.Row["MaximumCopay"] == DBNull.Value;
                case "DaysSupplyPerCopay":
                    return this.Row["DaysSupplyPerCopay"] == DBNull.Value;
                case "CopayTier":
                    return this.Row["CopayTier"] == DBNull.Value;
                case "MaximumCopayTier":
                    return this.Row["MaximumCopayTier"] == DBNull.Value;
                case "Description":
                    return this.Row["Description"] == DBNull.Value;
                case "ListEffectiveDate":
                    return this.Row["ListEffectiveDate"] == DBNull.Value;
                case "ImportedVersion":
                    return this.Row["ImportedVersion"] == DBNull.Value;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == DBNull.Value;
                case "LastModifiedByUid":
                    return this.Row["LastModifiedByUid"] == DBNull.Value;
            
                // An unknown name or a relation name falls through to false.
                default:
                    return false;
            }});
        }

        /// <summary>
        /// True only when all seven listed columns hold values. For example, an object freshly
        /// created through the constructor has its Uid and ImportedVersion filled, but stays
        /// incomplete until both foreign keys, ProductType, PharmacyType and ListEffectiveDate are
        /// set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return this.Row["FormularyCopaySummaryUid"] != DBNull.Value && 
                    this.Row["FormularyCopayOrgUid"] != DBNull.Value && 
                    this.Row["FormularyProdFormuStatUid"] != DBNull.Value && 
                    this.Row["ProductType"] != DBNull.Value && 
                    this.Row["PharmacyType"] != DBNull.Value && 
                    this.Row["ListEffectiveDate"] != DBNull.Value && 
                    this.Row["ImportedVersion"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a property's value by name, with DBNull mapped to null for string, date and
        /// version columns. The three key Guids and LastModifiedByUid are returned straight from
        /// their getters without a DBNull check. Relation names return the related objects, and any
        /// other name goes to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    return this.FormularyCopaySummaryUid;
                case "FormularyCopayOrgUid":
                    return this.FormularyCopayOrgUid;
                case "FormularyProdFormuStatUid":
                    return this.FormularyProdFormuStatUid;
                case "ProductType":
                    // The raw DBNull check runs before the typed getter, so callers get null
                    // instead of whatever GetRowValue gives for a DBNull column.
                    return this.Row["ProductType"] == DBNull.Value ? null : (String)this.ProductType;
                case "PharmacyType":
                    return this.Row["PharmacyType"] == DBNull.Value ? null : (String)this.PharmacyType;
                case "OutOfPocketRangeStart":
                    return this.Row["OutOfPocketRangeStart"] == DBNull.Value ? null : (String)this.OutOfPocketRangeStart;
                case "OutOfPocketRangeEnd":
                    return this.Row["OutOfPocketRangeEnd"] == DBNull.Value ? null : (String)this.OutOfPocketRangeEnd;
                case "FlatCopayAmount":
                    return this.Row["FlatCopayAmount"] == DBNull.Value ? null : (String)this.FlatCopayAmount;
                case "PercentCopayRate":
                    return this.Row["PercentCopayRate"] == DBNull.Value ? null : (String)this.PercentCopayRate;
                case "FirstCopayTerm":
                    return this.Row["FirstCopayTerm"] == DBNull.Value ? null : (String)this.FirstCopayTerm;
                case "MinimumCopay":
                    return this.Row["MinimumCopay"] == DBNull.Value ? null : (String)this.MinimumCopay;
                case "MaximumCopay":
                    return this.Row["MaximumCopay"] == DBNull.Value ? null : (String)this.MaximumCopay;
                case "DaysSupplyPerCopay":
                    return this.Row["DaysSupplyPerCopay"] == DBNull.Value ? null : (String)this.DaysSupplyPerCopay;
                case "CopayTier":
                    return this.Row["CopayTier"] == DBNull.Value ? null : (String)this.CopayTier;
                case "MaximumCopayTier":
                    return this.Row["MaximumCopayTier"] == DBNull.Value ? null : (String)this.MaximumCopayTier;
                case "Description":
                    return this.Row["Description"] == DBNull.Value ? null : (String)this.Description;
                case "ListEffectiveDate":
                    // The cast to object lets the conditional mix null with a boxed DateTime. A
                    // non-null result is the local time produced by the getter.
                    return this.Row["ListEffectiveDate"] == DBNull.Value ? null : (object)this.ListEffectiveDate;
                case "ImportedVersion":
                    // Returns a boxed long, so callers must unbox it as long and not as int.
                    return this.Row["ImportedVersion"] == DBNull.Value ? null : (object)this.ImportedVersion;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "FormularyCopayOrg":
                    return this.FormularyCopayOrg;
                case "FormularyProdFormuStat":
                    return this.FormularyProdFormuStat;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// The inverse of GetProperty. A non-null value is converted with Convert.ChangeType and
        /// then sent through the typed setter. A null value writes DBNull straight into the row
        /// under the write lock, except for Guid columns, where null becomes Guid.Empty. Relation
        /// names are not handled here and go to the base.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "FormularyCopaySummaryUid":
                    // The value must already be a Guid or be null. Convert.ChangeType cannot turn
                    // a string into a Guid and throws InvalidCastException instead.
                    this.FormularyCopaySummaryUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "FormularyCopayOrgUid":
                    this.FormularyCopayOrgUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "FormularyProdFormuStatUid":
                    this.FormularyProdFormuStatUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "ProductType":
                    if (value == null) {
                        // Null bypasses the typed setter and clears the column to DBNull, which
                        // IsDBNullValue and GetProperty then report as null.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ProductType"] = DBNull.Value; });
                        
                    } else {
                        // Convert.ChangeType formats IConvertible values such as numbers into
                        // strings. A value that is not IConvertible throws InvalidCastException.
                        this.ProductType = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "PharmacyType":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["PharmacyType"] = DBNull.Value; });
                        
                    } else {
                        this.PharmacyType = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "OutOfPocketRangeStart":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["OutOfPocketRangeStart"] = DBNull.Value; });
                        
                    } else {
                        this.OutOfPocketRangeStart = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "OutOfPocketRangeEnd":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["OutOfPocketRangeEnd"] = DBNull.Value; });
                        
                    } else {
                        this.OutOfPocketRangeEnd = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "FlatCopayAmount":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["FlatCopayAmount"] = DBNull.Value; });
                        
                    } else {
                        this.FlatCopayAmount = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "PercentCopayRate":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["PercentCopayRate"] = DBNull.Value; });
                        
                    } else {
                        this.PercentCopayRate = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "FirstCopayTerm":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["FirstCopayTerm"] = DBNull.Value; });
                        
                    } else {
                        this.FirstCopayTerm = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "MinimumCopay":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["MinimumCopay"] = DBNull.Value; });
                        
                    } else {
                        this.MinimumCopay = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "MaximumCopay":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["MaximumCopay"] = DBNull.Value; });
                        
                    } else {
                        this.MaximumCopay = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "DaysSupplyPerCopay":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["DaysSupplyPerCopay"] = DBNull.Value; });
                        
                    } else {
                        this.DaysSupplyPerCopay = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "CopayTier":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["CopayTier"] = DBNull.Value; });
                        
                    } else {
                        this.CopayTier = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "MaximumCopayTier":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["MaximumCopayTier"] = DBNull.Value; });
                        
                    } else {
                        this.MaximumCopayTier = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "Description":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["Description"] = DBNull.Value; });
                        
                    } else {
                        this.Description = (string)Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "ListEffectiveDate":
                    if (value == null) {
                        // Null writes DBNull directly, so the UTC conversion in the setter does
                        // not apply to it.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ListEffectiveDate"] = DBNull.Value; });
                        
                    } else {
                        // A string is parsed with the current culture by Convert.ChangeType. The
                        // setter then converts the resulting date to UTC unless it is MinValue.
                        this.ListEffectiveDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    
                    break;
                case "ImportedVersion":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["ImportedVersion"] = DBNull.Value; });
                        
                    } else {
                        // Widens numeric input: for example, int 5 becomes 5L. A string such as
                        // "5" is parsed, and input outside the long range throws
                        // OverflowException.
                        this.ImportedVersion = (long)Convert.ChangeType(value, typeof(long));
                    }
                    
                    break;
                case "LastModifiedDate":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
                        
                    } else {
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    
                    break;
                case "LastModifiedByUid":
                    // Null stores Guid.Empty as a real value, so
                    // IsDBNullValue("LastModifiedByUid") reports false afterwards.
                    this.LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
            
                default:
                    // Names not matched here, including FormularyCopayOrg and
                    // FormularyProdFormuStat, are handled by the base.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }

    /// <summary>
    /// A typed view of the FormularyCopaySummary objects linked to entity eo under relation
    /// aRelation. Each list method creates a new empty list from EntityMapFactory, and the base
    /// fills it, so each call returns a separate list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopaySummaryRelation : ObjectRelationBase<FormularyCopaySummary>
    {
        public FormularyCopaySummaryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes System.Data.Rule values for update and delete through to the base, together with
        /// the entity and relation name.
        /// </summary>
        public FormularyCopaySummaryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
          : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies the current members into a new list and makes that list read-only. Later changes
        /// to the relation do not alter a list that has already been returned.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> GetReadOnlyList()
        {
            IEntityObjectList<FormularyCopaySummary> lst = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopaySummary>();
            base.CopyToListAndMakeReadOnly(lst);
            return lst;
        }

        /// <summary>
        /// Sorts by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FormularyCopaySummary> lst = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopaySummary>();
            base.CopyToListAndSort(lst, propName, dir);
            return lst;
        }

        /// <summary>
        /// Sorts by several property names, all using the same direction.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FormularyCopaySummary> lst = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopaySummary>();
            base.CopyToListAndSort(lst, propertyNames, dir);
            return lst;
        }

        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<FormularyCopaySummary> lst = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopaySummary>();
            base.CopyToListAndSort(lst, comparer);
            return lst;
        }

        /// <summary>
        /// Searches within this relation by a formatted qualifier. The base result is cast to the
        /// typed list interface.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<FormularyCopaySummary>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Typed entry points over ObjectFactoryTable for FormularyCopaySummary. The Guid key is boxed
    /// to object for the untyped base calls, and string qualifiers are built with Qualifier.Format
    /// before searching.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopaySummaryFactory : ObjectFactoryTable<FormularyCopaySummary>
    {
        public FormularyCopaySummaryFactory(ObjectContext context)
            : base(context)
        {   
        }

        /// <summary>
        /// Creates a new object for the given key, which passes through the entity constructor and
        /// its defaults.
        /// </summary>
        public FormularyCopaySummary CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite its name, this calls base.ReloadObject for the given key.
        /// </summary>
        public FormularyCopaySummary ReplaceObject(Guid arg0)
        {
            return base.ReloadObject((object)arg0);
        }

        /// <summary>
        /// Looks up an existing object by key through the base.
        /// </summary>
        public FormularyCopaySummary FindObject(Guid arg0)
        {
            return base.FindObject((object)arg0);
        }

        public IEntityObjectList<FormularyCopaySummary> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier string with its parameters, then runs the same search as the
        /// Qualifier overload.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure with the given arguments.
        /// The cast assumes that its result is a list of FormularyCopaySummary and throws
        /// InvalidCastException otherwise.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyCopaySummary>)this.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<FormularyCopaySummary> FindAllObjects()
        {
            return (IEntityObjectList<FormularyCopaySummary>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory base, and its result is
        /// cast to the typed list in the same way.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FormularyCopaySummary>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Passes the row limit to the base along with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<FormularyCopaySummary> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormularyCopaySummary>)base.FindWithLimit(limit, q);
        }
    }
}
