/*
 * Defines a row-backed entity for ClinicCenterObservationItem. Each typed property reads or writes
 * one column of the DataRow given at construction, and two navigation properties turn
 * ClinicCenterUid and RelObservationObservationItemUid into related objects. The constructor fills
 * defaults into a newly created row under the context's write lock for the table, then registers
 * both relations. LastModifiedDate is stored in UTC in the row and returned in local time.
 * GetProperty and SetProperty give access by name, mapping DBNull to null for most columns, and
 * pass unknown names to the base class.
 */
#pragma warning disable 1591
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemBase: Neo.Framework.EntityObject<ClinicCenterObservationItem>
    {
        public ClinicCenterObservationItemBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows, and only where the column is still
            // DBNull, so values already set before this point are kept. The whole block runs under
            // the table's write lock.
            if(IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // A new row with no key gets a fresh Guid here.
                    if (Row["ClinicCenterObservationItemUid"] == System.DBNull.Value) Row["ClinicCenterObservationItemUid"] = System.Guid.NewGuid();
                    if (Row["Hide"] == System.DBNull.Value) Row["Hide"] = false;
                    if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
                    // The default timestamp is UtcNow, in line with the getter below, which treats
                    // the stored value as UTC.
                    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;});;
            // Relations are registered for every object, created or loaded, after the defaults are
            // in place.
            AddRelation("ClinicCenter", emap.GetRelationInfo("ClinicCenter"));
            AddRelation("RelObservationObservationItem", emap.GetRelationInfo("RelObservationObservationItem"));
        }
        public virtual System.Guid ClinicCenterObservationItemUid
        {
            get { return GetRowValue<System.Guid>("ClinicCenterObservationItemUid", false);}
            set { SetRowValue<System.Guid>("ClinicCenterObservationItemUid", value, true);}
        }
        public virtual System.Guid ClinicCenterUid
        {
            get { return GetRowValue<System.Guid>("ClinicCenterUid", false);}
            set { SetRowValue<System.Guid>("ClinicCenterUid", value, true);}
        }
        public virtual System.Guid RelObservationObservationItemUid
        {
            get { return GetRowValue<System.Guid>("RelObservationObservationItemUid", false);}
            set { SetRowValue<System.Guid>("RelObservationObservationItemUid", value, true);}
        }
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", false);}
            set { SetRowValue<string>("Name", value, false);}
        }
        public virtual bool Hide
        {
            get { return GetRowValue<bool>("Hide", true);}
            set { SetRowValue<bool>("Hide", value, true);}
        }
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true);}
            set { SetRowValue<int>("DisplayOrder", value, true);}
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
        }
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unconverted; any other value is converted from UTC to
            // local time. For example, a stored 12:00 reads as 14:00 on a machine at UTC+2.
            get { var tmp = GetRowValue<System.DateTime>("LastModifiedDate", true); return tmp == System.DateTime.MinValue ? tmp : tmp.ToLocalTime(); }
            // The reverse conversion: local 14:00 at UTC+2 is stored as 12:00, while MinValue is
            // stored as is, so it survives a round trip unchanged.
            set { var tmp = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", tmp == System.DateTime.MinValue ? tmp : tmp.ToUniversalTime(), true);}
        }
        public virtual ListClinicCenter ClinicCenter
        {
            get
            {
                // Reads only the foreign key under the read lock, then resolves the object through
                // the registered relation outside the lock; DBNull gives null.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClinicCenterUid"]);;
                if(val == System.DBNull.Value)
                    return null;
                return (ListClinicCenter)GetRelatedObject("ListClinicCenter", val);
            }
            set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
        }
        
        public virtual ListClinicCenter ClinicCenterPreferred
        {
            // Unlike ClinicCenter, this getter does both the key read and the lookup inside the
            // read lock, loading with LoadRules.Preferred through GetObjectFromTable instead of
            // the relation.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object val = Row["ClinicCenterUid"];
                    return val != System.DBNull.Value ? (ListClinicCenter)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListClinicCenter>(val, Neo.Core.ObjectContext.LoadRules.Preferred) : null; }); 
            }
            set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
        }
        public virtual RelObservationObservationItem RelObservationObservationItem
        {
            get
            {
                // Same two-step pattern as ClinicCenter: the key is read under the lock, and
                // DBNull yields null before any lookup.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelObservationObservationItemUid"]);;
                if(val == System.DBNull.Value)
                    return null;
                return (RelObservationObservationItem)GetRelatedObject("RelObservationObservationItem", val);
            }
            set { SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid"); }
        }
        
        public virtual RelObservationObservationItem RelObservationObservationItemPreferred
        {
            // Preferred lookup for the observation item, done entirely inside the read lock.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object val = Row["RelObservationObservationItemUid"];
                    return val != System.DBNull.Value ? (RelObservationObservationItem)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.RelObservationObservationItem>(val, Neo.Core.ObjectContext.LoadRules.Preferred) : null; }); 
            }
            set { SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid"); }
        }
        public override bool IsDBNullValue(string propName)
        {
            // Checks the raw row under the read lock; names it does not know return false instead
            // of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
            switch(propName) {
            case "ClinicCenterObservationItemUid":
                return Row["ClinicCenterObservationItemUid"] == System.DBNull.Value;
            case "ClinicCenterUid":
                return Row["ClinicCenterUid"] == System.DBNull.Value;
            case "RelObservationObservationItemUid":
                return Row["RelObservationObservationItemUid"] == System.DBNull.Value;
            case "Name":
                return Row["Name"] == System.DBNull.Value;
            case "Hide":
                return Row["Hide"] == System.DBNull.Value;
            case "DisplayOrder":
                return Row["DisplayOrder"] == System.DBNull.Value;
            case "LastModifiedByUid":
                return Row["LastModifiedByUid"] == System.DBNull.Value;
            case "LastModifiedDate":
                return Row["LastModifiedDate"] == System.DBNull.Value;
                default:
                    return false;
            }
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Requires the key, both foreign keys, Hide and DisplayOrder to be set, while
                // Name, LastModifiedByUid and LastModifiedDate may stay DBNull. Unlike
                // IsDBNullValue, this reads the row without taking the lock.
                return Row["ClinicCenterObservationItemUid"] != System.DBNull.Value && Row["ClinicCenterUid"] != System.DBNull.Value && Row["RelObservationObservationItemUid"] != System.DBNull.Value && Row["Hide"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// The Guid columns go straight through their typed getters, while the other columns check
        /// for DBNull first and return null. The two relation names return the related objects.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName) {
            case "ClinicCenterObservationItemUid":
                return ClinicCenterObservationItemUid;
            case "ClinicCenterUid":
                return ClinicCenterUid;
            case "RelObservationObservationItemUid":
                return RelObservationObservationItemUid;
            case "Name":
                return Row["Name"] == System.DBNull.Value ? null : (object)Name;
            case "Hide":
                return Row["Hide"] == System.DBNull.Value ? null : (object)Hide;
            case "DisplayOrder":
                return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                // Returns the local-time value produced by the LastModifiedDate getter.
                return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
            case "ClinicCenter":
                return ClinicCenter;
            case "RelObservationObservationItem":
                return RelObservationObservationItem;
            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For the Guid columns, null becomes Guid.Empty rather than DBNull; for example,
        /// SetProperty("ClinicCenterUid", null) stores Guid.Empty. The other columns write DBNull
        /// directly under the write lock, bypassing their typed setters.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName) {
            case "ClinicCenterObservationItemUid":
                // ChangeType passes a Guid through as is; a string such as a Guid's text form
                // throws InvalidCastException instead of being parsed.
                ClinicCenterObservationItemUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "ClinicCenterUid":
                ClinicCenterUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "RelObservationObservationItemUid":
                RelObservationObservationItemUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "Name":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
                else
                    Name = (string)System.Convert.ChangeType(value, typeof(string));
                break;
            case "Hide":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Hide"] = System.DBNull.Value);
                else
                    Hide = (bool)System.Convert.ChangeType(value, typeof(bool));
                break;
            case "DisplayOrder":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = System.DBNull.Value);
                else
                    DisplayOrder = (int)System.Convert.ChangeType(value, typeof(int));
                break;
            case "LastModifiedByUid":
                LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "LastModifiedDate":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                else
                    LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                break;
            default:
                // This includes ClinicCenter and RelObservationObservationItem, which GetProperty
                // handles itself but which are set here only through the base class.
                base.SetProperty(propName, value);
                break;
            }
        }
    }
}
#pragma warning restore 1591
