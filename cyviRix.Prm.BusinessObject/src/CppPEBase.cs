/*
 * Wraps one DataRow of the CppPE table as a typed entity tied to an ObjectContext. Each scalar
 * property reads or writes a single column through GetRowValue and SetRowValue. The two relations
 * turn the CppUid and PETemplateUid foreign-key columns into ListCpp and ListPETemplate objects.
 * GetProperty, SetProperty and IsDBNullValue let generic code reach the same columns by string
 * name, mapping null to and from DBNull for the nullable ones. Most direct row access is wrapped
 * in the context's EntityObjectLock, keyed by the table name, so it coordinates with other code
 * that takes the same table lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CppPEBase : EntityObject<CppPE>
    {
        #region Constructors/Destructors
        public CppPEBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is set, and only in columns still holding
            // DBNull, so values already placed in the row are kept.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // CppPEUid gets a fresh Guid so the primary key is not left DBNull;
                    // DisplayOrder starts at 0 and UserDefined at 1.
                    if (Row["CppPEUid"] == DBNull.Value)
                        Row["CppPEUid"] = System.Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    // The timestamp is written in UTC, the form the LastModifiedDate setter stores
                    // and the getter converts back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                });
            }
            // GetProperty answers for "Cpp" and "PETemplate" under these same relation names, and
            // the RelationInfo for each comes from the entity map by that name.
            AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
            AddRelation("PETemplate", base.EntityMap.GetRelationInfo("PETemplate"));
        }
        #endregion Constructors/Destructors
        #region Properties
        public virtual System.Guid CppPEUid
        {
            get { return GetRowValue<System.Guid>("CppPEUid", false); }
            set { SetRowValue<System.Guid>("CppPEUid", value, true); }
        }
        public virtual System.Guid CppUid
        {
            get { return GetRowValue<System.Guid>("CppUid", false); }
            set { SetRowValue<System.Guid>("CppUid", value, true); }
        }
        public virtual System.Guid PETemplateUid
        {
            get { return GetRowValue<System.Guid>("PETemplateUid", false); }
            set { SetRowValue<System.Guid>("PETemplateUid", value, true); }
        }
        public virtual string PETemplateName
        {
            get { return GetRowValue<string>("PETemplateName", true); }
            set { SetRowValue<string>("PETemplateName", value, true); }
        }
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC and the getter shows local time. DateTime.MinValue is passed
                // through untouched so an unset date is not shifted by the offset. For example,
                // 08:00 UTC reads back as 10:00 on a machine at UTC+2.
                System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return result == System.DateTime.MinValue ? result : result.ToLocalTime();
            }
            set
            {
                // ToUniversalTime treats a Local or Unspecified value as local time and leaves a
                // Utc value alone, so at UTC+2 an input of 10:00 local is stored as 08:00.
                // MinValue is stored as is.
                System.DateTime newValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", newValue == System.DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
            }
        }
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }
        #endregion Properties
        #region Relations
        public virtual ListCpp Cpp
        {
            get
            {
                // Only the key read runs under the read lock; the lookup by the "ListCpp" name
                // happens after the lock is released. A DBNull key gives null.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CppUid"]);
                if (value != System.DBNull.Value)
                {
                    return (ListCpp)GetRelatedObject("ListCpp",value);
                }
                return null;
            }
            set { SetRelatedObject(value, "CppUid", "CppUid"); }
        }
        /// <summary>
        /// Unlike Cpp, the whole lookup runs inside the read lock and goes to
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. Setting
        /// it writes the same CppUid column that Cpp writes.
        /// </summary>
        public virtual ListCpp CppPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["CppUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListCpp>(value, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set { SetRelatedObject(value, "CppUid", "CppUid"); }
        }
        public virtual ListPETemplate PETemplate
        {
            get
            {
                // Same pattern as Cpp: the key is read under the lock, then resolved by the
                // "ListPETemplate" name, and DBNull gives null.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PETemplateUid"]);
                if (value != System.DBNull.Value)
                {
                    return (ListPETemplate)GetRelatedObject("ListPETemplate",value);
                }
                return null;
            }
            set { SetRelatedObject(value, "PETemplateUid", "PETemplateUid"); }
        }
        public virtual ListPETemplate PETemplatePreferred
        {
            get
            {
                // Preferred-load counterpart of PETemplate, resolved entirely inside the read
                // lock. Its setter shares the PETemplateUid column with PETemplate.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["PETemplateUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListPETemplate>(value, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set { SetRelatedObject(value, "PETemplateUid", "PETemplateUid"); }
        }
        #endregion Relations
        #region Methods
        /// <summary>
        /// Each property name is answered by checking the column behind it, under the table read
        /// lock. Any other name, including the relation names, returns false rather than going to
        /// the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "CppPEUid":
                        return Row["CppPEUid"] == System.DBNull.Value;
                    case "CppUid":
                        return Row["CppUid"] == System.DBNull.Value;
                    case "PETemplateUid":
                        return Row["PETemplateUid"] == System.DBNull.Value;
                    case "PETemplateName":
                        return Row["PETemplateName"] == System.DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// Six columns must be non-DBNull. LastModifiedByUid and LastModifiedDate may be missing
        /// and the entity still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get { return (
                        Row["CppPEUid"] != System.DBNull.Value && Row["CppUid"] != System.DBNull.Value && Row["PETemplateUid"] != System.DBNull.Value && Row["PETemplateName"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value);}
        }
        /// <summary>
        /// The Guid columns are returned through their typed getters whatever the row holds. The
        /// four value columns that may be DBNull are checked first and come back as null. Relation
        /// names return the related object, and unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CppPEUid":
                    return CppPEUid;
                case "CppUid":
                    return CppUid;
                case "PETemplateUid":
                    return PETemplateUid;
                case "PETemplateName":
                    if (Row["PETemplateName"] == System.DBNull.Value)
                        return null;
                    else
                        return PETemplateName;
                case "DisplayOrder":
                    if (Row["DisplayOrder"] == System.DBNull.Value)
                        return null;
                    else
                        return DisplayOrder;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    else
                        return LastModifiedDate;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value)
                        return null;
                    else
                        return UserDefined;
                case "Cpp":
                    return Cpp;
                case "PETemplate":
                    return PETemplate;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// The Guid columns never receive DBNull here, because a null value becomes Guid.Empty. For
        /// PETemplateName, DisplayOrder, LastModifiedDate and UserDefined, null writes DBNull
        /// straight into the row under the write lock and skips the typed setter. Other values go
        /// through Convert.ChangeType and then the setter, so a LastModifiedDate is still converted
        /// to UTC before storing.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "CppPEUid":
                    CppPEUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty: value), typeof(System.Guid));
                    break;
                case "CppUid":
                    CppUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty: value), typeof(System.Guid));
                    break;
                case "PETemplateUid":
                    PETemplateUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty: value), typeof(System.Guid));
                    break;
                case "PETemplateName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PETemplateName"] = System.DBNull.Value);
                    else
                        PETemplateName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Convert.ChangeType accepts any IConvertible, so a long 7 and the string "7" both
                // become 7. A value outside the int range throws OverflowException.
                case "DisplayOrder":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = System.DBNull.Value);
                    else
                        DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty: value), typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // The value is narrowed to short: "1" becomes 1, while 40000 throws
                // OverflowException because it exceeds 32767.
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                // Unknown names, including "Cpp" and "PETemplate", are left to the base class
                // because this switch has no case for the relations.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion Methods
    }
}
