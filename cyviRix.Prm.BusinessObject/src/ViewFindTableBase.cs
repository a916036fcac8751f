/*
 * Exposes one row of the ViewFindTable view as a read-only entity, with no setters: each typed
 * property reads its column from the underlying DataRow through GetRowValue. IsDBNullValue,
 * IsComplete and GetProperty look up the same columns by the same string names the properties use.
 * So a renamed or added column must be changed in every switch as well as in its property.
 * GetProperty turns database nulls into C# null for most columns and passes any name it does not
 * know to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    ///     Summary description for ViewFindTableBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableBase : Neo.Framework.EntityObject<ViewFindTable>
    {
        /// <summary>
        ///     Builds a ViewFindTable object from a RowData and Context.
        /// </summary>
        public ViewFindTableBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            bool test = this.IsCreated;
        }

        /// <summary>
        /// FindTableUid is the primary key column in ViewFindTableMap. GetProperty returns it
        /// without first checking for DBNull, unlike every other column here.
        /// </summary>
        public virtual Guid FindTableUid => GetRowValue<Guid>("FindTableUid", false);
        public virtual string ExternalId => GetRowValue<string>("ExternalId", false);
        public virtual string Name => GetRowValue<string>("Name", true);
        public virtual string Folder => GetRowValue<string>("Folder", false);
        public virtual string Id => GetRowValue<string>("Id", false);
        public virtual Boolean Inactive => GetRowValue<Boolean>("Inactive", true);
        public virtual string Notes => GetRowValue<string>("Notes", false);
        public virtual Int16 UserDefined => GetRowValue<Int16>("UserDefined", true);
        public virtual Boolean ShowInListEditor => GetRowValue<Boolean>("ShowInListEditor", true);
        public virtual string LicenseCode => GetRowValue<string>("LicenseCode", false);

        /// <summary>
        /// Reports whether the named column holds DBNull, checked inside a read lock taken on the
        /// context's entity lock for this map's table name. A name not in the switch, including a
        /// misspelled one, gives false rather than an error, so false does not prove the column
        /// exists.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FindTableUid":
                        return Row["FindTableUid"] == DBNull.Value;
                    case "ExternalId":
                        return Row["ExternalId"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Folder":
                        return Row["Folder"] == DBNull.Value;
                    case "Id":
                        return Row["Id"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "ShowInListEditor":
                        return Row["ShowInListEditor"] == DBNull.Value;
                    case "LicenseCode":
                        return Row["LicenseCode"] == DBNull.Value;
                }

                return false;
            });
        }

        /// <summary>
        /// True only when all five of FindTableUid, Name, Inactive, UserDefined and
        /// ShowInListEditor are non-null, the same five columns ViewFindTableMap.IsRequired marks
        /// as required. Unlike IsDBNullValue, it reads the row without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                {
                    return (this.Row["FindTableUid"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value && this.Row["ShowInListEditor"] != DBNull.Value);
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
            // Every column except FindTableUid is checked for DBNull first, so a null Inactive
            // yields null instead of a boxed false, and callers can tell a missing value from
            // false. Any other name falls through to base.GetProperty.
            switch (propName)
            {
                case "FindTableUid":
                    return FindTableUid;
                case "ExternalId":
                    if (Row["ExternalId"] == DBNull.Value)
                        return null;
                    return ExternalId;
                case "Name":
                    if (Row["Name"] == DBNull.Value)
                        return null;
                    return Name;
                case "Folder":
                    if (Row["Folder"] == DBNull.Value)
                        return null;
                    return Folder;
                case "Id":
                    if (Row["Id"] == DBNull.Value)
                        return null;
                    return Id;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return Inactive;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return Notes;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
                case "ShowInListEditor":
                    if (Row["ShowInListEditor"] == DBNull.Value)
                        return null;
                    return ShowInListEditor;
                case "LicenseCode":
                    if (Row["LicenseCode"] == DBNull.Value)
                        return null;
                    return LicenseCode;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
