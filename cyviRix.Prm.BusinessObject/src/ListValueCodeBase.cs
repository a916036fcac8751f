/*
 * Wraps one DataRow of the list value code table as an entity object, with each column exposed as
 * a typed property and each related table as a relation object. The constructor fills defaults
 * into a newly created row and then builds and registers thirteen relations: one to
 * GarvivexListApprovalSettingCategory and twelve numbered links to SuperbillUB. Typed properties
 * read and write the row through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue dispatch by column name so generic code can see and set database nulls, which the
 * typed getters cannot return. Direct row writes made in this class go through the context's
 * EntityObjectLock, keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverageAttribute()]
    public class ListValueCodeBase : EntityObject<ListValueCode>
    {
        
        /// <summary>
        /// Built once in the constructor and handed out as-is by the matching property, so every
        /// caller shares this same relation instance.
        /// </summary>
        private readonly GarvivexListApprovalSettingCategoryRelation _GarvivexListApprovalSettingCategoryValueCode;
        
        /// <summary>
        /// The twelve SuperbillUB relation fields are numbered 1 to 12, and each is registered
        /// under a relation name spelled like its field. They are declared in string order (1, 10,
        /// 11, 12, 2, ...), not numeric order.
        /// </summary>
        private readonly SuperbillUBRelation _SuperbillUBValueCode1;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode10;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode11;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode12;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode2;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode3;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode4;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode5;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode6;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode7;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode8;
        
        private readonly SuperbillUBRelation _SuperbillUBValueCode9;
        
        public ListValueCodeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true, and only into columns that are
            // still DBNull, so values already placed on the row are kept.
            if (this.IsCreated)
            {
                // All four default writes run inside one write lock on the table, as a single
                // locked step.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if ((this.Row["ValueCodeUid"] == DBNull.Value))
                    {
                        // A new row gets a fresh random Guid as its key unless one was already
                        // supplied. IsComplete requires this column.
                        this.Row["ValueCodeUid"] = System.Guid.NewGuid();
                    }
                    if ((this.Row["Inactive"] == DBNull.Value))
                    {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["UserDefined"] == DBNull.Value))
                    {
                        // UserDefined is a short column, not a bool, and new rows default to 1.
                        this.Row["UserDefined"] = ((short)(1));
                    }
                    if ((this.Row["LastModifiedDate"] == DBNull.Value))
                    {
                        // Stored in UTC, which matches the LastModifiedDate setter (it converts to
                        // UTC before writing) and the getter (it converts back to local time).
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    
                });
            }
            // Each relation is built with Rule.None for both update and delete, then registered by
            // AddRelation under the same name used to fetch its relation info from the EntityMap.
            // The field, the two name strings and the property must stay in step.
            _GarvivexListApprovalSettingCategoryValueCode = new GarvivexListApprovalSettingCategoryRelation(this, "GarvivexListApprovalSettingCategoryValueCode", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<GarvivexListApprovalSettingCategory>("GarvivexListApprovalSettingCategoryValueCode", base.EntityMap.GetRelationInfo("GarvivexListApprovalSettingCategoryValueCode"), _GarvivexListApprovalSettingCategoryValueCode);
            // The remaining eleven pairs repeat this pattern for the numbered SuperbillUB links.
            // Adding or renaming one means changing its field, this pair of lines and its property
            // together.
            _SuperbillUBValueCode1 = new SuperbillUBRelation(this, "SuperbillUBValueCode1", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode1", base.EntityMap.GetRelationInfo("SuperbillUBValueCode1"), _SuperbillUBValueCode1);
            _SuperbillUBValueCode10 = new SuperbillUBRelation(this, "SuperbillUBValueCode10", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode10", base.EntityMap.GetRelationInfo("SuperbillUBValueCode10"), _SuperbillUBValueCode10);
            _SuperbillUBValueCode11 = new SuperbillUBRelation(this, "SuperbillUBValueCode11", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode11", base.EntityMap.GetRelationInfo("SuperbillUBValueCode11"), _SuperbillUBValueCode11);
            _SuperbillUBValueCode12 = new SuperbillUBRelation(this, "SuperbillUBValueCode12", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode12", base.EntityMap.GetRelationInfo("SuperbillUBValueCode12"), _SuperbillUBValueCode12);
            _SuperbillUBValueCode2 = new SuperbillUBRelation(this, "SuperbillUBValueCode2", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode2", base.EntityMap.GetRelationInfo("SuperbillUBValueCode2"), _SuperbillUBValueCode2);
            _SuperbillUBValueCode3 = new SuperbillUBRelation(this, "SuperbillUBValueCode3", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode3", base.EntityMap.GetRelationInfo("SuperbillUBValueCode3"), _SuperbillUBValueCode3);
            _SuperbillUBValueCode4 = new SuperbillUBRelation(this, "SuperbillUBValueCode4", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode4", base.EntityMap.GetRelationInfo("SuperbillUBValueCode4"), _SuperbillUBValueCode4);
            _SuperbillUBValueCode5 = new SuperbillUBRelation(this, "SuperbillUBValueCode5", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode5", base.EntityMap.GetRelationInfo("SuperbillUBValueCode5"), _SuperbillUBValueCode5);
            _SuperbillUBValueCode6 = new SuperbillUBRelation(this, "SuperbillUBValueCode6", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode6", base.EntityMap.GetRelationInfo("SuperbillUBValueCode6"), _SuperbillUBValueCode6);
            _SuperbillUBValueCode7 = new SuperbillUBRelation(this, "SuperbillUBValueCode7", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode7", base.EntityMap.GetRelationInfo("SuperbillUBValueCode7"), _SuperbillUBValueCode7);
            _SuperbillUBValueCode8 = new SuperbillUBRelation(this, "SuperbillUBValueCode8", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode8", base.EntityMap.GetRelationInfo("SuperbillUBValueCode8"), _SuperbillUBValueCode8);
            _SuperbillUBValueCode9 = new SuperbillUBRelation(this, "SuperbillUBValueCode9", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<SuperbillUB>("SuperbillUBValueCode9", base.EntityMap.GetRelationInfo("SuperbillUBValueCode9"), _SuperbillUBValueCode9);
        }
        
        /// <summary>
        /// The getter's second argument is true for Inactive, Name, UserDefined and
        /// LastModifiedDate and false for the other columns. The setter's third argument is true
        /// for ValueCodeUid, Inactive, Name, UserDefined and LastModifiedDate. Keep these flags as
        /// they are when copying an accessor.
        /// </summary>
        public virtual System.Guid ValueCodeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ValueCodeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ValueCodeUid", value, true);
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string ANSICode
        {
            get
            {
                return this.GetRowValue<string>("ANSICode", false);
            }
            set
            {
                this.SetRowValue<string>("ANSICode", value, false);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        /// <summary>
        /// Holds a short flag rather than a bool; new rows start at 1.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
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
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Stored as UTC and returned as local time. DateTime.MinValue skips conversion in both
        /// directions, so it round-trips unchanged instead of shifting by the local offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime date = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // For example, a stored 08:00 UTC reads back as 10:00 on a machine at UTC+2.
                return ((date == System.DateTime.MinValue) ? date : date.ToLocalTime());
            }
            set
            {
                // Convert.ChangeType returns a DateTime argument unchanged. ToUniversalTime then
                // treats a Local or Unspecified kind as local time, so 10:00 entered at UTC+2 is
                // stored as 08:00, while a Utc value is kept as is.
                System.DateTime date = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((date == System.DateTime.MinValue) ? date : date.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Relation properties have no setter and return the instance built in the constructor.
        /// </summary>
        public GarvivexListApprovalSettingCategoryRelation GarvivexListApprovalSettingCategoryValueCode
        {
            get
            {
                return this._GarvivexListApprovalSettingCategoryValueCode;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode1
        {
            get
            {
                return this._SuperbillUBValueCode1;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode10
        {
            get
            {
                return this._SuperbillUBValueCode10;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode11
        {
            get
            {
                return this._SuperbillUBValueCode11;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode12
        {
            get
            {
                return this._SuperbillUBValueCode12;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode2
        {
            get
            {
                return this._SuperbillUBValueCode2;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode3
        {
            get
            {
                return this._SuperbillUBValueCode3;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode4
        {
            get
            {
                return this._SuperbillUBValueCode4;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode5
        {
            get
            {
                return this._SuperbillUBValueCode5;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode6
        {
            get
            {
                return this._SuperbillUBValueCode6;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode7
        {
            get
            {
                return this._SuperbillUBValueCode7;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode8
        {
            get
            {
                return this._SuperbillUBValueCode8;
            }
        }
        
        public SuperbillUBRelation SuperbillUBValueCode9
        {
            get
            {
                return this._SuperbillUBValueCode9;
            }
        }
        
        /// <summary>
        /// Reports whether the named column holds DBNull, reading under the table's read lock. Any
        /// name not listed, relation names included, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ValueCodeUid":
                        return this.Row["ValueCodeUid"] == System.DBNull.Value;
                    case "ExternalID":
                        return this.Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive":
                        return this.Row["Inactive"] == System.DBNull.Value;
                    case "Name":
                        return this.Row["Name"] == System.DBNull.Value;
                    case "ANSICode":
                        return this.Row["ANSICode"] == System.DBNull.Value;
                    case "Notes":
                        return this.Row["Notes"] == System.DBNull.Value;
                    case "UserDefined":
                        return this.Row["UserDefined"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }
        
        /// <summary>
        /// True once four columns are non-null. ValueCodeUid, Inactive and UserDefined are
        /// defaulted by the constructor for a new object, but Name is not, so a freshly created
        /// object stays incomplete until Name is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((((this.Row["ValueCodeUid"] != System.DBNull.Value) 
                            && (this.Row["Inactive"] != System.DBNull.Value)) 
                            && (this.Row["Name"] != System.DBNull.Value)) 
                            && (this.Row["UserDefined"] != System.DBNull.Value));
            }
        }
        
        /// <summary>
        /// Generic read by column name. Most columns are checked for DBNull first and return null,
        /// which the typed getters could not express. Value types are boxed, so null stays distinct
        /// from a real false or 0. ValueCodeUid and LastModifiedByUid go straight through their
        /// getters, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ValueCodeUid":
                    return this.ValueCodeUid;
                case "ExternalID":
                    return (this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID);
                case "Inactive":
                    return (this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive);
                case "Name":
                    return (this.Row["Name"] == DBNull.Value ? null : this.Name);
                case "ANSICode":
                    return (this.Row["ANSICode"] == DBNull.Value ? null : this.ANSICode);
                case "Notes":
                    return (this.Row["Notes"] == DBNull.Value ? null : this.Notes);
                case "UserDefined":
                    return (this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined);
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return (this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Generic write by column name. For most columns a null writes DBNull into the row
        /// directly, under the table write lock, without using the typed setter. Any other value is
        /// converted with Convert.ChangeType and then assigned through the typed property. Unknown
        /// names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ValueCodeUid":
                    // The Guid columns never become DBNull here, because null is turned into
                    // Guid.Empty. Convert.ChangeType accepts only a value already boxed as a Guid;
                    // a string or any other type makes it throw.
                    this.ValueCodeUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "ExternalID":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = DBNull.Value);
                    }
                    else
                    {
                        this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        // Strings convert by parsing "True" or "false", ignoring case. Numbers
                        // convert with nonzero meaning true, so 0 gives false and 5 gives true.
                        this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                case "Name":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = DBNull.Value);
                    }
                    else
                    {
                        this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "ANSICode":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ANSICode"] = DBNull.Value);
                    }
                    else
                    {
                        this.ANSICode = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "Notes":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = DBNull.Value);
                    }
                    else
                    {
                        this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "UserDefined":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // A string "1" becomes 1. A string like "abc" throws FormatException, and
                        // a number outside the short range, such as 40000, throws
                        // OverflowException.
                        this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // The converted value goes through the LastModifiedDate setter, so it is
                        // turned into UTC exactly as a direct assignment would be.
                        this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
