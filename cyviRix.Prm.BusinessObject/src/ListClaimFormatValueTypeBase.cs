/*
 * Maps one row of the ListClaimFormatValueType table onto a typed entity object, with a relation
 * wrapper and a factory for querying such rows. The entity constructor fills defaults into newly
 * created rows. It then registers six typed child relations and one named relation with the
 * object's entity map. Typed properties read and write the underlying DataRow through GetRowValue
 * and SetRowValue. The name-based GetProperty, SetProperty and IsDBNullValue switch on column
 * names, routing either to those properties or to the raw row and turning DBNull into null and
 * back. Many raw row reads and writes run inside read or write locks taken from the context's
 * EntityObjectLock and keyed by emap.TableName.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///     Entity object that is associated with the <see cref="ListClaimFormatValueType"/> table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListClaimFormatValueTypeBase : Neo.Framework.EntityObject<ListClaimFormatValueType> 
    {
        
        /// <summary>
        /// Each relation field is assigned once in the constructor and exposed by a getter in the
        /// Relationships region, so callers get the same relation instance for the object's whole
        /// lifetime.
        /// </summary>
        private readonly ClaimFormatOptionRelation _ClaimFormatOptionClaimFormatValueType;
        
        private readonly ClaimFormatValueRelation _ClaimFormatValueClaimFormatValueType;
        
        private readonly ListClaimClearingHouseRelation _ListClaimClearingHouseClaimFormatValueType;
        
        private readonly RelClaimFormatValueTypeMiscRelation _RelClaimFormatValueTypeMiscClaimFormatValueType;
        
        /// <summary>
        /// The two Superbill relation fields share the SuperbillRelation type and are told apart
        /// only by the relation names passed in the constructor.
        /// </summary>
        private readonly SuperbillRelation _SuperbillOnsetFirstQualifier;
        
        private readonly SuperbillRelation _SuperbillBox17Provider;
        
        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="aRow">The data row for the entity object.</param>
        /// <param name="aContext">The object context for the entity object.</param>
        public ListClaimFormatValueTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, and only into columns that still
            // hold DBNull. Values already placed in the row are kept, and objects with IsCreated
            // false get no defaults at all.
            if (this.IsCreated)
            {
                // All default checks and writes run inside one write lock keyed by the table name.
                // Other code taking the same lock therefore sees either none or all of these
                // columns filled.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        if ((base.Row["ClaimFormatValueTypeUid"] == System.DBNull.Value))
                        {
                            // A fresh Guid becomes the key, so a new object starts with a non-null
                            // ClaimFormatValueTypeUid, one of the columns IsComplete requires.
                            base.Row["ClaimFormatValueTypeUid"] = System.Guid.NewGuid();
                        }
                        
                        if ((base.Row["IsPerProviderValue"] == System.DBNull.Value))
                        {
                            base.Row["IsPerProviderValue"] = false;
                        }
                        
                        if ((base.Row["IsPerFinancialCenterValue"] == System.DBNull.Value))
                        {
                            base.Row["IsPerFinancialCenterValue"] = false;
                        }
                        
                        if ((base.Row["Inactive"] == System.DBNull.Value))
                        {
                            base.Row["Inactive"] = false;
                        }
                        
                        if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                        {
                            // The default is stored as UTC, matching the LastModifiedDate setter.
                            // The getter converts it back to local time on read.
                            base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }
                        
                        if ((base.Row["UserDefined"] == System.DBNull.Value))
                        {
                            // UserDefined defaults to 1 and the three bit columns default to
                            // false. Together with the Uid these are the five columns IsComplete
                            // checks, so a freshly created object passes IsComplete unless one of
                            // them is later cleared to DBNull.
                            base.Row["UserDefined"] = 1;
                        }
                    }
                ) ;
            }

            // Each relation object is built first and then registered with AddRelation. The same
            // name string is used for the relation object, for AddRelation and for the entity-map
            // lookup, so all three must match the map's entry. This relation passes Rule.None for
            // both update and delete.
            this._ClaimFormatOptionClaimFormatValueType = new ClaimFormatOptionRelation(this, "ClaimFormatOptionClaimFormatValueType", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<ClaimFormatOption>("ClaimFormatOptionClaimFormatValueType", base.EntityMap.GetRelationInfo("ClaimFormatOptionClaimFormatValueType"), this._ClaimFormatOptionClaimFormatValueType);
            // This is the only relation here that passes Rule.Cascade, for both the update rule
            // and the delete rule. The other five typed relations pass Rule.None.
            this._ClaimFormatValueClaimFormatValueType = new ClaimFormatValueRelation(this, "ClaimFormatValueClaimFormatValueType", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            this.AddRelation<ClaimFormatValue>("ClaimFormatValueClaimFormatValueType", base.EntityMap.GetRelationInfo("ClaimFormatValueClaimFormatValueType"), this._ClaimFormatValueClaimFormatValueType);
            this._ListClaimClearingHouseClaimFormatValueType = new ListClaimClearingHouseRelation(this, "ListClaimClearingHouseClaimFormatValueType", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<ListClaimClearingHouse>("ListClaimClearingHouseClaimFormatValueType", base.EntityMap.GetRelationInfo("ListClaimClearingHouseClaimFormatValueType"), this._ListClaimClearingHouseClaimFormatValueType);
            this._RelClaimFormatValueTypeMiscClaimFormatValueType = new RelClaimFormatValueTypeMiscRelation(this, "RelClaimFormatValueTypeMiscClaimFormatValueType", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<RelClaimFormatValueTypeMisc>("RelClaimFormatValueTypeMiscClaimFormatValueType", base.EntityMap.GetRelationInfo("RelClaimFormatValueTypeMiscClaimFormatValueType"), this._RelClaimFormatValueTypeMiscClaimFormatValueType);
            // The two Superbill relations use the same related type, so only the name strings
            // SuperbillOnsetFirstQualifier and SuperbillBox17Provider keep their registrations
            // apart.
            this._SuperbillOnsetFirstQualifier = new SuperbillRelation(this, "SuperbillOnsetFirstQualifier", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<Superbill>("SuperbillOnsetFirstQualifier", base.EntityMap.GetRelationInfo("SuperbillOnsetFirstQualifier"), this._SuperbillOnsetFirstQualifier);
            this._SuperbillBox17Provider = new SuperbillRelation(this, "SuperbillBox17Provider", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<Superbill>("SuperbillBox17Provider", base.EntityMap.GetRelationInfo("SuperbillBox17Provider"), this._SuperbillBox17Provider);
            // This relation is registered by name alone, with no relation object or field. The
            // single related object is reached through ClaimFormatValueTypeType and
            // ClaimFormatValueTypeTypePreferred instead.
            this.AddRelation("ClaimFormatValueTypeType", base.EntityMap.GetRelationInfo("ClaimFormatValueTypeType"));
        }
        
        #region Properties

        /// <summary>
        ///     Gets or Sets the value of ClaimFormatValueTypeUid.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column ClaimFormatValueTypeUid of type uniqueidentifier.</para>
        /// </remarks>
        public virtual System.Guid ClaimFormatValueTypeUid
        {
            get
            {
                // GetProperty returns this getter's result directly, without first checking the
                // raw row for DBNull as it does for most other columns.
                return this.GetRowValue<System.Guid>("ClaimFormatValueTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ClaimFormatValueTypeUid", value, true);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of ExternalID.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column ExternalID of type varchar(50).</para>
        /// </remarks>
        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                // SetProperty does not call this setter for a null value. It writes DBNull into
                // the row directly instead.
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of Name.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column Name of type varchar(100).</para>
        /// </remarks>
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", false);
            }
            set
            {
                this.SetRowValue<string>("Name", value, false);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of Notes.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column Notes of type varchar(max).</para>
        /// </remarks>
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
        ///     Gets or Sets the value of IsPerProviderValue.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column IsPerProviderValue of type bit.</para>
        /// </remarks>
        public virtual bool IsPerProviderValue
        {
            get
            {
                // GetProperty checks the raw row for DBNull before calling this getter and returns
                // null in that case.
                return this.GetRowValue<bool>("IsPerProviderValue", true);
            }
            set
            {
                this.SetRowValue<bool>("IsPerProviderValue", value, true);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of IsPerFinancialCenterValue.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column IsPerFinancialCenterValue of type bit.</para>
        /// </remarks>
        public virtual bool IsPerFinancialCenterValue
        {
            get
            {
                return this.GetRowValue<bool>("IsPerFinancialCenterValue", true);
            }
            set
            {
                this.SetRowValue<bool>("IsPerFinancialCenterValue", value, true);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of Inactive.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column Inactive of type bit.</para>
        /// </remarks>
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


        /// <summary>
        ///     Gets or Sets the value of LastModifiedDate.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column LastModifiedDate of type datetime2.</para>
        /// </remarks>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue acts as a sentinel and is returned unconverted. Any other
                // value is shifted to local time; for example, a stored 12:00 with Kind Utc or
                // Unspecified, read on a machine at UTC+2, comes back as 14:00.
                System.DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime leaves the value as it is. It is then shifted
                // to UTC unless it is MinValue, mirroring the getter: a local 14:00 at UTC+2 is
                // stored as 12:00, and a value whose Kind is already Utc is stored unchanged.
                System.DateTime tempValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", tempValue == System.DateTime.MinValue ? tempValue : tempValue.ToUniversalTime(), true);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of LastModifiedByUid.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column LastModifiedByUid of type uniqueidentifier.</para>
        /// </remarks>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // GetProperty has no DBNull check for this column, so any read goes straight
                // through this getter.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of ClaimFormatValueTypeTypeUid.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column ClaimFormatValueTypeTypeUid of type uniqueidentifier.</para>
        /// </remarks>
        public virtual System.Guid ClaimFormatValueTypeTypeUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ClaimFormatValueTypeTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ClaimFormatValueTypeTypeUid", value, false);
            }
        }


        /// <summary>
        ///     Gets or Sets the value of UserDefined.
        /// </summary>
        /// <remarks>
        /// <para>Mapped to database column UserDefined of type smallint.</para>
        /// </remarks>
        public virtual short UserDefined
        {
            get
            {
                // The column is smallint, exposed as short. The constructor seeds it with 1 for
                // new objects, and SetProperty converts incoming values to short.
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }


        /// <summary>
        /// Related object found through the ClaimFormatValueTypeTypeUid foreign key. It is null
        /// when that column holds DBNull.
        /// </summary>
        public virtual ListClaimFormatValueTypeType ClaimFormatValueTypeType
        {
            get
            {
                object value;
                // Only the foreign-key read runs under the read lock. The GetRelatedObject lookup
                // below runs after the lock has been released.
                value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
                        base.Row["ClaimFormatValueTypeTypeUid"]
                ) ;
                if ((value != System.DBNull.Value))
                {
                    // The key value is passed to GetRelatedObject under the name
                    // ListClaimFormatValueTypeType, and the result is cast to the related entity
                    // type.
                    return (ListClaimFormatValueTypeType)this.GetRelatedObject("ListClaimFormatValueTypeType", value);
                }
                
                return null;
            }
            set
            {
                // SetRelatedObject receives the foreign-key column name twice. This setter and the
                // ClaimFormatValueTypeTypePreferred setter make the same call and write the same
                // column.
                this.SetRelatedObject(value, "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid");
            }
        }


        public virtual ListClaimFormatValueTypeType ClaimFormatValueTypeTypePreferred
        {
            get
            {
                // Unlike ClaimFormatValueTypeType, the whole lookup runs inside the read lock.
                // That includes fetching the related object from the context's table with
                // LoadRules.Preferred.
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListClaimFormatValueTypeType>(emap.TableName, () => 
                        {
                            object fkvalue = base.Row["ClaimFormatValueTypeTypeUid"];
                            if ((fkvalue != System.DBNull.Value))
                            {
                                return this.Context.GetObjectFromTable<ListClaimFormatValueTypeType>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred);
                            }
                            
                            return null;
                        }
                 ) ;
            }
            set
            {
                this.SetRelatedObject(value, "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid");
            }
        }
        #endregion


        #region Relationships
        /// <summary>
        /// Returns the relation object built in the constructor; the other relation getters below
        /// work the same way for their own fields.
        /// </summary>
        public ClaimFormatOptionRelation ClaimFormatOptionClaimFormatValueType
        {
            get
            {
                return this._ClaimFormatOptionClaimFormatValueType;
            }
        }


        public ClaimFormatValueRelation ClaimFormatValueClaimFormatValueType
        {
            get
            {
                return this._ClaimFormatValueClaimFormatValueType;
            }
        }


        public ListClaimClearingHouseRelation ListClaimClearingHouseClaimFormatValueType
        {
            get
            {
                return this._ListClaimClearingHouseClaimFormatValueType;
            }
        }


        public RelClaimFormatValueTypeMiscRelation RelClaimFormatValueTypeMiscClaimFormatValueType
        {
            get
            {
                return this._RelClaimFormatValueTypeMiscClaimFormatValueType;
            }
        }


        public SuperbillRelation SuperbillOnsetFirstQualifier
        {
            get
            {
                return this._SuperbillOnsetFirstQualifier;
            }
        }


        public SuperbillRelation SuperbillBox17Provider
        {
            get
            {
                return this._SuperbillBox17Provider;
            }
        }


        #endregion
        #region Property Helper Methods
        
        /// <summary>
        /// This method returns true if the property passed in for the
        /// table is null in the database.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The name is compared against each column in turn. A name that matches no column,
            // including the relation name ClaimFormatValueTypeType, yields false rather than being
            // passed to the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
                    {
                        // For example, "Notes" on a row holding DBNull in Notes returns true,
                        // "Inactive" on a newly created row returns false because the constructor
                        // set it to false, and "Unknown" returns false.
                        return (propName == "ClaimFormatValueTypeUid" ? (base.Row["ClaimFormatValueTypeUid"] == System.DBNull.Value) : 
                                (propName == "ExternalID" ? (base.Row["ExternalID"] == System.DBNull.Value) : 
                                (propName == "Name" ? (base.Row["Name"] == System.DBNull.Value) : 
                                (propName == "Notes" ? (base.Row["Notes"] == System.DBNull.Value) : 
                                (propName == "IsPerProviderValue" ? (base.Row["IsPerProviderValue"] == System.DBNull.Value) : 
                                (propName == "IsPerFinancialCenterValue" ? (base.Row["IsPerFinancialCenterValue"] == System.DBNull.Value) : 
                                (propName == "Inactive" ? (base.Row["Inactive"] == System.DBNull.Value) : 
                                (propName == "LastModifiedDate" ? (base.Row["LastModifiedDate"] == System.DBNull.Value) : 
                                (propName == "LastModifiedByUid" ? (base.Row["LastModifiedByUid"] == System.DBNull.Value) : 
                                (propName == "ClaimFormatValueTypeTypeUid" ? (base.Row["ClaimFormatValueTypeTypeUid"] == System.DBNull.Value) : 
                                (propName == "UserDefined" ? (base.Row["UserDefined"] == System.DBNull.Value) : false)))))))))));
                    }
            );
        }
        
        /// <summary>
        /// An object counts as complete when the Uid, the three bit columns and UserDefined are
        /// non-null. ExternalID, Name, Notes, LastModifiedDate, LastModifiedByUid and
        /// ClaimFormatValueTypeTypeUid may all stay DBNull. These row reads are done without taking
        /// the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((base.Row["ClaimFormatValueTypeUid"] != System.DBNull.Value) 
                            && ((base.Row["IsPerProviderValue"] != System.DBNull.Value) 
                            && ((base.Row["IsPerFinancialCenterValue"] != System.DBNull.Value) 
                            && ((base.Row["Inactive"] != System.DBNull.Value) && (base.Row["UserDefined"] != System.DBNull.Value)))));
            }
        }
                
        #endregion

        public override object GetProperty(string propName)
        {
            // For most columns the raw row is checked for DBNull first and reported as null, so
            // callers get null rather than whatever the typed getter would return.
            // ClaimFormatValueTypeUid, LastModifiedByUid and ClaimFormatValueTypeTypeUid skip this
            // check and go straight to their getters.
            switch (propName)
            {
                case "ClaimFormatValueTypeUid":
                    return this.ClaimFormatValueTypeUid;
                    
                case "ExternalID":
                    if ((base.Row["ExternalID"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.ExternalID;
                    }
                    
                case "Name":
                    if ((base.Row["Name"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.Name;
                    }
                    
                case "Notes":
                    if ((base.Row["Notes"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.Notes;
                    }
                    
                case "IsPerProviderValue":
                    if ((base.Row["IsPerProviderValue"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.IsPerProviderValue;
                    }
                    
                case "IsPerFinancialCenterValue":
                    if ((base.Row["IsPerFinancialCenterValue"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.IsPerFinancialCenterValue;
                    }
                    
                case "Inactive":
                    if ((base.Row["Inactive"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.Inactive;
                    }
                    
                case "LastModifiedDate":
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Returns the local-time value produced by the getter, not the UTC value
                        // held in the row.
                        return this.LastModifiedDate;
                    }
                    
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                    
                case "ClaimFormatValueTypeTypeUid":
                    return this.ClaimFormatValueTypeTypeUid;
                    
                case "UserDefined":
                    if ((base.Row["UserDefined"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return this.UserDefined;
                    }
                    
                case "ClaimFormatValueTypeType":
                    // Yields the related object, or null when the foreign key is DBNull. Names
                    // matched by no case fall through to base.GetProperty.
                    return this.ClaimFormatValueTypeType;
                    
                default:
                    return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ClaimFormatValueTypeUid":
                    // Null becomes Guid.Empty rather than DBNull, so this column cannot be cleared
                    // to DBNull through SetProperty. Convert.ChangeType to Guid succeeds only when
                    // the value is already a Guid, because Guid does not implement IConvertible; a
                    // Guid given as a string throws InvalidCastException.
                    this.ClaimFormatValueTypeUid = (System.Guid)System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    
                    break;
                case "ExternalID":
                    if ((value == null))
                    {
                        // Null writes DBNull straight into the row under the write lock, bypassing
                        // the typed setter. Any other value is converted to string first, so the
                        // number 42 is stored as "42".
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["ExternalID"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.ExternalID = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "Name":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Name"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.Name = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "Notes":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Notes"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.Notes = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    
                    break;
                case "IsPerProviderValue":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["IsPerProviderValue"] = System.DBNull.Value);
                    }
                    else
                    {
                        // Non-null values go through Convert.ChangeType, which accepts a bool, the
                        // strings "true" or "False", and numbers (1 becomes true, 0 false). A
                        // string such as "yes" throws FormatException.
                        this.IsPerProviderValue = (bool)System.Convert.ChangeType(value, typeof(bool));
                    }
                    
                    break;
                case "IsPerFinancialCenterValue":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["IsPerFinancialCenterValue"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.IsPerFinancialCenterValue = (bool)System.Convert.ChangeType(value, typeof(bool));
                    }
                    
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
                    }
                    
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        // Null clears the column to DBNull without any UTC conversion. A non-null
                        // value reaches the LastModifiedDate setter, which converts it to UTC
                        // unless it equals DateTime.MinValue; a string value is parsed as a date
                        // first.
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    
                    break;
                case "LastModifiedByUid":
                    // As with the key, null maps to Guid.Empty instead of DBNull.
                    this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    
                    break;
                case "ClaimFormatValueTypeTypeUid":
                    // Only the foreign-key column is written here. ClaimFormatValueTypeType
                    // resolves the related object from the new value the next time it is read.
                    this.ClaimFormatValueTypeTypeUid = (System.Guid)System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
                    
                    break;
                case "UserDefined":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
                    }
                    else
                    {
                        // Convert.ChangeType narrows numbers to short, so an int 5 becomes 5.
                        // 70000 is out of the short range and throws OverflowException.
                        this.UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
                    }
                    
                    break;
                default:
                    // Names not listed here go to base.SetProperty. That includes
                    // ClaimFormatValueTypeType, which GetProperty does handle.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Typed wrapper over the base relation for collections of ListClaimFormatValueType. Each
    /// list-returning method creates a new list through EntityMapFactory and has a base CopyToList
    /// method fill it before returning it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListClaimFormatValueTypeRelation : Neo.Framework.ObjectRelationBase<ListClaimFormatValueType> 
    {
        /// <summary>
        /// Passes no update or delete rules. The four-argument constructor below passes explicit
        /// rules, as the entity constructor does with Rule.None or Rule.Cascade.
        /// </summary>
        public ListClaimFormatValueTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        public ListClaimFormatValueTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public Neo.Core.IEntityObjectList<ListClaimFormatValueType> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListClaimFormatValueType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueType>();
            // CopyToListAndMakeReadOnly fills the fresh list, and that list, not the relation
            // itself, is what the caller receives.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ListClaimFormatValueType> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListClaimFormatValueType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueType>();
            // Sorts the copy by a single property name in the given direction.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ListClaimFormatValueType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListClaimFormatValueType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueType>();
            // Takes several property names, sorted in the given direction, for ordering by more
            // than one property.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ListClaimFormatValueType> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListClaimFormatValueType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueType>();
            // Orders the copy with the caller's IComparer instead of by property names.
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find with one whose result is cast to the typed list. The cast throws
            // InvalidCastException if the base returns an object of another type.
            return (Neo.Core.IEntityObjectList<ListClaimFormatValueType>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Typed entry points for creating, reloading and finding ListClaimFormatValueType objects in
    /// the given context. The single-key methods wrap their Guid in a one-element object array, the
    /// form the base methods take for key values.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListClaimFormatValueTypeFactory : Neo.Framework.ObjectFactoryTable<ListClaimFormatValueType> 
    {
        
        public ListClaimFormatValueTypeFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public ListClaimFormatValueType CreateObject(System.Guid pkvalue)
        {
            // The Guid is sent to the base as the only element of the key array.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        public ListClaimFormatValueType ReplaceObject(System.Guid arg0)
        {
            // Passes the key to ReloadObject in the same one-element array form.
            return ReloadObject(new object[] { arg0 });
        }
        
        public ListClaimFormatValueType FindObject(System.Guid arg0)
        {
            // The object-array argument selects the base overload of FindObject, so this does not
            // call itself.
            return FindObject(new object[] { arg0 });
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> Find(Neo.Core.Qualifier q)
        {
            // Hides the base Find so callers get the typed list without a cast of their own.
            return base.Find(q);
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and parameters, then runs the same base
            // query as Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the stored procedure named by sSPName with args through FindStoredProcedure and
            // casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<ListClaimFormatValueType>)base.FindStoredProcedure(sSPName, args);
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListClaimFormatValueType>)base.FindAllObjects();
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context's ReplaceEntityList rather than the factory's base class,
            // then casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<ListClaimFormatValueType>)this.Context.ReplaceEntityList(sSPName, args);
        }
        
        public new Neo.Core.IEntityObjectList<ListClaimFormatValueType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The formatted qualifier and limit are passed together to base.FindWithLimit, and the
            // result is cast to the typed list.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListClaimFormatValueType>)base.FindWithLimit(limit, q);
        }
    }
}
