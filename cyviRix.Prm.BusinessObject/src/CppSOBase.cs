/*
 * Wraps one CppSO DataRow inside an ObjectContext as a typed entity. A newly created object gets
 * defaults for its key, DisplayOrder, LastModifiedDate and UserDefined under the context's write
 * lock for this table. The typed properties go through GetRowValue and SetRowValue. The relation
 * properties read the CppUid or ProcedureUid column under a read lock and resolve the parent
 * ListCpp or ListProcedure from it. GetProperty and SetProperty give access by name, mapping null
 * to DBNull for the four nullable-by-name columns and to Guid.Empty for Guid columns.
 * LastModifiedDate is kept in UTC in the row and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppSOBase : EntityObject<CppSO>
    {

        #region Constructors

        public CppSOBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true. Each one is written only if the
            // column is still DBNull, so values already in the row are kept. For example, an empty
            // new row gets a fresh Guid key, DisplayOrder 0, the current UTC time and UserDefined
            // 1.
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                if (Row["CppSOUid"] == DBNull.Value)
                {
                    Row["CppSOUid"] = Guid.NewGuid();
                }
                if (Row["DisplayOrder"] == DBNull.Value)
                {
                    Row["DisplayOrder"] = 0;
                }
                if (Row["LastModifiedDate"] == DBNull.Value)
                {
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                if (Row["UserDefined"] == DBNull.Value)
                {
                    // The (short) cast matches the Int16 type that the UserDefined property reads.
                    Row["UserDefined"] = (short)1;
                }
                });
            }
            // Both relations are registered for every instance, whether it was created or loaded.
            AddRelation("Cpp", EntityMap.GetRelationInfo("Cpp"));
            AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
        }

        #endregion //Constructors

        #region Properties

        // property for CppSOUid
        public virtual Guid CppSOUid
        {
            get { return (Guid) GetRowValue<Guid>("CppSOUid", false); }
            set { SetRowValue<Guid>("CppSOUid", value, true); }
        }
        // property for CppUid
        public virtual Guid CppUid
        {
            get { return (Guid) GetRowValue<Guid>("CppUid", false); }
            set { SetRowValue<Guid>("CppUid", value, false); }
        }
        // property for ProcedureUid
        public virtual Guid ProcedureUid
        {
            get { return (Guid) GetRowValue<Guid>("ProcedureUid", false); }
            set { SetRowValue<Guid>("ProcedureUid", value, false); }
        }
        // property for Name
        public virtual string Name
        {
            get { return (string) GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false); }
        }
        // property for DisplayOrder
        public virtual int DisplayOrder
        {
            get { return (int) GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }
        // property for LastModifiedByUid
        public virtual Guid LastModifiedByUid
        {
            get { return (Guid) GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        // property for LastModifiedDate
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unchanged, so it stays recognizable as an empty value.
            // Any other stored UTC value is converted to local time: stored 12:00 read in a UTC+2
            // zone gives 14:00.
            get {
                var value = GetRowValue<DateTime>("LastModifiedDate", true);
                return value != DateTime.MinValue ? value.ToLocalTime() : value;
            }
            set {
                var newvalue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // This mirrors the getter. MinValue is stored as is, and any other value is
                // converted to UTC, so setting 14:00 local in UTC+2 stores 12:00.
                SetRowValue<DateTime>("LastModifiedDate", newvalue == DateTime.MinValue ? newvalue : newvalue.ToUniversalTime(), true);
            }
        }
        // property for UserDefined
        public virtual System.Int16 UserDefined
        {
            get { return (System.Int16) GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        #endregion //Properties

        #region Relation Properties

        // parent relation Cpp
        public virtual ListCpp Cpp
        {
            get
            {
                // Only reading CppUid happens under the lock. GetRelatedObject runs after the lock
                // is released, and a DBNull key yields null.
                var value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["CppUid"];
                });
                if (value != DBNull.Value)
                {
                    return (ListCpp)GetRelatedObject("ListCpp", value);
                }
                return null;
            }
            set
            {
              SetRelatedObject(value, "CppUid", "CppUid");
            }
        }
        // prefers a cached copy of Cpp
        public virtual ListCpp CppPreferred
        {
            get
            {
               // Unlike Cpp, the whole lookup runs inside the read lock and goes through
               // Context.GetObjectFromTable instead of GetRelatedObject. The setter is the same as
               // Cpp's.
               return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
               {
               var value = Row["CppUid"];
               if (value != DBNull.Value)
               {
                    return Context.GetObjectFromTable<ListCpp>(value, (ObjectContext.LoadRules.Preferred));
               }
               return null;
               });
            }
            set
            {
                SetRelatedObject(value, "CppUid", "CppUid");
            }
        }
        // parent relation Procedure
        public virtual ListProcedure Procedure
        {
            get
            {
                // Follows the same pattern as Cpp, using the ProcedureUid column and
                // ListProcedure.
                var value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["ProcedureUid"];
                });
                if (value != DBNull.Value)
                {
                    return (ListProcedure)GetRelatedObject("ListProcedure", value);
                }
                return null;
            }
            set
            {
              SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        // prefers a cached copy of Procedure
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
               // Follows the same pattern as CppPreferred, using ProcedureUid and ListProcedure.
               return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
               {
               var value = Row["ProcedureUid"];
               if (value != DBNull.Value)
               {
                    return Context.GetObjectFromTable<ListProcedure>(value, (ObjectContext.LoadRules.Preferred));
               }
               return null;
               });
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        #endregion //Relation Properties

        #region Dynamic properties

        public override Boolean IsDBNullValue(string propName)
        {
            // The check runs under the read lock. Relation names and unknown names return false
            // instead of throwing.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "CppSOUid": return (Row["CppSOUid"] == DBNull.Value);
                    case "CppUid": return (Row["CppUid"] == DBNull.Value);
                    case "ProcedureUid": return (Row["ProcedureUid"] == DBNull.Value);
                    case "Name": return (Row["Name"] == DBNull.Value);
                    case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                    case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                }
                return false;
            });
        }

        // Tests if all of the required columns are non-NULL

        public override Boolean IsComplete
        {
            get
            {
                // Checks only CppSOUid, DisplayOrder and UserDefined, so a row whose CppUid,
                // ProcedureUid, Name, LastModifiedByUid or LastModifiedDate is DBNull still counts
                // as complete.
                return true
                    && Row["CppSOUid"] != DBNull.Value
                    && Row["DisplayOrder"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                ;
            }
        }

        /// <summary>
        /// Name, DisplayOrder, LastModifiedDate and UserDefined return null when their column is
        /// DBNull. The Guid columns are read through their typed properties without that check.
        /// "Cpp" and "Procedure" return the parent objects, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CppSOUid": return CppSOUid;
                case "CppUid": return CppUid;
                case "ProcedureUid": return ProcedureUid;
                case "Name": return (Row["Name"] == DBNull.Value) ? (object) null : Name;
                case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? (object) null : DisplayOrder;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? (object) null : LastModifiedDate;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? (object) null : UserDefined;
                case "Cpp": return Cpp;
                case "Procedure": return Procedure;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// For the three Guid columns, a null value becomes Guid.Empty before conversion. For the
        /// other four columns, a null writes DBNull directly under the write lock and skips the
        /// typed setter. A non-null value goes through Convert.ChangeType, so "5" becomes 5 for
        /// DisplayOrder, and a value that cannot convert makes ChangeType throw.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {

            switch (propName)
            {
                case "CppSOUid": CppSOUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "CppUid": CppUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "ProcedureUid": ProcedureUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "Name": if (value == null)
                    {
                        // The `break` inside the if block leaves the switch, so the conversion
                        // line below runs only for non-null values. The lambda returns the
                        // assigned value, which is why the generic <object> overload is used.
                        EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                        {
                        return Row["Name"] = System.DBNull.Value;
                        }); break;
                    }
                    Name = (string) Convert.ChangeType(value, typeof(string)); break;
                case "DisplayOrder": if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                        {
                        return Row["DisplayOrder"] = System.DBNull.Value;
                        }); break;
                    }
                    DisplayOrder = (int) Convert.ChangeType(value, typeof(int)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                case "LastModifiedDate": if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                        {
                        return Row["LastModifiedDate"] = System.DBNull.Value;
                        }); break;
                    }
                    // Assigning through the property applies its local-to-UTC conversion.
                    LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
                case "UserDefined": if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                        {
                        return Row["UserDefined"] = System.DBNull.Value;
                        }); break;
                    }
                    UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion

    } // CppSOBase

}
