/*
 * Wraps one DataRow of the service-site link between a vaccine type and a medication SIG, giving
 * typed, lock-guarded access to it. The constructor fills defaults on new rows and registers one
 * child relation object and two parent relations by name. The typed properties read and write the
 * row through GetRowValue and SetRowValue, and the relation getters turn the stored foreign key
 * into a related object through the context. GetProperty and SetProperty let callers reach the
 * same members by string name, and names not handled here go to the base class. Every lock call
 * uses Context.EntityObjectLock with emap.TableName as the key.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated base for RelTypeofVaccineServiceSite, giving typed, lock-guarded access to its row
    /// and its relations to TypeofVaccine and MedicationSIG.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelTypeofVaccineServiceSiteBase : EntityObject<RelTypeofVaccineServiceSite>
    {
        /// <summary>
        /// Built once in the constructor and exposed read-only at
        /// RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite. Being readonly, the child
        /// relation object never changes for the life of this entity.
        /// </summary>
        readonly RelTypeofVaccineServiceSiteInfoRelation _RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite;

        /// <summary>
        /// IsCreated, Row, Context and emap are not declared in this class, so base(aRow, aContext)
        /// must run before the body uses them.
        /// </summary>
        public RelTypeofVaccineServiceSiteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults only fill columns still DBNull in a new row, so values already supplied by
            // the caller are kept.
            if (IsCreated)
            {
                // Takes the write lock under the table name, the same key that every locked read
                // and write in this class uses.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Example: a new row that arrives without a key gets a fresh Guid, while a row
                    // whose key the caller already set keeps it.
                    if (Row["TypeofVaccineServiceSiteUid"] == DBNull.Value)
                        Row["TypeofVaccineServiceSiteUid"] = Guid.NewGuid();
                    // New rows therefore read DisplayOrder as 0, not null, through both the
                    // property and GetProperty.
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    // Stored as UTC here, and the LastModifiedDate getter turns it back into local
                    // time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            
			// Child info rows cascade on delete but are not touched on key update, the same rules
			// the map uses.
			_RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite = new RelTypeofVaccineServiceSiteInfoRelation(this, "RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite", Rule.None, Rule.Cascade);
            // The same name is used for the relation object, the relation info lookup and the
            // registration, so all three must change together.
            AddRelation<RelTypeofVaccineServiceSiteInfo>("RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite", EntityMap.GetRelationInfo("RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite"), RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite);
			// The two parent relations are registered without a relation object of their own;
			// their getters below find the related row by key.
			AddRelation("TypeofVaccine", EntityMap.GetRelationInfo("TypeofVaccine"));
			AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
        }

    
        public virtual Guid TypeofVaccineServiceSiteUid
        {
            // The Guid cast expects a Guid from GetRowValue for this column.
            get { return (Guid)GetRowValue<Guid>("TypeofVaccineServiceSiteUid", false); }
            set { SetRowValue<Guid>("TypeofVaccineServiceSiteUid", value, true); }
        }
        public virtual Guid TypeofVaccineUid
        {
            get { return (Guid)GetRowValue<Guid>("TypeofVaccineUid", false); }
            set { SetRowValue<Guid>("TypeofVaccineUid", value, true); }
        }
        public virtual Guid MedicationSIGUid
        {
            get { return (Guid)GetRowValue<Guid>("MedicationSIGUid", false); }
            set { SetRowValue<Guid>("MedicationSIGUid", value, true); }
        }
        public virtual int DisplayOrder
        {
            get { return (int)GetRowValue<Int32>("DisplayOrder", true); }
            set { SetRowValue<Int32>("DisplayOrder", value, true); }
        }
        /// <summary>
        /// Round trip: the setter stores UTC and the getter returns local time. So a value written
        /// as local 10:00 at UTC+2 is stored as 08:00 and reads back as 10:00 on the same machine.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get {
                // DateTime.MinValue comes back unchanged, because converting it to local time
                // could shift it out of range.
                DateTime value = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is treated as "no date" in both directions.
                if (value != DateTime.MinValue)
                    return value.ToLocalTime();
                return value;
            }
            set {
                // Non-min values are converted to UTC before storing, so a local 10:00 at UTC+2 is
                // stored as 08:00.
                DateTime value_ = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", value_ == DateTime.MinValue ? value_ : value_.ToUniversalTime(), true);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get { return (Guid)GetRowValue<Guid>("LastModifiedByUid", false); }
            // The final false differs from the other setters, in step with this column being the
            // only optional one.
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual ListTypeofVaccine TypeofVaccine
        {
            get {
                // Only the key read is locked; the related object is fetched after the lock is
                // released.
                object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["TypeofVaccineUid"]);
                // A DBNull key returns null without any lookup.
                if (value != DBNull.Value)
                    return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", value);
                return null;
            }
            set {
                // Has the same form as the TypeofVaccinePreferred setter, so assigning through
                // either property updates the same TypeofVaccineUid column.
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }
        
        /// <summary>
        /// Offers the same relation as TypeofVaccine but loads through Context.GetObjectFromTable
        /// with the Preferred load rule.
        /// </summary>
        public virtual ListTypeofVaccine TypeofVaccinePreferred
        {
            get {
                // Unlike TypeofVaccine, the whole lookup runs under the read lock and uses the
                // Preferred load rule.
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object value = Row["TypeofVaccineUid"];
                    if (value != DBNull.Value)
                        return Context.GetObjectFromTable<ListTypeofVaccine>(value, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }
       
        /// <summary>
        /// Follows the same pattern as TypeofVaccine: only the key read is locked, and a DBNull key
        /// yields null.
        /// </summary>
        public virtual MedicationSIG MedicationSIG
        {
            get {
                object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["MedicationSIGUid"]);
                if (value != DBNull.Value)
                    return (MedicationSIG)GetRelatedObject("MedicationSIG", value);
                return null;
            }
            set {
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as TypeofVaccinePreferred: the lookup runs inside the read lock
        /// using the Preferred load rule.
        /// </summary>
        public virtual MedicationSIG MedicationSIGPreferred
        {
            get {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object value = Row["MedicationSIGUid"];
                    if (value != DBNull.Value)
                        return Context.GetObjectFromTable<MedicationSIG>(value, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        

     
        /// <summary>
        /// Returns the field built in the constructor, so every call gives the same object.
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoRelation RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite
        {
            get {return _RelTypeofVaccineServiceSiteInfoTypeofVaccineServiceSite; }
        }
    

        /// <summary>
        /// Unknown property names report not-null rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The switch runs inside a single read lock, so each check sees the row without a
            // concurrent write.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "TypeofVaccineServiceSiteUid":
                        return Row["TypeofVaccineServiceSiteUid"] == DBNull.Value;
                    case "TypeofVaccineUid":
                        return Row["TypeofVaccineUid"] == DBNull.Value;
                    case "MedicationSIGUid":
                        return Row["MedicationSIGUid"] == DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        // Relation names such as TypeofVaccine fall here too and report false.
                        return false;
                }
            });
        }

        public override bool IsComplete
        {
            get
            {
                // LastModifiedDate and LastModifiedByUid are not needed for a row to count as
                // complete. This read takes no lock, unlike IsDBNullValue.
                return Row["TypeofVaccineServiceSiteUid"] != DBNull.Value && 	
                Row["TypeofVaccineUid"] != DBNull.Value && 	
                Row["MedicationSIGUid"] != DBNull.Value && 	
                Row["DisplayOrder"] != DBNull.Value;
	        }
        }
        
	    /// <summary>
	    /// Dispatches by exact, case-sensitive name. Columns and the two parent relations are
	    /// answered here, and anything else goes to the base class.
	    /// </summary>
	    public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Guid columns have no DBNull check here and go straight through their typed
                // getters.
                case "TypeofVaccineServiceSiteUid":
                    return TypeofVaccineServiceSiteUid;
                case "TypeofVaccineUid":
                    return TypeofVaccineUid;
                case "MedicationSIGUid":
                    return MedicationSIGUid;
                // Example: on a row whose DisplayOrder is DBNull this case returns null, while the
                // DisplayOrder property itself would not give null.
                case "DisplayOrder":
                    // Checks DBNull first so a missing value comes back as null instead of a
                    // default 0 or MinValue.
                    if (Row["DisplayOrder"] == DBNull.Value)
                        return null; 
                    else return DisplayOrder;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null; 
                    else return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // Relation names return the related object, or null when the foreign key is
                // DBNull.
                case "TypeofVaccine":
                    return TypeofVaccine;
                case "MedicationSIG":
                    return MedicationSIG;
                default:
                    return base.GetProperty(propName);
            }
        }

	    /// <summary>
	    /// Values are converted with Convert.ChangeType, so for example the string "5" sets
	    /// DisplayOrder to 5. The Guid cases need a value that is already a Guid, because
	    /// ChangeType does not parse Guid strings.
	    /// </summary>
	    public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "TypeofVaccineServiceSiteUid":
                    // A null value becomes Guid.Empty, not DBNull, so the column can never be
                    // cleared through this path.
                    TypeofVaccineServiceSiteUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
                    break;
                case "TypeofVaccineUid":
                    TypeofVaccineUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
                    break;
                case "MedicationSIGUid":
                    MedicationSIGUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
                    break;
                case "DisplayOrder":
                    // Null clears the column directly under the write lock and bypasses the typed
                    // setter; other values go through DisplayOrder.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                    else DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    // Even though this is the optional column, null becomes Guid.Empty and not
                    // DBNull on this path.
                    LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
                    break;
                default:
                    // Unhandled names, including the relation names that GetProperty accepts, are
                    // passed to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
