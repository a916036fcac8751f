/*
 * Wraps one DataRow of the ListChargeTicketSP table as a typed business object. Typed properties
 * read and write columns through the base GetRowValue and SetRowValue helpers. GetProperty and
 * SetProperty route access by name through those properties, or write DBNull to the row directly.
 * Row writes in the constructor, the read in IsDBNullValue and the null branches of SetProperty
 * all run inside the context's EntityObjectLock, keyed by emap.TableName. The constructor fills
 * defaults for newly created rows, then builds three relation objects and registers them under
 * names that have to match the entity map's relation information. LastModifiedDate is stored in
 * UTC and exposed in local time.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ListChargeTicketSPBase is an object representing a database entity.
    /// It provides properties for all columns and relations to other objects via foreign key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSPBase : Neo.Framework.EntityObject<ListChargeTicketSP>
    {				        
        /// <summary>
        /// Each relation field is assigned once in the constructor and exposed read-only through
        /// the relationship properties below.
        /// </summary>
        private readonly ClinicCenterChargeTicketSPRelation _ClinicCenterChargeTicketSPChargeTicketSP;
        private readonly ListClinicCenterRelation _ListClinicCenterChargeTicketSP;
        private readonly RelChargeTicketCategorySPRelation _RelChargeTicketCategorySPChargeTicketSP;

        /// <summary>
        /// Creates a ListChargeTicketSP business object bound to the specified DataRow.
        /// This constructor should never be used, only the ObjectFactory should create ListChargeTicketSP objects.
        /// </summary>
        public ListChargeTicketSPBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, and each one only where its column
            // is still DBNull, so values already in the row are kept. Example: a new row with only
            // Name set ends up with a fresh Guid key, Inactive false, IncludeProviderMFU true,
            // UserDefined 1 and LastModifiedDate at the current UTC time. Name has no default, so
            // a row without a name stays incomplete per IsComplete.
            if (this.IsCreated)
            {
                // All checks and writes share one write lock on the table name, so no other writer
                // using the same lock runs between a check and its write.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>
                {
                    if (this.Row["ChargeTicketSPUid"] == System.DBNull.Value)
                        this.Row["ChargeTicketSPUid"] = System.Guid.NewGuid();
                    if (this.Row["Inactive"] == System.DBNull.Value)
                        this.Row["Inactive"] = false;
                    if (this.Row["IncludeProviderMFU"] == System.DBNull.Value)
                        this.Row["IncludeProviderMFU"] = true;
                    // The cast makes the default a short, the type UserDefined is read and written
                    // as.
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                        this.Row["UserDefined"] = (short)1;
                    // UtcNow is used because the LastModifiedDate getter treats stored values as
                    // UTC and converts them to local time.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            // Each relation object gets its update and delete rules and is then registered with
            // AddRelation under the same string used to fetch its RelationInfo from the entity
            // map. ClinicCenterChargeTicketSP and ListClinicCenter cascade updates only, while
            // RelChargeTicketCategorySP cascades both updates and deletes.
            _ClinicCenterChargeTicketSPChargeTicketSP = new ClinicCenterChargeTicketSPRelation(this, "ClinicCenterChargeTicketSPChargeTicketSP", System.Data.Rule.Cascade, System.Data.Rule.None);
            // GetRelationInfo is keyed by this string, so renaming a relation here means renaming
            // its entry in the entity map as well.
            this.AddRelation<ClinicCenterChargeTicketSP>("ClinicCenterChargeTicketSPChargeTicketSP", base.EntityMap.GetRelationInfo("ClinicCenterChargeTicketSPChargeTicketSP"), _ClinicCenterChargeTicketSPChargeTicketSP);
            _ListClinicCenterChargeTicketSP = new ListClinicCenterRelation(this, "ListClinicCenterChargeTicketSP", System.Data.Rule.Cascade, System.Data.Rule.None);
            this.AddRelation<ListClinicCenter>("ListClinicCenterChargeTicketSP", base.EntityMap.GetRelationInfo("ListClinicCenterChargeTicketSP"), _ListClinicCenterChargeTicketSP);
            _RelChargeTicketCategorySPChargeTicketSP = new RelChargeTicketCategorySPRelation(this, "RelChargeTicketCategorySPChargeTicketSP", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            this.AddRelation<RelChargeTicketCategorySP>("RelChargeTicketCategorySPChargeTicketSP", base.EntityMap.GetRelationInfo("RelChargeTicketCategorySPChargeTicketSP"), _RelChargeTicketCategorySPChargeTicketSP);
        }        

        #region Uniqueidentifier Properties
        /// <summary>
        /// Gets or sets the ChargeTicketSPUid.  ChargeTicketSPUid is the primary key of the object it represents.
        /// </summary>
        public virtual System.Guid ChargeTicketSPUid
        {
            get
            {
                return GetRowValue<System.Guid>("ChargeTicketSPUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ChargeTicketSPUid", value, true);                
            }
        }
        #endregion

        #region Simple Varchar Properties
        /// <summary>
        /// Gets or sets the ExternalID. 
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);                
            }
        }
        
        /// <summary>
        /// Gets or sets the Name. 
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);                
            }
        }
        
        /// <summary>
        /// Gets or sets the LicenseCode. 
        /// </summary>
        public virtual string LicenseCode
        {
            get
            {
                return GetRowValue<string>("LicenseCode", false);
            }
            set
            {
                SetRowValue<string>("LicenseCode", value, false);                
            }
        }
        #endregion

        #region Simple Text Properties
        /// <summary>
        /// Gets or sets the Notes. 
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);                
            }
        }
        #endregion

        #region Bit Properties
        /// <summary>
        /// Gets or sets the Inactive.  Indicates whether the object is active or not.
        /// </summary>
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
        /// Gets or sets the IncludeProviderMFU. 
        /// </summary>
        public virtual bool IncludeProviderMFU
        {
            get
            {
                return GetRowValue<bool>("IncludeProviderMFU", true);
            }
            set
            {
                SetRowValue<bool>("IncludeProviderMFU", value, true);                
            }
        }
        #endregion

        #region Tinyint Properties
        /// <summary>
        /// Gets or sets the UserDefined. 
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
        #endregion

        #region Uniqueidentifier Properties
        /// <summary>
        /// Gets or sets the LastModifiedByUid. 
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
        #endregion

        #region Datetime Properties
        /// <summary>
        /// Gets or sets the LastModifiedDate.  
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The stored value is treated as UTC and converted to local time. Example: a stored
            // 08:00 read on a machine at UTC+2 returns 10:00. DateTime.MinValue comes back
            // unchanged.
            get
            {
                System.DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is returned as is, so it still compares equal to DateTime.MinValue
                // after a round trip through the setter, which also skips conversion for it.
                if (retVal == System.DateTime.MinValue) return retVal;
                return retVal.ToLocalTime();
            }
            set
            {
                // ChangeType from DateTime to DateTime returns the value as is. ToUniversalTime
                // leaves Utc-kind values alone and shifts Local or Unspecified ones as local time.
                // Example: 10:00 local at UTC+2 is stored as 08:00, while MinValue is stored
                // unconverted.
                System.DateTime dataVal = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", dataVal == System.DateTime.MinValue ? dataVal : dataVal.ToUniversalTime(), true);                
            }
        }        
        #endregion

        #region Relationship Properties

        /// <summary>
        /// Returns the ClinicCenterChargeTicketSPChargeTicketSP relation object.
        /// </summary>
        public ClinicCenterChargeTicketSPRelation ClinicCenterChargeTicketSPChargeTicketSP
        {
            get
            {
                return _ClinicCenterChargeTicketSPChargeTicketSP;
            }
        }

        /// <summary>
        /// Returns the ListClinicCenterChargeTicketSP relation object.
        /// </summary>
        public ListClinicCenterRelation ListClinicCenterChargeTicketSP
        {
            get
            {
                return _ListClinicCenterChargeTicketSP;
            }
        }

        /// <summary>
        /// Returns the RelChargeTicketCategorySPChargeTicketSP relation object.
        /// </summary>
        public RelChargeTicketCategorySPRelation RelChargeTicketCategorySPChargeTicketSP
        {
            get
            {
                return _RelChargeTicketCategorySPChargeTicketSP;
            }
        }
        #endregion		

        #region Column Names
        /// <summary>
        /// Tests if the property contains a database value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Reads the row under the table's read lock. Unknown names return false instead of
            // throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
				{
                    case "ChargeTicketSPUid": return Row["ChargeTicketSPUid"] == System.DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive": return Row["Inactive"] == System.DBNull.Value;
                    case "Name": return Row["Name"] == System.DBNull.Value;
                    case "Notes": return Row["Notes"] == System.DBNull.Value;
                    case "IncludeProviderMFU": return Row["IncludeProviderMFU"] == System.DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
                    case "LicenseCode": return Row["LicenseCode"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
            });
        }
        #endregion

        /// <summary>
        /// Returns true if the object has all required properties
        /// </summary>
        public override bool IsComplete
        {
            get { 
				// Checks only five columns: the key, Inactive, Name, IncludeProviderMFU and
				// UserDefined. Any of them being DBNull makes the object incomplete.
				return (
					Row["ChargeTicketSPUid"] != System.DBNull.Value && 
					Row["Inactive"] != System.DBNull.Value && 
					Row["Name"] != System.DBNull.Value && 
					Row["IncludeProviderMFU"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value);
			}
        }        

        /// <summary>
        /// Gets properties for binding needs by their names.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Nullable columns that hold DBNull are returned as null rather than as a type default
            // such as false or 0. The two Guid columns go straight to their getters with no DBNull
            // check, so their result is whatever GetRowValue yields for DBNull. Unlisted names are
            // passed to the base class.
            switch (propName)
            {
                case "ChargeTicketSPUid":
                    return this.ChargeTicketSPUid;
                case "ExternalID":
                    if (Row["ExternalID"] == System.DBNull.Value) return null;
                    return this.ExternalID;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value) return null;
                    return this.Inactive;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value) return null;
                    return this.Name;
                case "Notes":
                    if (Row["Notes"] == System.DBNull.Value) return null;
                    return this.Notes;
                case "IncludeProviderMFU":
                    if (Row["IncludeProviderMFU"] == System.DBNull.Value) return null;
                    return this.IncludeProviderMFU;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value) return null;
                    return this.UserDefined;
                case "LicenseCode":
                    if (Row["LicenseCode"] == System.DBNull.Value) return null;
                    return this.LicenseCode;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
                    // This goes through the getter, so the caller receives local time, or MinValue
                    // unchanged.
                    return this.LastModifiedDate;

                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets properties needs by their names.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // For most columns, a null value writes DBNull straight into the row under the write
            // lock and bypasses the typed setter. Other values are converted with
            // Convert.ChangeType, which throws for values it cannot convert. Example: "yes" for
            // Inactive throws FormatException. Unlisted names go to the base class.
            switch (propName)
			{
                case "ChargeTicketSPUid":
                    // Null becomes Guid.Empty rather than DBNull. Only actual Guid values convert:
                    // a Guid given as a string makes ChangeType throw InvalidCastException.
                    this.ChargeTicketSPUid = (System.Guid) System.Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
					
                case "ExternalID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					else  
                    this.ExternalID = (string) System.Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    // Null clears Inactive to DBNull rather than to its default of false, after
                    // which IsComplete returns false.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                    else  this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					else  
                    this.Name = (string) System.Convert.ChangeType(value, typeof(string));
                    break;
                case "Notes":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					else  
                    this.Notes = (string) System.Convert.ChangeType(value, typeof(string));
                    break;
                case "IncludeProviderMFU":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IncludeProviderMFU"] = System.DBNull.Value);
                    else  this.IncludeProviderMFU = (bool) System.Convert.ChangeType(value, typeof(bool));
                    break;
                case "UserDefined":
                    // ChangeType to short throws OverflowException outside -32768 to 32767.
                    // Example: 70000 fails, while 300 is accepted and stored.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                    else  this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
                    break;
                case "LicenseCode":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LicenseCode"] = System.DBNull.Value);
					else  
                    this.LicenseCode = (string) System.Convert.ChangeType(value, typeof(string));
                    break;
                case "LastModifiedByUid":
                    // As with the key, null is stored as Guid.Empty, not DBNull, so GetProperty
                    // and IsDBNullValue no longer see this column as empty.
                    this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter, so it is
                    // converted to UTC before being stored. A null value writes DBNull without
                    // conversion.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    else   this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
