/*
 * Exposes one row of the ViewFindTableMFUHide view as a read-only entity whose typed properties
 * read their columns from the DataRow through GetRowValue. LastModifiedDate is the only property
 * that changes the stored value, converting it to local time on each read. IsDBNullValue,
 * IsComplete and GetProperty repeat the column names as strings. Each column name must therefore
 * stay in step across the properties, these switches and the columns listed in
 * ViewFindTableMFUHideMap.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    ///     Summary description for ViewFindTableMFUHideBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMFUHideBase : Neo.Framework.EntityObject<ViewFindTableMFUHide>
    {
        /// <summary>
        ///     Builds a ViewFindTableMFUHide object from a RowData and Context.
        /// </summary>
        public ViewFindTableMFUHideBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            bool test = this.IsCreated;
        }

        public virtual Guid RelFindTableMFUUid => GetRowValue<Guid>("RelFindTableMFUUid", false);
        public virtual Guid FindTableUid => GetRowValue<Guid>("FindTableUid", false);
        public virtual Guid UserUid => GetRowValue<Guid>("UserUid", false);
        public virtual Guid Uid => GetRowValue<Guid>("Uid", false);
        public virtual Int32 Count => GetRowValue<Int32>("Count", true);
        public virtual Int32 Exclude => GetRowValue<Int32>("Exclude", true);
        public virtual Guid LastModifiedByUid => GetRowValue<Guid>("LastModifiedByUid", false);

        /// <summary>
        /// Converts the stored value with DateTime.ToLocalTime on every read, where a value whose
        /// Kind is Utc or Unspecified is treated as UTC: 12:00 read in a UTC+2 zone comes back as
        /// 14:00. DateTime.MinValue is returned unchanged, so callers comparing against MinValue
        /// still get a match.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime retVal = GetRowValue<DateTime>("LastModifiedDate", true);
                if (retVal != DateTime.MinValue)
                    return retVal.ToLocalTime();

                return retVal;
            }
        }
       

        /// <summary>
        /// Same DBNull test as ViewFindTableBase, run under a read lock on this map's table name.
        /// Unknown names return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelFindTableMFUUid":
                        return Row["RelFindTableMFUUid"] == DBNull.Value;
                    case "FindTableUid":
                        return Row["FindTableUid"] == DBNull.Value;
                    case "UserUid":
                        return Row["UserUid"] == DBNull.Value;
                    case "Uid":
                        return Row["Uid"] == DBNull.Value;
                    case "Count":
                        return Row["Count"] == DBNull.Value;
                    case "Exclude":
                        return Row["Exclude"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                }

                return false;
            });
        }

        /// <summary>
        /// True only when RelFindTableMFUUid, UserUid, Uid, Count and Exclude are all non-null. The
        /// row is read without the lock used by IsDBNullValue.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                {
                    return (this.Row["RelFindTableMFUUid"] != DBNull.Value && this.Row["UserUid"] != DBNull.Value && this.Row["Uid"] != DBNull.Value && this.Row["Count"] != DBNull.Value && this.Row["Exclude"] != DBNull.Value);
                }
            }
        }

        /// <summary>
        ///     Returns a property of the object given the property name and
        ///     the string representation of the property value.
        /// </summary>
        /// <param name="propName">The name of the property to return.</param>
        /// <returns>The value of the property</returns>
        public override object GetProperty(string propName)
        {
            // The four Guid columns RelFindTableMFUUid, FindTableUid, UserUid and Uid, plus
            // LastModifiedByUid, are returned without a DBNull check. Count, Exclude and
            // LastModifiedDate give null on DBNull, and a non-null LastModifiedDate comes back
            // already shifted to local time by its property.
            switch (propName)
            {
                case "RelFindTableMFUUid":
                    return RelFindTableMFUUid;
                case "FindTableUid":
                    return FindTableUid;
                case "UserUid":
                    return UserUid;
                case "Uid":
                    return Uid;
                case "Count":
                    if (Row["Count"] == DBNull.Value)
                        return null;
                    return Count;
                case "Exclude":
                    if (Row["Exclude"] == DBNull.Value)
                        return null;
                    return Exclude;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
